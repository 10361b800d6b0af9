/*
 * Static lookup tables keyed by an integer number and an IsBoss flag. Each of the four public
 * methods checks IsBoss first and then switches on number. Three of them return a newly allocated
 * int array, and the fourth returns the result of CharFactory.Create. The methods keep no state
 * and need no call order: they read only their arguments, plus gpal.AppPalette in the last method.
 * Every switch has a default branch, so no number goes unmatched. A caller who passes the same
 * (number, IsBoss) pair to each method reads one row across all four tables.
 */
namespace QuizGameBase
{
    /// <summary>
    /// The class has no fields, and all its members are static, so it is used without an instance.
    /// In every method the boss branch lists explicit cases 0 to 10 and the other branch lists
    /// cases 0 to 49. The last explicit cases in each list repeat the default row word for word.
    /// </summary>
    public class FigureData
    {
        /// <summary>
        /// Returns this table's row for number as a new int array. A new array is built on every
        /// call, so a caller may change the one it gets without affecting later calls. The values
        /// come back exactly as written; nothing here computes or checks them. Row lengths vary,
        /// for example three values for boss case 2 and eight for non-boss case 4.
        /// </summary>
        public static int[] GetMonsterName(int number,bool IsBoss)
        {
            // IsBoss selects one of two separate tables, and the same number gives unrelated rows
            // in each. For example, number 0 gives {209, 1609, 907, 1509} here and {307, 1707,
            // 905, 107, 409} in the else branch.
            if (IsBoss)
            {
                switch (number)
                {
                    // Row 0 of the boss table is also what cases 8, 9 and 10 and the default
                    // return. So every boss number outside 1 to 7 sees these four values.
                    case 0: return new int[] { 209, 1609, 907, 1509 };
                    case 1: return new int[] { 2044,3801,2701,3504 };
                    case 2: return new int[] { 1709, 909, 2505 };
                    case 3: return new int[] { 330, 2823, 946 };
                    case 4: return new int[] { 810, 1825, 2044, 4540, 3727 };
                    // The run 2044, 4540, 3727 appears in rows 4 and 5 here and at the end of
                    // non-boss row 19. Each occurrence is its own literal, so changing one copy
                    // leaves the others as they were.
                    case 5: return new int[] { 4121, 1111, 2044,4540,3727,1408,109 };
                    case 6: return new int[] { 306, 909, 107 };
                    case 7: return new int[] { 105, 409, 905,504,1842 };
                    // Cases 8 to 10 are literal copies of row 0, not references to it, so editing
                    // row 0 alone leaves them and the default on the old values.
                    case 8: return new int[] { 209, 1609, 907, 1509 };
                    case 9: return new int[] { 209, 1609, 907, 1509 };
                    case 10: return new int[] { 209, 1609, 907, 1509 };
                    // Reached for any negative number and any number above 10. For example,
                    // GetMonsterName(-1, true) and GetMonsterName(11, true) each return a new
                    // {209, 1609, 907, 1509}.
                    default: return new int[] { 209, 1609, 907, 1509 };
                }
            }
            else
            {
                // The non-boss table has explicit cases 0 to 49. Lookup is plain switch dispatch,
                // so there is no bounds check and no exception for numbers outside that range.
                switch (number)
                {
                    case 0: return new int[] { 307,1707, 905, 107, 409 };
                    case 1: return new int[] { 1606, 1108, 1307,705,107,307 };
                    case 2: return new int[] {307, 508, 2505, 207 };
                    case 3: return new int[] { 1641, 240, 508, 1407, 706 };
                    case 4: return new int[] { 207,908,106,1406, 2505, 1509, 1108, 1307 };
                    case 5: return new int[] { 607, 1209, 908,307, 409, 1605, 2505, 1509 };
                    case 6: return new int[] { 705,106,209,506,1509 };
                    case 7: return new int[] { 536,101,4605 };
                    case 8: return new int[] { 409,908, 1009, 409 };
                    case 9: return new int[] { 3736,33,901 };
                    case 10: return new int[] { 1304, 904, 402, 201 };
                    case 11: return new int[] { 206,905,2505,1606,2505 };
                    case 12: return new int[] { 307,905,106,707 };
                    case 13: return new int[] { 705, 1406, 1108, 207, 906, 1405, 2505, 1509 };
                    case 14: return new int[] { 306, 907, 607 };
                    case 15: return new int[] { 2035,203,902,443};
                    // Rows 16 and 17 match in their first five values and differ only in the last,
                    // 3301 against 2631. Row 18 keeps their middle run 2911, 2701, 1211 but starts
                    // with a different value.
                    case 16: return new int[] { 14, 2911,2701,1211,3544,3301 };
                    case 17: return new int[] { 14, 2911, 2701, 1211, 3544, 2631};
                    case 18: return new int[] { 3932, 2911, 2701, 1211};
                    case 19: return new int[] { 600, 1302, 903, 2044, 4540,3727 };
                    case 20: return new int[] { 906,1606,1009,1307,1609,2505 ,907 };
                    case 21: return new int[] { 907, 1606, 2505, 307, 905, 106, 707 };
                    case 22: return new int[] { 105,306,1108,1509,307,905, 106, 707 };
                    case 23: return new int[] { 406,1105,209,1605, 2505, 1509 };
                    case 24: return new int[] { 1609, 707, 607, 905, 1005, 2505 };
                    case 25: return new int[] { 1509, 909, 1309, 2505, 908, 707 };
                    case 26: return new int[] { 106, 407, 705, 405 };
                    case 27: return new int[] { 209,107,709,906 };
                    case 28: return new int[] { 1430,2922,2629,504, 212 };
                    case 29: return new int[] { 305, 1009, 1505, 2505, 207, 905,107,1509 };
                    case 30: return new int[] { 418, 504, 3527 };
                    // Row 31 holds only two values, the shortest row in this method. Row 36 is the
                    // same two values with 2235 put in front.
                    case 31: return new int[] { 4510, 36 };
                    case 32: return new int[] { 3223, 504, 2235 , 4510 };
                    case 33: return new int[] { 106,1009, 1707 };
                    case 34: return new int[] { 1505, 2505, 207 };
                    case 35: return new int[] { 1508, 307, 306, 1108, 207, 907 };
                    case 36: return new int[] { 2235, 4510, 36 };
                    // From 37 on, every explicit case and the default hold the same seven values.
                    // So any number of 37 or more, and any negative number, returns this row. To
                    // give one of these numbers its own row, edit just its case.
                    case 37: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 38: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 39: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 40: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 41: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 42: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 43: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 44: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 45: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 46: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 47: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 48: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 49: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    default: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                }
            }
        }
        /// <summary>
        /// Uses the same (number, IsBoss) keying and the same new-array-per-call behaviour as
        /// GetMonsterName. Here, though, many numbers map to identical rows, and each row is
        /// written out as a separate literal.
        /// </summary>
        public static int[] GetMonsterPlace(int number, bool IsBoss)
        {
            if (IsBoss)
            {
                switch (number)
                {
                    // Boss row 0 equals non-boss rows 6 to 8. Non-boss rows 4 and 5 are the same
                    // four values with 3544, 2800 appended.
                    case 0: return new int[] { 1928, 4529, 504, 3833 };
                    case 1: return new int[] { 4518, 4331, 504, 4004,3821 };
                    // Row 2 is row 1 with 3544, 2800 appended. The same two-value tail turns
                    // non-boss row 11 into row 14 and row 27 into row 28.
                    case 2: return new int[] { 4518, 4331, 504, 4004, 3821,3544,2800 };
                    // Boss rows 3 and 4 hold the three values that the non-boss default uses.
                    case 3: return new int[] { 946, 504, 1227 };
                    case 4: return new int[] { 946, 504, 1227 };
                    case 5: return new int[] { 4121, 1111, 504, 3833 };
                    case 6: return new int[] { 335, 1215, 837, 411 };
                    // These ten values equal non-boss rows 0 to 3 without their last two values,
                    // 2130 and 4030.
                    case 7: return new int[] { 3227, 700, 901, 504, 2704, 307, 409, 105, 2505, 409 };
                    case 8: return new int[] { 209, 1609, 907, 1509 };
                    case 9: return new int[] { 209, 1609, 907, 1509 };
                    case 10: return new int[] { 209, 1609, 907, 1509 };
                    // Any boss number below 0 or above 10 lands here. The values match the boss
                    // default of GetMonsterName, so for those numbers both methods return separate
                    // arrays with equal contents.
                    default: return new int[] { 209, 1609, 907, 1509 };
                }
            }
            else
            {
                // Non-boss place table. Most of its rows are shared by several numbers, which
                // makes a single edit easy to miss in the repeated copies.
                switch (number)
                {
                    // Rows 0 to 3 are identical twelve-value copies.
                    case 0: return new int[] { 3227, 700, 901, 504, 2704, 307, 409, 105, 2505, 409,2130,4030 };
                    case 1: return new int[] { 3227, 700, 901, 504, 2704, 307, 409, 105, 2505, 409, 2130, 4030 };
                    case 2: return new int[] { 3227, 700, 901, 504, 2704, 307, 409, 105, 2505, 409, 2130, 4030 };
                    case 3: return new int[] { 3227,700, 901, 504, 2704, 307, 409, 105, 2505, 409, 2130, 4030 };
                    case 4: return new int[] { 1928, 4529, 504, 3833,3544,2800 };
                    case 5: return new int[] { 1928, 4529, 504, 3833, 3544, 2800 };
                    case 6: return new int[] { 1928, 4529, 504, 3833 };
                    case 7: return new int[] { 1928, 4529, 504, 3833 };
                    case 8: return new int[] { 1928, 4529, 504, 3833 };
                    case 9: return new int[] { 2024, 2704, 305, 1009 };
                    case 10: return new int[] { 2907, 1829, 2704,408, 905 };
                    // Rows 11, 12, 13, 19, 21 and 22 all write out this nine-value row, and row 14
                    // adds the 3544, 2800 tail to it.
                    case 11: return new int[] { 839, 617, 504, 2704, 707, 2505, 1009, 2130, 4030 };
                    case 12: return new int[] { 839, 617, 504, 2704, 707, 2505, 1009, 2130, 4030 };
                    case 13: return new int[] { 839, 617, 504, 2704, 707, 2505, 1009, 2130, 4030 };
                    case 14: return new int[] { 839, 617, 504, 2704, 707, 2505, 1009, 2130, 4030, 3544, 2800 };
                    // Rows 15 to 18 and row 20 repeat boss row 1.
                    case 15: return new int[] { 4518, 4331, 504, 4004, 3821 };
                    case 16: return new int[] { 4518, 4331, 504, 4004, 3821 };
                    case 17: return new int[] { 4518, 4331, 504, 4004, 3821 };
                    case 18: return new int[] { 4518, 4331, 504, 4004, 3821 };
                    case 19: return new int[] { 839, 617, 504, 2704, 707, 2505, 1009, 2130, 4030 };
                    case 20: return new int[] { 4518, 4331, 504, 4004, 3821 };
                    case 21: return new int[] { 839, 617, 504, 2704, 707, 2505, 1009, 2130, 4030 };
                    case 22: return new int[] { 839, 617, 504, 2704, 707, 2505, 1009, 2130, 4030 };
                    // Rows 23 to 26 share this six-value row. The spaces before some commas have
                    // no effect on the array.
                    case 23: return new int[] { 307, 405, 2505 , 3607, 1227 , 4304 };
                    case 24: return new int[] { 307, 405, 2505, 3607, 1227, 4304 };
                    case 25: return new int[] { 307, 405, 2505, 3607, 1227, 4304 };
                    case 26: return new int[] { 307, 405, 2505, 3607, 1227, 4304 };
                    // Rows 27 and 32 are equal, and row 28 is this row with the 3544, 2800 tail.
                    case 27: return new int[] { 1535, 504, 4304 };
                    case 28: return new int[] { 1535, 504, 4304,3544,2800 };
                    // Rows 29 to 31, rows 33 onward and the default all return {946, 504, 1227},
                    // as do boss rows 3 and 4.
                    case 29: return new int[] { 946, 504, 1227 };
                    case 30: return new int[] { 946, 504, 1227 };
                    case 31: return new int[] { 946, 504, 1227 };
                    case 32: return new int[] { 1535, 504, 4304 };
                    case 33: return new int[] { 946, 504, 1227 };
                    case 34: return new int[] { 946, 504, 1227 };
                    case 35: return new int[] { 946, 504, 1227 };
                    case 36: return new int[] { 946, 504, 1227 };
                    case 37: return new int[] { 946, 504, 1227 };
                    case 38: return new int[] { 946, 504, 1227 };
                    case 39: return new int[] { 946, 504, 1227 };
                    case 40: return new int[] { 946, 504, 1227 };
                    case 41: return new int[] { 946, 504, 1227 };
                    case 42: return new int[] { 946, 504, 1227 };
                    case 43: return new int[] { 946, 504, 1227 };
                    case 44: return new int[] { 946, 504, 1227 };
                    case 45: return new int[] { 946, 504, 1227 };
                    case 46: return new int[] { 946, 504, 1227 };
                    case 47: return new int[] { 946, 504, 1227 };
                    case 48: return new int[] { 946, 504, 1227 };
                    case 49: return new int[] { 946, 504, 1227 };
                    // For example, GetMonsterPlace(100, false) and GetMonsterPlace(-5, false) both
                    // reach this default and each return a new three-element array.
                    default: return new int[] { 946, 504, 1227 };
                }
            }
        }
        /// <summary>
        /// Rows here are much longer than in the other tables, nearly fifty values in boss row 1.
        /// Several rows contain runs that also appear in other tables: boss row 0 opens with boss
        /// place row 0, boss row 3 with boss place row 3, and non-boss row 13 contains non-boss
        /// GetMonsterName row 13 in full. These are separate literals, so editing a place or name
        /// row does not update the copy inside a row here.
        /// </summary>
        public static int[] GetMonsterNote(int number, bool IsBoss)
        {
            if (IsBoss)
            {
                switch (number)
                {
                    // The first four values here are boss place row 0, written again.
                    case 0: return new int[] { 1928, 4529, 504, 3833 ,1002, 505, 1005, 1605, 906, 501, 302, 902, 2044, 4024, 801, 3223, 902, 704, 504, 501,4416, 1300, 500, 101, 801 };
                    // This initializer spans two source lines. Line breaks and spacing inside the
                    // braces do not change the array, which holds the values in the order written.
                    case 1: return new int[] { 1430, 2922, 2629, 504 , 3424, 202, 430, 1002 ,2137, 702, 2044, 3801, 2701, 504,2701,3504, 801, 304, 504, 1629, 739, 
                        600, 122, 504, 301, 902, 301, 504, 1928,4529,504, 104, 430, 2707, 101,1002,302,902,400,703,504,704,504,1503,100,1103,400, 801 };
                    case 2: return new int[] { 302, 1603, 403, 505, 1409, 501, 2242,700,903,400,4141, 3927,1518,2035,4024, 801, 204,504,335,1215,501,2445,400,
                        4416 ,3608,704,4101,737,1000,200,900,500,101,
                         801 };
                    case 3: return new int[] { 946, 504, 1227 , 504, 1227,4545,1503,1139,401,1724,103,902, 803, 1535, 504, 301, 902, 301, 504, 330, 2823, 946,
                         801, 2019, 2443, 500, 607, 906, 1002, 301, 403, 1430, 2922 , 2629, 400, 401, 1002, 1928, 301, 403, 101, 902, 801};
                    case 4: return new int[] { 810, 1825, 504,2646, 501, 4416, 3615,703,400, 1430, 2922, 2629,504,500,903,504,600,403, 801 , 804,901, 2519, 101,
                        2646,1002,3518,703,403,803,946,504,1227,1002,300,700, 804, 1103, 403,101,902, 801 };
                    case 5: return new int[] { 4121, 1111, 504, 3833, 501, 4121, 1111,300, 903, 403, 101,400, 223, 2339, 504, 2044, 4540,
                        3727, 801, 301, 200, 301, 803, 500, 1403, 4121, 1111, 300, 903, 400, 504, 200, 600, 4141, 3844, 801 };
                    case 6: return new int[] { 105, 409, 905, 504 , 905,106 ,1605, 907 , 3608, 3538, 2526, 801, 105, 409, 905, 1300, 642, 203, 400, 3528, 600 , 46, 1418, 501,1139, 1103, 403,202,903,902,
                        801, 1810, 1915 ,404, 3433, 4434, 301,101,2409, 2506 };
                    case 7: return new int[] { 105, 409, 905, 504 , 104, 1842 , 300, 1004, 801, 700, 300,200, 803, 2636,102, 204, 404, 501, 500,902, 500, 1004, 403, 801,801, 503, 801 };
                    // Cases 8 to 10 and the default use the four values that the name and place
                    // tables also give for these numbers. For them, all three methods return
                    // arrays with equal contents.
                    case 8: return new int[] { 209, 1609, 907, 1509 };
                    case 9: return new int[] { 209, 1609, 907, 1509 };
                    case 10: return new int[] { 209, 1609, 907, 1509 };
                    default: return new int[] { 209, 1609, 907, 1509 };
                }
            }
            else
            {
                // Non-boss table. Explicit rows with distinct content run from 0 to 37, and the
                // rows after that repeat one short row.
                switch (number)
                {
                    case 0: return new int[] { 105, 409, 905, 1300, 1631, 703, 403, 38, 430 , 501, 302, 902, 1503, 100, 904, 102 , 3408, 801, 104, 104, 201, 500, 
                        1145, 1103, 1700, 1300, 406 , 1105, 2505, 707, 1709, 106, 1009, 409, 801};
                    case 1: return new int[] { 619,2539,500,508, 1407, 706 , 801, 500, 1403, 200 ,3611, 1002,1241, 1600, 301, 403, 1424, 3221, 301, 403, 202, 902,801 } ;
                    case 2: return new int[] { 1504,204,501,1503,704,101,902, 608, 1606, 801, 644,4616,302, 1301, 403, 1536, 3844, 501, 2425, 902, 801 };
                    case 3: return new int[] {3611,1502,  800, 1300, 2246, 101, 201, 903, 101, 500, 508, 1407, 706 , 801, 304, 504, 3611, 341,  600, 404, 403,704, 625, 3501, 1503, 230,1511, 300, 903, 902, 801 }; 
                    case 4: return new int[] {2746, 504, 3611, 504, 106, 205, 903, 400, 1622, 801, 404,101, 102, 200, 204, 101, 402, 600, 1622, 500, 504, 200, 2506};
                    // Rows 5, 6 and 8 open with the four values of boss place row 0 before going
                    // on with their own content.
                    case 5: return new int[] { 1928, 4529, 504, 3833 ,501, 2035, 2438, 301, 403, 101, 902, 337, 800, 200, 500, 4605, 801, 2616, 201, 2811, 204, 302, 4404
                    , 4221, 600, 3830, 3702, 2646, 1002, 3045, 302, 3523, 1414,1300,100, 902,900,301,101,801};
                    case 6: return new int[] { 1928, 4529, 504, 3833 ,501, 2035, 2438,302,902,3604, 202, 206, 509, 209, 801, 2533, 1603, 403, 704, 3621, 301, 403, 2539, 
                    201, 202, 500, 900, 500,101, 801};
                    case 7: return new int[] { 2024, 2415,305, 1009, 1503,3301,1300,2222,400,900,301,101,536,202,403,201,903,101,500,4605,801,304,504,2311,200,900,600,
                        2612, 1300,3820,901,3909,300,903,902,801};
                    case 8: return new int[] { 1928, 4529, 504, 3833, 504, 4140,1334,801,1430,2922,2629,500,900,1500,903,704,1300,611,3311,600,2620,2636,302,902,504,1503,600,500,101,1500,904,102,200,801 };
                    case 9: return new int[] {2923,2010,3736,504,33,1937,1211,801,1015,504,3301,600,3520,2519,300,1300,4318,901,  900,301,101, 801 };
                    case 10: return new int[] { 2907, 1829, 2704, 504, 1304, 904, 402, 201, 801, 302, 902, 204, 404, 1300, 500, 202, 403, 207, 307, 906, 501, 430, 1002, 3909, 301, 400, 900, 
                        301, 101, 801,1505,708,803,1736,839,2409  };
                    case 11: return new int[] { 605, 406, 504, 2913, 903, 801, 204, 1004, 500, 1004, 501, 104, 304, 1000, 903, 400, 900, 1103, 403, 3024, 103, 902, 1500, 
                        203, 1503,  704, 344, 101, 804,503,801 };
                    case 12: return new int[] { 800, 1103, 1700, 901, 1503, 700, 301, 400, 909, 2505,1707, 908, 504, 4617, 4140, 801, 910, 504, 4617,
                        304, 1004, 500, 501, 2519, 202, 500, 101, 801};
                    // The middle of this row repeats non-boss GetMonsterName row 13 value for
                    // value, as a separate copy.
                    case 13: return new int[] {2044,3142,1002,2527,102,200,900,803,705,1406,1108,207,906,1405,2505,1509,801,2044,3142,1002,2527,103,500,101,
                        504,600,400,1500,504,906,1405,2505,1509,801};
                    case 14: return new int[] {4221,1002,3437,902,2235,4510,801,4404,4221,200,900,946,2616,700,1503,500,1004,1503,704,323,1603,
                        401,1100,102,209,1005,101,800,402,801};
                    case 15: return new int[] {618,529,504,400,703,501,3226,900,903,400,3744,1002,3428,1103,400,443,801,2544,4310,204,204,1503,2620,2636,
                        302,902,1430,2922,2629,1300,400,202,300,1004,101,902,900,301,101,801};
                    // Rows 16 and 17 are identical here, even though their GetMonsterName rows
                    // differ in the last value.
                    case 16: return new int[] { 1430, 2922, 2629, 504, 3424, 202, 430, 1002, 2137, 702, 2044, 3801, 2701, 504, 14, 2911, 2701, 1211,
                        801, 39,926,500,1424,3221,1002, 3820,901,3909,302,801 };
                    case 17: return new int[] { 1430, 2922, 2629, 504, 3424, 202, 430, 1002, 2137, 702, 2044, 3801, 2701, 504, 14, 2911, 2701, 1211,
                        801, 39,926,500,1424,3221,1002, 3820,901,3909,302,801 };
                    case 18: return new int[] { 1430, 2922, 2629, 504,1406, 1105, 705, 1002, 302, 902,2044, 3801, 2701, 504, 3932, 2911, 2701, 1211
                        ,801,2519,2646,500,2044,3142,1503,1430,2922,2629,400,401,504,3424,202,430,1002,2137,702,801 };
                    // The comma after the last 801 is a trailing comma, which C# accepts in array
                    // initializers; it adds no element.
                    case 19: return new int[] {139,1545,504,301,902,301, 1002,430,501,4108,903,4033, 3001,301,403, 101,902, 1430, 2922
                        ,2629,1002,205,709,501,301,403,101, 902,801,  };
                    case 20: return new int[] {404,1103,403,704,908,105,500,709,1009,307,405,2505,801,2222,903,400,206,706,600,905,1108,206,2505,1500,503,2409};
                    case 21: return new int[] {536, 101,1609,1508,1206,2505,1300,907,1606,2505,504,804,102,501,2222,103,902,204,404,200,900,204,504,3644,437,1300,402,101,400,801};
                    case 22: return new int[] {2027,1002,3437,902,307,905,106,707,801,4033,3001,301,403,902,404,2539,1505,708,2505,1406,1002,2533,900,102,204,404,704,801};
                    case 23: return new int[] {1227,501,2035,2438,302,902,207,406,1605,306,504,3504,101,4605,801,301,200,301,207,406,1605,306,1002,2527,1103,400,1424,3221,600,301,403,204,500,101,804,102,1500,801};
                    case 24: return new int[] {602,1000,602,1000,404,301,400,3708,3611,1002,704,402,2214,801,3708,3611,504,3702,501,600,803,740,1540,302,902,704,504,704,100,
                        902,900,301,101,801};
                    case 25: return new int[] {3607, 1227, 4304, 504, 1509, 909, 800, 817, 501, 2235, 4510,1300,3744,1002,3209,301,400,2035,4024,801,404,403,704,2646,2519,101,
                        1424,3221,1002,2942,402,801 };
                    case 26: return new int[] {3607,1227,4304,501,2035,2438,302,902,803,306,1108,1709,1300,2500,402,2035, 103, 400, 508, 209, 801, 304,504,508,209,504,3611,600,803,105,207,308,305,906,2505,501,804,202,2527,1000,903,902,801 };
                    case 27: return new int[] {804,202,101,902,644,4616,504,209,107,709,906,801,206,2505,206,2505,404,4244,202,801};
                    case 28: return new int[] {618,529,1002,3030,103,900,903,500,200,1103,400,1430,2922,2629,504,415,301,101,3217,3428,401,1300,2035,1004,1500,803,3129,310,500,1825,101,212,801,1511,201,
                        1402,901,2225,700,903,400,900,626,2223,801};
                    case 29: return new int[] {3007,3217,1002,1039,1601,400,12,801,304,504,3007,446,600,2401,2400,2400,3244,1609,907,409,404,200,801};
                    case 30: return new int[] {946,504,1227,501,101,902,803,418,504,3527,1719,801,2645,12,501,33,1103,403,2815,3701,501,1241,1601,3914,1103,403,101,902,900,301,101,801};
                    case 31: return new int[] {4510,1300,3830,700,901,800,302,101,433,1731,504,36,501,600,803,400,202,300,1004,504,4510,1300,3209,1103,403,101,902,1004,1500,404,200,801};
                    case 32: return new int[] {1535,504,4304,611,1039,501,2035,2438,302,902,2235,4510,801,304,504,3223,600,4434,301,202,803,104,1842,300
                        ,1004,504,804,102,501,100,400,400,200,101,900,301,101,801};
                    case 33: return new int[] {946,504,1227,501,3110,700,102,310,2044,801,404,201,104,901,602,704,404,504,2704,501,106,405,1407,905,301,501,202,902,404,200,801};
                    case 34: return new int[] {946,504, 1227, 1002,2242,702,1825,101,2712,504,611,4021,801,1810 ,3927,1002,3428,1103,403,104,901,803,3607,1227,2629,501,104,
                        304,101,200,200,902,204,404,1300,301,1600,301,1600,801};
                    case 35: return new int[] {302, 902, 1504, 101, 205 , 705, 1002,704,402,2044, 4024,801,304,504,205,705,600,628,1002,323,1602,204,404,1503,104,304,903, 900, 903, 403, 101, 902, 801
                         };
                    case 36: return new int[] { 946, 504, 4121, 1111, 1002, 3814, 202, 205, 1306, 404, 500, 1103, 403, 101, 902 , 36, 801, 404,403,402,704,500,101,2044,2646,1002,3516,1401, 902,801 };
                    case 37: return new int[] {1810, 3927,1002, 3428, 402, 1444, 801, 3702, 501, 600,1320,1401,900,903,400,2044,3142,1300,4121,1401,900,903,403,101,902,404,200,101,500,
                        101,404,200,801};
                    // Row 38 onward and the default hold the same seven values as the
                    // GetMonsterName non-boss default. So for any number of 38 or more, or any
                    // negative number, both methods return arrays with equal contents.
                    case 38: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 39: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 40: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 41: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 42: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 43: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 44: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 45: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 46: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 47: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 48: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    case 49: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                    default: return new int[] { 705, 1406, 1108, 207, 1607, 1108, 207 };
                }
            }
        }
        /// <summary>
        /// Maps the same (number, IsBoss) keying to an integer id. It passes that id, together with
        /// gpal.AppPalette, to CharFactory.Create and returns whatever that call produces.
        /// gpal.AppPalette is read in every branch, so a null gpal throws NullReferenceException
        /// before Create is reached. Unlike the array methods, this one hands off construction and
        /// does not build the result itself.
        /// </summary>
        public static AnimeCharctor GetMonsterAnime(int number, bool IsBoss,GamePalam gpal)
        {
            if (IsBoss)
            {
                switch (number)
                {
                    // For example, GetMonsterAnime(0, true, gpal) calls CharFactory.Create(1002,
                    // gpal.AppPalette).
                    case 0: return CharFactory.Create(1002,gpal.AppPalette);
                    case 1: return CharFactory.Create(1003, gpal.AppPalette);
                    case 2: return CharFactory.Create(1106, gpal.AppPalette); 
                    case 3: return CharFactory.Create(1005, gpal.AppPalette);
                    case 4: return CharFactory.Create(1107, gpal.AppPalette); 
                    case 5: return CharFactory.Create(1007, gpal.AppPalette); 
                    // Row 6 uses 1001, which is also the id for cases 8 to 10 and the default. So
                    // every boss number except 0 to 5 and 7 ends up with 1001.
                    case 6: return CharFactory.Create(1001, gpal.AppPalette);
                    case 7: return CharFactory.Create(1006, gpal.AppPalette); 
                    case 8: return CharFactory.Create(1001, gpal.AppPalette); 
                    case 9: return CharFactory.Create(1001, gpal.AppPalette); 
                    case 10: return CharFactory.Create(1001, gpal.AppPalette);
                    default: return CharFactory.Create(1001, gpal.AppPalette); 
                }
            }
            else
            {
                switch (number)
                {
                    // Non-boss ids do not follow the order of number; for example, case 1 passes 5
                    // and case 2 passes 4. The mapping has to be read case by case, not derived
                    // from number.
                    case 0: return CharFactory.Create(1,gpal.AppPalette);
                    case 1: return CharFactory.Create(5, gpal.AppPalette);
                    case 2: return CharFactory.Create(4, gpal.AppPalette);
                    case 3: return CharFactory.Create(1102,gpal.AppPalette);
                    case 4:  return CharFactory.Create(2, gpal.AppPalette);
                    case 5: return CharFactory.Create(6, gpal.AppPalette);
                    case 6: return CharFactory.Create(7, gpal.AppPalette);
                    case 7: return CharFactory.Create(1103, gpal.AppPalette);
                    case 8: return CharFactory.Create(100, gpal.AppPalette);
                    case 9: return CharFactory.Create(8, gpal.AppPalette);
                    // Case 10 passes 1109, the id shared by cases 38 to 49 and the default. Case
                    // 37 passes 1108 just before that run.
                    case 10: return CharFactory.Create(1109, gpal.AppPalette);
                    case 11: return CharFactory.Create(10, gpal.AppPalette);
                    case 12: return CharFactory.Create(11, gpal.AppPalette);
                    case 13: return CharFactory.Create(12, gpal.AppPalette);
                    case 14: return CharFactory.Create(13, gpal.AppPalette);
                    case 15: return CharFactory.Create(16, gpal.AppPalette);
                    case 16: return CharFactory.Create(14, gpal.AppPalette);
                    case 17: return CharFactory.Create(15, gpal.AppPalette);
                    case 18: return CharFactory.Create(9, gpal.AppPalette);
                    case 19: return CharFactory.Create(1101, gpal.AppPalette);
                    case 20: return CharFactory.Create(101, gpal.AppPalette);
                    case 21: return CharFactory.Create(1105, gpal.AppPalette);
                    case 22: return CharFactory.Create(1104, gpal.AppPalette);
                    case 23: return CharFactory.Create(17, gpal.AppPalette);
                    case 24: return CharFactory.Create(18, gpal.AppPalette);
                    case 25: return CharFactory.Create(19, gpal.AppPalette);
                    case 26: return CharFactory.Create(27, gpal.AppPalette);
                    case 27: return CharFactory.Create(20, gpal.AppPalette);
                    case 28: return CharFactory.Create(21, gpal.AppPalette);
                    case 29: return CharFactory.Create(22, gpal.AppPalette);
                    case 30: return CharFactory.Create(23, gpal.AppPalette);
                    case 31: return CharFactory.Create(24, gpal.AppPalette);
                    case 32: return CharFactory.Create(1004, gpal.AppPalette);
                    case 33: return CharFactory.Create(25, gpal.AppPalette);
                    case 34: return CharFactory.Create(28, gpal.AppPalette);
                    case 35: return CharFactory.Create(102, gpal.AppPalette);
                    case 36: return CharFactory.Create(26, gpal.AppPalette);
                    case 37: return CharFactory.Create(1108,gpal.AppPalette);
                    // From 38 on, every explicit case passes the same id as the default, so only
                    // the cases up to 37 choose distinct ids.
                    case 38: return CharFactory.Create(1109,gpal.AppPalette);
                    case 39: return CharFactory.Create(1109,gpal.AppPalette);
                    case 40: return CharFactory.Create(1109, gpal.AppPalette);
                    case 41: return CharFactory.Create(1109, gpal.AppPalette);
                    case 42: return CharFactory.Create(1109, gpal.AppPalette);
                    case 43: return CharFactory.Create(1109, gpal.AppPalette);
                    case 44: return CharFactory.Create(1109, gpal.AppPalette);
                    case 45: return CharFactory.Create(1109, gpal.AppPalette);
                    case 46: return CharFactory.Create(1109, gpal.AppPalette);
                    case 47: return CharFactory.Create(1109, gpal.AppPalette);
                    case 48: return CharFactory.Create(1109, gpal.AppPalette);
                    case 49: return CharFactory.Create(1109, gpal.AppPalette);
                    // Reached for negative numbers and for numbers of 50 or more. For example,
                    // GetMonsterAnime(99, false, gpal) calls CharFactory.Create(1109,
                    // gpal.AppPalette).
                    default: return CharFactory.Create(1109, gpal.AppPalette);
                }
            }
        }
    }
}
