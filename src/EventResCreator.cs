/*
 * Turns numeric ids into event-scene resources: background bitmaps, portrait bitmaps, and fixed
 * int sequences for places and for characters. All the methods are static and keep no state. Each
 * image call builds a new BitMapImage8Bit from a file under Res, with the path resolved through
 * UtilityCode.GetFilePath and loaded with the caller's palette. Nothing is cached, so repeated
 * calls load the file again. An id with no matching case returns null, so callers must check the
 * result before use.
 */
using System.Drawing.Imaging;

namespace QuizGameBase
{
	/// <summary>
	/// EventResCreator の概要の説明です。
	/// </summary>
	public class EventResCreator
	{
		/// <summary>
		/// The class holds no fields, so an instance carries nothing; the static methods are called
		/// without one.
		/// </summary>
		public EventResCreator()
		{

		}

		/// <summary>
		/// Ids 0–11 each load one file. Any other id, negative ones included, matches no case and
		/// returns null without touching the disk.
		/// </summary>
		public static BitMapImage8Bit EventBackGroundCreator(int id, ColorPalette gpal)
		{
			// The null start value is what an id without a case returns, because the switch has no
			// default.
			BitMapImage8Bit BackGroundImage = null;
			switch(id)
			{
				// Every case passes the same gpal, so the loaded image takes the caller's palette,
				// not one chosen per file.
				case 0: //平原	
		            BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EventBackPlane.bmp"), gpal);
					break;
				case 1: //町
					BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EventBackTown.bmp"), gpal);
					break;
				case 2:	//人通りの多い町
					BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EventBackTown2nd.bmp"), gpal);
					break;
				case 3:	//森
					BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EventBackForest.bmp"), gpal);
					break;
				case 4:	//洞窟
					BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EventBackCave1.bmp"), gpal);
					break;
				case 5:	//机の上
					BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EventBackMoon.bmp"), gpal);
					break;
				// Cases 6 and 8–11 read files starting with BackGround, and the other cases read
				// files starting with EventBack. Renaming resources means updating the exact names
				// used here.
				case 6:	//小さな山
					BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\BackGroundMount1.bmp"), gpal);
					break;
				case 7:	//鍾乳洞
					BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EventBackCave2.bmp"), gpal);
					break;
				case 8:	//大きな山
					BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\BackGroundMount2.bmp"), gpal);
					break;
				case 9: //星空
					BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\BackGroundStar.bmp"), gpal);
					break;
				case 10: //雲海に浮かぶ山
					BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\BackGroundMountTop.bmp"), gpal);
					break;
				case 11:  //闇に浮かぶ山
					BackGroundImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\BackGroundMountDark.bmp"), gpal);
					break;
			}
			// The result is a new object on each call, and this method does not dispose it.
			return BackGroundImage;
		}

		/// <summary>
		/// Ids 0–60 run without gaps, one file each. Any id outside that range skips every case and
		/// returns null.
		/// </summary>
		public static BitMapImage8Bit EventCharPicture(int id, ColorPalette gpal)
		{
			// The null start value is returned for unmatched ids, because this switch also has no
			// default.
			BitMapImage8Bit PortraitImage = null;
			switch(id)
			{
				case 0: //アトラ
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\AtraFace.bmp"), gpal);
					break;
				case 1:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FacePeople.bmp"), gpal);
					break;
				case 2:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan1.bmp"), gpal);
					break;
				case 3:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan2.bmp"), gpal);
					break;
				case 4:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceExp.bmp"), gpal);
					break;
				case 5:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan3.bmp"), gpal);
					break;
				case 6:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceGantle1.bmp"), gpal);
					break;
				case 7:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan4.bmp"), gpal);
					break;
				case 8:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman2.bmp"), gpal);
					break;
				case 9:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\Woman1.bmp"), gpal);
					break;
				case 10: //カンペ
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\InfoPlate.bmp"), gpal);
					break;
				case 11:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan6.bmp"), gpal);
					break;
				case 12:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman3.bmp"), gpal);
					break;
				case 13:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceGentle2.bmp"), gpal);
					break;
				case 14:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMons1.bmp"), gpal);
					break;
				case 15:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan8.bmp"), gpal);
					break;
				case 16:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan7.bmp"), gpal);
					break;
				case 17:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman4.bmp"), gpal);
					break;
				case 18:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan12.bmp"), gpal);
					break;
				case 19:
					// Ids 18 and 19 load two different files, FaceMan12 and FaceMan12_L, so they
					// stay separate ids.
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan12_L.bmp"), gpal);
					break;
				case 20:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan9.bmp"), gpal);
					break;
				case 21:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan5.bmp"), gpal);
					break;
				case 22:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceShipMan.bmp"), gpal);
					break;
				case 23:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman7.bmp"), gpal);
					break;
				case 24:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan14.bmp"), gpal);
					break;
				case 25:
					// Ids 3 and 25 load FaceMan2 and FaceMan2_R, two separate files under
					// different ids.
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan2_R.bmp"), gpal);
					break;
				case 26:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan17.bmp"), gpal);
					break;
				case 27:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman9.bmp"), gpal);
					break;
				case 28:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceKid.bmp"), gpal);
					break;
				case 29:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan18.bmp"), gpal);
					break;
				case 30:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman8.bmp"), gpal);
					break;
				case 31:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMother.bmp"), gpal);
					break;
				case 32:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan11.bmp"), gpal);
					break;
				case 33:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan22.bmp"), gpal);
					break;
				case 34:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman10.bmp"), gpal);
					break;
				case 35:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan20.bmp"), gpal);
					break;
				case 36:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan21.bmp"), gpal);
					break;
				case 37:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman11.bmp"), gpal);
					break;
				case 38:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman13.bmp"), gpal);
					break;
				case 39:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan23.bmp"), gpal);
					break;
				case 40:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman14.bmp"), gpal);
					break;
				case 41:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceP.bmp"), gpal);
					break;
				case 42:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan27.bmp"), gpal);
					break;
				case 43:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan28.bmp"), gpal);
					break;
				case 44:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceKey1.bmp"), gpal);
					break;
				case 45:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceKey2.bmp"), gpal);
					break;
				case 46:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceKey3.bmp"), gpal);
					break;
				case 47:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan10.bmp"), gpal);
					break;
				case 48:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceKey4.bmp"), gpal);
					break;
				case 49:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceGm.bmp"), gpal);
					break;
				case 50:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan29.bmp"), gpal);
					break;
				case 51:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman17.bmp"), gpal);
					break;
				case 52:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceGm2.bmp"), gpal);
					break;
				case 53:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceDragon.bmp"), gpal);
					break;
				case 54:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceZeo.bmp"), gpal);
					break;
				case 55:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan19.bmp"), gpal);
					break;
				case 56:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman18.bmp"), gpal);
					break;
				case 57:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan25.bmp"), gpal);
					break;
				case 58:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceWoman15.bmp"), gpal);
					break;
				case 59:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMan24.bmp"), gpal);
					break;
				case 60:
					PortraitImage = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FaceMag1.bmp"), gpal);
					break;
			}
			// Each call returns a new image from disk, so two calls with the same id give two
			// separate objects.
			return PortraitImage;
		}

		/// <summary>
		/// Ids 0–31 each return a new array, so the caller may change it without affecting later
		/// calls. Lengths range from 3 (id 19) to 12 (id 8), so callers must use Length and not a
		/// fixed size.
		/// </summary>
		public static int[] GetPlaceName(int num)
		{
			int[] intValue;
			switch(num)
			{
				case 0:
					intValue = new int[]{3227, 700, 901, 504, 2415, 307, 409, 105, 2505, 409};
					break;
				case 1:
					intValue = new int[]{607, 106, 105, 307, 409, 4127, 3122};
					break;
				case 2:
					// Ids 2, 3 and 6 share their first five values, and ids 2 and 4 share their
					// last two. Editing a shared part means changing each case that repeats it.
					intValue = new int[]{2024, 2704, 305, 1009, 2509, 4108, 3723};
					break;
				case 3:
					intValue = new int[]{2024, 2704, 305, 1009, 2509, 4100, 4021};
					break;
				case 4:
					intValue = new int[]{1928, 4529, 504, 3833, 2509, 4108, 3723};
					break;
				case 5:
					intValue = new int[]{1928, 4529, 504, 3833, 2509, 2936, 504, 724, 433};
					break;
				case 6:
					intValue = new int[]{2024, 2704, 305, 1009, 2509, 2024, 3723};
					break;
				case 7:
					intValue = new int[]{839, 617, 504, 2704, 707, 2505, 1009, 2509, 2024, 3723};
					break;
				case 8:
					intValue = new int[]{839, 617, 504, 2704, 707, 2505, 1009, 2509, 3702, 713, 724, 433};
					break;
				case 9:
					intValue = new int[]{207, 908, 308, 1009, 409, 4127, 3122, 3543};
					break;
				case 10:
					intValue = new int[]{207, 908, 308, 1009, 409, 4127, 3122, 4006};
					break;
				case 11:
					// Ids 11–15 share their first six values and differ only in what follows. Ids
					// 16–18, 20–22 and 23–28 each follow the same pattern with their own six-value
					// prefix.
					intValue = new int[]{4518, 4331, 504, 4004, 3821, 2509, 4108, 3723};
					break;
				case 12:
					intValue = new int[]{4518, 4331, 504, 4004, 3821, 2509, 443, 504, 3912};
					break;
				case 13:
					intValue = new int[]{4518, 4331, 504, 4004, 3821, 2509, 130, 504, 332};
					break;
				case 14:
					intValue = new int[]{4518, 4331, 504, 4004, 3821, 2509, 4638, 504, 3912};
					break;
				case 15:
					intValue = new int[]{4518, 4331, 504, 4004, 3821, 2509, 1839, 32, 4531};
					break;
				case 16:
					intValue = new int[]{3904, 201, 504, 1227, 4304, 2509, 4108, 3723};
					break;
				case 17:
					intValue = new int[]{3904, 201, 504, 1227, 4304, 2509, 3702, 4422};
					break;
				case 18:
					intValue = new int[]{3904, 201, 504, 1227, 4304, 2509, 1535, 603, 504, 4531};
					break;
				case 19:
					intValue = new int[]{1535, 504, 4304};
					break;
				case 20:
					intValue = new int[]{1227, 504, 2704, 307, 405, 2505, 2130, 4030};
					break;
				case 21:
					intValue = new int[]{1227, 504, 2704, 307, 405, 2505, 2509, 4006, 4021};
					break;
				case 22:
					intValue = new int[]{1227, 504, 2704, 307, 405, 2505, 2509, 3543, 4021};
					break;
				case 23:
					intValue = new int[]{946, 504, 4642, 702, 1227, 2509, 4108, 3723};
					break;
				case 24:
					intValue = new int[]{946, 504, 4642, 702, 1227, 2509, 1427, 1142, 4304};
					break;
				case 25:
					intValue = new int[]{946, 504, 4642, 702, 1227, 2509, 4221, 504, 4304};
					break;
				case 26:
					intValue = new int[]{946, 504, 4642, 702, 1227, 2509, 2311, 2718, 703};
					break;
				case 27:
					intValue = new int[]{946, 504, 4642, 702, 1227, 2509, 2809, 603, 504, 4304};
					break;
				case 28:
					intValue = new int[]{946, 504, 4642, 702, 1227, 2509, 946, 504, 3233, 332};
					break;
				case 29:
					intValue = new int[]{2907, 1829, 2704, 408, 905};
					break;
				case 30:
					intValue = new int[]{207, 908, 308, 1009, 409, 4127, 3122, 4100};
					break;
				case 31:
					intValue = new int[]{4121, 1111, 504, 3833};
					break;
				default:
					// Unlisted ids, negative ones included, return null, so the caller must check
					// before reading Length.
					intValue = null;
					break;
			}
			return intValue;
		}

		/// <summary>
		/// Ids 1–42 each return a new array. Id 0 returns null through its own case, and so does
		/// any unlisted id. A null result therefore does not show whether the id was known.
		/// </summary>
		public static int[] GetEventCharName(int id)
		{
			int[] intValue;
			switch(id)
			{
				case 0: //アトラ
					// This explicit null for id 0 is the same result as the default branch.
					intValue = null;
					break;
				case 1:
					intValue = new int[]{105, 409, 905};
					break;
				case 2:
					intValue = new int[]{4131, 4140};
					break;
				case 3:
					intValue = new int[]{3135, 4310};
					break;
				case 4:
					intValue = new int[]{1631, 3433, 2629};
					break;
				case 5:
					intValue = new int[]{810, 1825, 4540, 3127};
					break;
				case 6:
					intValue = new int[]{306, 909, 107};
					break;
				case 7:
					// This entry repeats the same value four times.
					intValue = new int[]{2506, 2506, 2506, 2506};
					break;
				case 8:
					intValue = new int[]{132, 4310};
					break;
				case 9:
					// Ids 9, 11, 14, 30 and 36 share their first, third and fourth values and
					// differ only in the second.
					intValue = new int[]{104, 1401, 300, 1004};
					break;
				case 10:
					intValue = new int[]{3813, 2740};
					break;
				case 11:
					intValue = new int[]{104, 3327, 300, 1004};
					break;
				case 12:
					intValue = new int[]{315, 301, 101, 3301};
					break;
				case 13:
					intValue = new int[]{205, 706, 905};
					break;
				case 14:
					intValue = new int[]{104, 521, 300, 1004};
					break;
				case 15:
					intValue = new int[]{3301};
					break;
				case 16:
					intValue = new int[]{2631};
					break;
				case 17:
					intValue = new int[]{2704, 1334};
					break;
				case 18:
					intValue = new int[]{3631, 1334};
					break;
				case 19:
					intValue = new int[]{3424, 3631, 1334};
					break;
				case 20:
					intValue = new int[]{209, 1609, 907, 1509};
					break;
				case 21:
					intValue = new int[]{3736, 33, 901};
					break;
				case 22:
					intValue = new int[]{3736, 3504};
					break;
				case 23:
					// Ids 23, 24 and 31 end with the same three values, and ids 39–41 share their
					// last three values.
					intValue = new int[]{2631, 1430, 2922, 2629};
					break;
				case 24:
					intValue = new int[]{3301, 1430, 2922, 2629};
					break;
				case 25:
					intValue = new int[]{306, 1009, 1308, 407};
					break;
				case 26:
					intValue = new int[]{600, 1302, 903, 4540, 3127};
					break;
				case 27:
					intValue = new int[]{14, 2911, 2701, 1211};
					break;
				case 28:
					intValue = new int[]{3932, 2911, 2701, 1211};
					break;
				case 29:
					intValue = new int[]{3801, 3138, 2701, 3504};
					break;
				case 30:
					intValue = new int[]{104, 1842, 300, 1004};
					break;
				case 31:
					intValue = new int[]{30, 32, 1430, 2922, 2629};
					break;
				case 32:
					intValue = new int[]{1709, 909, 2509};
					break;
				case 33:
					intValue = new int[]{4038, 2222, 3727};
					break;
				case 34:
					intValue = new int[]{3504, 4641, 1608, 1305};
					break;
				case 35:
					intValue = new int[]{330, 2823, 946};
					break;
				case 36:
					intValue = new int[]{104, 1600, 300, 1004};
					break;
				case 37:
					intValue = new int[]{1227, 504, 3643};
					break;
				case 38:
					intValue = new int[]{1304, 904, 402, 201};
					break;
				case 39:
					intValue = new int[]{139, 1545, 504, 2527, 2629};
					break;
				case 40:
					intValue = new int[]{122, 504, 2527, 2629};
					break;
				case 41:
					intValue = new int[]{1535, 504, 2527, 2629};
					break;
				case 42:
					intValue = new int[]{2044, 4540, 3727, 1408, 109};
					break;
				default:
					intValue = null;
					break;
			}
			// As in GetPlaceName, callers get a fresh array or null and must handle both.
			return intValue;
		}
	}
}
