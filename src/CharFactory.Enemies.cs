/*
 * Builds a new enemy record from a numeric enemy ID. CreateEnemy switches on Num and constructs an
 * EnemyParameter from a per-case constructor value and the caller's ColorPalette. It then fills
 * skill slots through SkillFactory.CreateSkill and SetSkill, adds one or more setAttackPoint
 * entries, and assigns hit points, stats, Exp, Gold, a name-ID list and a quiz equipment array.
 * The method is static and keeps no state between calls, so each call allocates its own object and
 * arrays. IDs with no case, such as 81 or 1007, return null, so callers must check the result; the
 * System.Drawing.Imaging import supplies the ColorPalette type.
 */
using System.Drawing.Imaging;

namespace QuizGameBase
{
    /// <summary>
    /// クイズキャラクタ作成用のクラス
    /// </summary>
    public partial class CharFactory
    {
        /// <summary>
        /// クイズキャラクタを出力する処理
        /// </summary>
        public static EnemyParameter CreateEnemy(int Num,ColorPalette gpal)
        {
            // Starts as null. Any Num without a matching case returns null, including negatives
            // and the gaps 81-99, 104-199 and 206-1000. Each case replaces it with a new
            // EnemyParameter before its break.
            EnemyParameter Eps = null;
            // The labels form sparse groups: 0-80, 100-103, 200-205, 1001-1012 without 1007, and
            // 1101-1113. Their order in the text does not matter: 1105 is written after 1107 and
            // still matches by value. The switch has no default, so unmatched IDs skip every
            // assignment.
            switch (Num)
            {
                // Case 0 and case 1 are the two cases that never assign Int, Mag, Ide, Tec or
                // StopCount, so those keep whatever value EnemyParameter has after construction.
                case 0:
                    // The first constructor argument is not Num itself. Here it is 3, while cases
                    // 2, 3, 5 and 15 all pass 1, so one value can be shared by several enemies.
                    Eps = new EnemyParameter(3,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 0);
                    // Each slot gets its own CreateSkill(102, 0) call. The second argument is 0 in
                    // most cases; 200 appears only in some calls of cases 1002 and 1003.
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 10, 0, 0, FlexType.Fixed, new int[] { 0 });
                    // Cases add between one and five setAttackPoint entries, and only
                    // FlexType.Fixed and FlexType.Flex are used. Case 0's three entries carry
                    // third arguments 0, 1 and 2, with both leading values rising (30/10, 50/35,
                    // 70/65). All three are Fixed with fourth argument 0 and {0}.
                    Eps.setAttackPoint(50, 35, 1, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(70, 65, 2, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 18;
                    // NowHp copies MaxHp, 18, so the enemy starts at full health. Every case in
                    // this switch keeps the two equal. Changing one without the other would start
                    // an enemy with NowHp below, or above, its MaxHp.
                    Eps.NowHp = 18;
                    Eps.Exp = 8;
                    Eps.Gold = 6;
                    //キャラ名称ID列
                    Eps.Name = new int[] {4131,4140,504,104,1401,300,1004};
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int [] {1,1,1,1,1};
                    // C# needs this break because cases cannot fall through. Across the switch,
                    // every EquipQuizBase assignment has exactly five values, while Name lists run
                    // from two to twelve IDs.
                    break;
                // Case 1 reuses case 0's name-ID sequence. It puts skill 100 in both slots and has
                // a single Fixed 50/50 entry, MaxHp 30 and an EquipQuizBase of five zeros.
                case 1:
                    Eps = new EnemyParameter(3,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(100, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(100, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(50, 50, 0, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 30;
                    Eps.NowHp = 30;
                    // Exp and Gold are both 0 here, against 8 and 6 in case 0. Case 1009 is the
                    // other case with both at 0.
                    Eps.Exp = 0;
                    Eps.Gold = 0;
                    //キャラ名称ID列
                    Eps.Name = new int[] { 4131, 4140, 504, 104, 1401, 300, 1004 };
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 0, 0, 0, 0, 0 };
                    break;
                // Cases 2, 3, 5 and 15 share constructor value 1, skill 102 in slot 0 and the
                // five-ID name list {307, 1707, 905, 107, 409}. They differ mainly in MaxHp (12,
                // 20, 30, 130) and in their four stats.
                case 2:
                    Eps = new EnemyParameter(1,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 35, 0, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 12;
                    Eps.NowHp = 12;
                    // From case 2 on, Int, Mag, Ide and Tec are assigned. Here Int is 0 and the
                    // other three are 1; no other case sets any of these stats to 0.
                    Eps.Int = 0;
                    Eps.Mag = 1;
                    Eps.Ide = 1;
                    Eps.Tec = 1;
                    Eps.Exp = 8;
                    Eps.Gold = 2;
                    // StopCount starts at 2 in cases 2 and 3. It reaches 99, the largest value in
                    // the switch, in cases 1105, 1108 and 1109.
                    Eps.StopCount = 2;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 2, 1, 1, 2, 2 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 307, 1707, 905, 107, 409 };
                    break;
                // Case 3 keeps case 2's constructor value, skills and names. MaxHp rises from 12
                // to 20 and Exp from 8 to 12, while the single Fixed entry drops from 35/35 to
                // 25/25.
                case 3:
                    Eps = new EnemyParameter(1,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(25, 25, 0, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 20;
                    Eps.NowHp = 20;
                    Eps.Int = 2;
                    Eps.Mag = 3;
                    Eps.Ide = 2;
                    Eps.Tec = 2;
                    Eps.Exp = 12;
                    Eps.Gold = 3;
                    Eps.StopCount = 2;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 2, 1, 1, 1, 2 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 307, 1707, 905, 107, 409 };
                    break;
                // Case 4 is the first to use skill 101 and the first to use a Flex entry (40/20).
                // Its four-ID name list {307, 508, 2505, 207} is reused by cases 6 and 14, which
                // also pass constructor value 4.
                case 4:
                    Eps = new EnemyParameter(4,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(101, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(101, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(40, 20, 0, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 25;
                    Eps.NowHp = 25;
                    Eps.Int = 5;
                    Eps.Mag = 3;
                    Eps.Ide = 5;
                    Eps.Tec = 2;
                    Eps.Exp = 18;
                    Eps.Gold = 10;
                    Eps.StopCount = 3;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 1, 1, 1, 1, 2 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 307, 508, 2505, 207 };
                    break;
                // Case 5 is a sturdier member of the group of cases 2 and 3: same skills and
                // names, MaxHp 30, its four stats at 3 or 4, Exp 15 and StopCount 3.
                case 5:
                    Eps = new EnemyParameter(1,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 30, 0, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 30;
                    Eps.NowHp = 30;
                    Eps.Int = 4;
                    Eps.Mag = 4;
                    Eps.Ide = 3;
                    Eps.Tec = 3;
                    Eps.Exp = 15;
                    Eps.Gold = 6;
                    Eps.StopCount = 3;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 1, 1, 1, 1, 2 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 307, 1707, 905, 107, 409 };
                    break;
                // Case 6 repeats case 4's constructor value, skills and names. It has MaxHp 35
                // instead of 25 and a weaker Flex entry (30/15 against 40/20), and its
                // EquipQuizBase rises to 2 in four of its five places.
                case 6:
                    Eps = new EnemyParameter(4,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(101, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(101, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 15, 0, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 35;
                    Eps.NowHp = 35;
                    Eps.Int = 5;
                    Eps.Mag = 5;
                    Eps.Ide = 5;
                    Eps.Tec = 3;
                    Eps.Exp = 28;
                    Eps.Gold = 12;
                    Eps.StopCount = 3;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 2, 2, 2, 2, 1 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 307, 508, 2505, 207 };
                    break;
                // Case 7 is the first to mix a Fixed entry (30/30, third argument 0) with a Flex
                // one (60/40, third argument 1). Its constructor value 5, its skill 103 in both
                // slots and its six-ID name list all return in case 17.
                case 7:
                    Eps = new EnemyParameter(5, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(103, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(103, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 30, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(60, 40, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 28;
                    Eps.NowHp = 28;
                    Eps.Int = 7;
                    Eps.Mag = 3;
                    Eps.Ide = 5;
                    Eps.Tec = 5;
                    Eps.Exp = 27;
                    Eps.Gold = 10;
                    Eps.StopCount = 3;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 1, 1, 2, 2,3 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1606, 1108, 1307, 705, 107, 307 };
                    break;
                // Cases 8, 9, 16 and 24 share constructor value 2, skill 104 and the eight-ID name
                // list starting 207, 908. Case 8 pairs a Fixed 30/30 entry with a Flex 90/75 entry
                // whose third argument jumps straight from 0 to 2.
                case 8:
                    Eps = new EnemyParameter(2, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(104, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 30, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(90, 75, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 50;
                    Eps.NowHp = 50;
                    Eps.Int = 9;
                    Eps.Mag = 7;
                    Eps.Ide = 4;
                    Eps.Tec = 7;
                    Eps.Exp = 53;
                    Eps.Gold = 32;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 2, 3, 3, 4,4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 207, 908, 106, 1406, 2505, 1509, 1108, 1307 };
                    break;
                // Case 9 keeps case 8's skills, names and EquipQuizBase {2, 3, 3, 4, 4}. It has a
                // single Flex entry, 80/15 with third argument 1, and moves weight to Tec 10 with
                // MaxHp 55.
                case 9:
                    Eps = new EnemyParameter(2, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(104, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(80, 15, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 55;
                    Eps.NowHp = 55;
                    Eps.Int = 6;
                    Eps.Mag = 5;
                    Eps.Ide = 5;
                    Eps.Tec = 10;
                    Eps.Exp = 48;
                    Eps.Gold = 30;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 2, 3, 3, 4, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 207, 908, 106, 1406, 2505, 1509, 1108, 1307 };
                    break;
                // Case 10 introduces constructor value 6 with skill 139 in slot 1, a pairing
                // repeated by cases 13 and 18. Its eight names beginning 607, 1209 recur in 13 and
                // 18, and in 50 and 51 behind three extra IDs.
                case 10:
                    Eps = new EnemyParameter(6,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(139, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(32, 18, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 60, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 42;
                    Eps.NowHp = 42;
                    Eps.Int = 4;
                    Eps.Mag = 10;
                    Eps.Ide = 6;
                    Eps.Tec = 12;
                    Eps.Exp = 58;
                    Eps.Gold = 20;
                    Eps.StopCount = 4;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 4, 3, 3, 4, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 607, 1209, 908, 307, 409, 1605, 2505, 1509 };

                    break;
                // Case 11 is the first whose entries use 1 as the fourth argument with {1} as the
                // array. Cases such as 19, 22 and 23 later pair a fourth argument of 2 with {2}.
                // It also mixes skill 105 with the low-numbered skill 6.
                case 11:
                    Eps = new EnemyParameter(7, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(105, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(6, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(15, 15, 0, 1, FlexType.Fixed, new int[] { 1 });
                    Eps.setAttackPoint(65, 30, 1, 1, FlexType.Flex, new int[] { 1 });
                    //スペックを設定
                    Eps.MaxHp = 66;
                    Eps.NowHp = 66;
                    Eps.Int = 4;
                    Eps.Mag = 12;
                    Eps.Ide = 6;
                    Eps.Tec = 10;
                    Eps.Exp = 74;
                    Eps.Gold = 20;
                    Eps.StopCount = 3;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 3, 3, 3, 4, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 705, 106, 209, 506, 1509 };
                    break;
                // Case 12 mirrors case 11 with the two skills swapped between slots (6 in slot 0,
                // 105 in slot 1) and plain 0/{0} entries. It trades MaxHp, 58 against 66, for Mag
                // 16 against 12.
                case 12:
                    Eps = new EnemyParameter(7, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(6, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(105, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 30, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(50, 35, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 58;
                    Eps.NowHp = 58;
                    Eps.Int = 3;
                    Eps.Mag = 16;
                    Eps.Ide = 5;
                    Eps.Tec = 9;
                    Eps.Exp = 59;
                    Eps.Gold = 18;
                    Eps.StopCount = 3;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 3, 3, 4, 5, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 705, 106, 209, 506, 1509 };
                    break;
                // Case 13 follows case 10's layout and adds a third Flex entry with third argument
                // 2. MaxHp drops from 42 to 40, while each stat goes up: Int 4 to 9, Mag 10 to 15,
                // Ide 6 to 8 and Tec 12 to 13.
                case 13:
                    Eps = new EnemyParameter(6,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(139, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(40, 35, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(70, 60, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(90, 75, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 40;
                    Eps.NowHp = 40;
                    Eps.Int = 9;
                    Eps.Mag = 15;
                    Eps.Ide = 8;
                    Eps.Tec = 13;
                    Eps.Exp = 81;
                    Eps.Gold = 20;
                    Eps.StopCount = 4;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 5, 5, 3, 4, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 607, 1209, 908, 307, 409, 1605, 2505, 1509 };
                    break;
                // Case 14 reuses case 4's constructor value and names, with skill 6 in slot 1. Its
                // first two Flex entries (30/20 and 60/40) both carry third argument 0 rather than
                // the 0, 1, 2 run of case 0, and the last uses 2.
                case 14:
                    Eps = new EnemyParameter(4,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(101, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(6, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 20, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 40, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 65, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 64;
                    Eps.NowHp = 64;
                    Eps.Int = 8;
                    Eps.Mag = 9;
                    Eps.Ide = 6;
                    Eps.Tec = 14;
                    Eps.Exp = 85;
                    Eps.Gold = 31;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 5, 3, 3, 4, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 307, 508, 2505, 207 };
                    break;
                // Case 15 has MaxHp 130, far above the 12, 20 and 30 of cases 2, 3 and 5, and
                // takes skill 106 in slot 1. Its EquipQuizBase reaches 6 in the fourth position.
                case 15:
                    Eps = new EnemyParameter(1,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(106, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(60, 40, 0, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 130;
                    Eps.NowHp = 130;
                    Eps.Int = 5;
                    Eps.Mag = 13;
                    Eps.Ide = 7;
                    Eps.Tec = 6;
                    Eps.Exp = 85;
                    Eps.Gold = 31;
                    Eps.StopCount = 4;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 5, 5, 3, 6, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 307, 1707, 905, 107, 409 };
                    break;
                // Case 16 extends cases 8 and 9 with MaxHp 65, Int 11 and Tec 15, against case 9's
                // 55, 6 and 10. It keeps case 8's Fixed 30/30 first entry, followed by a Flex
                // 70/35.
                case 16:
                    Eps = new EnemyParameter(2,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(104, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 30, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(70, 35, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 65;
                    Eps.NowHp = 65;
                    Eps.Int = 11;
                    Eps.Mag = 13;
                    Eps.Ide = 8;
                    Eps.Tec = 15;
                    Eps.Exp = 99;
                    Eps.Gold = 30;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 5, 2, 3, 6, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 207, 908, 106, 1406, 2505, 1509, 1108, 1307 };
                    break;
                // Case 17 is the first with four entries, alternating Fixed and Flex (15/15,
                // 40/20, 60/60, 90/70) with third arguments 0, 0, 1, 2. Its EquipQuizBase {5, 5,
                // 3, 6, 6} sums to 25, the most so far in ID order.
                case 17:
                    Eps = new EnemyParameter(5,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(103, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(103, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(15, 15, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(40, 20, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 60, 1, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(90, 70, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 68;
                    Eps.NowHp = 68;
                    Eps.Int = 8;
                    Eps.Mag = 13;
                    Eps.Ide = 9;
                    Eps.Tec = 10;
                    Eps.Exp = 95;
                    Eps.Gold = 26;
                    Eps.StopCount = 4;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 5, 5, 3, 6, 6 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1606, 1108, 1307, 705, 107, 307 };
                    break;

                // Case 18 replaces case 10's slot-0 skill 102 with 107 and keeps 139 in slot 1. It
                // has a single Flex 35/10 entry with Ide 10 and Tec 15, and its Exp of 108 is the
                // first above 100 in ID order.
                case 18:
                    Eps = new EnemyParameter(6,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(107, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(139, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 10, 0, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 58;
                    Eps.NowHp = 58;
                    Eps.Int = 9;
                    Eps.Mag = 13;
                    Eps.Ide = 10;
                    Eps.Tec = 15;
                    Eps.Exp = 108;
                    Eps.Gold = 26;
                    Eps.StopCount = 4;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 5, 6, 1, 3, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 607, 1209, 908, 307, 409, 1605, 2505, 1509 };
                    break;
                // Case 19 is the first to fill skill slot 2, with skill 22. Its opening entry
                // pairs fourth argument 2 with {2} at 20/5, the smallest second value so far. It
                // reuses constructor value 7 and the names of cases 11 and 12.
                case 19:
                    Eps = new EnemyParameter(7,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(6, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(105, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(22, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(20, 5, 0, 2, FlexType.Flex, new int[] { 2 });
                    Eps.setAttackPoint(45, 45, 2, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(80, 50, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 105;
                    Eps.NowHp = 105;
                    Eps.Int = 5;
                    Eps.Mag = 18;
                    Eps.Ide = 8;
                    Eps.Tec = 8;
                    Eps.Exp = 100;
                    Eps.Gold = 26;
                    Eps.StopCount = 3;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 6, 6, 4, 4, 2 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 705, 106, 209, 506, 1509 };
                    break;
                // Cases 20 and 21 share constructor value 8, skill 108 and the seven-ID names
                // ending 33, 901. Case 20 spreads three Flex entries at 32/12, 56/48 and 80/64
                // with third arguments 0-2, sets Tec 29, and its Gold of 112 is the first above
                // 100 in ID order.
                case 20:
                    Eps = new EnemyParameter(8, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(108, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(1, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(32, 12, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(56, 48, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 64, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 108;
                    Eps.NowHp = 108;
                    Eps.Int = 8;
                    Eps.Mag = 13;
                    Eps.Ide = 6;
                    Eps.Tec = 29;
                    Eps.Exp = 120;
                    Eps.Gold = 112;
                    Eps.StopCount = 6;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 12, 6, 6, 7, 7 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 100, 900, 202, 903, 3736, 33, 901 };
                    break;
                // Case 21 raises case 20's MaxHp from 108 to 120 and Gold from 112 to 140, and
                // takes skill 7 instead of 1 in slot 1. It cuts to two Flex entries, 33/11 and
                // 66/44, with third arguments 0 and 2.
                case 21:
                    Eps = new EnemyParameter(8, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(108, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(7, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(33, 11, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(66, 44, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 120;
                    Eps.NowHp = 120;
                    Eps.Int = 10;
                    Eps.Mag = 15;
                    Eps.Ide = 8;
                    Eps.Tec = 30;
                    Eps.Exp = 132;
                    Eps.Gold = 140;
                    Eps.StopCount = 6;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 12, 6, 6, 7, 7 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 100, 900, 202, 903, 3736, 33, 901 };
                    break;
                // Case 22 fills slots 0-2 with the low-numbered skills 0, 2 and 7. It ends with a
                // Fixed 80/80 entry whose third argument 4 is the largest so far, paired with
                // fourth argument 2 and {2}. Its three-ID name list is the shortest yet.
                case 22:
                    Eps = new EnemyParameter(9, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(0, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(2, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(7, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(50, 10, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 60, 2, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(80, 80, 4, 2, FlexType.Fixed, new int[] { 2 });
                    //スペックを設定
                    Eps.MaxHp = 126;
                    Eps.NowHp = 126;
                    Eps.Int = 8;
                    Eps.Mag = 17;
                    Eps.Ide = 6;
                    Eps.Tec = 28;
                    Eps.Exp = 188;
                    Eps.Gold = 98;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 12, 11, 8, 6, 7 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2044, 4540, 3127 };
                    break;
                // Case 23 opens constructor value 10, shared with cases 27 and 32, and the five-ID
                // names {206, 905, 2505, 1606, 2505}, in which 2505 appears twice. Its three Flex
                // entries carry third arguments 0, 3, 1 in that order.
                case 23:
                    Eps = new EnemyParameter(10, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(109, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(139, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(107, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(20, 10, 0, 2, FlexType.Flex, new int[] { 2 });
                    Eps.setAttackPoint(35, 25, 3, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 60, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 115;
                    Eps.NowHp = 115;
                    Eps.Int = 8;
                    Eps.Mag = 22;
                    Eps.Ide = 15;
                    Eps.Tec = 25;
                    Eps.Exp = 144;
                    Eps.Gold = 30;
                    Eps.StopCount = 3;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 8, 7, 8, 7, 6 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 206, 905, 2505, 1606, 2505 };
                    break;
                // Case 24 puts skill 104 in slot 0 and 110 in slot 1, where case 8 had 104 in slot
                // 1. It sets Ide 20 and StopCount 7, and its second entry uses fourth argument 1
                // with {1}.
                case 24:
                    Eps = new EnemyParameter(2, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(104, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(110, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(45, 25, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 48, 1, 1, FlexType.Flex, new int[] { 1 });
                    //スペックを設定
                    Eps.MaxHp = 106;
                    Eps.NowHp = 106;
                    Eps.Int = 16;
                    Eps.Mag = 7;
                    Eps.Ide = 20;
                    Eps.Tec = 25;
                    Eps.Exp = 152;
                    Eps.Gold = 62;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 8, 8, 6, 10, 10 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 207, 908, 106, 1406, 2505, 1509, 1108, 1307 };
                    break;
                // Cases 25 and 28 share constructor value 11, skill 112 and the names {307, 905,
                // 106, 707}. Case 25's three Flex entries climb in ten-point steps (28/20, 38/30,
                // 48/40), and StopCount reaches 10.
                case 25:
                    Eps = new EnemyParameter(11, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(101, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(28, 20, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(38, 30, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(48, 40, 2, 1, FlexType.Flex, new int[] { 1 });
                    //スペックを設定
                    Eps.MaxHp = 88;
                    Eps.NowHp = 88;
                    Eps.Int = 12;
                    Eps.Mag = 30;
                    Eps.Ide = 12;
                    Eps.Tec = 18;
                    Eps.Exp = 152;
                    Eps.Gold = 30;
                    Eps.StopCount = 10;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 7, 7, 5, 9, 9 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 307, 905, 106, 707 };
                    break;
                // Cases 26 and 30 share constructor value 12, skills 113, 10 and 8 in that slot
                // order, and a seven-ID name list with 1509 twice. Case 26 alternates Flex entries
                // that have fourth argument 0 with Fixed ones that have fourth argument 2 and {2}.
                case 26:
                    Eps = new EnemyParameter(12, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(113, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(10, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(8, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 15, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(55, 55, 1, 2, FlexType.Fixed, new int[] { 2 });
                    Eps.setAttackPoint(80, 60, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(85, 85, 3, 2, FlexType.Fixed, new int[] { 2 });
                    //スペックを設定
                    Eps.MaxHp = 98;
                    Eps.NowHp = 98;
                    Eps.Int = 15;
                    Eps.Mag = 22;
                    Eps.Ide = 16;
                    Eps.Tec = 20;
                    Eps.Exp = 163;
                    Eps.Gold = 27;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 9, 9, 9, 8, 8 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 305, 1009, 1509, 906, 1405, 2505, 1509 };
                    break;
                // Case 27 keeps case 23's constructor value, names and slot-0 and slot-1 skills
                // (109, 139), and takes skill 22 in slot 2. It opens with a Fixed 15/15 entry
                // carrying fourth argument 2 and {2}, and MaxHp rises from 115 to 128.
                case 27:
                    Eps = new EnemyParameter(10, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(109, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(139, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(22, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(15, 15, 0, 2, FlexType.Fixed, new int[] { 2 });
                    Eps.setAttackPoint(40, 35, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 75, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 128;
                    Eps.NowHp = 128;
                    Eps.Int = 11;
                    Eps.Mag = 25;
                    Eps.Ide = 18;
                    Eps.Tec = 33;
                    Eps.Exp = 174;
                    Eps.Gold = 30;
                    Eps.StopCount = 3;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 9, 9, 10, 9, 10 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 206, 905, 2505, 1606, 2505 };
                    break;
                // Case 28 starts its entries at third argument 2 rather than 0. Its last two Fixed
                // entries, 45/45 and 60/60, both pair fourth argument 2 with {2}. Its Mag of 37 is
                // the highest so far in ID order.
                case 28:
                    Eps = new EnemyParameter(11, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(2, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(113, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 5, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(45, 45, 1, 2, FlexType.Fixed, new int[] { 2 });
                    Eps.setAttackPoint(60, 60, 3, 2, FlexType.Fixed, new int[] { 2 });
                    //スペックを設定
                    Eps.MaxHp = 100;
                    Eps.NowHp = 100;
                    Eps.Int = 13;
                    Eps.Mag = 37;
                    Eps.Ide = 14;
                    Eps.Tec = 22;
                    Eps.Exp = 155;
                    Eps.Gold = 32;
                    Eps.StopCount = 10;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 9, 9, 7, 5, 7 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 307, 905, 106, 707 };
                    break;
                // Case 29 begins constructor value 13, reused by cases 31, 47 and 200; cases 31
                // and 200 also keep its names {306, 907, 607}. Its Fixed 60/60 entry is the first
                // in ID order to pair fourth argument 2 with {0} instead of {2}.
                case 29:
                    Eps = new EnemyParameter(13, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(107, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(20, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(7, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(32, 28, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(48, 44, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 60, 2, 2, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 112;
                    Eps.NowHp = 112;
                    Eps.Int = 16;
                    Eps.Mag = 12;
                    Eps.Ide = 16;
                    Eps.Tec = 46;
                    Eps.Exp = 168;
                    Eps.Gold = 44;
                    Eps.StopCount = 6;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 10, 9, 12, 9, 10 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 306, 907, 607 };
                    break;
                // Case 30 redoes case 26 with four Fixed entries in twenty-point steps (10/10,
                // 30/30, 50/50, 70/70). The upper two are marked with fourth argument 2 and {2}.
                // MaxHp goes from 98 to 108.
                case 30:
                    Eps = new EnemyParameter(12, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(113, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(10, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(8, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(10, 10, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(30, 30, 1, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(50, 50, 2, 2, FlexType.Fixed, new int[] { 2 });
                    Eps.setAttackPoint(70, 70, 3, 2, FlexType.Fixed, new int[] { 2 });
                    //スペックを設定
                    Eps.MaxHp = 108;
                    Eps.NowHp = 108;
                    Eps.Int = 11;
                    Eps.Mag = 24;
                    Eps.Ide = 18;
                    Eps.Tec = 22;
                    Eps.Exp = 183;
                    Eps.Gold = 35;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 10, 9, 10, 9, 8 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 305, 1009, 1509, 906, 1405, 2505, 1509 };
                    break;
                // Case 31 replaces case 29's slot-0 skill 107 with 12. It moves weight to Int 35
                // from 16, with MaxHp 98 instead of 112.
                case 31:
                    Eps = new EnemyParameter(13, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(12, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(20, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(7, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(18, 16, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(48, 44, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(70, 64, 2, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 98;
                    Eps.NowHp = 98;
                    Eps.Int = 35;
                    Eps.Mag = 15;
                    Eps.Ide = 18;
                    Eps.Tec = 26;
                    Eps.Exp = 155;
                    Eps.Gold = 46;
                    Eps.StopCount = 6;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 12, 9, 8, 10, 8 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 306, 907, 607 };
                    break;
                // Case 32 is the third constructor-value-10 enemy: skill 118 takes slot 0 and 109
                // moves to slot 2. Its first two Fixed entries carry fourth argument 2 but the
                // array {0}. Ide 23 and MaxHp 128 exceed case 23's 15 and 115.
                case 32:
                    Eps = new EnemyParameter(10, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(118, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(139, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(109, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(15, 15, 0, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(30, 30, 1, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(80, 50, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 128;
                    Eps.NowHp = 128;
                    Eps.Int = 15;
                    Eps.Mag = 28;
                    Eps.Ide = 23;
                    Eps.Tec = 29;
                    Eps.Exp = 168;
                    Eps.Gold = 30;
                    Eps.StopCount = 3;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 4, 8, 10, 9, 9 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 206, 905, 2505, 1606, 2505 };
                    break;
                // Cases 33 to 38 use constructor value 14 or 15 and share the names {14, 2911,
                // 4540, 3127}. Case 33 holds two separate CreateSkill(0, 0) results in slots 0 and
                // 1, and its MaxHp of 165 is the highest of the six.
                case 33:
                    Eps = new EnemyParameter(14, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(0, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(0, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 20, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(50, 40, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 55, 2, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 165;
                    Eps.NowHp = 165;
                    Eps.Int = 20;
                    Eps.Mag = 28;
                    Eps.Ide = 16;
                    Eps.Tec = 20;
                    Eps.Exp = 150;
                    Eps.Gold = 78;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 10, 16, 16, 14, 14 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 14, 2911, 4540, 3127 };
                    break;
                // Case 34 keeps case 33's constructor value, names and EquipQuizBase {10, 16, 16,
                // 14, 14}. It uses skills 22, 0 and 6, opens with a Fixed 15/15 entry, and pairs
                // Mag 33 with Int 8.
                case 34:
                    Eps = new EnemyParameter(14, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(22, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(0, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(6, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(15, 15, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(40, 20, 1, 2, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 50, 3, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 145;
                    Eps.NowHp = 145;
                    Eps.Int = 8;
                    Eps.Mag = 33;
                    Eps.Ide = 16;
                    Eps.Tec = 20;
                    Eps.Exp = 160;
                    Eps.Gold = 76;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 10, 16, 16, 14, 14 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 14, 2911, 4540, 3127 };
                    break;
                // Case 35 is the last constructor-value-14 enemy. It repeats third argument 0 on
                // its first and third entries, the third also marked with fourth argument 2. Its
                // Tec of 35 is the highest among cases 33-35.
                case 35:
                    Eps = new EnemyParameter(14, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(111, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(139, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(107, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 20, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(55, 35, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 60, 0, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 105;
                    Eps.NowHp = 105;
                    Eps.Int = 22;
                    Eps.Mag = 12;
                    Eps.Ide = 22;
                    Eps.Tec = 35;
                    Eps.Exp = 156;
                    Eps.Gold = 65;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 10, 16, 16, 14, 14 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 14, 2911, 4540, 3127 };
                    break;

                // Cases 36, 37 and 38 share constructor value 15 and EquipQuizBase {9, 13, 13, 15,
                // 15}, and use Fixed entries throughout. Case 36 has four, with third argument 4
                // on the 55/55 entry, placed between entries using 1 and 2.
                case 36:
                    Eps = new EnemyParameter(15, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(139, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(113, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(8, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(10, 10, 0, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(15, 15, 1, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(55, 55, 4, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(75, 75, 2, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 95;
                    Eps.NowHp = 95;
                    Eps.Int = 20;
                    Eps.Mag = 18;
                    Eps.Ide = 25;
                    Eps.Tec = 19;
                    Eps.Exp = 160;
                    Eps.Gold = 88;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 9, 13, 13, 15, 15 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 14, 2911, 4540, 3127 };
                    break;
                // Case 37's three Fixed entries have third arguments 0, 1, 0, so two of them share
                // 0. Tec 40 is its largest stat, and its MaxHp of 86 is the lowest of cases 33-38.
                case 37:
                    Eps = new EnemyParameter(15, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(7, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(0, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(15, 15, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(30, 30, 1, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(40, 40, 0, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 86;
                    Eps.NowHp = 86;
                    Eps.Int = 18;
                    Eps.Mag = 10;
                    Eps.Ide = 12;
                    Eps.Tec = 40;
                    Eps.Exp = 145;
                    Eps.Gold = 70;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 9, 13, 13, 15, 15 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 14, 2911, 4540, 3127 };
                    break;
                // Case 38 uses a 25/40/60 Fixed ladder with third arguments 0, 1, 2. Its four
                // stats stay between 16 and 25.
                case 38:
                    Eps = new EnemyParameter(15, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(0, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(12, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(6, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(25, 25, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(40, 40, 1, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(60, 60, 2, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 106;
                    Eps.NowHp = 106;
                    Eps.Int = 17;
                    Eps.Mag = 18;
                    Eps.Ide = 16;
                    Eps.Tec = 25;
                    Eps.Exp = 167;
                    Eps.Gold = 55;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 9, 13, 13, 15, 15 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 14, 2911, 4540, 3127 };
                    break;
                // Case 39 reuses constructor value 9 from case 22 and the skill layout 113, 10, 8
                // from cases 26 and 30. Its names replace the first ID of cases 33-38 with 3932, a
                // list cases 42-44 also carry. Its EquipQuizBase counts up by one from 13 to 17.
                case 39:
                    Eps = new EnemyParameter(9, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(113, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(10, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(8, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 25, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(55, 50, 1, 2, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 65, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 126;
                    Eps.NowHp = 126;
                    Eps.Int = 20;
                    Eps.Mag = 15;
                    Eps.Ide = 33;
                    Eps.Tec = 48;
                    Eps.Exp = 218;
                    Eps.Gold = 104;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 13, 14, 15, 16, 17 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 3932, 2911, 4540, 3127 };
                    break;
                // Cases 40 and 41 share constructor value 16, skills 9 and 134, and the names
                // {2035, 203, 902, 443}. StopCount 20 here is far above the 7 of case 39.
                case 40:
                    Eps = new EnemyParameter(16, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(9, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(10, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 30, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(45, 45, 1, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(60, 60, 2, 2, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 160;
                    Eps.NowHp = 160;
                    Eps.Int = 16;
                    Eps.Mag = 10;
                    Eps.Ide = 15;
                    Eps.Tec = 17;
                    Eps.Exp = 192;
                    Eps.Gold = 104;
                    Eps.StopCount = 20;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 13, 13, 14, 14, 15 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2035, 203, 902, 443 };
                    break;
                // Case 41 drops case 40's third skill and uses a 20/40/60 Fixed ladder with third
                // arguments 0-2 and every fourth argument 0. MaxHp grows from 160 to 177.
                case 41:
                    Eps = new EnemyParameter(16, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(9, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(20, 20, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(40, 40, 1, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(60, 60, 2, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 177;
                    Eps.NowHp = 177;
                    Eps.Int = 20;
                    Eps.Mag = 12;
                    Eps.Ide = 18;
                    Eps.Tec = 10;
                    Eps.Exp = 188;
                    Eps.Gold = 104;
                    Eps.StopCount = 20;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 14, 14, 15, 15, 16 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2035, 203, 902, 443 };
                    break;
                // Case 42 carries two Fixed entries, 15/15 and 30/30 with third arguments 0 and 2,
                // and pairs Ide 35 with Int 30. Its EquipQuizBase counts up from 14 to 18.
                case 42:
                    Eps = new EnemyParameter(9, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(12, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(116, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(15, 15, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(30, 30, 2, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 145;
                    Eps.NowHp = 145;
                    Eps.Int = 30;
                    Eps.Mag = 8;
                    Eps.Ide = 35;
                    Eps.Tec = 22;
                    Eps.Exp = 209;
                    Eps.Gold = 124;
                    Eps.StopCount = 6;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 14, 15, 16, 17, 18 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 3932, 2911, 4540, 3127 };
                    break;
                // Case 43 lists a Fixed 50/50 entry before a Flex 40/20 one, so its first values
                // do not rise. Its MaxHp 208 and Int 40 are the largest of the constructor-value-9
                // cases 22, 39, 42, 43 and 44.
                case 43:
                    Eps = new EnemyParameter(9, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(115, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(2, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(20, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(50, 50, 0, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(40, 20, 2, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 208;
                    Eps.NowHp = 208;
                    Eps.Int = 40;
                    Eps.Mag = 5;
                    Eps.Ide = 18;
                    Eps.Tec = 25;
                    Eps.Exp = 218;
                    Eps.Gold = 99;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 15, 14, 16, 13, 18 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 3932, 2911, 4540, 3127 };
                    break;

                // Case 44 puts skill 0 in slot 0 next to skill 116, which case 42 also uses. Its
                // three Flex entries step 40/35, 55/50, 65/60. Its EquipQuizBase starts at 18
                // rather than 14 as in case 42.
                case 44:
                    Eps = new EnemyParameter(9, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(0, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(116, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(40, 35, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(55, 50, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 60, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 167;
                    Eps.NowHp = 167;
                    Eps.Int = 28;
                    Eps.Mag = 14;
                    Eps.Ide = 9;
                    Eps.Tec = 10;
                    Eps.Exp = 220;
                    Eps.Gold = 107;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 18, 15, 16, 13, 14 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 3932, 2911, 4540, 3127 };
                    break;
                // Cases 45 and 46 return to constructor value 1 and put the three IDs 402, 804,
                // 101 in front of the name list of cases 2, 3, 5 and 15. The same three-ID prefix
                // appears in cases 47, 50, 51 and 76.
                case 45:
                    Eps = new EnemyParameter(1, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(106, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(117, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(40, 20, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(75, 45, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 228;
                    Eps.NowHp = 228;
                    Eps.Int = 35;
                    Eps.Mag = 22;
                    Eps.Ide = 13;
                    Eps.Tec = 25;
                    Eps.Exp = 225;
                    Eps.Gold = 38;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 2, 15, 16, 9, 8 };
                    //キャラ名称ID列
                    Eps.Name = new int[] {402,804,101,307, 1707, 905, 107, 409 };
                    break;
                // Case 46 shares case 45's skills and names but keeps one Flex entry, 90/10 with
                // third argument 1, the widest gap between the two leading values so far. Its
                // MaxHp of 258 is the highest yet.
                case 46:
                    Eps = new EnemyParameter(1, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(106, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(117, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(90, 10, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 258;
                    Eps.NowHp = 258;
                    Eps.Int = 38;
                    Eps.Mag = 26;
                    Eps.Ide = 16;
                    Eps.Tec = 38;
                    Eps.Exp = 252;
                    Eps.Gold = 42;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 1, 8, 16, 18, 19 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 402, 804, 101, 307, 1707, 905, 107, 409 };
                    break;
                // Case 47 uses constructor value 13 with case 29's skills 107 and 20 in slots 0
                // and 1, and skill 112 in slot 2. Its names are case 29's three IDs behind the
                // 402, 804, 101 prefix. Its first and last entries both take third argument 2.
                case 47:
                    Eps = new EnemyParameter(13, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(107, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(20, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(20, 20, 2, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(40, 36, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(62, 58, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 176;
                    Eps.NowHp = 176;
                    Eps.Int = 20;
                    Eps.Mag = 33;
                    Eps.Ide = 10;
                    Eps.Tec = 45;
                    Eps.Exp = 246;
                    Eps.Gold = 55;
                    Eps.StopCount = 6;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 12, 15, 18, 19, 10 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 402, 804, 101, 306, 907, 607 };
                    break;
                // Cases 48 and 49 share constructor value 17, skill 114 in slot 1 and the names
                // starting 406, 1105. Case 48's Mag of 55 is the highest so far, and its second
                // entry uses fourth argument 1 with {0}.
                case 48:
                    Eps = new EnemyParameter(17, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(107, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(114, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 20, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(55, 40, 3, 1, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 65, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 144;
                    Eps.NowHp = 144;
                    Eps.Int = 16;
                    Eps.Mag = 55;
                    Eps.Ide = 16;
                    Eps.Tec = 22;
                    Eps.Exp = 258;
                    Eps.Gold = 37;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 18, 18, 20, 20, 16 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 406, 1105, 209, 1605, 2505, 1509 };
                    break;
                // Case 49 replaces skill 107 with 120 in slot 0. It raises Mag from 55 to 59 and
                // MaxHp from 144 to 168, and its EquipQuizBase goes up to {20, 20, 22, 22, 18}.
                case 49:
                    Eps = new EnemyParameter(17, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(120, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(114, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(32, 16, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 40, 2, 1, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(90, 60, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 168;
                    Eps.NowHp = 168;
                    Eps.Int = 15;
                    Eps.Mag = 59;
                    Eps.Ide = 18;
                    Eps.Tec = 30;
                    Eps.Exp = 271;
                    Eps.Gold = 37;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 20, 20, 22, 22, 18 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 406, 1105, 209, 1605, 2505, 1509 };
                    break;
                // Cases 50 and 51 use constructor value 6 with skill 120 in slot 0 and skill 12 in
                // slot 1. They put 402, 804, 101 in front of case 10's names, the longest list so
                // far at eleven IDs. Case 50 has two entries with third argument 0.
                case 50:
                    Eps = new EnemyParameter(6,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(120, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(12, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(139, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(42, 18, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(50, 50, 0, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(90, 75, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 138;
                    Eps.NowHp = 138;
                    Eps.Int = 20;
                    Eps.Mag = 42;
                    Eps.Ide = 24;
                    Eps.Tec = 28;
                    Eps.Exp = 255;
                    Eps.Gold = 37;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 7, 8, 22, 20, 21 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 402, 804, 101, 607, 1209, 908, 307, 409, 1605, 2505, 1509 };
                    break;
                // Case 51 drops case 50's third skill and Fixed entry, leaving two Flex entries:
                // 60/40 and 88/65 with third arguments 0 and 4. MaxHp rises to 150 and Mag to 47.
                case 51:
                    Eps = new EnemyParameter(6,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(120, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(12, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(60, 40, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(88, 65, 4, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 150;
                    Eps.NowHp = 150;
                    Eps.Int = 21;
                    Eps.Mag = 47;
                    Eps.Ide = 25;
                    Eps.Tec = 30;
                    Eps.Exp = 276;
                    Eps.Gold = 37;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 6, 10, 22, 21, 20 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 402, 804, 101, 607, 1209, 908, 307, 409, 1605, 2505, 1509 };
                    break;
                // Cases 52, 53 and 205 share constructor value 18, skills 124 and 125, and the
                // names {1609, 707, 607, 905, 1005, 2505}. Case 52 adds skill 6 in slot 2 and a
                // middle entry with third argument 4 and fourth argument 2.
                case 52:
                    Eps = new EnemyParameter(18, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(124, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(125, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(6, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(28, 18, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(42, 30, 4, 2, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 45, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 206;
                    Eps.NowHp = 206;
                    Eps.Int = 32;
                    Eps.Mag = 16;
                    Eps.Ide = 36;
                    Eps.Tec = 38;
                    Eps.Exp = 260;
                    Eps.Gold = 18;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 18, 19, 20, 18, 19 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1609, 707, 607, 905, 1005, 2505 };
                    break;
                // Case 53 swaps case 52's two leading skills between slots 0 and 1. Both of its
                // Flex entries have third argument 1, and the first also has fourth argument 1.
                // Its Gold is 22 against 18.
                case 53:
                    Eps = new EnemyParameter(18, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(125, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(124, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 10, 1, 1, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 35, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 228;
                    Eps.NowHp = 228;
                    Eps.Int = 36;
                    Eps.Mag = 17;
                    Eps.Ide = 40;
                    Eps.Tec = 41;
                    Eps.Exp = 279;
                    Eps.Gold = 22;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 18, 20, 19, 20, 18 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1609, 707, 607, 905, 1005, 2505 };
                    break;
                // Cases 54 and 55 share constructor value 19, skill 123 in slot 1 and the names
                // beginning 1509, 909. Case 54 has a single Fixed 40/40 entry, StopCount 15 and
                // Gold 8.
                case 54:
                    Eps = new EnemyParameter(19, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(122, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(123, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(40, 40, 1, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 302;
                    Eps.NowHp = 302;
                    Eps.Int = 33;
                    Eps.Mag = 35;
                    Eps.Ide = 22;
                    Eps.Tec = 21;
                    Eps.Exp = 302;
                    Eps.Gold = 8;
                    Eps.StopCount = 15;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 20, 21, 22, 21, 20 };
                    //キャラ名称ID列
                    Eps.Name = new int[] {1509,909,1309, 2505, 908, 707 };
                    break;
                // Case 55 uses skill 126 in slot 0 and three Fixed entries, 42/42, 62/62 and
                // 82/82, with third arguments 3, 1, 2. Its MaxHp of 322 is the highest so far,
                // while Exp and Gold stay at case 54's 302 and 8.
                case 55:
                    Eps = new EnemyParameter(19, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(126, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(123, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(42, 42, 3, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(62, 62, 1, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(82, 82, 2, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 322;
                    Eps.NowHp = 322;
                    Eps.Int = 16;
                    Eps.Mag = 36;
                    Eps.Ide = 30;
                    Eps.Tec = 35;
                    Eps.Exp = 302;
                    Eps.Gold = 8;
                    Eps.StopCount = 15;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 20, 21, 22, 22, 21 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1509, 909, 1309, 2505, 908, 707 };
                    break;
                // Cases 56, 57 and 202 share constructor value 20, skill 109 in slot 0 and the
                // names {209, 107, 709, 906}. Case 56 lists its Flex entries with third arguments
                // 3, 2, 1, running downward, and Tec 48 is its largest stat.
                case 56:
                    Eps = new EnemyParameter(20, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(109, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(110, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(34, 20, 3, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(58, 46, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 35, 1, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 180;
                    Eps.NowHp = 180;
                    Eps.Int = 22;
                    Eps.Mag = 22;
                    Eps.Ide = 24;
                    Eps.Tec = 48;
                    Eps.Exp = 270;
                    Eps.Gold = 17;
                    Eps.StopCount = 4;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 19, 17, 21, 19, 17 };
                    //キャラ名称ID列
                    Eps.Name = new int[] {209,107,709, 906 };
                    break;
                // Case 57 opens with a Fixed 5/5 entry carrying fourth argument 2, the smallest
                // leading values in the switch, also used in cases 61, 202, 203 and 1012. Two Flex
                // entries follow, and Tec rises from 48 to 55.
                case 57:
                    Eps = new EnemyParameter(20, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(109, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(110, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(114, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(5, 5, 3, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(36, 20, 3, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 52, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 202;
                    Eps.NowHp = 202;
                    Eps.Int = 30;
                    Eps.Mag = 20;
                    Eps.Ide = 17;
                    Eps.Tec = 55;
                    Eps.Exp = 294;
                    Eps.Gold = 21;
                    Eps.StopCount = 4;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 21, 21, 17, 19, 19 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 209, 107, 709, 906 };
                    break;
                // Cases 58, 70 and 71 share constructor value 21, skill 134 in slot 1 and the
                // names {1430, 2922, 2629, 504, 212}. Case 58 fills three skill slots, and its top
                // Flex entry, 96/84, takes third argument 0 and fourth argument 2.
                case 58:
                    Eps = new EnemyParameter(21, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(117, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(116, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(32, 28, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(64, 56, 4, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(96, 84, 0, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 235;
                    Eps.NowHp = 235;
                    Eps.Int = 38;
                    Eps.Mag = 27;
                    Eps.Ide = 26;
                    Eps.Tec = 30;
                    Eps.Exp = 300;
                    Eps.Gold = 67;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 20, 20, 22, 19, 21 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1430,2922,2629,504,212 };
                    break;

                // Cases 59, 60 and 61 share constructor value 22, skill 133 in slot 1 and the
                // eight names starting 305, 1009, 1505. Case 59 has two Flex and two Fixed
                // entries, and the Fixed pair, 40/40 and 80/80, both have fourth argument 2.
                case 59:
                    Eps = new EnemyParameter(22, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(124, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(133, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(113, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 25, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 55, 4, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 40, 1, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(80, 80, 3, 2, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 288;
                    Eps.NowHp = 288;
                    Eps.Int = 20;
                    Eps.Mag = 20;
                    Eps.Ide = 22;
                    Eps.Tec = 28;
                    Eps.Exp = 295;
                    Eps.Gold = 20;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 21, 21, 25, 25, 19 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 305, 1009, 1505, 2505 ,207,905,107,1509 };
                    break;
                // Case 60 changes slot 0 from skill 124 to 127 and uses fourth argument 0 on all
                // four entries. It raises MaxHp from 288 to 306 and Exp from 295 to 321.
                case 60:
                    Eps = new EnemyParameter(22, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(127, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(133, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(113, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 25, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 55, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 40, 1, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(70, 70, 3, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 306;
                    Eps.NowHp = 306;
                    Eps.Int = 25;
                    Eps.Mag = 26;
                    Eps.Ide = 28;
                    Eps.Tec = 27;
                    Eps.Exp = 321;
                    Eps.Gold = 21;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 21, 25, 21, 25, 27 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 305, 1009, 1505, 2505 ,207,905,107,1509 };
                    break;
                // Case 61 keeps skills 127 and 133, puts skill 22 in slot 2 and closes with a
                // Fixed 5/5 entry. Its MaxHp of 332 is the highest so far, and Int, Ide and Tec
                // all sit at 30.
                case 61:
                    Eps = new EnemyParameter(22, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(127, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(133, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(22, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 25, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 55, 4, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(5, 5, 3, 2, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 332;
                    Eps.NowHp = 332;
                    Eps.Int = 30;
                    Eps.Mag = 36;
                    Eps.Ide = 30;
                    Eps.Tec = 30;
                    Eps.Exp = 355;
                    Eps.Gold = 25;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 27, 27, 25, 25, 21 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 305, 1009, 1505, 2505 ,207,905,107,1509 };
                    break;
                // Cases 62, 63, 64 and 204 share constructor value 23, skills 121 and 128 in slots
                // 0 and 1, and the three-ID names {418, 504, 3527}. Case 62's top entry, 98/84,
                // has the largest first value so far.
                case 62:
                    Eps = new EnemyParameter(23, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(121, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(128, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(120, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(24, 18, 1, 2, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(48, 30, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(98, 84, 0, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 255;
                    Eps.NowHp = 255;
                    Eps.Int = 22;
                    Eps.Mag = 45;
                    Eps.Ide = 25;
                    Eps.Tec = 28;
                    Eps.Exp = 316;
                    Eps.Gold = 33;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 22, 18, 22, 26, 26 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 418, 504, 3527};
                    break;
                // Case 63 takes skill 7 in slot 2 and two Flex entries, 36/26 and 78/64. Compared
                // with case 62, Mag rises from 45 to 51 and MaxHp from 255 to 289.
                case 63:
                    Eps = new EnemyParameter(23, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(121, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(128, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(7, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(36, 26, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(78, 64, 1, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 289;
                    Eps.NowHp = 289;
                    Eps.Int = 23;
                    Eps.Mag = 51;
                    Eps.Ide = 25;
                    Eps.Tec = 28;
                    Eps.Exp = 332;
                    Eps.Gold = 36;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 22, 26, 22, 26, 28 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 418, 504, 3527};
                    break;
                // Case 64 takes skill 114 in slot 2 and lists its entries with third arguments 3,
                // 2, 1. Its first two entries have fourth argument 2, and it reaches Mag 56 and
                // MaxHp 300.
                case 64:
                    Eps = new EnemyParameter(23, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(121, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(128, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(114, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(38, 36, 3, 2, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(48, 40, 2, 2, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(68, 50, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 300;
                    Eps.NowHp = 300;
                    Eps.Int = 22;
                    Eps.Mag = 56;
                    Eps.Ide = 25;
                    Eps.Tec = 28;
                    Eps.Exp = 355;
                    Eps.Gold = 34;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 26, 26, 28, 28, 22 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 418, 504, 3527};
                    break;
                // Cases 65 and 66 share constructor value 24, skills 129, 134 and 112, and the
                // names {4510, 36}, the shortest list in the switch. Case 65 pairs MaxHp 448 with
                // Int, Ide and Tec all at 16.
                case 65:
                    Eps = new EnemyParameter(24, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(129, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 20, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(90, 70, 1, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 448;
                    Eps.NowHp = 448;
                    Eps.Int = 16;
                    Eps.Mag = 48;
                    Eps.Ide = 16;
                    Eps.Tec = 16;
                    Eps.Exp = 312;
                    Eps.Gold = 18;
                    Eps.StopCount = 9;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 24, 12, 22, 21, 23 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 4510, 36 };
                    break;
                // Case 66 raises case 65's first Flex entry from 35/20 to 40/20. Its MaxHp of 502
                // is the first above 500 in ID order, with Mag 56 and EquipQuizBase {24, 12, 25,
                // 26, 27}.
                case 66:
                    Eps = new EnemyParameter(24, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(129, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(40, 20, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(90, 70, 1, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 502;
                    Eps.NowHp = 502;
                    Eps.Int = 17;
                    Eps.Mag = 56;
                    Eps.Ide = 17;
                    Eps.Tec = 17;
                    Eps.Exp = 355;
                    Eps.Gold = 20;
                    Eps.StopCount = 9;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 24, 12, 25, 26, 27 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 4510, 36 };
                    break;
                // Cases 67, 68, 69 and 203 share constructor value 25, skill 128 and the names
                // {32, 310, 2044, 106, 1009, 1707}. Case 67 passes index 2 before index 1; its
                // three SetSkill calls still cover indices 0, 1 and 2.
                case 67:
                    Eps = new EnemyParameter(25, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(129, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(128, 0), 2);
                    Eps.SetSkill(SkillFactory.CreateSkill(136, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(40, 5, 3, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 50, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(95, 85, 0, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 305;
                    Eps.NowHp = 305;
                    Eps.Int = 34;
                    Eps.Mag = 30;
                    Eps.Ide = 55;
                    Eps.Tec = 30;
                    Eps.Exp = 366;
                    Eps.Gold = 40;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 25, 26, 27, 28, 24 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 32, 310, 2044, 106, 1009, 1707 };
                    break;
                // Case 68 has five Flex entries, the most in the switch, a count shared with cases
                // 78 and 1012. Their third arguments 2, 0, 1, 4, 3 use each of 0-4 once, and their
                // first values rise from 20 to 95.
                case 68:
                    Eps = new EnemyParameter(25, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(120, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(128, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(20, 5, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 25, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 50, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 70, 4, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(95, 85, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 325;
                    Eps.NowHp = 325;
                    Eps.Int = 36;
                    Eps.Mag = 31;
                    Eps.Ide = 58;
                    Eps.Tec = 31;
                    Eps.Exp = 377;
                    Eps.Gold = 38;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 25, 26, 27, 28, 24 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 32, 310, 2044, 106, 1009, 1707 };
                    break;
                // Case 69 returns to skill 129 in slot 0, with skill 20 in slot 2, and has three
                // Flex entries at 40/5, 65/50 and 95/85. Its MaxHp 404 and Ide 62 both exceed
                // those of cases 67 and 68.
                case 69:
                    Eps = new EnemyParameter(25, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(129, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(128, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(20, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(40, 5, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 50, 1, 2, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(95, 85, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 404;
                    Eps.NowHp = 404;
                    Eps.Int = 25;
                    Eps.Mag = 33;
                    Eps.Ide = 62;
                    Eps.Tec = 20;
                    Eps.Exp = 372;
                    Eps.Gold = 38;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 25, 26, 27, 28, 24 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 32, 310, 2044, 106, 1009, 1707 };
                    break;
                // Case 70 reuses case 58's constructor value and names, with skill 132 in slot 0
                // and a single Flex 80/20 entry. Int 52 is its largest stat.
                case 70:
                    Eps = new EnemyParameter(21, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(132, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(80, 20, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 290;
                    Eps.NowHp = 290;
                    Eps.Int = 52;
                    Eps.Mag = 27;
                    Eps.Ide = 28;
                    Eps.Tec = 23;
                    Eps.Exp = 363;
                    Eps.Gold = 55;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 25, 26, 27, 28, 24 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1430,2922,2629,504,212 };
                    break;
                // Case 71 replaces case 70's skill 132 with 131. MaxHp falls from 290 to 180,
                // while Int rises to 62 and Mag to 33.
                case 71:
                    Eps = new EnemyParameter(21, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(131, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(80, 20, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 180;
                    Eps.NowHp = 180;
                    Eps.Int = 62;
                    Eps.Mag = 33;
                    Eps.Ide = 25;
                    Eps.Tec = 27;
                    Eps.Exp = 377;
                    Eps.Gold = 60;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 25, 26, 27, 28, 24 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1430, 2922, 2629, 504, 212 };
                    break;
                // Cases 72, 73 and 74 share constructor value 26, skills 131 and 134, the same
                // four Flex entries (25/15, 45/35, 65/55, 85/75) and the names {2235, 4510, 36}.
                // They differ in MaxHp and in Int and Tec, which move together; here 180 goes with
                // 60 and 60.
                case 72:
                    Eps = new EnemyParameter(26, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(131, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(25, 15, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(45, 35, 4, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 55, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(85, 75, 0, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 180;
                    Eps.NowHp = 180;
                    Eps.Int = 60;
                    Eps.Mag = 18;
                    Eps.Ide = 20;
                    Eps.Tec = 60;
                    Eps.Exp = 550;
                    Eps.Gold = 77;
                    Eps.StopCount = 20;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 24, 11, 26, 28, 27 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2235, 4510, 36 };
                    break;
                // Case 73 lowers MaxHp from 180 to 120 and raises Int and Tec from 60 to 75 each,
                // keeping Exp 550 and Gold 77. Its EquipQuizBase has 25 in third place where cases
                // 72 and 74 have 26.
                case 73:
                    Eps = new EnemyParameter(26, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(131, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(25, 15, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(45, 35, 4, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 55, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(85, 75, 0, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 120;
                    Eps.NowHp = 120;
                    Eps.Int = 75;
                    Eps.Mag = 10;
                    Eps.Ide = 18;
                    Eps.Tec = 75;
                    Eps.Exp = 550;
                    Eps.Gold = 77;
                    Eps.StopCount = 20;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 24, 11, 25, 28, 27 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2235, 4510, 36 };
                    break;
                // Case 74 goes further the same way: MaxHp 70 with Int and Tec at 100 each. It
                // keeps the Exp, Gold and StopCount 20 of cases 72 and 73.
                case 74:
                    Eps = new EnemyParameter(26, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(131, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(25, 15, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(45, 35, 4, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 55, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(85, 75, 0, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 70;
                    Eps.NowHp = 70;
                    Eps.Int = 100;
                    Eps.Mag = 8;
                    Eps.Ide = 16;
                    Eps.Tec = 100;
                    Eps.Exp = 550;
                    Eps.Gold = 77;
                    Eps.StopCount = 20;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 24, 11, 26, 28, 27 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2235, 4510, 36 };
                    break;
                // Cases 75, 76 and 79 share constructor value 27 and skills 135 and 112, each with
                // one Flex entry whose third argument is 1. Case 75 has MaxHp 168 and the names
                // {106, 407, 705, 405}.
                case 75:
                    Eps = new EnemyParameter(27, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(135, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(65, 20, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 168;
                    Eps.NowHp = 168;
                    Eps.Int = 13;
                    Eps.Mag = 40;
                    Eps.Ide = 35;
                    Eps.Tec = 40;
                    Eps.Exp = 335;
                    Eps.Gold = 10;
                    Eps.StopCount = 12;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 19, 20, 21, 22, 18 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 106, 407, 705, 405 };
                    break;
                // Case 76 keeps case 75's 65/20 entry and puts 402, 804, 101 in front of its
                // names. MaxHp rises to 288 and Exp to 402.
                case 76:
                    Eps = new EnemyParameter(27, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(135, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(65, 20, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 288;
                    Eps.NowHp = 288;
                    Eps.Int = 16;
                    Eps.Mag = 50;
                    Eps.Ide = 40;
                    Eps.Tec = 53;
                    Eps.Exp = 402;
                    Eps.Gold = 18;
                    Eps.StopCount = 12;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 19, 20, 21, 22, 19 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 402, 804, 101, 106, 407, 705, 405 };
                    break;
                // Case 77 uses constructor value 28 with skills 136 and 134 and a single Flex 90/5
                // entry. That gap of 85 between the two leading values is the widest in the
                // switch.
                case 77:
                    Eps = new EnemyParameter(28, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(136, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(90, 5, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 404;
                    Eps.NowHp = 404;
                    Eps.Int = 30;
                    Eps.Mag = 60;
                    Eps.Ide = 30;
                    Eps.Tec = 30;
                    Eps.Exp = 402;
                    Eps.Gold = 18;
                    Eps.StopCount = 9;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 19, 20, 21, 22, 19 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1505, 2505, 207 };
                    break;
                // Case 78 passes constructor value 100, which case 100 also uses with the same
                // skills 26 and 106. Its five Flex entries step by ten, from 10/5 to 50/45, with
                // third arguments 1, 2, 3, 0, 4. It pairs MaxHp 468 with Gold 8, and its names
                // hold 409 twice.
                case 78:
                    Eps = new EnemyParameter(100,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(26, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(106, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(10, 5, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(20, 15, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(30, 25, 3, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 35, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(50, 45, 4, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 468;
                    Eps.NowHp = 468;
                    Eps.Int = 22;
                    Eps.Mag = 18;
                    Eps.Ide = 30;
                    Eps.Tec = 19;
                    Eps.Exp = 408;
                    Eps.Gold = 8;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 8, 8, 9, 9, 10 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1317, 2722, 500, 3544, 409, 908, 1009, 409 };
                    break;
                // Case 79 is the third constructor-value-27 enemy, with a 70/18 entry, Mag 58, Tec
                // 60 and Exp 480. Its names start with the four IDs 1317, 2722, 500, 3544, which
                // also open cases 78 and 80.
                case 79:
                    Eps = new EnemyParameter(27, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(135, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(70, 18, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 305;
                    Eps.NowHp = 305;
                    Eps.Int = 22;
                    Eps.Mag = 58;
                    Eps.Ide = 48;
                    Eps.Tec = 60;
                    Eps.Exp = 480;
                    Eps.Gold = 20;
                    Eps.StopCount = 12;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 19, 20, 21, 22, 19 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1317, 2722, 500, 3544, 207, 105, 2505, 907 };
                    break;
                // Case 80 takes constructor value 102 and skills 120 and 137, as case 102 does.
                // Int 111 is the highest Int in the switch, and Exp 1050 is the highest among
                // cases numbered below 1000.
                case 80:
                    Eps = new EnemyParameter(102,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(120, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(137, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(40, 10, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 444;
                    Eps.NowHp = 444;
                    Eps.Int = 111;
                    Eps.Mag = 22;
                    Eps.Ide = 22;
                    Eps.Tec = 88;
                    Eps.Exp = 1050;
                    Eps.Gold = 5;
                    Eps.StopCount = 10;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 11, 25, 26, 27, 28 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1317, 2722, 500, 3544, 1508,307,306,1108,207,907 };
                    break;
                // Cases 100 to 103 pass their own number as the constructor value and open their
                // names with 2519, 3408, 3544. Case 100 is a lighter version of case 78, with
                // three Flex entries and MaxHp 185 against 468.
                case 100:
                    Eps = new EnemyParameter(100, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(26, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(106, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(15, 5, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(30, 20, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 35, 4, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 185;
                    Eps.NowHp = 185;
                    Eps.Int = 22;
                    Eps.Mag = 10;
                    Eps.Ide = 12;
                    Eps.Tec = 6;
                    Eps.Exp = 255;
                    Eps.Gold = 42;
                    Eps.StopCount = 4;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 8, 8, 9, 9, 10 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2519, 3408, 3544,409,908,1009,409 };
                    break;
                // Case 101 has MaxHp 80 but Int, Ide and Tec at 40 and Exp 600. It uses skills 115
                // and 123 and three Flex entries at 30/20, 50/40 and 70/60.
                case 101:
                    Eps = new EnemyParameter(101, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(115, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(123, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 20, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(50, 40, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(70, 60, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 80;
                    Eps.NowHp = 80;
                    Eps.Int = 40;
                    Eps.Mag = 11;
                    Eps.Ide = 40;
                    Eps.Tec = 40;
                    Eps.Exp = 600;
                    Eps.Gold = 12;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 14, 15, 16, 17, 18 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2519, 3408, 3544, 906,1606,1009,1307,1609 ,2505,907};
                    break;
                // Case 102 mirrors case 80's skills and EquipQuizBase {11, 25, 26, 27, 28}, with
                // one Flex 65/25 entry, Int 105 and Exp 999. Its names end with the same six IDs
                // as case 80's.
                case 102:
                    Eps = new EnemyParameter(102, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(120, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(137, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(65, 25, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 402;
                    Eps.NowHp = 402;
                    Eps.Int = 105;
                    Eps.Mag = 12;
                    Eps.Ide = 8;
                    Eps.Tec = 85;
                    Eps.Exp = 999;
                    Eps.Gold = 8;
                    Eps.StopCount = 12;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 11, 25, 26, 27, 28 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2519, 3408, 3544,1508,307,306,1108,207,907 };
                    break;
                // Case 103 uses skills 116 and 128 with two Flex entries, 45/25 and 85/65. It has
                // the same EquipQuizBase as cases 80 and 102.
                case 103:
                    Eps = new EnemyParameter(103, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(116, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(128, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(45, 25, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(85, 65, 0, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 352;
                    Eps.NowHp = 352;
                    Eps.Int = 48;
                    Eps.Mag = 26;
                    Eps.Ide = 20;
                    Eps.Tec = 60;
                    Eps.Exp = 608;
                    Eps.Gold = 8;
                    Eps.StopCount = 10;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 11, 25, 26, 27, 28 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2519, 3408, 3544,1309,1108,1509,1607,907 };
                    break;
                // Case 200 is a stronger copy of case 29: same constructor value 13, skills 107,
                // 20 and 7, names and EquipQuizBase. It adds a fourth Flex entry, 40/34 with third
                // argument 3, and has MaxHp 160 against 112.
                case 200:
                    Eps = new EnemyParameter(13, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(107, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(20, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(7, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(32, 28, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(48, 44, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 56, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 34, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 160;
                    Eps.NowHp = 160;
                    Eps.Int = 25;
                    Eps.Mag = 20;
                    Eps.Ide = 20;
                    Eps.Tec = 51;
                    Eps.Exp = 205;
                    Eps.Gold = 44;
                    Eps.StopCount = 6;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 10, 9, 12, 9, 10 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 306, 907, 607 };
                    break;
                // Case 201 passes constructor value 1109, which cases 1112 and 1113 also pass;
                // case 1109 itself constructs with 1004. This case assigns neither EquipQuizBase
                // nor Name, so both keep whatever EnemyParameter holds after construction.
                case 201:
                    Eps = new EnemyParameter(1109, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(111, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(119, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(50, 30, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(70, 60, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 225;
                    Eps.NowHp = 225;
                    Eps.Int = 32;
                    Eps.Mag = 6;
                    Eps.Ide = 32;
                    Eps.Tec = 32;
                    Eps.Exp = 302;
                    Eps.Gold = 14;
                    Eps.StopCount = 8;
                    break;
                // Case 202 builds on case 57 with skill 136 in place of 110. Two low Fixed
                // entries, 5/5 and 10/10 with fourth argument 2, come before the Flex 60/52. MaxHp
                // is 288 against 202, and Exp 405 against 294.
                case 202:
                    Eps = new EnemyParameter(20, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(109, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(136, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(114, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(5, 5, 3, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(10, 10, 1, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(60, 52, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 288;
                    Eps.NowHp = 288;
                    Eps.Int = 36;
                    Eps.Mag = 20;
                    Eps.Ide = 24;
                    Eps.Tec = 60;
                    Eps.Exp = 405;
                    Eps.Gold = 21;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 21, 21, 17, 19, 19 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 209, 107, 709, 906 };
                    break;
                // Case 203 is the first in ID order to fill skill slot 3, with skill 127 after
                // 129, 128 and 22 in slots 0-2. Its last entry uses fourth argument 3, and MaxHp
                // reaches 521 with Ide 70.
                case 203:
                    Eps = new EnemyParameter(25, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(129, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(128, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(22, 0), 2);
                    Eps.SetSkill(SkillFactory.CreateSkill(127, 0), 3);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(5, 5, 2, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(40, 20, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(55, 50, 4, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(75, 60, 3, 3, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 521;
                    Eps.NowHp = 521;
                    Eps.Int = 40;
                    Eps.Mag = 35;
                    Eps.Ide = 70;
                    Eps.Tec = 35;
                    Eps.Exp = 501;
                    Eps.Gold = 38;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 25, 26, 27, 28, 24 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 32, 310, 2044, 106, 1009, 1707 };
                    break;
                // Case 204 extends case 62 with skill 20 in slot 3 and a leading Fixed 10/10
                // entry. It keeps case 62's 24/18 and 98/84 entries and its names, and raises
                // MaxHp from 255 to 308.
                case 204:
                    Eps = new EnemyParameter(23,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(121, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(128, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(120, 0), 2);
                    Eps.SetSkill(SkillFactory.CreateSkill(20, 0), 3);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(10, 10, 3, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(24, 18, 1, 2, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(48, 30, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(98, 84, 0, 2, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 308;
                    Eps.NowHp = 308;
                    Eps.Int = 24;
                    Eps.Mag = 50;
                    Eps.Ide = 27;
                    Eps.Tec = 31;
                    Eps.Exp = 360;
                    Eps.Gold = 33;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] {22,18,22,26,26 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 418,504,3527 };
                    break;
                // Case 205 takes case 53's skill order, 125 then 124, and four Flex entries with
                // third arguments 1-4, the first and third with fourth argument 1. Its MaxHp 288
                // and Ide 45 exceed case 53's 228 and 40.
                case 205:
                    Eps = new EnemyParameter(18,gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(125, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(124, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(20, 10, 1, 1, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(30, 25, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 35, 3, 1, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 50, 4, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 288;
                    Eps.NowHp = 288;
                    Eps.Int = 40;
                    Eps.Mag = 20;
                    Eps.Ide = 45;
                    Eps.Tec = 42;
                    Eps.Exp = 305;
                    Eps.Gold = 22;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] {18,20,19,20,18 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1609,707,607,905,1005,2505};
                    break;
                // Cases from 1001 form a separate ID range. Case 1001 constructs with its own
                // number and opens the ten-ID name list shared by case 1002. The last six of those
                // IDs, 1430, 2922, 2629, 306, 909, 107, reappear at the end of cases 1004 and
                // 1006.
                case 1001:
                    Eps = new EnemyParameter(1001, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(0, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(2, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(54, 46, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(84, 76, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 35;
                    Eps.NowHp = 35;
                    Eps.Int = 4;
                    Eps.Mag = 4;
                    Eps.Ide = 3;
                    Eps.Tec = 4;
                    Eps.Exp = 50;
                    Eps.Gold = 34;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 1, 1, 2, 2, 3 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 200,203,1500,301,1430,2922,2629,306,909,107 };
                    break;
                // Case 1002 is the first in ID order to pass 200 instead of 0 as CreateSkill's
                // second argument, for the same skills 0 and 2 as case 1001. Its Gold of 202 is
                // higher than its Exp of 152.
                case 1002:
                    Eps = new EnemyParameter(1001, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(0, 200), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(2, 200), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(50, 40, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 70, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 78;
                    Eps.NowHp = 78;
                    Eps.Int = 17;
                    Eps.Mag = 12;
                    Eps.Ide = 14;
                    Eps.Tec = 16;
                    Eps.Exp = 152;
                    Eps.Gold = 202;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 4, 4, 5, 5, 6 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 200, 203, 1500, 301, 1430, 2922, 2629, 306, 909, 107 };
                    break;
                // Case 1003 mixes second arguments within one enemy: 200 for skills 0 and 8, but 0
                // for skill 138 in slot 1. Its twelve-ID name list, among the longest, holds 1609
                // twice.
                case 1003:
                    Eps = new EnemyParameter(1002, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(0, 200), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(138, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(8, 200), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(20, 20, 0, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(60, 45, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(95, 75, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 185;
                    Eps.NowHp = 185;
                    Eps.Int = 12;
                    Eps.Mag = 10;
                    Eps.Ide = 12;
                    Eps.Tec = 18;
                    Eps.Exp = 314;
                    Eps.Gold = 124;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 11, 11, 11, 12, 9 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 600,1401,703,403,504,1609,307,3544,209,1609,907,1509};
                    break;
                // Case 1004 constructs with 1001, like cases 1001, 1002, 1006 and 1010, so that
                // value does not single out one enemy. It pairs skills 6 and 11 with Tec 55 and
                // repeats case 1002's Exp 152 and Gold 202.
                case 1004:
                    Eps = new EnemyParameter(1001, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(6, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(11, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(50, 40, 3, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 70, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 205;
                    Eps.NowHp = 205;
                    Eps.Int = 22;
                    Eps.Mag = 26;
                    Eps.Ide = 18;
                    Eps.Tec = 55;
                    Eps.Exp = 152;
                    Eps.Gold = 202;
                    Eps.StopCount = 6;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 12, 10, 9, 13, 14 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2036,3424,202, 1430,2922,2629,306,909,107 };
                    break;
                // Case 1005 constructs with 1003, which case 1102 also uses. Its Gold of 422 is
                // second in the 1001-1012 range after case 1008's 555, and its entries climb
                // 35/25, 80/70, 95/85.
                case 1005:
                    Eps = new EnemyParameter(1003, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(115, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(8, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(117, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 25, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 70, 1, 2, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(95, 85, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 428;
                    Eps.NowHp = 428;
                    Eps.Int = 50;
                    Eps.Mag = 22;
                    Eps.Ide = 48;
                    Eps.Tec = 22;
                    Eps.Exp = 612;
                    Eps.Gold = 422;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 23, 11, 24, 18, 17 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 3306,303,404,3922, 1000,903,400,3544, 2044,4540,2701, 3504 };
                    break;
                // Case 1006 combines skills 19 and 18 with Tec 80 and MaxHp 465. Case 1010 repeats
                // both skills and both attack entries (36/28 and 70/60), then adds skill 20 and a
                // Fixed 15/15 entry.
                case 1006:
                    Eps = new EnemyParameter(1001, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(19, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(18, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(36, 28, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(70, 60, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 465;
                    Eps.NowHp = 465;
                    Eps.Int = 33;
                    Eps.Mag = 36;
                    Eps.Ide = 30;
                    Eps.Tec = 80;
                    Eps.Exp = 322;
                    Eps.Gold = 285;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 22, 23, 21, 24, 25 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 4535,101,402,200, 903,400, 1430,2922,2629,306,909,107 };
                    break;
                // Cases 1008 and 1012 share constructor value 1005, skills 130 and 131, their
                // names and EquipQuizBase {23, 23, 29, 28, 27}. Case 1008 has MaxHp 992, Exp 2000
                // and Gold 555, the largest Gold in the 1001-1012 range.
                case 1008:
                    Eps = new EnemyParameter(1005, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(130, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(131, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 25, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(70, 60, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 992;
                    Eps.NowHp = 992;
                    Eps.Int = 43;
                    Eps.Mag = 40;
                    Eps.Ide = 55;
                    Eps.Tec = 35;
                    Eps.Exp = 2000;
                    Eps.Gold = 555;
                    Eps.StopCount = 12;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] {23,23,29,28,27};
                    //キャラ名称ID列
                    Eps.Name = new int[] {2513,3623,500,600,1402,504,3544,330,2823,946 };
                    break;
                // Case 1009 sets all four stats to 100 and both Exp and Gold to 0, with MaxHp 559
                // and StopCount 11. Case 1105 also has all four stats at 100.
                case 1009:
                    Eps = new EnemyParameter(1006, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(17, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(11, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 25, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(70, 60, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 559;
                    Eps.NowHp = 559;
                    Eps.Int = 100;
                    Eps.Mag = 100;
                    Eps.Ide = 100;
                    Eps.Tec = 100;
                    Eps.Exp = 0;
                    Eps.Gold = 0;
                    Eps.StopCount = 11;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 23, 29, 29, 30, 30 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 626, 2223, 600, 800, 1103, 1700, 901, 3544, 104, 1842, 300, 1004 };
                    break;
                // Case 1010 has MaxHp 608 and Exp 1850. Its seven names keep 626 and 2223 from the
                // start of case 1009's list and 306, 909, 107 from the end of case 1001's.
                case 1010:
                    Eps = new EnemyParameter(1001, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(19, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(18, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(20, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(15, 15, 2, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(36, 28, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(70, 60, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 608;
                    Eps.NowHp = 608;
                    Eps.Int = 48;
                    Eps.Mag = 36;
                    Eps.Ide = 46;
                    Eps.Tec = 90;
                    Eps.Exp = 1850;
                    Eps.Gold = 200;
                    Eps.StopCount = 10;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] {22,23,21,24,25};
                    //キャラ名称ID列
                    Eps.Name = new int[] {626,2223,504, 3544,306,909,107 };
                    break;
                // Case 1011 ties with case 1012 for the largest MaxHp in the switch, 999, and has
                // the largest Exp (4500) and Tec (156). Its last entry is a Fixed 80/80 with
                // fourth argument 2.
                case 1011:
                    Eps = new EnemyParameter(1007, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(116, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(137, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 2);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(20, 15, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 25, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(50, 45, 4, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 80, 3, 2, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 999;
                    Eps.NowHp = 999;
                    Eps.Int = 75;
                    Eps.Mag = 45;
                    Eps.Ide = 40;
                    Eps.Tec = 156;
                    Eps.Exp = 4500;
                    Eps.Gold = 250;
                    Eps.StopCount = 16;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] {22,23,21,24,25};
                    //キャラ名称ID列
                    Eps.Name = new int[] {4121,1111,300,903,301,3544, 2044,4540,3727, 3544, 1408,109 };
                    break;
                // Case 1012 extends case 1008 with skills 9 and 120 in slots 2 and 3. Its five
                // entries alternate Fixed and Flex, two of them with fourth argument 3. MaxHp
                // rises from 992 to 999 and Exp from 2000 to 2500, while Gold falls from 555 to
                // 200.
                case 1012:
                    Eps = new EnemyParameter(1005, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(130, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(131, 0), 1);
                    Eps.SetSkill(SkillFactory.CreateSkill(9, 0), 2);
                    Eps.SetSkill(SkillFactory.CreateSkill(120, 0), 3);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(5, 5, 4, 2, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(28, 16, 3, 3, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 40, 2, 0, FlexType.Fixed, new int[] { 0 });
                    Eps.setAttackPoint(58, 42, 0, 3, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(70, 70, 1, 0, FlexType.Fixed, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 999;
                    Eps.NowHp = 999;
                    Eps.Int = 60;
                    Eps.Mag = 50;
                    Eps.Ide = 65;
                    Eps.Tec = 40;
                    Eps.Exp = 2500;
                    Eps.Gold = 200;
                    Eps.StopCount = 10;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 23,23,29,28,27};
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2513, 3623, 500, 600, 1402, 504, 3544, 330, 2823, 946 };
                    break;
                // Case 1101 starts the last ID range with its own number as the constructor value
                // and four Flex entries stepping by twenty, from 20/10 to 80/70. Its names end
                // with 2044, 4540, 3127, the whole of case 22's list.
                case 1101:
                    Eps = new EnemyParameter(1101, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(114, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(6, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(20, 10, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 30, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(60, 50, 3, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 70, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 152;
                    Eps.NowHp = 152;
                    Eps.Int = 24;
                    Eps.Mag = 33;
                    Eps.Ide = 15;
                    Eps.Tec = 44;
                    Eps.Exp = 204;
                    Eps.Gold = 86;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 12, 12, 24, 11, 9 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 600,1302,903, 2044,4540,3127 };
                    break;
                // Case 1102 has the highest Gold in the switch, 860, with Exp 1012. It reuses
                // constructor value 1003 from case 1005 and, like 1005, ends its names with 2044,
                // 4540, 2701, 3504.
                case 1102:
                    Eps = new EnemyParameter(1003, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(118, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(13, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(35, 15, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(80, 40, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 368;
                    Eps.NowHp = 368;
                    Eps.Int = 60;
                    Eps.Mag = 42;
                    Eps.Ide = 32;
                    Eps.Tec = 82;
                    Eps.Exp = 1012;
                    Eps.Gold = 860;
                    Eps.StopCount = 9;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 2, 3, 3, 4, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 526,1601,3544, 2044,4540,2701, 3504 };
                    break;
                // Case 1103 is light for its range, with MaxHp 32 and stats between 2 and 10, yet
                // its second entry is 90/80. Skills 112 and 139 fill its two slots.
                case 1103:
                    Eps = new EnemyParameter(1102, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(139, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 25, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(90, 80, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 32;
                    Eps.NowHp = 32;
                    Eps.Int = 4;
                    Eps.Mag = 5;
                    Eps.Ide = 2;
                    Eps.Tec = 10;
                    Eps.Exp = 80;
                    Eps.Gold = 28;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 2, 3, 3, 4, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 240,202,403,201,903,101,500,508,1407,706};
                    break;
                // Case 1104 pairs skills 0 and 8 with four Flex entries whose third arguments run
                // 0, 2, 4, 3. Their two values stay five apart, from 25/20 to 85/80.
                case 1104:
                    Eps = new EnemyParameter(1103, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(0, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(8, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(25, 20, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(45, 40, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 60, 4, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(85, 80, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 66;
                    Eps.NowHp = 66;
                    Eps.Int = 12;
                    Eps.Mag = 20;
                    Eps.Ide = 8;
                    Eps.Tec = 9;
                    Eps.Exp = 122;
                    Eps.Gold = 47;
                    Eps.StopCount = 5;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 12, 12, 10, 9, 8 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 536,202,403,201,903,101,500,4605};
                    break;
                // Cases 1106 and 1107 both set StopCount 15 and EquipQuizBase {12, 11, 10, 13,
                // 15}. Their names end with the four IDs 307, 905, 106, 707 used by cases 25 and
                // 28. Case 1106 constructs with 1104.
                case 1106:
                    Eps = new EnemyParameter(1104, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(118, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(123, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(45, 20, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(65, 50, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(85, 70, 2, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 124;
                    Eps.NowHp = 124;
                    Eps.Int = 10;
                    Eps.Mag = 36;
                    Eps.Ide = 12;
                    Eps.Tec = 20;
                    Eps.Exp = 155;
                    Eps.Gold = 32;
                    Eps.StopCount = 15;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 12, 11, 10, 13, 15 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 105,306,1108,1509,307,905,106,707};
                    break;
                // Case 1107 constructs with 1105, and Mag 50 is its largest stat. Its four Flex
                // entries use third arguments 0-3 and end at 95/90.
                case 1107:
                    Eps = new EnemyParameter(1105, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(8, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(14, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(20, 15, 0, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(40, 35, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(70, 65, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(95, 90, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 84;
                    Eps.NowHp = 84;
                    Eps.Int = 13;
                    Eps.Mag = 50;
                    Eps.Ide = 15;
                    Eps.Tec = 16;
                    Eps.Exp = 199;
                    Eps.Gold = 28;
                    Eps.StopCount = 15;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 12, 11, 10, 13, 15 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 907,1606,2505, 307,905,106,707};
                    break;
                // Case 1105 is written after 1107 but matches Num 1105 by value. It constructs
                // with 1106, sets all four stats to 100, Gold 0 and StopCount 99, and shares
                // EquipQuizBase {2, 3, 3, 4, 4} with cases 1102 and 1103.
                case 1105:
                    Eps = new EnemyParameter(1106, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(17, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(9, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(30, 15, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(55, 45, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(85, 75, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 333;
                    Eps.NowHp = 333;
                    Eps.Int = 100;
                    Eps.Mag = 100;
                    Eps.Ide = 100;
                    Eps.Tec = 100;
                    Eps.Exp = 2000;
                    Eps.Gold = 0;
                    Eps.StopCount = 99;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 2, 3, 3, 4, 4 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 505,1409,504, 2035,4024,3544, 1709,909, 2505 };
                    break;
                // Cases 1108 and 1109 share constructor value 1004, skill 3 in slot 0, both attack
                // entries (40/32 and 48/42) and their names, and both set StopCount 99. Case
                // 1108's largest stat is Int 52, case 1109's is Tec 77.
                case 1108:
                    Eps = new EnemyParameter(1004, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(3, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(118, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(40, 32, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(48, 42, 4, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 178;
                    Eps.NowHp = 178;
                    Eps.Int = 52;
                    Eps.Mag = 8;
                    Eps.Ide = 32;
                    Eps.Tec = 16;
                    Eps.Exp = 278;
                    Eps.Gold = 66;
                    Eps.StopCount = 99;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 20, 21, 25, 27, 28 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1535,504,3223,504,2235,4510 };
                    break;
                // Case 1109 replaces skill 118 with 112 in slot 1. It cuts MaxHp from 178 to 138
                // and Gold from 66 to 10.
                case 1109:
                    Eps = new EnemyParameter(1004, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(3, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(112, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(40, 32, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(48, 42, 4, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 138;
                    Eps.NowHp = 138;
                    Eps.Int = 22;
                    Eps.Mag = 8;
                    Eps.Ide = 32;
                    Eps.Tec = 77;
                    Eps.Exp = 265;
                    Eps.Gold = 10;
                    Eps.StopCount = 99;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 22, 21, 25, 26, 27 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 1535, 504, 3223, 504, 2235, 4510 };
                    break;
                // Case 1110 constructs with 1107 and has MaxHp 808, Exp 2500 and Gold 666. Its
                // four Flex entries keep their two values two to four apart: 24/20, 48/44, 64/60,
                // 72/70.
                case 1110:
                    Eps = new EnemyParameter(1107, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(136, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(25, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(24, 20, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(48, 44, 3, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(64, 60, 4, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(72, 70, 1, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 808;
                    Eps.NowHp = 808;
                    Eps.Int = 8;
                    Eps.Mag = 40;
                    Eps.Ide = 75;
                    Eps.Tec = 35;
                    Eps.Exp = 2500;
                    Eps.Gold = 666;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 23, 23, 29, 28, 27 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 4518,501,2533, 1000,903,400,3544, 810,1825,2044,4540,3127 };
                    break;
                // Case 1111 has Mag 88 while Int, Ide, Tec and Gold are each 8. It has one Flex
                // 60/40 entry and Exp 888.
                case 1111:
                    Eps = new EnemyParameter(1108, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(129, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(134, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(60, 40, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 444;
                    Eps.NowHp = 444;
                    Eps.Int = 8;
                    Eps.Mag = 88;
                    Eps.Ide = 8;
                    Eps.Tec = 8;
                    Eps.Exp = 888;
                    Eps.Gold = 8;
                    Eps.StopCount = 13;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 23, 23, 11, 11, 23 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 2044,3142,504,1444 };
                    break;
                // Cases 1112 and 1113 share constructor value 1109 and the names {100, 900, 202,
                // 903, 704, 504}, whose first four IDs also open the lists of cases 20 and 21.
                // Case 1112 has one Flex 90/10 entry with third argument 3.
                case 1112:
                    Eps = new EnemyParameter(1109, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(8, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(90, 10, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 122;
                    Eps.NowHp = 122;
                    Eps.Int = 12;
                    Eps.Mag = 5;
                    Eps.Ide = 16;
                    Eps.Tec = 14;
                    Eps.Exp = 142;
                    Eps.Gold = 16;
                    Eps.StopCount = 7;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] {8,9,10,11,12};
                    //キャラ名称ID列
                    Eps.Name = new int[] { 100, 900, 202, 903, 704, 504 };
                    break;
                // Case 1113 ends its entries with 99/90, the largest first value of any entry in
                // the switch, after 50/30 and 85/55. It pairs Mag 2 with MaxHp 78.
                case 1113:
                    Eps = new EnemyParameter(1109, gpal);
                    //スキルを設定
                    Eps.SetSkill(SkillFactory.CreateSkill(108, 0), 0);
                    Eps.SetSkill(SkillFactory.CreateSkill(102, 0), 1);
                    //攻撃力と精度を設定
                    Eps.setAttackPoint(50, 30, 1, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(85, 55, 2, 0, FlexType.Flex, new int[] { 0 });
                    Eps.setAttackPoint(99, 90, 3, 0, FlexType.Flex, new int[] { 0 });
                    //スペックを設定
                    Eps.MaxHp = 78;
                    Eps.NowHp = 78;
                    Eps.Int = 16;
                    Eps.Mag = 2;
                    Eps.Ide = 16;
                    Eps.Tec = 16;
                    Eps.Exp = 162;
                    Eps.Gold = 14;
                    Eps.StopCount = 8;
                    //クイズ装備データ
                    Eps.EquipQuizBase = new int[] { 8, 9, 10, 11, 12 };
                    //キャラ名称ID列
                    Eps.Name = new int[] { 100, 900, 202, 903, 704, 504 };
                    break;



            }
            // Returns the enemy built by the matched case, or null when no case matched. Every
            // case assigns a new EnemyParameter before its break, so a matched ID never yields
            // null.
            return Eps;
        }

    }
}
