using System.Drawing.Imaging;

namespace QuizGameBase
{
	/// <summary>
	/// キャラクタの生成です
	/// </summary>
	public partial class CharFactory
	{
		/// <summary>
		/// デフォルトの主人公ステータスを返します
		/// </summary>
		/// <param name="Num">表情</param>
		public static CharParameter DefaultHeroParameter( int Num , ColorPalette gpal )
		{
			// The first constructor argument is fixed at 0, so the Num parameter is never used.
			CharParameter	ans	=	new CharParameter( 0, gpal );
			// Taf must be set first because the HP values below are derived from it.
			ans.Taf				=	4;											//	たふ
			// HP is six times Taf, which gives 24 with Taf at 4.
			ans.NowHp			=	ans.Taf * 6;								//	ひっとぽいんと
			// The maximum matches the current HP, so the hero starts at full health.
			ans.MaxHp			=	ans.Taf * 6;								//
			// The remaining stats are set before CheckLevelUp so that any level handling sees the
			// final values.
			ans.Mag				=	2;											//	まほう
			ans.Int				=	1;											//	ちせい
			ans.Ide				=	1;											//	いんすぴれーしょん
			ans.Tec				=	1;											//	てくにっく
			// This is called with the hero's own current level.
			ans.CheckLevelUp( ans.Level );										//	レベルアップ
			// Setting Exp after CheckLevelUp means the 50 points are not checked for a level-up
			// here.
			ans.Exp				=	50;											//	けいけんち
			ans.Gold			=	50;											//	通貨
			// Each skill slot is set using the mastery already stored for that slot; in these
			// calls slot 0 receives 1, slot 1 receives 0 and slot 2 receives 2.
			ans.SetSkill( 0 , ans.GetMastery( 0 ) , 1 );						//	スキル
			ans.SetSkill( 1 , ans.GetMastery( 1 ) , 0 );						//	スキル
			ans.SetSkill( 2 , ans.GetMastery( 2 ) , 2 );						//	スキル

			// A new object is built on every call, so returned heroes share no state apart from
			// the palette passed in.
			return	ans;
		}
	}
}
