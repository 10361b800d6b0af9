/*
 * Turns a map number into a freshly loaded 8-bit bitmap from the Res folder, using the given
 * palette. Numbers 0–31 each pick one file, and some share a file: 12 and 14, 13 and 15, 20 and
 * 23, and 26 and 27. Any other number yields null.
 */
using System.Drawing.Imaging;
namespace QuizGameBase
{
	/// <summary>
	/// 各マップを生成するファクトリです。
	/// </summary>
	public class MapFactory
	{
		/// <summary>
		/// The class holds no state; GetImage is static, so no instance is needed to call it.
		/// </summary>
		public MapFactory()
		{}

		/// <summary>
		/// マップのデータを作成する
		/// </summary>
		/// <param name="num">マップ番号</param>
		/// <param name="pal">アプリケーションカラー</param>
		/// <returns></returns>
		public static BitMapImage8Bit GetImage(int num, ColorPalette pal)
		{
			// Each call builds the path with UtilityCode.GetFilePath and creates a new
			// BitMapImage8Bit, so the file is loaded again every time. A caller that needs the
			// image repeatedly should keep the returned object.
			switch (num)
			{
				//---------------------------------Town-------------------------------//
				//初期マップ
				case 0:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapFirst.bmp"),pal);
				//立てマップ
				case 1:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapSecond.bmp"),pal);
				//２番目の町外
				case 2:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\Town2nd.bmp"),pal);
				//２異型街 南-東
				case 3:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\Town2nd-East.bmp"),pal);
				//2街森
				case 4:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\Forest.bmp"),pal);
				//2街東隣
				case 5:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\Forest2.bmp"),pal);
				//2街南
				case 6:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\Town2ndSouth.bmp"),pal);
				//---------------------------------Dungeon---------------------------//
				//月ダンちゅ入り口
				case 7:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MoonEnt.bmp"),pal);
				//月ダンちゅ中央
				case 8:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MoonCenter.bmp"),pal);
				//月ダンちゅ１
				case 9:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MoonField1.bmp"),pal);
				//月ダンちゅ２
				case 10:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MoonField2.bmp"),pal);
				//暗いおどうくつ箇所-1
				case 11:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\DarkCave.bmp"),pal);
				//暗いおどうくつ箇所-2
				case 12:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\DarkCave2.bmp"),pal);
				//暗いおどうくつ箇所-3
				case 13:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\DarkCave3.bmp"),pal);
				//暗いおどうくつ箇所-4
				case 14:
					// This loads the same file as map 12.
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\DarkCave2.bmp"),pal);
				//暗いおどうくつ箇所-5
				case 15:
					// This loads the same file as map 13.
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\DarkCave3.bmp"),pal);
				//やまのいりぐち
				case 16:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapMountEnter.bmp"),pal);
				//やまのちゅうばん
				case 17:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapMountMiddle.bmp"),pal);
				//山頂
				case 18:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapUpper.bmp"),pal);
				//ほしのどうくつ-hole
				case 19:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapStarRoad.bmp"),pal);
				//ほしのどうくつ-moontohole
				case 20:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapToStar.bmp"),pal);
				//ほしのどうくつ1-star part 1
				case 21:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\StarMap1.bmp"),pal);
				//ほしのどうくつ1-star part 2
				case 22:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\StarMap2.bmp"),pal);
				//ほしのどうくつ2-star to moon
				case 23:
					// This loads the same file as map 20.
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapToStar.bmp"),pal);
				//やま頂上周辺-1
				case 24:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapMount1.bmp"),pal);
				//やま頂上周辺-2
				case 25:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapMount2.bmp"),pal);
				//やま近辺外-1
				case 26:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapMount3.bmp"),pal);
				//やま近辺外-2
				case 27:
					// This loads the same file as map 26.
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapMount3.bmp"),pal);
				//生きているドラゴンのなわばり
				case 28:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapLiveDragon.bmp"),pal);
				//最後の海
				case 29:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MapSea.bmp"),pal);
				//月ダンジョン３
				case 30:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MoonField3.bmp"),pal);
				//立ての森の別ルート
				case 31:
					return new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\ForestAnother.bmp"),pal);
			}
			// Negative numbers and numbers above 31 reach here, so callers must handle a null
			// image.
			return null;
		}
	}
}
