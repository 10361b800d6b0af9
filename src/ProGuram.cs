/*
 * Applies skill side effects during battle, advances sprite-strip frame counters, runs the
 * program's timed main loop, and tests or changes the hero's stats and event switches for scripted
 * conditions. The main loop creates the form and one GamePalam. Each frame it calls Action, Move
 * and Draw on the current GameBase, and when blChangeFlag is set it builds the next mode from
 * ModeFactry, handing that mode the same parameter object. SkillSpecialEffect and
 * ParamConditionAnalyzer keep no state of their own: every call reads and writes only the
 * GamePalam it is given, whose HeroParam, EnemyParam, EventSwitch, LastTime and SmokePattern carry
 * state between calls. AnimeObject keeps its own frame position and moves it on only when
 * AnimePlay is called.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace QuizGameBase {
    /// <summary>
    /// Holds only static effect methods, and the private constructor stops anyone making an
    /// instance. In each method, isHeroTurn says which side is acting, and that decides whether
    /// HeroParam or EnemyParam is changed.
    /// </summary>
    public class SkillSpecialEffect {
        private SkillSpecialEffect() { }
        /// <summary>
        /// Maps a skill's effect number to one effect method and returns the state that method
        /// reports. Numbers 0, 24, 25 and 34, and any number outside 0–43 including negatives,
        /// return STATE_MAXMIZE without touching gpal. Only Rush receives damage. STATE_MAXMIZE
        /// also comes back when a chance roll misses, and from Rush after it has changed a counter,
        /// so a caller cannot use that result alone to tell whether anything changed.
        /// </summary>
        public static BattleState SkillEffect(ref int damage, int spNum, bool isHeroTurn, GamePalam gpal) {
            switch (spNum) {
                case 0:
                    return BattleState.STATE_MAXMIZE;  //何もしない
                case 1:
                    return PoisonNo1(isHeroTurn, gpal);
                case 2:
                    return PoisonNo2(isHeroTurn, gpal);
                case 3:
                    return ParalyzeNo1(isHeroTurn, gpal);
                case 4:
                    return ParalyzeNo2(isHeroTurn, gpal);
                case 5:
                    return ChangeSelection(isHeroTurn, gpal);
                case 6:
                    return ChargeNo1(isHeroTurn, gpal);
                case 7:
                    return ChargeNo2(isHeroTurn, gpal);
                case 8:
                    return ShieldNo1(isHeroTurn, gpal);
                case 9:
                    return ShieldNo2(isHeroTurn, gpal);
                case 10:
                    return KnockbackNo1(isHeroTurn, gpal);
                case 11:
                    return KnockbackNo2(isHeroTurn, gpal);
                case 12:
                    return Rush(ref damage, isHeroTurn, gpal);
                case 13:
                    return PoisonNo3(isHeroTurn, gpal);
                case 14:
                    return ParalyzeNo3(isHeroTurn, gpal);
                case 15:
                    return SmokeNo1(isHeroTurn, gpal);
                case 16:
                    return SmokeNo2(isHeroTurn, gpal);
                case 17:
                    return SmokeNo3(isHeroTurn, gpal);
                case 18:
                    return SmokeNo4(isHeroTurn, gpal);
                case 19:
                    return WeakNo1(isHeroTurn, gpal);
                case 20:
                    return WeakNo2(isHeroTurn, gpal);
                case 21:
                    return AcidNo1(isHeroTurn, gpal);
                case 22:
                    return AcidNo2(isHeroTurn, gpal);
                case 23:
                    return Divine(isHeroTurn, gpal);
                case 24:
                    //何もしない
                    return BattleState.STATE_MAXMIZE;
                case 25:
                    //何もしない
                    return BattleState.STATE_MAXMIZE;
                case 26:
                    return SpeedEffect(isHeroTurn, gpal);
                case 27:
                    return SlowEffect(isHeroTurn, gpal);
                case 28:
                    return WeakNo3(isHeroTurn, gpal);
                case 29:
                    return EffectFantazm(isHeroTurn, gpal);
                case 30:
                    return EffectSlowNo1(isHeroTurn, gpal);
                case 31:
                    return EffectSlowNo2(isHeroTurn, gpal);
                case 32:
                    return ParalyzeNo4(isHeroTurn, gpal);
                case 33:
                    return SpeedEffect2(isHeroTurn, gpal);
                case 34:
                    return BattleState.STATE_MAXMIZE;
                case 35:
                    return PoisonNo5(isHeroTurn, gpal);
                case 36:
                    return ChargeNo3(isHeroTurn, gpal);
                case 37:
                    return ShieldNo3(isHeroTurn, gpal);
                case 38:
                    return WeakNo4(isHeroTurn, gpal);
                case 39:
                    return AcidNo3(isHeroTurn, gpal);
                case 40:
                    return ProtectRed(isHeroTurn, gpal);
                case 41:
                    return ProtectYellow(isHeroTurn, gpal);
                case 42:
                    return BurnNo1(isHeroTurn, gpal);
                case 43:
                    return BurnNo2(isHeroTurn, gpal);

            }
            return BattleState.STATE_MAXMIZE;
        }

        /// <summary>
        /// One roll picks at most one status through cumulative bands. Below 300 gives poison for
        /// 5, 300–499 gives paralysis for 5, and 500–599 gives acid for 3. For example, a roll of
        /// 550 puts Acid 3 on the side not acting. Only the enemy's turn has a fourth band,
        /// 600–649, which slows the hero for 6. Rolls above the last band return STATE_MAXMIZE with
        /// nothing changed.
        /// </summary>
        private static BattleState EffectFantazm(bool blHeroTurn, GamePalam gpal) {
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (blHeroTurn) {
                //毒30%
                if (value < 300) {
                    gpal.EnemyParam.SetState(BattleState.Poison, 5);
                    return BattleState.Poison;

                    //麻痺20%
                } else if (value < 500) {
                    gpal.EnemyParam.SetState(BattleState.Palalyze, 5);
                    return BattleState.Palalyze;

                    //灰化10%
                } else if (value < 600) {
                    gpal.EnemyParam.SetState(BattleState.Acid, 3);
                    return BattleState.Acid;
                }
            } else {
                //毒
                if (value < 300) {
                    gpal.HeroParam.SetState(BattleState.Poison, 5);
                    return BattleState.Poison;

                    //麻痺20%
                } else if (value < 500) {
                    gpal.HeroParam.SetState(BattleState.Palalyze, 5);
                    return BattleState.Palalyze;

                    //灰化10%
                } else if (value < 600) {
                    gpal.HeroParam.SetState(BattleState.Acid, 3);
                    return BattleState.Acid;

                    //鈍化5%
                } else if (value < 650) {
                    gpal.HeroParam.SetState(BattleState.Slow, 6);
                    return BattleState.Slow;
                }
            }
            return BattleState.STATE_MAXMIZE;
        }

        /// <summary>
        /// On a roll below 800 out of UtilityCode.RandomMax, puts Slow for 3 on the side that is
        /// not acting. Otherwise it returns STATE_MAXMIZE and changes nothing.
        /// </summary>
        private static BattleState EffectSlowNo1(bool blHeroTurn, GamePalam gpal) {
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (blHeroTurn) {
                if (value < 800) {
                    gpal.EnemyParam.SetState(BattleState.Slow, 3);
                    return BattleState.Slow;
                }
            } else {
                if (value < 800) {
                    gpal.HeroParam.SetState(BattleState.Slow, 3);
                    return BattleState.Slow;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }

        /// <summary>
        /// Same shape as EffectSlowNo1, with a threshold of 600 and a Slow count of 4.
        /// </summary>
        private static BattleState EffectSlowNo2(bool blHeroTurn, GamePalam gpal) {
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (blHeroTurn) {
                if (value < 600) {
                    gpal.EnemyParam.SetState(BattleState.Slow, 4);
                    return BattleState.Slow;
                }
            } else {
                if (value < 600) {
                    gpal.HeroParam.SetState(BattleState.Slow, 4);
                    return BattleState.Slow;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }
        //1
        private static BattleState PoisonNo1(bool blHeroTurn, GamePalam gpal) {
            // The chance is 700 out of UtilityCode.RandomMax. A hit poisons the side not acting
            // for 3, and a miss returns STATE_MAXMIZE with gpal untouched. The other rolled status
            // effects below follow this pattern with their own threshold and count.
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (blHeroTurn) {
                //毒70%
                if (value < 700) {
                    gpal.EnemyParam.SetState(BattleState.Poison, 3);
                    return BattleState.Poison;
                }
            } else {
                //毒
                if (value < 700) {
                    gpal.HeroParam.SetState(BattleState.Poison, 3);
                    return BattleState.Poison;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }

        //2
        private static BattleState PoisonNo2(bool blHeroTurn, GamePalam gpal) {
            // Poison with a threshold of 500 and a count of 5.
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (blHeroTurn) {
                //毒50%
                if (value < 500) {
                    gpal.EnemyParam.SetState(BattleState.Poison, 5);
                    return BattleState.Poison;
                }
            } else {
                //毒
                if (value < 500) {
                    gpal.HeroParam.SetState(BattleState.Poison, 5);
                    return BattleState.Poison;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }

        //5
        private static BattleState PoisonNo5(bool blHeroTurn, GamePalam gpal) {
            // Reached by effect number 35: poison with a threshold of 800 and a count of 5, the
            // highest chance among the poison variants.
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (blHeroTurn) {
                //毒80%
                if (value < 800) {
                    gpal.EnemyParam.SetState(BattleState.Poison, 5);
                    return BattleState.Poison;
                }
            } else {
                //毒
                if (value < 800) {
                    gpal.HeroParam.SetState(BattleState.Poison, 5);
                    return BattleState.Poison;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }

        //3
        private static BattleState PoisonNo3(bool blHeroTurn, GamePalam gpal) {
            //3では必中で毒
            if (blHeroTurn) {
                // No roll is made, so poison always lands, but with a count of only 1 against 3 or
                // 5 for the rolled variants.
                gpal.EnemyParam.SetState(BattleState.Poison, 1);
                return BattleState.Poison;

            } else {
                gpal.HeroParam.SetState(BattleState.Poison, 1);
                return BattleState.Poison;
            }
        }

        //1
        private static BattleState ParalyzeNo1(bool blHeroTurn, GamePalam gpal) {
            // Paralysis with a threshold of 400 and a count of 5 on the side not acting.
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (blHeroTurn) {
                //麻痺40%
                if (value < 400) {
                    gpal.EnemyParam.SetState(BattleState.Palalyze, 5);
                    return BattleState.Palalyze;
                }
            } else {
                if (value < 400) {
                    gpal.HeroParam.SetState(BattleState.Palalyze, 5);
                    return BattleState.Palalyze;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }

        //2
        private static BattleState ParalyzeNo2(bool blHeroTurn, GamePalam gpal) {
            // Paralysis with a threshold of 750 but a shorter count of 3.
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (blHeroTurn) {
                //麻痺75%
                if (value < 750) {
                    gpal.EnemyParam.SetState(BattleState.Palalyze, 3);
                    return BattleState.Palalyze;
                }
            } else {
                if (value < 750) {
                    gpal.HeroParam.SetState(BattleState.Palalyze, 3);
                    return BattleState.Palalyze;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }

        /// <summary>
        /// Reached by effect number 32: paralysis with a threshold of 800 and a count of 5.
        /// </summary>
        private static BattleState ParalyzeNo4(bool blHeroTurn, GamePalam gpal) {
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (blHeroTurn) {
                //麻痺80%
                if (value < 800) {
                    gpal.EnemyParam.SetState(BattleState.Palalyze, 5);
                    return BattleState.Palalyze;
                }
            } else {
                if (value < 800) {
                    gpal.HeroParam.SetState(BattleState.Palalyze, 5);
                    return BattleState.Palalyze;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }
        //3
        private static BattleState ParalyzeNo3(bool blHeroTurn, GamePalam gpal) {
            //3では必中で麻痺状態に出来る。
            if (blHeroTurn) {
                // No roll is made: paralysis always lands, with a count of 1.
                gpal.EnemyParam.SetState(BattleState.Palalyze, 1);
                return BattleState.Palalyze;
            } else {
                gpal.HeroParam.SetState(BattleState.Palalyze, 1);
                return BattleState.Palalyze;
            }
        }

        /// <summary>
        /// 選択肢をまぜまぜする
        /// </summary>
        private static BattleState SmokeNo1(bool isHeroTurn, GamePalam gpal) {
            // Acts only on the enemy's turn. A roll below 500 puts Smoke for 3 on the hero and
            // sets the shared gpal.SmokePattern to 2. It returns Smoke on a miss and on the hero's
            // turn too, so the result does not show whether smoke was applied. A later smoke hit
            // overwrites SmokePattern.
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (!isHeroTurn) {
                if (value < 500) {
                    gpal.HeroParam.SetState(BattleState.Smoke, 3);
                    gpal.SmokePattern = 2;
                }
            }
            return BattleState.Smoke;
        }

        /// <summary>
        /// Same as SmokeNo1 but sets SmokePattern to 3.
        /// </summary>
        private static BattleState SmokeNo2(bool isHeroTurn, GamePalam gpal) {
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (!isHeroTurn) {
                if (value < 500) {
                    gpal.HeroParam.SetState(BattleState.Smoke, 3);
                    gpal.SmokePattern = 3;
                }
            }
            return BattleState.Smoke;
        }

        /// <summary>
        /// Lower threshold of 300, sets SmokePattern to 1.
        /// </summary>
        private static BattleState SmokeNo3(bool isHeroTurn, GamePalam gpal) {
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (!isHeroTurn) {
                if (value < 300) {
                    gpal.HeroParam.SetState(BattleState.Smoke, 3);
                    gpal.SmokePattern = 1;
                }
            }
            return BattleState.Smoke;
        }

        /// <summary>
        /// No roll: on the enemy's turn, always smokes the hero for 1 with SmokePattern 1, and
        /// returns Smoke on either turn.
        /// </summary>
        private static BattleState SmokeNo4(bool isHeroTurn, GamePalam gpal) {
            if (!isHeroTurn) {
                gpal.HeroParam.SetState(BattleState.Smoke, 1);
                gpal.SmokePattern = 1;
            }
            return BattleState.Smoke;
        }

        /// <summary>
        /// Only on the enemy's turn is the current question set again through
        /// NowQuestion.SetQuestion. The hero's turn changes nothing, yet Shuffle is returned in
        /// both cases.
        /// </summary>
        private static BattleState ChangeSelection(bool isHeroTurn, GamePalam gpal) {
            if (!isHeroTurn) {
                gpal.NowQuestion.SetQuestion();
            }
            return BattleState.Shuffle;
        }

        //1
        private static BattleState ChargeNo1(bool isHeroTurn, GamePalam gpal) {
            // Adds to the acting side's existing Charge, so repeated uses stack. The amount added
            // is Mag + 3. For example, Charge 4 with Mag 10 becomes 4 + 10 + 3 = 17.
            int value = 0;
            if (isHeroTurn) {
                value = gpal.HeroParam.GetState(BattleState.Charge);
                value = value + gpal.HeroParam.Mag + 3;
                gpal.HeroParam.SetState(BattleState.Charge, value);
            } else {
                value = gpal.EnemyParam.GetState(BattleState.Charge);
                value = value + gpal.EnemyParam.Mag + 3;
                gpal.EnemyParam.SetState(BattleState.Charge, value);
            }
            return BattleState.Charge;
        }
        //2
        private static BattleState ChargeNo2(bool isHeroTurn, GamePalam gpal) {
            // Adds a flat 6 to the acting side's Charge, whatever its Mag.
            int value = 0;
            if (isHeroTurn) {
                value = gpal.HeroParam.GetState(BattleState.Charge);
                value += 6;
                gpal.HeroParam.SetState(BattleState.Charge, value);
            } else {
                value = gpal.EnemyParam.GetState(BattleState.Charge);
                value += 6;
                gpal.EnemyParam.SetState(BattleState.Charge, value);
            }
            return BattleState.Charge;
        }
        //3
        private static BattleState ChargeNo3(bool isHeroTurn, GamePalam gpal) {
            // Adds a flat 30 to the acting side's Charge.
            int value = 0;
            if (isHeroTurn) {
                value = gpal.HeroParam.GetState(BattleState.Charge);
                value += 30;
                gpal.HeroParam.SetState(BattleState.Charge, value);
            } else {
                value = gpal.EnemyParam.GetState(BattleState.Charge);
                value += 30;
                gpal.EnemyParam.SetState(BattleState.Charge, value);
            }
            return BattleState.Charge;
        }



        //1
        private static BattleState ShieldNo1(bool isHeroTurn, GamePalam gpal) {
            // Adds 36 to the acting side's Sheild value on top of what it already holds. For
            // example, 10 becomes 46.
            int value = 0;
            if (isHeroTurn) {
                value = gpal.HeroParam.GetState(BattleState.Sheild);
                value += 36;
                gpal.HeroParam.SetState(BattleState.Sheild, value);
            } else {
                value = gpal.EnemyParam.GetState(BattleState.Sheild);
                value += 36;
                gpal.EnemyParam.SetState(BattleState.Sheild, value);
            }
            return BattleState.Sheild;
        }
        //2
        private static BattleState ShieldNo2(bool isHeroTurn, GamePalam gpal) {
            // Adds 10 to the acting side's Sheild.
            int value = 0;
            if (isHeroTurn) {
                value = gpal.HeroParam.GetState(BattleState.Sheild);
                value += 10;
                gpal.HeroParam.SetState(BattleState.Sheild, value);
            } else {
                value = gpal.EnemyParam.GetState(BattleState.Sheild);
                value += 10;
                gpal.EnemyParam.SetState(BattleState.Sheild, value);
            }
            return BattleState.Sheild;
        }
        //3
        private static BattleState ShieldNo3(bool isHeroTurn, GamePalam gpal) {
            // Adds 60 to the acting side's Sheild.
            int value = 0;
            if (isHeroTurn) {
                value = gpal.HeroParam.GetState(BattleState.Sheild);
                value += 60;
                gpal.HeroParam.SetState(BattleState.Sheild, value);
            } else {
                value = gpal.EnemyParam.GetState(BattleState.Sheild);
                value += 60;
                gpal.EnemyParam.SetState(BattleState.Sheild, value);
            }
            return BattleState.Sheild;
        }

        /// <summary>
        /// Only on the enemy's turn is 500 taken off gpal.LastTime. Nothing here stops LastTime
        /// from reaching zero or going below it. Skip is returned on either turn.
        /// </summary>
        private static BattleState KnockbackNo2(bool isHeroTurn, GamePalam gpal) {
            //0.5s減らす
            if (!isHeroTurn) {
                gpal.LastTime = gpal.LastTime - 500;
            }
            return BattleState.Skip;
        }

        /// <summary>
        /// Same as KnockbackNo2 but takes 1000 off LastTime.
        /// </summary>
        private static BattleState KnockbackNo1(bool isHeroTurn, GamePalam gpal) {
            //1s減らす
            if (!isHeroTurn) {
                gpal.LastTime = gpal.LastTime - 1000;
            }
            return BattleState.Skip;
        }

        /// <summary>
        /// Raises the acting side's Rush counter by one per use, from 0 to 1 to 2 and so on. It
        /// returns STATE_MAXMIZE, the same result as the no-effect numbers, even though state
        /// changed.
        /// </summary>
        private static BattleState Rush(ref int damage, bool isHeroTurn, GamePalam gpal) {
            if (isHeroTurn) {
                int value = gpal.HeroParam.GetState(BattleState.Rush);
                value++;
                gpal.HeroParam.SetState(BattleState.Rush, value);

            } else {
                int value = gpal.EnemyParam.GetState(BattleState.Rush);
                value++;
                gpal.EnemyParam.SetState(BattleState.Rush, value);
            }
            return BattleState.STATE_MAXMIZE;
        }

        //１
        private static BattleState WeakNo1(bool isHeroTurn, GamePalam gpal) {
            // Works only on the hero's turn. It puts Weak for 2 on the enemy and shuts the enemy's
            // attacks at indices 0 and 2 through ShutAttackSingle. On the enemy's turn nothing
            // changes and STATE_MAXMIZE is returned.
            if (isHeroTurn) {
                gpal.EnemyParam.SetState(BattleState.Weak, 2);
                gpal.EnemyParam.ShutAttackSingle(0);
                gpal.EnemyParam.ShutAttackSingle(2);

                return BattleState.Weak;
            }
            return BattleState.STATE_MAXMIZE;
        } //４
        /// <summary>
        /// Same indices 0 and 2 as WeakNo1, with a Weak count of 4.
        /// </summary>
        private static BattleState WeakNo4(bool isHeroTurn, GamePalam gpal) {
            if (isHeroTurn) {
                gpal.EnemyParam.SetState(BattleState.Weak, 4);
                gpal.EnemyParam.ShutAttackSingle(0);
                gpal.EnemyParam.ShutAttackSingle(2);

                return BattleState.Weak;
            }
            return BattleState.STATE_MAXMIZE;
        }
        //3
        private static BattleState WeakNo3(bool isHeroTurn, GamePalam gpal) {
            //こいつだけ単体、、、
            if (isHeroTurn) {
                // Shuts only enemy attack index 1, with a Weak count of 3.
                gpal.EnemyParam.SetState(BattleState.Weak, 3);
                gpal.EnemyParam.ShutAttackSingle(1);

                return BattleState.Weak;
            }
            return BattleState.STATE_MAXMIZE;
        }
        //２
        private static BattleState WeakNo2(bool isHeroTurn, GamePalam gpal) {
            // Shuts enemy attack indices 0 through 4, with a Weak count of 2.
            if (isHeroTurn) {
                gpal.EnemyParam.SetState(BattleState.Weak, 2);
                gpal.EnemyParam.ShutAttackSingle(0);
                gpal.EnemyParam.ShutAttackSingle(1);
                gpal.EnemyParam.ShutAttackSingle(2);
                gpal.EnemyParam.ShutAttackSingle(3);
                gpal.EnemyParam.ShutAttackSingle(4);
                return BattleState.Weak;
            }
            return BattleState.STATE_MAXMIZE;
        }
        //1
        private static BattleState SpeedEffect(bool isHeroTurn, GamePalam gpal) {
            // No roll: puts Speed for 4 on the acting side itself.
            if (isHeroTurn) {
                gpal.HeroParam.SetState(BattleState.Speed, 4);
                return BattleState.Speed;
            } else {
                gpal.EnemyParam.SetState(BattleState.Speed, 4);
                return BattleState.Speed;
            }

        }
        //3
        private static BattleState SpeedEffect2(bool isHeroTurn, GamePalam gpal) {
            // Unlike SpeedEffect, puts Speed for 3 on the side that is not acting.
            if (isHeroTurn) {
                gpal.EnemyParam.SetState(BattleState.Speed, 3);
                return BattleState.Speed;
            } else {
                gpal.HeroParam.SetState(BattleState.Speed, 3);
                return BattleState.Speed;
            }

        }
        //2
        private static BattleState SlowEffect(bool isHeroTurn, GamePalam gpal) {
            // Puts Slow for 2 on the acting side itself, whereas EffectSlowNo1 and EffectSlowNo2
            // target the other side.
            if (isHeroTurn) {
                gpal.HeroParam.SetState(BattleState.Slow, 2);
                return BattleState.Slow;
            } else {
                gpal.EnemyParam.SetState(BattleState.Slow, 2);
                return BattleState.Slow;
            }

        }


        /// <summary>
        /// Acid with a threshold of 600 and a count of 4 on the side not acting.
        /// </summary>
        private static BattleState AcidNo1(bool isHeroTurn, GamePalam gpal) {
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (isHeroTurn) {
                //60%
                if (value < 600) {
                    gpal.EnemyParam.SetState(BattleState.Acid, 4);
                    return BattleState.Acid;
                }
            } else {
                //60%
                if (value < 600) {
                    gpal.HeroParam.SetState(BattleState.Acid, 4);
                    return BattleState.Acid;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }

        /// <summary>
        /// No roll is made: acid always lands, with a count of 2.
        /// </summary>
        private static BattleState AcidNo2(bool isHeroTurn, GamePalam gpal) {
            //必中で灰に
            if (isHeroTurn) {
                gpal.EnemyParam.SetState(BattleState.Acid, 2);
                return BattleState.Acid;

            } else {
                gpal.HeroParam.SetState(BattleState.Acid, 2);
                return BattleState.Acid;

            }
        }

        /// <summary>
        /// Acid with a threshold of 800 and a count of 6.
        /// </summary>
        private static BattleState AcidNo3(bool isHeroTurn, GamePalam gpal) {
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (isHeroTurn) {
                //80%
                if (value < 800) {
                    gpal.EnemyParam.SetState(BattleState.Acid, 6);
                    return BattleState.Acid;
                }
            } else {
                //80%
                if (value < 800) {
                    gpal.HeroParam.SetState(BattleState.Acid, 6);
                    return BattleState.Acid;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }

        /// <summary>
        /// Burn with a threshold of 800 and a count of 2 on the side not acting.
        /// </summary>
        private static BattleState BurnNo1(bool isHeroTurn, GamePalam gpal) {
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (isHeroTurn) {
                //80%
                if (value < 800) {
                    gpal.EnemyParam.SetState(BattleState.Burn, 2);
                    return BattleState.Burn;
                }
            } else {
                //80%
                if (value < 800) {
                    gpal.HeroParam.SetState(BattleState.Burn, 2);
                    return BattleState.Burn;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }

        /// <summary>
        /// Burn with a threshold of 750 and a count of 4.
        /// </summary>
        private static BattleState BurnNo2(bool isHeroTurn, GamePalam gpal) {
            Random rnd = new Random();
            int value = rnd.Next(UtilityCode.RandomMax);
            if (isHeroTurn) {
                //75%
                if (value < 750) {
                    gpal.EnemyParam.SetState(BattleState.Burn, 4);
                    return BattleState.Burn;
                }
            } else {
                //75%
                if (value < 750) {
                    gpal.HeroParam.SetState(BattleState.Burn, 4);
                    return BattleState.Burn;

                }
            }
            return BattleState.STATE_MAXMIZE;
        }

        /// <summary>
        /// Calls StateClear on the side that is not acting and returns Purify on either turn.
        /// </summary>
        private static BattleState Divine(bool isHeroTurn, GamePalam gpal) {
            if (isHeroTurn) {
                gpal.EnemyParam.StateClear();
            } else {
                gpal.HeroParam.StateClear();
            }
            return BattleState.Purify;
        }

        /// <summary>
        /// Stacks 3 + Mag / 40 onto the acting side's Protect_Red. Integer division means Mag 79
        /// adds 1 extra and Mag 80 adds 2. For example, Protect_Red 2 with Mag 100 becomes 2 + 3 +
        /// 2 = 7.
        /// </summary>
        private static BattleState ProtectRed(bool isHeroTurn, GamePalam gpal) {
            int value = 0;
            if (isHeroTurn) {
                value = gpal.HeroParam.GetState(BattleState.Protect_Red);
                value = value + 3 + gpal.HeroParam.Mag / 40;
                gpal.HeroParam.SetState(BattleState.Protect_Red, value);
            } else {
                value = gpal.EnemyParam.GetState(BattleState.Protect_Red);
                value = value + 3 + gpal.EnemyParam.Mag / 40;
                gpal.EnemyParam.SetState(BattleState.Protect_Red, value);
            }
            return BattleState.Protect_Red;
        }
        /// <summary>
        /// Same formula as ProtectRed, applied to Protect_Yellow.
        /// </summary>
        private static BattleState ProtectYellow(bool isHeroTurn, GamePalam gpal) {
            int value = 0;
            if (isHeroTurn) {
                value = gpal.HeroParam.GetState(BattleState.Protect_Yellow);
                value = value + 3 + gpal.HeroParam.Mag / 40;
                gpal.HeroParam.SetState(BattleState.Protect_Yellow, value);
            } else {
                value = gpal.EnemyParam.GetState(BattleState.Protect_Yellow);
                value = value + 3 + gpal.EnemyParam.Mag / 40;
                gpal.EnemyParam.SetState(BattleState.Protect_Yellow, value);
            }
            return BattleState.Protect_Yellow;
        }
    }

    /// <summary>
    /// Tracks which frame of a sprite strip to show. The AnimeBase holds the strip's start point,
    /// frame size and frame count. intNowFrame is the current index, intCount counts calls down to
    /// the next advance, and intFrameRate is how many AnimePlay calls each frame lasts.
    /// </summary>
    public class AnimeObject {
        /// <summary>
        /// Both constructors create this object, so the pass-through properties and SetAnimeData do
        /// not meet a null strip after construction.
        /// </summary>
        private AnimeBase animeObj = null;
        public Point StartPicPoint { get { return animeObj.StartPoint; } }
        public Size SizePicture { get { return animeObj.FreamSize; } }
        public int PictureNumber { get { return animeObj.FreamNumber; } }
        public int NowFrameNumber { get { return intNowFrame; } }



        private int intNowFrame = 0;
        private int intFrameRate = 0;
        private int intCount = 0;

        /// <summary>
        /// The countdown starts at frmRate, so the first frame change comes on the frmRate-th
        /// AnimePlay call. For example, with a rate of 4, frame 0 shows through call 3 and frame 1
        /// appears at call 4.
        /// </summary>
        public AnimeObject(Point startPic, Size sizeFrame, int frmNum, int frmRate) {
            animeObj = new AnimeBase();
            animeObj.FreamNumber = frmNum;
            animeObj.FreamSize = sizeFrame;
            animeObj.StartPoint = startPic;
            intFrameRate = frmRate;
            intCount = frmRate;
        }

        /// <summary>
        /// The counter starts at 0, so the first AnimePlay after SetAnimeData advances a frame
        /// and restarts the count at the rate.
        /// </summary>
        public AnimeObject() {
            animeObj = new AnimeBase();
            intFrameRate = 0;
            intCount = 0;
        }

        /// <summary>
        /// Replaces the strip and the rate but keeps the current frame index and countdown. Call
        /// SetStart afterwards to restart from a chosen frame at the full rate.
        /// </summary>
        public void SetAnimeData(Point startPic, Size sizeFrame, int frmNum, int frmRate) {
            animeObj.FreamNumber = frmNum;
            animeObj.FreamSize = sizeFrame;
            animeObj.StartPoint = startPic;
            intFrameRate = frmRate;

        }

        /// <summary>
        /// Copies the three values out of abase instead of keeping abase itself, so assigning new
        /// values to abase's members later does not reach this object.
        /// </summary>
        public void SetAnimeData(AnimeBase abase, int frmRate) {
            animeObj.FreamNumber = abase.FreamNumber;
            animeObj.FreamSize = abase.FreamSize;
            animeObj.StartPoint = abase.StartPoint;
            intFrameRate = frmRate;

        }

        /// <summary>
        /// Jumps to startFrm and refills the countdown, so that frame stays for intFrameRate calls
        /// before advancing.
        /// </summary>
        public void SetStart(int startFrm) {
            intCount = intFrameRate;
            intNowFrame = startFrm;
        }

        /// <summary>
        /// Meant to be called once per game frame. For example, with rate 2 and 3 frames after
        /// SetStart(0), the index becomes 1 on call 2, 2 on call 4, and wraps to 0 on call 6. A
        /// rate of 0 or 1 advances on every call.
        /// </summary>
        public void AnimePlay() {
            intCount--;
            if (intCount <= 0) {
                intCount = intFrameRate;
                intNowFrame++;
                if (intNowFrame == animeObj.FreamNumber) {
                    intNowFrame = 0;
                }
            }
        }
    }



    /// <summary>
    /// メインクラス
    /// </summary>
    public class Proguram {
        /// <summary>
        /// Milliseconds added to TickCount to get the next frame time, not a count of frames; 1000
        /// / 16 gives about 62 frames a second. It is public, static and not readonly, so other
        /// code can change the pacing.
        /// </summary>
        public static int FRAME_RATE = 16; //60fps

        /// <summary>
        /// Windows Forms needs the main thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            // FileChecker
            if ((args.Length == 1) && (args[0] == "check")) {
                // With exactly one argument equal to "check", only the file check runs and Main
                // returns without opening the game window. The message appears only when FileCheck
                // returns true.
                if (FileChecker.FileCheck()) {
                    MessageBox.Show("ファイルは揃っています。");
                }
                return;
            }

            // フォームの作成位置
            FormQuizGame fqm = new FormQuizGame();
            // Show is used instead of Application.Run because the loop below pumps window messages
            // itself with DoEvents.
            fqm.Show();

            // One parameter object is carried through every mode switch, so the hero's stats and
            // switches persist from mode to mode.
            GamePalam gpal = new GamePalam();
            //タイトルはどのモードから始まるかわからないので、固定にする。
            GameBase gbase = ModeFactry.Create(GameModeCode.MODE_TITLE, gpal);

            //次フレームまでの時刻
            int NowTime = System.Environment.TickCount;
            // The loop below uses TickCount, which wraps about every 24.9 days of uptime. It
            // compares the difference NowTime - NextTime, which stays right across the wrap.
            int NextTime = NowTime + FRAME_RATE;
            // PostTime starts at 0, so the first PastTime equals the whole TickCount value rather
            // than one frame's length.
            int PostTime = 0;
            //描画用ビットマップ
            Bitmap bmdr = null;

            // The try wraps the whole loop, so any exception from a mode's Action, Move or Draw
            // ends the game after a message box.
            try {
                // Created turns false once the window has been closed and destroyed, which ends
                // the loop.
                while (fqm.Created) {
                    NowTime = System.Environment.TickCount;

                    // A due frame runs in a fixed order: read input with Action, record the
                    // elapsed time, Move, Draw, switch mode if needed, then clear input. Action
                    // must come before ClearInput, or that frame's input is lost.
                    if (NowTime - NextTime >= 0) {
                        //入力処理を行う
                        gbase.Action(fqm.UIInput);

                        //前回Moveしてからからの時間を測る
                        gbase.gpal.PastTime = System.Environment.TickCount - PostTime;

                        //Move関数で動作を行う
                        gbase.Move();

                        //更新してから経過した時間で、誤参照を防ぐことがある
                        NowTime = System.Environment.TickCount;

                        // The time is read again after Move, and Draw runs only when it is still
                        // at or past NextTime.
                        if (NowTime - NextTime >= 0) {
                            //結果を描画するビットマップを作成してハンドルを取得
                            gbase.Draw(fqm.CreateGraphics(), out bmdr);

                            //作成したビットマップをBackGroundImageプロパティに代入
                            fqm.BackgroundImage = bmdr;
                        }

                        //Moveで状態変化していたなら、次のゲームへ
                        if (gbase.blChangeFlag == true) {
                            // Takes the parameter object from the finished mode so the next mode
                            // gets whatever that mode left in it.
                            gpal = gbase.gpal;
                            gbase = ModeFactry.Create(gbase.gmNextMode, gpal);
                        }

                        //入力状態を初期化
                        fqm.ClearInput(false);

                        // NextTime is counted from the end of the frame's work, so the real period
                        // is the work time plus FRAME_RATE. For example, if Action, Move and Draw
                        // take 6 ms, frames start about 22 ms apart.
                        NowTime = System.Environment.TickCount;
                        PostTime = System.Environment.TickCount;

                        NextTime = NowTime + FRAME_RATE;
                    } else {
                        // Between frames the loop spins on DoEvents, which handles window
                        // messages. That is what lets UIInput fill up and lets a close request
                        // take effect.
                        Application.DoEvents();
                    }

                    //ゲームが無くなれば終了
                    if (gbase == null) {
                        // When the mode switch leaves gbase null, the form is closed so that
                        // fqm.Created goes false.
                        fqm.Close();
                    }
                }
            } catch (OutOfMemoryException) {
                // Out-of-memory errors get their own message. In either catch, Main returns after
                // the box is closed, which ends the program.
                MessageBox.Show("メモリが足りないよ！", "アトラのクイズ -エラー-");
            } catch {
                MessageBox.Show("想定外のエラーが発生したよ！", "アトラのクイズ -エラー-");
            }
        }
    }

    /// <summary>
    /// 比較検査クラス
    /// </summary>
    public class ParamConditionAnalyzer {
        /// <summary>
        /// 条件判定を行う
        /// 条件が満たせばTrue
        /// </summary>
        public static bool ConditionCheck(int SwitchKind, int ParamKind, int ParamValue, GamePalam pal) {
            // The value read from game state to compare against ParamValue. Kind 0 reads MaxHp,
            // not current HP. Kinds with no case and below 100 (negatives, 9–49 and 51–99) leave
            // it at 0, so the comparison runs against 0.
            int targetValue = 0;

            //ParamKindで分岐
            switch (ParamKind) {
                case 0:
                    targetValue = pal.HeroParam.MaxHp;
                    break;

                case 1:
                    targetValue = pal.HeroParam.Level;
                    break;

                case 2:
                    targetValue = pal.HeroParam.Mag;
                    break;

                case 3:
                    targetValue = pal.HeroParam.Taf;
                    break;

                case 4:
                    targetValue = pal.HeroParam.Ide;
                    break;

                case 5:
                    targetValue = pal.HeroParam.Tec;
                    break;

                case 6:
                    targetValue = pal.HeroParam.Gold;
                    break;
                case 7:
                    targetValue = pal.HeroParam.Int;
                    break;
                case 8:
                    targetValue = pal.HeroParam.Exp;
                    break;

                // Kind 50 draws a fresh random number instead of reading a stat, so the same
                // condition can pass on one check and fail on the next.
                case 50:
                    Thread.Sleep(10);
                    //このパラメータは0-1000の乱数を取得
                    Random rnd = new Random();
                    targetValue = rnd.Next(UtilityCode.RandomMax);
                    break;

                default:
                    //スイッチ判定だったら
                    if (ParamKind >= 100) {
                        // Kinds from 100 up read event switch number kind - 100 as 1 (on) or 0
                        // (off). For example, kind 105 with Equal and ParamValue 1 passes when
                        // switch 5 is on.
                        targetValue = ParamKind - 100;
                        if (pal.EventSwitch.GetFlagState(targetValue)) {
                            targetValue = 1;
                        } else {
                            targetValue = 0;
                        }

                    }
                    break;
            }
            //条件を満たしていたらtrue
            bool blSatisfied = false;
            // Each name describes targetValue against ParamValue: Big passes when targetValue >
            // ParamValue, MoreBig when >=, Small when <, MoreSmall when <=, and Equal and Not
            // compare as named. For example, Big with kind 6 and ParamValue 100 passes only when
            // Gold is 101 or more.
            switch ((PARAM_SWITCH)SwitchKind) {
                case PARAM_SWITCH.Big:
                    if (ParamValue < targetValue) {
                        blSatisfied = true;
                    }
                    break;
                case PARAM_SWITCH.Equal:
                    if (ParamValue == targetValue) {
                        blSatisfied = true;
                    }
                    break;
                case PARAM_SWITCH.MoreBig:
                    if (ParamValue <= targetValue) {
                        blSatisfied = true;
                    }
                    break;
                case PARAM_SWITCH.MoreSmall:
                    if (targetValue <= ParamValue) {
                        blSatisfied = true;
                    }
                    break;
                case PARAM_SWITCH.Not:
                    if (targetValue != ParamValue) {
                        blSatisfied = true;
                    }
                    break;
                case PARAM_SWITCH.Small:
                    if (targetValue < ParamValue) {
                        blSatisfied = true;
                    }
                    break;
                // A SwitchKind that matches no PARAM_SWITCH case counts as satisfied.
                default:
                    blSatisfied = true;
                    break;
            }
            return blSatisfied;
        }


        /// <summary>
        /// プロテクト呼び出し
        /// </summary>
        public static void SetProtect(int ParamCord, GamePalam pal) {
            // Codes 1–4 are copied unchanged into HeroParam.ProtectKind. Any other code, including
            // 0, leaves the current ProtectKind as it is.
            switch (ParamCord) {
                case 1:
                    pal.HeroParam.ProtectKind = 1;
                    return;
                case 2:
                    pal.HeroParam.ProtectKind = 2;
                    return;
                case 3:
                    pal.HeroParam.ProtectKind = 3;
                    return;
                case 4:
                    pal.HeroParam.ProtectKind = 4;
                    return;
                default:
                    break;
            }
        }

        /// <summary>
        /// Adds ParamValue to the hero stat chosen by ParamKind, using the same kind numbers as
        /// ConditionCheck for 0–8 and 100 up. ParamCord 1 negates the value first, and any other
        /// ParamCord adds it as given. For example, ParamCord 1, kind 6 and value 50 lower Gold by
        /// 50. Nothing here bounds the result, and kinds with no case below 100, including 50,
        /// change nothing.
        /// </summary>
        public static void ParamChange(int ParamCord, int ParamKind, int ParamValue, GamePalam pal) {
            switch (ParamCord) {
                //符号逆B
                case 1:
                    ParamValue *= -1;
                    break;

                //なんもしない
                case 0:
                    break;
            }

            //ParamKindで分岐
            switch (ParamKind) {
                case 0:
                    pal.HeroParam.MaxHp = pal.HeroParam.MaxHp + ParamValue;
                    break;

                case 1:
                    pal.HeroParam.Level = pal.HeroParam.Level + ParamValue;
                    break;

                case 2:
                    pal.HeroParam.Mag = pal.HeroParam.Mag + ParamValue;
                    break;

                case 3:
                    pal.HeroParam.Taf = pal.HeroParam.Taf + ParamValue;
                    break;

                case 4:
                    pal.HeroParam.Ide = pal.HeroParam.Ide + ParamValue;
                    break;

                case 5:
                    pal.HeroParam.Tec = pal.HeroParam.Tec + ParamValue;
                    break;

                case 6:
                    pal.HeroParam.Gold = pal.HeroParam.Gold + ParamValue;
                    break;
                case 7:
                    pal.HeroParam.Int = pal.HeroParam.Int + ParamValue;
                    break;
                case 8:
                    pal.HeroParam.Exp = pal.HeroParam.Exp + ParamValue;
                    break;
                default:
                    //スイッチだったら
                    if (ParamKind >= 100) {
                        // For switches only zero against non-zero matters: 0 turns the switch off,
                        // and any other value, after any sign flip, turns it on. For example, kind
                        // 103 with ParamValue -1 turns switch 3 on.
                        int sw_number = ParamKind - 100;
                        if (ParamValue != 0) {
                            pal.EventSwitch.ChangeFlag(sw_number, true);
                        } else {
                            pal.EventSwitch.ChangeFlag(sw_number, false);
                        }
                    }
                    break;
            }
        }

    }
}
