/*
 * Builds SkillBase objects from fixed tables. The public CreateSkill(Num, Mastery) hands its
 * number to a private overload whose switch holds one hard-coded constructor call per skill
 * number. CreateMiss and CreatePass build two special skills that share the number 999. Every call
 * allocates new arrays and a new SkillBase, so separate calls never return the same instance.
 * Valid numbers are 0 to 32 and 100 to 139; any other number falls out of the switch and yields
 * null, which callers must check.
 */
namespace QuizGameBase {
	/// <summary>
	/// スキルクラス
	/// </summary>
	public class SkillFactory {
		/// <summary>
		/// Case 32 passes this constant as the skill's number, while its label is the literal 32,
		/// so the constant and that label have to change together.
		/// </summary>
		public const int UserSkillMax = 32;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SkillFactory() {
		}
		
		/// <summary>
		/// スペシャルスキルを取得する(ミス)
		/// </summary>
		/// <returns></returns>
		public static SkillBase CreateMiss() {
			// The name array is allocated on each call, so no two returned skills hold the same
			// array.
			int[] strSkillName = null;
			strSkillName = new int[] { 706, 307 };
			// Miss and Pass both get number 999 and zeros in the four values after it. They differ
			// only in icon, the ninth argument (0 here, 25 for Pass) and the last flag (true here,
			// false for Pass). Neither has a description array.
			SkillBase newSkill = new SkillBase(strSkillName, 999, 0, 0, 0, 0,
				(int)SKILLLIST.SKILLICON.SICON_MISS, (int)SKILLLIST.SKILLICON.SICON_MISS, 0, 0, true, true, null);
			return newSkill;
		}
		/// <summary>
		/// スペシャルスキルを取得する(パス)
		/// </summary>
		/// <returns></returns>
		public static SkillBase CreatePass() {
			int[] strSkillName = null;
			strSkillName = new int[] { 1705, 307 };
			// Pass carries the flag pair true/false, as do cases 11, 30 and 112 in the switch.
			SkillBase newSkill = new SkillBase(strSkillName, 999, 0, 0, 0, 0,
				(int)SKILLLIST.SKILLICON.SICON_PASS, (int)SKILLLIST.SKILLICON.SICON_PASS, 25, 0, true, false, null);
			return newSkill;
		}




		/// <summary>
		/// スキルを取得する
		/// </summary>
		/// <param name="Num"></param>
		/// <param name="Mastery"></param>
		/// <returns></returns>
		public static SkillBase CreateSkill(int Num, int Mastery) {
			// Returns whatever the private overload builds, null included, for example for Num 33
			// or 99.
			SkillBase newSkill = CreateSkill(Num);

			return newSkill;
		}

		/// <summary>
		/// スキルを取得する
		/// </summary>
		/// <param name="Num"></param>
		/// <returns></returns>
		private static SkillBase CreateSkill(int Num) {
			// Both arrays start null and are filled per case. Cases 0 to 31 set a description
			// array, cases 32 and 100 to 137 pass an explicit null in its place, and cases 138 and
			// 139 pass strSkillExp without assigning it, so it is still null there.
			int[] strSkillName = null;
			int[] strSkillExp = null;
			// Rules that hold in every case below. The second argument equals the case number
			// (case 32 through UserSkillMax), and the same icon value is passed twice. The third
			// argument never exceeds the fourth, and both stay within 0 to 100. The sixth argument
			// is 0, 1 or 2, except in case 32, which uses 4.
			switch (Num) {
				//セルマの斬撃
				case 0:
					strSkillName = new int[] { 607, 1205, 106, 105 };
					strSkillExp = new int[] { 32, 300, 500, 2612, 1503, 1505, 708, 2505, 1406, 1002, 4238, 103, 902, 801 };
					// Traced in order: number 0, then 30 and 60 (third not above fourth), fifth 5,
					// sixth 1, the hero sword icon twice, ninth 42, tenth 3, flags true and true,
					// then the description. Cases 0 to 31 all carry a description array and a
					// tenth argument of 1, 2 or 3.
					return new SkillBase(strSkillName, 0, 30, 60, 5, 1,
						(int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_PHY, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_PHY, 42, 3, true, true, strSkillExp);
					//ファイアボールLV1
				case 1:
					strSkillName = new int[] { 107, 1209, 2505, 405, 1609, 2505, 907 };
					strSkillExp = new int[] { 2734, 3718, 1002, 1602, 402, 203, 403, 1505, 708, 2505, 1406, 801 };
					// Shares its icon with case 101, which has no description and zeros for the
					// third, fourth and tenth arguments.
					return new SkillBase(strSkillName, 1,
						5, 35, 4, 0, (int)SKILLLIST.SKILLICON.SICON_MG_FIRE, (int)SKILLLIST.SKILLICON.SICON_MG_FIRE, 0, 3, true, true,
						strSkillExp);
				//爆炎剣
				case 2:
					strSkillName = new int[] { 209, 907, 1509, 1308, 2505, 409 };
					strSkillExp = new int[] { 4507, 3217, 504, 2034, 1002, 3226, 901, 1505, 708, 2505, 1406, 1002, 4238, 103, 902, 801 };
					return new SkillBase(strSkillName, 2,
						70, 95, 10, 2, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_FIRE, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_FIRE, 0, 3, true, true,
						strSkillExp);
				//ケルン斬
				case 3:
					strSkillName = new int[] { 307, 405, 2505, 607, 1209, 409, 1009 };
					strSkillExp = new int[] { 32, 300, 500, 3223, 1503, 1424, 3221, 801, 1631, 3433, 2629, 501, 109, 307, 307, 708, 801 };
					return new SkillBase(strSkillName, 3,
						15, 65, 2, 1, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_DARK, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_DARK, 0, 3, true, true,
						strSkillExp);
				//モンスター遠距離攻撃
				case 4:
					strSkillName = new int[] { 908, 1108, 1509, 1305, 2505, 1509 };
					strSkillExp = new int[] { 536, 2044, 3142, 1002, 4503, 900, 1303, 902, 3921, 1215, 1002, 4544, 902 };
					// A fifth argument of -1 goes with a false first flag: cases 4, 5, 8, 9, 15,
					// 18, 20, 22, 113 and 114 have both, and no other case has either. Cases 4, 5,
					// 8, 9, 20, 113 and 114 also set the second flag to false.
					return new SkillBase(strSkillName, 4,
						10, 35, -1, 0, (int)SKILLLIST.SKILLICON.SICON_MONSTER_PHYSICAL_RANGE, (int)SKILLLIST.SKILLICON.SICON_MONSTER_PHYSICAL_RANGE, 40, 3, false, false,
						strSkillExp);
				//モンスターの近距離攻撃
				case 5:
					strSkillName = new int[] { 106, 108, 909, 1305, 2505, 1509 };
					strSkillExp = new int[] { 1713, 2044, 3142, 1002, 4503, 900, 1303, 902, 3921, 1215, 1002, 4544, 902, 801 };
					return new SkillBase(strSkillName, 5,
						0, 25, -1, 0, (int)SKILLLIST.SKILLICON.SICON_MONSTER_PHYSICAL_NEAR, (int)SKILLLIST.SKILLICON.SICON_MONSTER_PHYSICAL_NEAR, 41, 3, false, false,
						strSkillExp);
				//ブルーハート
				case 6:
					strSkillName = new int[] { 1709, 106, 1407, 1009, 307, 1709, 105 };
					strSkillExp = new int[] { 4400, 504, 3542, 3527, 1002, 1945, 1601, 303, 902, 801, 4400, 4241, 614, 801 };
					return new SkillBase(strSkillName, 6,
						 42, 65, 6, 1, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_ICE, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_ICE, 1, 3, true, true, strSkillExp);
				//ブレードガイスト
				case 7:
					strSkillName = new int[] { 905, 106, 409, 506, 1009, 1307 };
					strSkillExp = new int[] { 2645, 1002, 2845, 404, 302, 801, 400, 700, 501, 705, 606, 3523, 1414, 801 };

					return new SkillBase(strSkillName, 7,
						60, 78, 12, 2, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_WIND, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_WIND, 3, 3, true, true, strSkillExp);

				//モンスター魔法
				case 8:
					strSkillName = new int[] { 406, 1105, 2505, 1406 };
					strSkillExp = new int[] { 3628, 504, 1424, 3221, 501, 1341, 103, 403, 2646, 1002, 400, 703, 902, 801 };
					// Cases 8 and 9 pass the same third to sixth, tenth and flag arguments (35,
					// 70, -1, 1, 3, false, false). They differ in name, description, icon and the
					// ninth argument (6 here, 8 in case 9).
					return new SkillBase(strSkillName, 8,
						 35, 70, -1, 1, (int)SKILLLIST.SKILLICON.SICON_MONSTER_MAGIC_FIRE, (int)SKILLLIST.SKILLICON.SICON_MONSTER_MAGIC_FIRE, 6, 3, false, false, strSkillExp);
				//モンスターのブレス
				case 9:
					strSkillName = new int[] { 306, 2505, 907, 1509 };
					strSkillExp = new int[] { 4328, 1002, 323, 1601, 1505, 708, 2505, 1406, 1002, 4503, 900, 1303, 902 };
					return new SkillBase(strSkillName, 9,
						 35, 70, -1, 1, (int)SKILLLIST.SKILLICON.SICON_MONSTER_FIRE_BRUSH, (int)SKILLLIST.SKILLICON.SICON_MONSTER_FIRE_BRUSH, 8, 3, false, false, strSkillExp);
				//ブレスファイア
				case 10:
					strSkillName = new int[] { 305, 1009, 1509, 107, 1208, 2505, 1607 };
					strSkillExp = new int[] { 3925, 504, 4313, 1503, 1424, 3221, 801, 4146, 3338, 1424, 3221, 1503, 1505, 708, 2505, 1406, 3932, 932, 801 };
					// Cases 10 and 12 have description arrays of equal length that differ only in
					// their first and third codes. They also share the ninth and tenth arguments,
					// 12 and 2.
					return new SkillBase(strSkillName, 10,
						 35, 52, 16, 1, (int)SKILLLIST.SKILLICON.SICON_FIRE_BRUSH, (int)SKILLLIST.SKILLICON.SICON_FIRE_BRUSH, 12, 2, true, true, strSkillExp);
				//リバースダンジョン
				case 11:
					strSkillName = new int[] { 606, 2505, 907 };
					strSkillExp = new int[] { 329, 4124, 504, 739, 2646, 1002, 132, 301, 3914, 4022, 300, 303, 902, 801 };
					// The fifth argument is negative without being -1 here (-10). Case 112 repeats
					// this name array and icon with -5, and both end with the true/false flag
					// pair.
					return new SkillBase(strSkillName, 11,
						 80, 100, -10, 2, (int)SKILLLIST.SKILLICON.SICON_REVERSE_DUNGEON, (int)SKILLLIST.SKILLICON.SICON_REVERSE_DUNGEON, 0, 3, true, false, strSkillExp);
				//魔法斬
				case 12:
					strSkillName = new int[] { 205, 705, 106, 405, 406 };
					strSkillExp = new int[] { 4221, 504, 1534, 1503, 1424, 3221, 801, 4146, 3338, 1424, 3221, 1503, 1505, 708, 2505, 1406, 3932, 932, 801 };
					return new SkillBase(strSkillName, 12,
						 8, 33, 2, 0, (int)SKILLLIST.SKILLICON.SICON_MAGITEC_VAMPIRE, (int)SKILLLIST.SKILLICON.SICON_MAGITEC_VAMPIRE, 12, 2, true, true, strSkillExp);
				//エターナルサンクチュ
				case 13:
					strSkillName = new int[] { 1609, 907, 408, 207, 307 };
					strSkillExp = new int[] { 3007, 3217, 1002, 1606, 2505, 707, 1133, 501, 301, 403, 1424, 3221, 801 };
					return new SkillBase(strSkillName, 13,
						 75, 95, 35, 2, (int)SKILLLIST.SKILLICON.SICON_ETERNAL_SANCTUARY, (int)SKILLLIST.SKILLICON.SICON_ETERNAL_SANCTUARY, 3, 2, true, true, strSkillExp);
				//ギガサンダボルト
				case 14:
					strSkillName = new int[] { 607, 908, 106, 707, 307, 1706, 105 };
					strSkillExp = new int[] { 2612, 504, 805, 906, 1002, 3226, 901, 3909, 301, 803, 3408, 501, 1424, 3221, 801 };
					return new SkillBase(strSkillName, 14,
						40, 58, 25, 1, (int)SKILLLIST.SKILLICON.SICON_GIGA_THUNDBOLT, (int)SKILLLIST.SKILLICON.SICON_GIGA_THUNDBOLT, 42, 2, true, true, strSkillExp);
				//オンリーワン
				case 15:
					strSkillName = new int[] { 107, 1206, 2505, 207 };
					strSkillExp = new int[] { 4141, 3927, 1518, 500, 2646, 1503, 3408, 1002, 30, 739, 114, 302, 902, 801 };
					// One of the three cases (15, 18 and 22) with the flag pair false/true.
					return new SkillBase(strSkillName, 15, 0, 30, -1, 0, (int)SKILLLIST.SKILLICON.SICON_ONLYONE, (int)SKILLLIST.SKILLICON.SICON_ONLYONE, 19, 3, false, true, strSkillExp);
				//キュアポイズン
				case 16:
					strSkillName = new int[] { 1508, 1206, 1605, 106, 1009 };
					strSkillExp = new int[] { 234, 504, 2646, 1503, 837, 403, 504, 2210, 733, 1002, 230, 901, 419, 902 };
					return new SkillBase(strSkillName, 16, 15, 35, 4, 0, (int)SKILLLIST.SKILLICON.SICON_CURE_POISON, (int)SKILLLIST.SKILLICON.SICON_CURE_POISON, 23, 2, true, true, strSkillExp);

				//斬光剣
				case 17:
					strSkillName = new int[] { 305, 2505, 408, 1206 };
					strSkillExp = new int[] { 3415, 1629, 501, 1505, 708, 2505, 1406, 1002, 4238, 103, 902, 801 };
					return new SkillBase(strSkillName, 17,
						38, 63, 0, 1, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_WIND_LIGHT, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_WIND_LIGHT, 24, 2, true, true,
						strSkillExp);

				//モンスター魔法
				case 18:
					strSkillName = new int[] { 105, 306, 1108, 1509 };
					strSkillExp = new int[] { 2027, 504, 2411, 1002, 323, 1602, 801, 2027, 1133, 1339, 4241, 614, 801 };
					return new SkillBase(strSkillName, 18,
						28, 40, -1, 0, (int)SKILLLIST.SKILLICON.SICON_MONSTER_WIND, (int)SKILLLIST.SKILLICON.SICON_MONSTER_WIND, 21, 2, false, true,
						strSkillExp);
				//魔法取得
				case 19:
					strSkillName = new int[] { 607, 906, 2505, 1406, 105 };
					strSkillExp = new int[] { 2541, 504, 402, 1602, 403, 1002, 1241, 1600, 301, 403, 1505, 708, 2505, 1406, 801 };
					return new SkillBase(strSkillName, 19, 61, 74, 22, 2, (int)SKILLLIST.SKILLICON.SICON_MYSTERY_MAGIC, (int)SKILLLIST.SKILLICON.SICON_MYSTERY_MAGIC, 28, 2, true, true, strSkillExp);
				case 20:
					strSkillName = new int[] { 207, 909, 509 };
					strSkillExp = new int[] { 3528, 504, 446, 903, 1002, 4229, 103, 803, 802, 1103, 202, 901, 501, 302, 902, 801 };
					return new SkillBase(strSkillName, 20, 0, 15, -1, 0, (int)SKILLLIST.SKILLICON.SICON_PRESIDENT, (int)SKILLLIST.SKILLICON.SICON_PRESIDENT, 26, 3, false, false, strSkillExp);
				case 21:
					strSkillName = new int[] { 1608, 509, 707, 1607, 908, 106, 1407 };
					strSkillExp = new int[] { 4400, 1837, 504, 3125, 1401, 1103, 400, 2612, 1503, 1424, 3221, 801 };
					// From here to 31 the tenth argument is 1, except for cases 22, 26 and 27,
					// which use 3, 2 and 2.
					return new SkillBase(strSkillName, 21, 45, 55, 40, 1, (int)SKILLLIST.SKILLICON.SICON_DIAMONDDUST, (int)SKILLLIST.SKILLICON.SICON_DIAMONDDUST, 2, 1, true, true, strSkillExp);
				case 22:
					strSkillName = new int[] { 1705, 905, 905, 106 };
					strSkillExp = new int[] { 306, 1606, 903, 902, 3007, 3221, 1002, 4238, 103, 705, 606, 501, 302, 902, 801 };
					return new SkillBase(strSkillName, 22, 10, 40, -1, 1, (int)SKILLLIST.SKILLICON.SICON_ARSONIST, (int)SKILLLIST.SKILLICON.SICON_ARSONIST, 32, 3, false, true, strSkillExp);

				case 23:
					strSkillName = new int[] { 205, 706, 205, 1408 };
					strSkillExp = new int[] { 2222, 103, 500, 101, 4221, 504, 1534, 504, 1424, 3221, 801 };
					return new SkillBase(strSkillName, 23, 5, 12, 42, 0, (int)SKILLLIST.SKILLICON.SICON_SLOW, (int)SKILLLIST.SKILLICON.SICON_SLOW, 33, 1, true, true, strSkillExp);
				case 24:
					strSkillName = new int[] { 1609, 1009, 1605, 2505 };
					strSkillExp = new int[] { 740, 2612, 1503, 1424, 3221, 801, 3408, 501, 2539, 1505, 708, 2505, 1406, 2409 };
					return new SkillBase(strSkillName, 24, 50, 60, 50, 1,
						(int)SKILLLIST.SKILLICON.SICON_RECOVER, (int)SKILLLIST.SKILLICON.SICON_RECOVER, 43, 1, true, true, strSkillExp);
				case 25:
					strSkillName = new int[] { 106, 1606, 907, 1308, 2505, 409 };
					strSkillExp = new int[] { 1825, 504, 4131, 1002, 1515, 201, 3408, 1002, 1611, 701, 2225, 701, 1505, 708, 2505, 1406, 801 };
					return new SkillBase(strSkillName, 25, 90, 96, 88, 2, (int)SKILLLIST.SKILLICON.SICON_EARTH_CRUSH, (int)SKILLLIST.SKILLICON.SICON_EARTH_CRUSH,
						30, 1, true, true, strSkillExp);
				case 26:
					strSkillName = new int[] { 107, 1206, 1108, 1707 };
					strSkillExp = new int[] { 1933, 4024, 504, 2646, 1002, 3229, 901, 403, 803, 1424, 3221, 1002, 3424, 102, 801 };
					return new SkillBase(strSkillName, 26, 10, 22, 9, 0,
						(int)SKILLLIST.SKILLICON.SICON_ALIVE, (int)SKILLLIST.SKILLICON.SICON_ALIVE, 0, 2, true, true, strSkillExp);
				case 27:
					strSkillName = new int[] { 1307, 905, 1606, 408, 1206 };
					strSkillExp = new int[] { 3408, 501, 2519, 101, 2910, 2646, 1002, 200, 203, 803, 3604, 201, 1002, 4409, 202, 302, 902, 801 };
					return new SkillBase(strSkillName, 27, 75, 90, 15, 2,
						(int)SKILLLIST.SKILLICON.SICON_EARTH_AVALANCE, (int)SKILLLIST.SKILLICON.SICON_EARTH_AVALANCE, 30, 2, true, true, strSkillExp);
				case 28:
					strSkillName = new int[] { 108, 908, 206, 1607, 905, 307, 409 };
					strSkillExp = new int[] { 2539, 201, 500, 2645, 1002, 323, 1601, 3408, 501, 2539, 1505, 708, 2505, 1406, 2409 };
					return new SkillBase(strSkillName, 28, 55, 65, 55, 2, (int)SKILLLIST.SKILLICON.SICON_GREAT_RECOVER, (int)SKILLLIST.SKILLICON.SICON_GREAT_RECOVER,
						0, 1, true, true, strSkillExp);

				case 29:
					strSkillName = new int[] { 1505, 1607, 907 };
					strSkillExp = new int[] { 4306, 402, 504, 38, 2440, 302, 902, 2044, 3142, 1300, 740, 1540, 302, 902, 2409 };
					return new SkillBase(strSkillName, 29, 22, 30, 35, 0,
						(int)SKILLLIST.SKILLICON.SICON_LIFE_DRAIN, (int)SKILLLIST.SKILLICON.SICON_LIFE_DRAIN, 0, 1,
						true, true, strSkillExp);

				// Uses the full 0 to 100 span for the third and fourth arguments and the highest
				// fifth argument of any case (99). It ends with the true/false flag pair.
				case 30:
					strSkillName = new int[] { 607, 1205, 1009, 1607, 907 };
					strSkillExp = new int[] { 2044, 2646, 1300, 2443, 1540, 301, 403, 329, 4344, 1002, 732, 202, 801 };
					return new SkillBase(strSkillName, 30, 0, 100, 99, 1,
						(int)SKILLLIST.SKILLICON.SICON_GOLD_DUNGEON, (int)SKILLLIST.SKILLICON.SICON_GOLD_DUNGEON, 0, 1, true, false, strSkillExp);
				case 31:
					strSkillName = new int[] { 307, 405, 2505, 905, 106, 409 };
					strSkillExp = new int[] { 1535, 1002, 325, 900, 301, 403, 3408, 501, 1505, 708, 2505, 1406, 1002, 4238, 103, 902, 801 };
					return new SkillBase(strSkillName, 31, 45, 50, 25, 2, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_CURSE,
						(int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_CURSE, 0, 1, true, true,
						strSkillExp);

				// Has only two name codes and no description. Its sixth argument, 4, is the only
				// value outside 0 to 2 in the switch, and its number comes from UserSkillMax,
				// which must stay 32 to match this label.
				case 32:
					strSkillName = new int[] { 420, 1814 };
					return new SkillBase(strSkillName, UserSkillMax, 0, 0, 1, 4,
						(int)SKILLLIST.SKILLICON.SICON_USER_SKILL, (int)SKILLLIST.SKILLICON.SICON_USER_SKILL, 44, 1, true, true, null);

				// Cases 100 to 137 pass null for the description and 0 as the tenth argument. This
				// one shares its icon with case 138.
				case 100:
					strSkillName = new int[] { 204, 1004, 500, 4221, 501, 2409 };

					return new SkillBase(strSkillName, 100,
						 70, 90, 40, 2, (int)SKILLLIST.SKILLICON.SICON_CROAKING_SKIN,
						 (int)SKILLLIST.SKILLICON.SICON_CROAKING_SKIN, 0, 0,
						true, true, null);

				case 101:
					strSkillName = new int[] { 1432, 114, 1112 };
					return new SkillBase(strSkillName, 101, 0, 0, 5, 0,
						(int)SKILLLIST.SKILLICON.SICON_MG_FIRE, (int)SKILLLIST.SKILLICON.SICON_MG_FIRE, 0, 0,
						true, true, null);

				// Cases 102 to 106 all use 64 for both the third and fourth arguments.
				case 102:
					strSkillName = new int[] { 307, 905, 1108, 306, 1106 };
					return new SkillBase(strSkillName, 102, 64, 64, 3, 1,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_REVERSE_PHY, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_REVERSE_PHY, 0, 0,
						true, true, null);

				case 103:
					strSkillName = new int[] { 506, 2505, 1509, 907 };
					return new SkillBase(strSkillName, 103, 64, 64, 3, 0,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_REVERSE_MAG, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_REVERSE_MAG, 0, 0,
						true, true, null);
				case 104:
					strSkillName = new int[] { 200, 701, 402, 201 };
					return new SkillBase(strSkillName, 104, 64, 64, 6, 2,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_HOLY_PHY, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_HOLY_PHY, 0, 0,
						true, true, null);
				case 105:
					strSkillName = new int[] { 307, 1709, 105, 2505 };
					return new SkillBase(strSkillName, 105,  64, 64, 6, 1,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_HOLY_MAG, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_HOLY_MAG, 0, 0,
						true, true, null);

				case 106:
					strSkillName = new int[] { 106, 1605, 905 };
					return new SkillBase(strSkillName, 106, 64, 64, 5, 2,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_SPEED, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_SPEED, 3, 0,
						true, true, null);

				// Together with case 100, this is the only entry in 100 to 137 whose third and
				// fourth arguments differ (2 and 18 here). Case 139 copies these two values and
				// the icon.
				case 107:
					strSkillName = new int[] { 4404, 4221 };
					return new SkillBase(strSkillName, 107, 2, 18, 4, 0,
						(int)SKILLLIST.SKILLICON.SICON_BOW_ARROW, (int)SKILLLIST.SKILLICON.SICON_BOW_ARROW, 5, 0,
						true, true, null);

				case 108:
					// From here through 137, every case passes 0 for the third and fourth
					// arguments, as case 101 does.
					strSkillName = new int[] { 307, 405, 1607 };
					return new SkillBase(strSkillName, 108, 0, 0, 8, 0,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_PUREA, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_PUREA, 5, 0,
						true, true, null);

				case 109:
					strSkillName = new int[] { 315, 2713, 4313 };
					return new SkillBase(strSkillName, 109, 0, 0, 9, 1,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_PUREB, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_PUREB, 5, 0,
						true, true, null);
				case 110:
					strSkillName = new int[] { 1709, 106, 1407, 1009, 1605, 106, 409 };
					return new SkillBase(strSkillName, 110, 0, 0, 7, 2,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_BROKEN, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_BROKEN, 1, 0,
						true, true, null);
				case 111:
					strSkillName = new int[] { 307, 705, 1108, 306, 1106 };
					return new SkillBase(strSkillName, 111, 0, 0, 8, 1,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_BEye, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_BEye, 11, 0,
						true, true, null);
				// Name array and icon match case 11. Here the fifth argument is -5 instead of -10,
				// and the third and fourth are 0.
				case 112:
					strSkillName = new int[] { 606, 2505, 907 };
					return new SkillBase(strSkillName, 112, 0, 0, -5, 0,
						(int)SKILLLIST.SKILLICON.SICON_REVERSE_DUNGEON, (int)SKILLLIST.SKILLICON.SICON_REVERSE_DUNGEON, 0, 0,
						true, false, null);
				// The icon matches case 9, and case 114's matches case 8. Unlike those, these two
				// have zero third and fourth arguments, a tenth argument of 0 and no description.
				case 113:
					strSkillName = new int[] { 1508, 1206, 607, 1208, 1009, 307 };
					return new SkillBase(strSkillName, 113, 0, 0, -1, 0,
						(int)SKILLLIST.SKILLICON.SICON_MONSTER_FIRE_BRUSH, (int)SKILLLIST.SKILLICON.SICON_MONSTER_FIRE_BRUSH, 9, 0,
						false, false, null);
				case 114:
					strSkillName = new int[] { 406, 1105, 2505, 1406, 307, 1708, 907 };
					return new SkillBase(strSkillName, 114, 0, 0, -1, 1,
						(int)SKILLLIST.SKILLICON.SICON_MONSTER_MAGIC_FIRE, (int)SKILLLIST.SKILLICON.SICON_MONSTER_MAGIC_FIRE, 7, 0,
						false, false, null);
				case 115:
					strSkillName = new int[] { 607, 906, 2505, 1407 };
					return new SkillBase(strSkillName, 115, 0, 0, 11, 0,
						(int)SKILLLIST.SKILLICON.SICON_MEGA_REVERSE, (int)SKILLLIST.SKILLICON.SICON_MEGA_REVERSE, 11, 0,
						true, true, null);
				case 116:
					strSkillName = new int[] { 606, 2505, 409 };
					return new SkillBase(strSkillName, 116, 0, 0, 16, 1,
						(int)SKILLLIST.SKILLICON.SICON_DISTORTION, (int)SKILLLIST.SKILLICON.SICON_DISTORTION, 43, 0,
						true, true, null);
				case 117:
					strSkillName = new int[] { 1608, 509, 707 };
					return new SkillBase(strSkillName, 117, 0, 0, 8, 1,
						(int)SKILLLIST.SKILLICON.SICON_POISON_CLOUD, (int)SKILLLIST.SKILLICON.SICON_POISON_CLOUD, 13, 0,
						true, true, null);
				case 118:
					strSkillName = new int[] { 307, 1705, 2505, 207 };
					return new SkillBase(strSkillName, 118, 0, 0, 10, 2,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_CURSE, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_CURSE, 14, 0,
						true, true, null);
				case 119:
					strSkillName = new int[] { 307, 709, 2505, 207 };
					return new SkillBase(strSkillName, 119, 0, 0, 8, 0,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_WIND, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_WIND, 15, 0,
						true, true, null);
				case 120:
					strSkillName = new int[] { 409, 907, 508, 2505, 1509 };
					return new SkillBase(strSkillName, 120, 0, 0, 15, 0,
						(int)SKILLLIST.SKILLICON.SICON_BELL_PHY_HOLY, (int)SKILLLIST.SKILLICON.SICON_BELL_PHY_HOLY, 5, 0,
						true, true, null);
				case 121:
					strSkillName = new int[] { 1705, 907, 407, 2505 };
					return new SkillBase(strSkillName, 121, 0, 0, 13, 2,
						(int)SKILLLIST.SKILLICON.SICON_BELL_MAG_HOLY, (int)SKILLLIST.SKILLICON.SICON_BELL_MAG_HOLY, 3, 0,
						true, true, null);
				case 122:
					strSkillName = new int[] { 307, 1707, 905, 1108, 306, 1106 };
					return new SkillBase(strSkillName, 122, 0, 0, 25, 1,
						(int)SKILLLIST.SKILLICON.SICON_ADMIRE, (int)SKILLLIST.SKILLICON.SICON_ADMIRE, 0, 0,
						true, true, null);

				case 123:
					strSkillName = new int[] { 105, 306, 1108, 1509, 1605, 1607, 907 };
					return new SkillBase(strSkillName, 123, 0, 0, 8, 0,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_MGFIRE, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_MGFIRE, 21, 0,
						true, true, null);
				// Cases 124 and 125 use the same name array. They differ in icon, the fifth
				// argument (4 and 17) and the ninth (16 and 0).
				case 124:
					strSkillName = new int[] { 1605, 907, 2505, 1009, 1609, 707 };
					return new SkillBase(strSkillName, 124, 0, 0, 4, 1,
						(int)SKILLLIST.SKILLICON.SICON_ASSASSIN, (int)SKILLLIST.SKILLICON.SICON_ASSASSIN, 16, 0,
						true, true, null);
				case 125:
					strSkillName = new int[] { 1605, 907, 2505, 1009, 1609, 707 };
					return new SkillBase(strSkillName, 125, 0, 0, 17, 1,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_REVERSE_MAGS, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_REVERSE_MAGS, 0, 0,
						true, true, null);
				case 126:
					strSkillName = new int[] { 402, 1602, 403 };
					return new SkillBase(strSkillName, 126, 0, 0, 13, 0,
						(int)SKILLLIST.SKILLICON.SICON_HEAL_EFFECT, (int)SKILLLIST.SKILLICON.SICON_HEAL_EFFECT, 0, 0,
						true, true, null);
				case 127:
					strSkillName = new int[] { 1406, 1105, 705, 2505 };
					return new SkillBase(strSkillName, 127, 0, 0, 8, 1,
						(int)SKILLLIST.SKILLICON.SICON_REVERSEARMOUR, (int)SKILLLIST.SKILLICON.SICON_REVERSEARMOUR, 16, 0,
						true, true, null);
				case 128:
					strSkillName = new int[] { 206, 907, 207, 905, 107, 1509 };
					return new SkillBase(strSkillName, 128, 0, 0, 11, 2,
						(int)SKILLLIST.SKILLICON.SICON_DESTROY, (int)SKILLLIST.SKILLICON.SICON_DESTROY, 17, 0,
						true, true, null);
				case 129:
					strSkillName = new int[] { 1607, 908, 106, 1407 };
					return new SkillBase(strSkillName, 129, 0, 0, 32, 1,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_FATAL, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_FATAL, 42, 0,
						true, true, null);
				case 130:
					strSkillName = new int[] { 607, 1205, 1009, 405, 1407, 707 };
					return new SkillBase(strSkillName, 130, 0, 0, 17, 2,
						(int)SKILLLIST.SKILLICON.SICON_RING_L, (int)SKILLLIST.SKILLICON.SICON_RING_L, 29, 0,
						true, true, null);
				// Same icon as case 31, with 0 for the third, fourth and tenth arguments and no
				// description.
				case 131:
					strSkillName = new int[] { 307, 405, 2505, 1505, 307, 409 };
					return new SkillBase(strSkillName, 131, 0, 0, 17, 2,
						(int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_CURSE, (int)SKILLLIST.SKILLICON.SICON_SWORD_ATTACK_HERO_CURSE, 0, 0,
						true, true, null);
				case 132:
					strSkillName = new int[] { 4510, 3221 };
					return new SkillBase(strSkillName, 132, 0, 0, 22, 1,
						(int)SKILLLIST.SKILLICON.SICON_REST, (int)SKILLLIST.SKILLICON.SICON_REST, 31, 0,
						true, true, null);
				case 133:
					strSkillName = new int[] { 601, 1102, 102 };
					return new SkillBase(strSkillName, 133, 0, 0, 33, 0,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_MEMORIZE, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_MEMORIZE, 0, 0,
						true, true, null);
				case 134:
					strSkillName = new int[] { 307, 909, 2505, 1009 };
					return new SkillBase(strSkillName, 134, 0, 0, 18, 1,
						(int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_PEACE, (int)SKILLLIST.SKILLICON.SICON_INSTRUMENT_PEACE, 30, 0,
						true, true, null);
				case 135:
					strSkillName = new int[] { 1707, 906, 1407, 707 };
					return new SkillBase(strSkillName, 135, 0, 0, 28, 2,
						(int)SKILLLIST.SKILLICON.SICON_WINDREVIVE, (int)SKILLLIST.SKILLICON.SICON_WINDREVIVE, 32, 0,
						true, true, null);
				case 136:
					strSkillName = new int[] { 1607, 905, 106, 1009 };
					return new SkillBase(strSkillName, 136, 0, 0, 20, 1,
						(int)SKILLLIST.SKILLICON.SICON_ORIGIN, (int)SKILLLIST.SKILLICON.SICON_ORIGIN, 17, 0,
						true, true, null);
				case 137:
					strSkillName = new int[] { 1508, 307 };
					return new SkillBase(strSkillName, 137, 0, 0, 8, 2,
						(int)SKILLLIST.SKILLICON.SICON_PREEMPTION, (int)SKILLLIST.SKILLICON.SICON_PREEMPTION, 34, 0,
						true, true, null);

				//セルマの斬撃2
				case 138:
					// Same icon as case 100, but it keeps a tenth argument of 3 like cases 0 to
					// 31. strSkillExp is unassigned on this path, so the description passed is
					// null.
					strSkillName = new int[] { 607, 908, 106, 707, 1709, 2505, 907 };
					return new SkillBase(strSkillName, 138,
						75, 90, 15, 2, (int)SKILLLIST.SKILLICON.SICON_CROAKING_SKIN, (int)SKILLLIST.SKILLICON.SICON_CROAKING_SKIN, 43, 3, true, true, strSkillExp);
				//回復3
				case 139:
					// Same icon and third and fourth arguments (2 and 18) as case 107. strSkillExp
					// is still null here as well.
					strSkillName = new int[] { 605, 906, 208, 2505, 1009 };
					return new SkillBase(strSkillName, 139, 2, 18, 9, 0,
						(int)SKILLLIST.SKILLICON.SICON_BOW_ARROW, (int)SKILLLIST.SKILLICON.SICON_BOW_ARROW, 0, 3,
						true, true, strSkillExp);


			}
			// Reached for every number without a case, such as negatives, 33 to 99, and anything
			// above 139.
			return null;
		}
	}

}
