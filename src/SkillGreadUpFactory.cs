/*
 * Maps a skill id and a mastery value to a SkillGreadUp built from five integers. CreateGreadUp
 * sends ids 0 to 29 to one private table method each, and any other id gets all zeros. Each table
 * splits mastery into the same bands (up to 100, 101 to 300, 301 to 600, 601 to 1000), and its
 * fifth value is 1, 2, 3 or 4 by band. Above 1000 every table returns zeros with a fifth value of
 * 1. Negative mastery falls into the first band.
 */
namespace QuizGameBase
{
	//
	//		技の派生生成クラス
	//
	public class SkillGreadUpFactory
	{
		/// <summary>
		/// 技の派生生成
		/// </summary>
		/// <param name="id">技番号</param>
		/// <param name="mastary"></param>
		/// <returns></returns>
		public static	SkillGreadUp	CreateGreadUp( int id, int mastary )
		{
			// Ids are matched as plain numbers, and the case order does not follow the order of
			// the tables below.
			switch( id )
			{
				case		0:		return	GetFireGread( mastary );
				case		1:		return	GetWaterBallGread( mastary );
				case		2:		return	GetColdGateGread( mastary );
				case		3:		return	GetStarPhotonGread( mastary );
				case		4:		return	GetFramePollGread( mastary );
				case		5:		return	GetHurricaneGread( mastary );
				case		6:		return	GetPoisonSporeGread( mastary );
				case		7:		return	GetLightningGread( mastary );
				case		8:		return	GetChargeGread( mastary );
				case		9:		return	GetShieldGread( mastary );
				case		10:		return	GetSandWaveGread( mastary );
				case		11:		return	GetHealGread( mastary );
				case		12:		return	GetWindCutGread( mastary );
				case		13:		return	GetVoltecsGread( mastary );
				case		14:		return	GetFrameSpearGread( mastary );
				case		15:		return	GetWeakGread( mastary );
				case		16:		return	GetDivineGread( mastary );
				case		17:		return	GetThirtyGread( mastary );
				case		18:		return	GetAcidGread( mastary );
				case		19:		return	GetFreezireGread( mastary );
				case		20:		return	GetChronoGread( mastary );
				case		21:		return	GetVenomBrazeGread( mastary );
				case		22:		return	GetParalyGread( mastary );
				case		23:		return	GetGodBressGread( mastary );
				case		24:		return	GetBomberGread( mastary );
				case		25:		return	GetEvilGateGread( mastary );
	            case		26:		return	GetWipGread( mastary );
				case		27:		return	GetEarthSpikeGread( mastary );
				case		28:		return	GetThunderGread( mastary );
				case		29:		return	GetDoubleGread( mastary );

				default:
					// Reached by negative ids and ids above 29. It gives a fifth value of 0,
					// unlike the 1 that every table returns for its first band.
					return	new SkillGreadUp( 0, 0, 0, 0, 0 );
			}
		}

		/// <summary>
		/// ファイアの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetFireGread( int mastary )
		{
			// Bands are tested in rising order, so 300 falls in the second band and 301 in the
			// third. From 101 up, the first two values stay at 2 and only the third grows: 1, 2,
			// 4.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 2, 2, 1, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 2, 2, 2, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 2, 2, 4, 0, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// ウォータバレットの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetWaterBallGread( int mastary )
		{
			// The first two values move together (4, 4, 6) while the third climbs 0, 1, 2.
			// Example: mastery 700 reaches the fourth band and gives (6, 6, 2, 0, 4).
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 4, 4, 0, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 4, 4, 1, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 6, 6, 2, 0, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// コールドゲートの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetColdGateGread( int mastary )
		{
			// Only the third value grows, doubling 2, 4, 8. The fourth value appears only in the
			// top band, where it becomes 28.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 2, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 0, 0, 4, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 0, 0, 8, 28, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// スタードフォトンの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetStarPhotonGread( int mastary )
		{
			// Only the third value changes, rising by 2 per band to 6. Mastery above 1000 falls
			// back to the same result as the first band.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 2, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 0, 0, 4, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 0, 0, 6, 0, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// フレームポールの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetFramePollGread( int mastary )
		{
			// The first two values join at the third band. Example: mastery 450 gives (2, 2, 2, 0,
			// 3).
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 2, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 2, 2, 2, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 2, 2, 6, 0, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// ハリケーンの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetHurricaneGread( int mastary )
		{
			// The third value reaches 2 by the third band, and only the top band adds 2 to each of
			// the first two values.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 1, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 0, 0, 2, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 2, 2, 2, 0, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// ポイズンスポアの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetPoisonSporeGread( int mastary )
		{
			// The fourth value is 1 in the two lower bands and 35 from 301 up. Above 1000 the
			// fourth value is 0, while at 100 or below it is 1.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 1, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 1, 1, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 0, 0, 1, 35, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 2, 2, 1, 35, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// ライトニの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetLightningGread( int mastary )
		{
			// The fourth value stays 3 in every band up to 1000. Example: mastery 500 gives (1, 1,
			// 5, 3, 3).
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 3, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 2, 3, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 1, 1, 5, 3, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 2, 2, 6, 3, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// 「穿つ巨獣」の派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetChargeGread( int mastary )
		{
			// The second band sets the first two values to 2. The third band turns them to -2 and
			// switches the fourth from 6 to 36. The top band keeps 36 with the first two back at
			// 0.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 6, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 2, 2, 0, 6, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( -2, -2, 0, 36, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 0, 0, 0, 36, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// 「鋼の加護」の派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetShieldGread( int mastary )
		{
			// Same shape as the Charge table, with the fourth value 8 in the lower bands and 37
			// from 301 up.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 8, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 2, 2, 0, 8, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( -2, -2, 0, 37, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 0, 0, 0, 37, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// ヒールの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetHealGread( int mastary )
		{
			// The first two values stay at 4 from 101 up, while the third goes 0, -2, -4 across
			// the upper three bands.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 4, 4, 0, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 4, 4, -2, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 4, 4, -4, 0, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// 「弱点崩し」の派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetWeakGread( int mastary )
		{
			// The fourth value stays 19 up to 600 and becomes 38 in the top band, where the first
			// two values drop back from 6 to 2.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 19, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 4, 4, 0, 19, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 6, 6, 0, 19, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 2, 2, 0, 38, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// クロノスの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetChronoGread( int mastary )
		{
			// Only the second value grows (3, 5, 10) while the first stays 0. The top band also
			// sets the third to -5. The fourth stays 27 in every band up to 1000.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 27, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 3, 0, 27, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 0, 5, 0, 27, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 0, 10, -5, 27, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// パライズニードルの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetParalyGread( int mastary )
		{
			// The fourth value stays 32. The first two peak at 2 in the second band, fall to 1,
			// then return to 2 in the top band, while the third grows 0, 1, 3.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 32, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 2, 2, 0, 32, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 1, 1, 1, 32, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 2, 2, 3, 32, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// 「砂塵波」の派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetSandWaveGread( int mastary )
		{
			// The fourth value is fixed at 12. The third grows 1, 4, 8, while the first two are 2
			// in the middle bands and 0 in the top band.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 12, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 2, 2, 1, 12, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 2, 2, 4, 12, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 0, 0, 8, 12, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// 「裂風斬」の派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetWindCutGread( int mastary )
		{
			// The fourth value is fixed at 12, as in the SandWave table. The third doubles 1, 2,
			// 4, and the first two appear only in the top band, as 1.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 12, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 1, 12, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 0, 0, 2, 12, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 1, 1, 4, 12, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// ボルテックの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetVoltecsGread( int mastary )
		{
			// The first two values fall by 1 per band while the third rises by 6. Example: mastery
			// 650 gives (-3, -3, 18, 3, 4).
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 3, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( -1, -1, 6, 3, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( -2, -2, 12, 3, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( -3, -3, 18, 3, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// フレームスピアの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetFrameSpearGread( int mastary )
		{
			// The third value goes 2, 6, 12, while the first two drop to -1 and then -2 in the two
			// upper bands.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 2, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( -1, -1, 6, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( -2, -2, 12, 0, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// ダイバインの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetDivineGread( int mastary )
		{
			// The fourth value is fixed at 23. The third rises 4, 6, 10 while the first two go -1,
			// -1, -2.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 23, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( -1, -1, 4, 23, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( -1, -1, 6, 23, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( -2, -2, 10, 23, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// サーティーの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetThirtyGread( int mastary )
		{
			// The fourth value is fixed at 24, and only the first two values grow: 1, 3, 5.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 24, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 1, 1, 0, 24, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 3, 3, 0, 24, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 5, 5, 0, 24, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// アシッドの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetAcidGread( int mastary )
		{
			// Only the first value grows (3, 3, 5), and the second stays 0. The fourth switches
			// from 21 to 39 at mastery 301.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 21, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 3, 0, 0, 21, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 3, 0, 0, 39, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 5, 0, 0, 39, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// フリージアの派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetFreezireGread( int mastary )
		{
			// The fourth value is 28 up to 600 but 19 in the top band, where the first two values
			// also fall from 3 to 2.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 28, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 2, 2, 1, 28, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 3, 3, 3, 28, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 2, 2, 3, 19, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// Chosen for id 26. Across the upper three bands the third value is 3, 3, 6 and the first
		/// two are 1, 3, 3, with the fourth always 0.
		/// </summary>
		private	static	SkillGreadUp	GetWipGread( int mastary )
		{
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 1, 1, 3, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 3, 3, 3, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 3, 3, 6, 0, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// Chosen for id 27. Only the first value grows (2, 5, 10), and the second stays 0.
		/// </summary>
		private	static	SkillGreadUp	GetEarthSpikeGread( int mastary )
		{
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 2, 0, 0, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 5, 0, 0, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 10, 0, 0, 0, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// 「ヴェナムブレイズ」の派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetVenomBrazeGread( int mastary )
		{
			// The fourth value is 2 up to 300 and 35 from 301. The third grows 4, 8, 10 while the
			// first two stay at 2.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 2, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 2, 2, 4, 2, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 2, 2, 8, 35, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 2, 2, 10, 35, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// 「神狩炎舞」の派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetGodBressGread( int mastary )
		{
			// The fourth value is fixed at 33. Example: mastery 900 gives (3, 3, 6, 33, 4).
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 33, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 1, 1, 0, 33, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 2, 2, 2, 33, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 3, 3, 6, 33, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// Chosen for id 24. The third value climbs by 5 per band to 15, while the first two sit at
		/// -1 in the two upper bands.
		/// </summary>
		private	static	SkillGreadUp	GetBomberGread( int mastary )
		{
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 5, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( -1, -1, 10, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( -1, -1, 15, 0, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// Chosen for id 25. The third value goes 2, 7, 11, and the first two are -1 from 301 to
		/// 1000.
		/// </summary>
		private	static	SkillGreadUp	GetEvilGateGread( int mastary )
		{
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 2, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( -1, -1, 7, 0, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( -1, -1, 11, 0, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// 「エル＝ダブル」の派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetDoubleGread( int mastary )
		{
			// The third value is 5, 5, 10. The fourth becomes 28 from 301 up, when the first two
			// turn -1.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 5, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( -1, -1, 5, 28, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( -1, -1, 10, 28, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}

		/// <summary>
		/// 「ヴォルコビッチ＝フォン＝サンダー」の派生
		/// </summary>
		/// <param name="mastary"></param>
		/// <returns></returns>
		private	static	SkillGreadUp	GetThunderGread( int mastary )
		{
			// The third value is fixed at 5 from 101 up. The fourth becomes 28 from 301, while the
			// first two rise to 1 and then 2.
			if( mastary <= 100 )
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
			else if ( mastary <= 300 )
			{
				return	new SkillGreadUp( 0, 0, 5, 0, 2 );
			}
			else if ( mastary <= 600 )
			{
				return	new SkillGreadUp( 1, 1, 5, 28, 3 );
			}
			else if ( mastary <= 1000 )
			{
				return	new SkillGreadUp( 2, 2, 5, 28, 4 );
			}
			else		// デフォ
			{
				return	new SkillGreadUp( 0, 0, 0, 0, 1 );
			}
		}
	}
}
