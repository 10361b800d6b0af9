using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase {
    /// <summary>
    /// Mode of Quiz Battle.
    /// </summary>
    public class QuizBattle : GameModeQuizMain {
        /// <summary>
        /// Pos of Damage when attacking enemy X.
        /// </summary>
        private const int SET_DAMAGE_CHAR_X = 442;
        /// <summary>
        /// Pos of Damage when attacking enemy Y.
        /// </summary>
        private const int SET_DAMAGE_CHAR_Y = 240;
        /// <summary>
        /// Pos of Damage when attacking player X.
        /// </summary>
        private const int SET_DAMAGE_ENEMY_X = 56;
        /// <summary>
        /// Pos of Damage when attacking player Y.
        /// </summary>
        private const int SET_DAMAGE_ENEMY_Y = 240;
        /// <summary>
        /// Damage Count Max.
        /// </summary>
        private const int DAMAGE_COUNT_MAX = 12;
        /// <summary>
        /// Pos for drawing Result of 1st Select X.
        /// </summary>
        private const int RESULT_DRAW_1ST_X = 96;
        /// <summary>
        /// Pos for drawing Result of 1st Select Y.
        /// </summary>
        private const int RESULT_DRAW_1ST_Y = 352;
        /// <summary>
        /// Pos for drawing Result of 2nd Select X.
        /// </summary>
        private const int RESULT_DRAW_2ND_X = 352;
        /// <summary>
        /// Pos for drawing Result of 2nd Select Y.
        /// </summary>
        private const int RESULT_DRAW_2ND_Y = 352;
        /// <summary>
        /// Pos for drawing Result of 3rd Select X.
        /// </summary>
        private const int RESULT_DRAW_3RD_X = 96;
        /// <summary>
        /// Pos for drawing Result of 3rd Select Y.
        /// </summary>
        private const int RESULT_DRAW_3RD_Y = 416;
        /// <summary>
        /// Pos for drawing Result of 4th Select X.
        /// </summary>
        private const int RESULT_DRAW_4TH_X = 352;
        /// <summary>
        /// Pos for drawing Result of 4th Select Y.
        /// </summary>
        private const int RESULT_DRAW_4TH_Y = 416;
        /// <summary>
        /// Pos of Drawing Time Up X.
        /// </summary>
        private const int RESULT_DRAW_TIMEUP_X = 224;
        /// <summary>
        /// Pos of Drawing Time Up Y.
        /// </summary>
        private const int RESULT_DRAW_TIMEUP_Y = 384;
        /// <summary>
        /// Pos of Start Time Up in picture X.
        /// </summary>
        private const int RESULT_START_TIMEUP_PICX = 128;
        /// <summary>
        /// Pos of Start Time Up in picture Y.
        /// </summary>
        private const int RESULT_START_TIMEUP_PICY = 384;
        /// <summary>
        /// Pos of Start Parts in Time Up X.
        /// </summary>
        private const int RESULT_START_PARTS_TIMEUPX = 0;
        /// <summary>
        /// Pos of Start Parts in Time Up Y.
        /// </summary>
        private const int RESULT_START_PARTS_TIMEUPY = 288;
        /// <summary>
        /// Size WWWDTH of Result Time Up in Parts.
        /// </summary>
        private const int RESULT_SIZE_TIMEUP_X = 256;
        /// <summary>
        /// Size Height of Result Time Up in Parts
        /// </summary>
        private const int RESULT_SIZE_TIMEUP_Y = 64;
        /// <summary>
        /// Random Value for Damage Range
        /// </summary>
        private const int MAGVAL_RANGE = 40;
        /// <summary>
        /// Random Value for Damage Base
        /// </summary>
        private const int MAGVAL_BASE = 120;

        /// <summary>
        /// Flag of Enemy's Turn.
        /// </summary>
        private bool blEnemyTurn;
        /// <summary>
        /// Flag of Question Mode.
        /// </summary>
        private bool blResult;
        /// <summary>
        /// Flag of End of Effect.
        /// </summary>
        private bool blEffectEnd;

        /// <summary>
        /// Section of Attack.
        /// </summary>
        private Section secAttack;
        /// <summary>
        /// Damage Count.
        /// </summary>
        private int DamCount;
        /// <summary>
        /// Damage.
        /// </summary>
        private int Damage;
        /// <summary>
        /// Random Value for Damage.
        /// </summary>
        private int MagVal;
        /// <summary>
        /// Manager of Effect.
        /// </summary>
        private EffectManager emAttack;
        /// <summary>
        /// State of Attack.
        /// </summary>
        private BattleState stAttack;

        /// <summary>
        /// Character's Index of Text of Answer.
        /// </summary>
        private int[] anstext;

        /// <summary>
        /// Enemy is effecting.
        /// </summary>
        private bool IsEffectStop;

        /// <summary>
        /// Constructor
        /// </summary>
        public QuizBattle() {
        }

        /// <summary>
        /// Action of Mode.
        /// </summary>
        /// <param name="UIInput">Input Key info</param>
        public override void Action(UserInterface UIInput) {
            // Each right click toggles manual haste, in every state of this mode.
            if (UIInput.RightClick) {
                gpal.IsManualHasteMode = !gpal.IsManualHasteMode;
            }
            // Hover flags are recomputed every frame until an answer is taken. After that they
            // stay frozen, so the chosen box stays highlighted.
            if (blResult) {
                //When Question Mode.
                if (!gpal.IsAnswerSelected) {
                    //When Answer not selected yet, make flag when selected.
                    bl1stSelect =
                        UtilityCode.IsPointInRect(rectRgnAns1st, UIInput.MousePoint);
                    bl2ndSelect =
                        UtilityCode.IsPointInRect(rectRgnAns2nd, UIInput.MousePoint);
                    bl3rdSelect =
                        UtilityCode.IsPointInRect(rectRgnAns3rd, UIInput.MousePoint);
                    bl4thSelect =
                        UtilityCode.IsPointInRect(rectRgnAns4th, UIInput.MousePoint);
                    blPassSelect =
                        UtilityCode.IsPointInRect(rectRgnPass, UIInput.MousePoint);
                    if (UIInput.LeftClick) {
                        CheckSelect();
                    }
                }
            }
        }
        /// <summary>
        /// Mode's Drawing.
        /// </summary>
        /// <param name="grp">Graphic</param>
        /// <param name="background">Drawed Bitmap</param>
        public override void Draw(Graphics grp, out Bitmap background) {
            // A new 8-bit indexed bitmap is made every frame and handed out as background. The
            // caller receives it, and it is not disposed here.
            Bitmap bmpGraphics =
                new Bitmap(640, 480, PixelFormat.Format8bppIndexed);
            // An indexed bitmap needs the application palette set before anything is drawn onto
            // it.
            bmpGraphics.Palette = gpal.AppPalette;
            //DrawBackGroupd, char for battle.
            DrawBattleGrap(bmpGraphics);
            //Draw Life Gage for enemy.
            DrawLifeGageEnemy(bmpGraphics);
            //Draw Life Gage for player.
            DrawLifeGageMan(bmpGraphics);
            //Draw Question Window.
            DrawQuestionWindow(bmpGraphics);
            //Draw text of answer when not question mode.
            if (!blResult) {
                DrawChar(bmpGraphics, anstext, 16, 48);
            } else {
                //When Question Mode, Draw Question.
                DrawQuestion(bmpGraphics);
            }
            //Draw Player State
            DrawPlayerState(bmpGraphics, gpal.HeroParam, 480, 160);
            //Draw Enemy State
            DrawEnemyState(bmpGraphics, gpal.EnemyParam, 0, 160);
            //Draw Select box or Result.
            if (blResult) {
                // In question mode only the four answer boxes are drawn. Outside it, index 4 (the
                // pass box) is drawn too.
                for (int i = 0; i < 4; i++) {
                    DrawSection(bmpGraphics, i);
                }
                DrawMark(bmpGraphics, gpal.LastTime);
                //When effect is have caution,
                if (gpal.AttackSkill.SpecialEffect1 == 5 ||
                    gpal.AttackSkill.SpecialEffect1 == 10 ||
                    gpal.AttackSkill.SpecialEffect1 == 11) {
                    //Draw caution Message.
                    DrawCaution(bmpGraphics);
                }
                //When Smoke Value is more than 0,
                if (gpal.HeroParam.GetState(BattleState.Smoke) > 0) {
                    //Draw Smoke Effect.
                    DrawSmoke(bmpGraphics, gpal.SmokePattern);
                }
            } else {
                for (int i = 0; i <= 4; i++) {
                    DrawSection(bmpGraphics, i);
                }
                // SelectNumber 5 is pass, and no correct or incorrect mark is drawn for it.
                if (gpal.SelectNumber != 5) {
                    DrawResult(bmpGraphics, gpal.Answer);
                }
            }
            //Draw Pass State
            DrawPass(bmpGraphics);
            //Draw Manual Haste Mode Param
            ManualHasteSwitchShow(bmpGraphics);
            //Draw Gage
            DrawGage(bmpGraphics, gpal.LastTime, 62, 57, true);
            // This window and the skill name are drawn last, so they appear above the gauge and
            // the other layers.
            DrawBackWindow(bmpGraphics, 128, 128, 8, 2, 128, 0);
            DrawChar(bmpGraphics, gpal.AttackSkill.SkillName, 152, 152);
            //Copy All to Graphic.
            grp.DrawImage(bmpGraphics, 0, 0);
            //BackAll is Bitmap of All Drawing.
            background = bmpGraphics;
        }

        /// <summary>
        /// When its First Time to Load, Initialize.
        /// </summary>
        /// <param name="gp">Drawing Parameter</param>
        public override void LoadMode(GamePalam gp) {
            // The lines below read gpal, so base.LoadMode has to run first.
            base.LoadMode(gp);
            blEnemyTurn = gpal.IsEnemyTurn;
            blResult = gpal.IsQuestionMode;

            DamCount = 0;
            //Random-Gen value of damage.
            Random rand = new Random();
            // Random.Next(40) returns 0 to 39, so MagVal falls between 81 and 120. It is drawn
            // once per load and reused by every GetDamage call in this mode, including the
            // recalculation after burn damage.
            MagVal = MAGVAL_BASE - rand.Next(MAGVAL_RANGE);

            //Check struct of SkillEffect.
            CheckSkillEffect();
            // This is the answer-based damage. If the attacker is burning, it is overwritten just
            // below with the burn damage, and GetDamage runs again once the burn has been applied.
            Damage = GetDamage();

            //Creaate Text of Answer.
            anstext = CreateAnswerText(gpal.NowQuestion);

            IsEffectStop = false;

            if (gpal.IsAnswerSelected) {
                if (gpal.SelectNumber == 1) {
                    bl1stSelect = true;
                }

                if (gpal.SelectNumber == 2) {
                    bl2ndSelect = true;
                }

                if (gpal.SelectNumber == 3) {
                    bl3rdSelect = true;
                }

                if (gpal.SelectNumber == 4) {
                    bl4thSelect = true;
                }

                if (gpal.SelectNumber == 5) {
                    blPassSelect = true;
                }
            }

            // Every path starts at Before unless it is switched to Critical or State_Burn. The
            // Change*State methods then step the section forward with ++, so they depend on the
            // declared order of Section.
            secAttack = Section.Before;
            if (blEnemyTurn) {
                //When Enemy Terun, initialize material for enemy's turn.
                emAttack =
                    new EffectManager(
                        EffectFactory.GetEffectResource(gpal.AttackSkill.ResourceNumber,
                            gpal.AppPalette));
                EffectFactory.RegistEffectEnemy(gpal.AttackSkill.EffectNumber, emAttack);
                //When enemy is Burning,
                if (gpal.EnemyParam.GetState(BattleState.Burn) >= 1) {
                    //Create Burning Effect
                    emAttack =
                        EffectFactory.CreateBattleEffect(BattleState.Burn, gpal, false);
                    gpal.EnemyParam.AnimeChange(CharActionTable.Wait);
                    gpal.HeroParam.AnimeChange(CharActionTable.Wait);
                    gpal.EnemyParam.ChangeAnimeFrameRate(5);
                    // Burn is always played before the enemy's normal attack. ChangeEnemyState
                    // applies the burn damage, then reloads the attack effect and restarts from
                    // Before.
                    secAttack = Section.State_Burn;
                    Damage = Util.GetStateDamage(BattleState.Burn, false, gpal);
                } else {
                    gpal.EnemyParam.AnimeChange(CharActionTable.StartAttack);
                    gpal.HeroParam.AnimeChange(CharActionTable.Wait);
                    gpal.EnemyParam.ChangeAnimeFrameRate(5);
                }
            } else {
                //When Player Turn, initilaze for palayer's Turn.
                if (gpal.EnemyParam.NowStopCount >= gpal.EnemyParam.StopCount) {
                    // The stop mark in DrawEffectStop is drawn only when this is set, and only on
                    // the player's turn against the enemy.
                    IsEffectStop = true;
                }
                // Critical is chosen only when an answer was actually selected. With no selection,
                // the normal attack runs even in the critical zone.
                if (gpal.NowQuestion.Difficulity != 0 || gpal.IsCriticalHitZone) {
                    //When Correct answer or targeting zone,
                    if (gpal.IsAnswerSelected)
                        secAttack = Section.Critical; //Attack critical.
                }
                emAttack =
                    new EffectManager(
                        EffectFactory.GetEffectResource(gpal.AttackSkill.ResourceNumber,
                            gpal.AppPalette));
                EffectFactory.RegistEffectAttack(gpal.AttackSkill.EffectNumber, emAttack);

                //When player is Burning.
                if (gpal.HeroParam.GetState(BattleState.Burn) >= 1) {
                    //Create burning Effect.
                    emAttack =
                        EffectFactory.CreateBattleEffect(BattleState.Burn, gpal, true);
                    // Burn takes priority over Critical. The critical path is only reconsidered
                    // after the burn resolves in ChangeHeroState.
                    secAttack = Section.State_Burn;
                    gpal.EnemyParam.AnimeChange(CharActionTable.Wait);
                    gpal.HeroParam.AnimeChange(CharActionTable.Wait);
                    gpal.HeroParam.ChangeAnimeFrameRate(5);
                    Damage = Util.GetStateDamage(BattleState.Burn, true, gpal);
                } else {
                    if (secAttack == Section.Critical) {
                        //When Critical, Create critical Effect.
                        emAttack =
                            EffectFactory.CreateBattleEffect(BattleState.Critical, gpal, true);
                        gpal.EnemyParam.AnimeChange(CharActionTable.Wait);
                        gpal.HeroParam.AnimeChange(CharActionTable.Wait);
                        gpal.HeroParam.ChangeAnimeFrameRate(5);
                    } else {
                        gpal.EnemyParam.AnimeChange(CharActionTable.Wait);
                        gpal.HeroParam.AnimeChange(CharActionTable.StartAttack);
                        gpal.HeroParam.ChangeAnimeFrameRate(5);
                    }
                }
            }
        }
        /// <summary>
        /// Moving.
        /// </summary>
        public override void Move() {
            base.Move();
            //回転の処理
            gpal.HeroParam.AnimeMove();
            gpal.EnemyParam.AnimeMove();

            if (!blResult) {
                //When Choosing answer, 
                GetSelectAns();
            }

            // The Attacking effect advances every frame and sets blEffectEnd after one full play.
            // The attack then cannot leave Attacking before the effect finishes.
            if (secAttack == Section.Attacking) {
                emAttack.StepUpEffect();
                if (emAttack.IsOncePlay) {
                    blEffectEnd = true;
                }
            }
            // The burn effect stops advancing after one play. DamCount keeps counting up to
            // DAMAGE_COUNT_MAX, and the section ends after 12 counted frames plus one.
            if (secAttack == Section.State_Burn) {
                if (!emAttack.IsOncePlay) {
                    emAttack.StepUpEffect();
                }
                if (DamCount < DAMAGE_COUNT_MAX) {
                    DamCount++;
                } else {
                    blEffectEnd = true;
                }
            } else if (secAttack == Section.Critical) {
                emAttack.StepUpEffect();

                if (emAttack.IsOncePlay) {
                    blEffectEnd = true;
                }
            } else if (secAttack >= Section.Damager) {
                //When Damaging,
                if (DamCount < DAMAGE_COUNT_MAX) {
                    DamCount++;
                } else {
                    blEffectEnd = true;
                }
            }

            //Judge change.
            if (blEnemyTurn) {
                //When enemy Turn.
                ChangeEnemyState();
            } else {
                //When player Turn.
                ChangeHeroState();
            }
        }
        /// <summary>
        /// Drawing BackGroupd, Item, etc.
        /// </summary>
        /// <param name="bmpBack">Bitmap be Drawed</param>
        protected void DrawBattleGrap(Bitmap bmpBack) {
            //Draw Background.
            gpal.BackImage.DrawBackGround(bmpBack);
            //Draw Item in background.
            gpal.BackImage.DrawBackItem(bmpBack);
            gpal.HeroParam.DrawChar(bmpBack, 382, 240);
            gpal.EnemyParam.DrawChar(bmpBack, 48, 240);
            //If in Attack Section,
            if (secAttack == Section.Attacking) {
                //Draw Effect.
                DrawEffect(bmpBack);
            }
            //Draw Item in Frontground.
            gpal.BackImage.DrawFrontItem(bmpBack);
            //If in Damage Section,
            if (secAttack == Section.State_Burn) {
                //Draw Effect.
                DrawEffect(bmpBack);
                //Draw Damage
                DrawBurnDamage(bmpBack);
            } else if (secAttack == Section.Critical) {
                DrawEffect(bmpBack);
            } else if (secAttack >= Section.Damager) {
                if (gpal.AttackSkill.DamageVisible) {
                    //Draw Damage
                    DrawDamage(bmpBack);
                }
                //Special Effect Picture.
                DrawEffectPic(bmpBack);
                //Citical
                DrawEffectCritical(bmpBack);
                DrawEffectStop(bmpBack);
            }
        }

        /// <summary>
        /// When enemy Turn, Change Effect state.
        /// </summary>
        protected void ChangeEnemyState() {
            //When once animation finished or can't attack
            if (gpal.EnemyParam.AnimePlayOnce()) {
                // In these sections, the character's animation finishing is not enough. The effect
                // or the damage count must also have finished, because Move sets blEffectEnd.
                if ((secAttack == Section.Damager) || (secAttack == Section.Attacking) ||
                    (secAttack == Section.Critical) || secAttack == Section.State_Burn) {
                    if (!blEffectEnd) {
                        return;
                    }
                }
                if (secAttack == Section.State_Burn) {
                    // Burn subtracts HP but is floored at 1, so burn alone can never finish the
                    // enemy. Only the later skill damage can, and ModeChange is not called on this
                    // path.
                    gpal.EnemyParam.NowHp = gpal.EnemyParam.NowHp - Damage;
                    if (gpal.EnemyParam.NowHp <= 0) {
                        gpal.EnemyParam.NowHp = CommonConst.INT_ONE;
                    }
                    DamCount = 0;
                    // The burn damage has been consumed. Damage is recalculated for the real
                    // attack that follows, and DamCount is reset so the number animation restarts
                    // at frame 0.
                    Damage = GetDamage();
                    emAttack =
                        new EffectManager(
                            EffectFactory.GetEffectResource(
                                gpal.AttackSkill.ResourceNumber, gpal.AppPalette));
                    EffectFactory.RegistEffectEnemy(gpal.AttackSkill.EffectNumber, emAttack);
                    secAttack = Section.Before;
                    gpal.EnemyParam.AnimeChange(CharActionTable.StartAttack);
                    gpal.HeroParam.AnimeChange(CharActionTable.Wait);
                    gpal.EnemyParam.ChangeAnimeFrameRate(5);
                    blEffectEnd = false;
                } else {
                    // This moves Before→Attacking→After→Damager→(past Damager). The last step, in
                    // the else branch, applies damage and leaves the mode. Reordering Section
                    // would change this sequence.
                    secAttack++;
                    if (secAttack == Section.Before) {
                        //Blanking.
                    } else if (secAttack == Section.Attacking) {
                        //Animation of Attacking Start.
                        gpal.EnemyParam.AnimeChange(CharActionTable.Attacking);
                        //Play animation of Attack.
                        emAttack.StartEffect();
                        blEffectEnd = false;
                    } else if (secAttack == Section.After) {
                        //Animation of Attacking End.
                        gpal.EnemyParam.AnimeChange(CharActionTable.EndAttack);
                    } else if (secAttack == Section.Damager) {
                        //You check enemy's Effect of Special Skill.
                        stAttack =
                            SkillSpecialEffect.SkillEffect(ref Damage,
                                gpal.AttackSkill.SpecialEffect1, false, gpal);
                        blEffectEnd = false;
                        gpal.EnemyParam.AnimeChange(CharActionTable.Wait);
                        // This gives a slower frame rate for the wait pose while the damage number
                        // counts for 12 frames.
                        gpal.EnemyParam.ChangeAnimeFrameRate(15);
                    } else {
                        // On the enemy's turn, Target false means the enemy hits itself. A
                        // negative Damage then heals, and the result is clamped to MaxHp. Example:
                        // MaxHp 100, NowHp 90, Damage -20 gives 110, which is clamped to 100.
                        // Nothing here clamps at 0; ModeChange treats 0 or less as defeat.
                        if (!gpal.AttackSkill.Target) {
                            gpal.EnemyParam.NowHp = gpal.EnemyParam.NowHp - Damage;
                            if (gpal.EnemyParam.MaxHp < gpal.EnemyParam.NowHp) {
                                gpal.EnemyParam.NowHp = gpal.EnemyParam.MaxHp;
                            }
                        } else {
                            gpal.HeroParam.NowHp = gpal.HeroParam.NowHp - Damage;
                            if (gpal.HeroParam.MaxHp < gpal.HeroParam.NowHp) {
                                gpal.HeroParam.NowHp = gpal.HeroParam.MaxHp;
                            }
                        }

                        ModeChange();
                    }
                }
            }
        }
        /// <summary>
        /// When player Turn, Change Effect state.
        /// </summary>
        protected void ChangeHeroState() {
            //When onece Animatation finished or can't attack
            if (gpal.HeroParam.AnimePlayOnce()) {
                if (secAttack == Section.Damager || secAttack == Section.Attacking ||
                    secAttack == Section.Critical || secAttack == Section.State_Burn) {
                    if (!blEffectEnd) {
                        return;
                    }
                }
                // Once the critical effect has played, the normal attack effect is loaded and the
                // sequence restarts from Before. The critical and attack animations therefore both
                // play, in that order.
                if (secAttack == Section.Critical) {
                    emAttack =
                        new EffectManager(
                            EffectFactory.GetEffectResource(
                                gpal.AttackSkill.ResourceNumber, gpal.AppPalette));
                    EffectFactory.RegistEffectAttack(gpal.AttackSkill.EffectNumber, emAttack);
                    secAttack = Section.Before;
                    gpal.EnemyParam.AnimeChange(CharActionTable.Wait);
                    gpal.HeroParam.AnimeChange(CharActionTable.StartAttack);
                    gpal.HeroParam.ChangeAnimeFrameRate(5);
                    blEffectEnd = false;
                } else if (secAttack == Section.State_Burn) {
                    // As on the enemy side, burn leaves at least 1 HP.
                    gpal.HeroParam.NowHp = gpal.HeroParam.NowHp - Damage;
                    if (gpal.HeroParam.NowHp <= 0) {
                        gpal.HeroParam.NowHp = CommonConst.INT_ONE;
                    }
                    DamCount = 0;
                    Damage = GetDamage();
                    // After the burn, Critical follows on the same condition LoadMode uses.
                    if ((gpal.NowQuestion.Difficulity != 0 || gpal.IsCriticalHitZone) && gpal.IsAnswerSelected) {
                        emAttack =
                            EffectFactory.CreateBattleEffect(BattleState.Critical, gpal,
                                true);
                        secAttack = Section.Critical;
                        gpal.EnemyParam.AnimeChange(CharActionTable.Wait);
                        gpal.HeroParam.AnimeChange(CharActionTable.Wait);
                        gpal.HeroParam.ChangeAnimeFrameRate(5);
                        blEffectEnd = false;
                    } else {
                        emAttack =
                            new EffectManager(EffectFactory.GetEffectResource(
                                gpal.AttackSkill.ResourceNumber, gpal.AppPalette));
                        EffectFactory.RegistEffectAttack(gpal.AttackSkill.EffectNumber,
                            emAttack);
                        secAttack = Section.Before;
                        gpal.EnemyParam.AnimeChange(CharActionTable.Wait);
                        gpal.HeroParam.AnimeChange(CharActionTable.StartAttack);
                        gpal.HeroParam.ChangeAnimeFrameRate(5);
                        blEffectEnd = false;
                    }
                } else {
                    secAttack++;
                    if (secAttack == Section.Before) {
                        //Blanking
                    } else if (secAttack == Section.Attacking) {
                        //Animation of Attacking Start
                        gpal.HeroParam.AnimeChange(CharActionTable.Attacking);
                        //Play animation of Attack.
                        emAttack.StartEffect();
                        blEffectEnd = false;
                    } else if (secAttack == Section.After) {
                        //Animation of Attack End
                        gpal.HeroParam.AnimeChange(CharActionTable.EndAttack);
                    } else if (secAttack == Section.Damager) {
                        //You check player's Effect of Special Skill.
                        stAttack =
                            SkillSpecialEffect.SkillEffect(ref Damage,
                                gpal.AttackSkill.SpecialEffect1, true, gpal);
                        blEffectEnd = false;
                        gpal.HeroParam.AnimeChange(CharActionTable.Wait);
                        gpal.HeroParam.ChangeAnimeFrameRate(15);
                    } else {
                        // On the player's turn the meaning is reversed. Target true hits the
                        // enemy, and false applies Damage to the hero, with the same MaxHp clamp
                        // on healing.
                        if (gpal.AttackSkill.Target) {
                            gpal.EnemyParam.NowHp = gpal.EnemyParam.NowHp - Damage;
                            if (gpal.EnemyParam.MaxHp < gpal.EnemyParam.NowHp) {
                                gpal.EnemyParam.NowHp = gpal.EnemyParam.MaxHp;
                            }
                        } else {
                            gpal.HeroParam.NowHp = gpal.HeroParam.NowHp - Damage;
                            if (gpal.HeroParam.MaxHp < gpal.HeroParam.NowHp) {
                                gpal.HeroParam.NowHp = gpal.HeroParam.MaxHp;
                            }
                        }

                        ModeChange();
                    }
                }
            }
        }
        /// <summary>
        /// Devide modes by enemy or player.
        /// </summary>
        protected void ModeChange() {
            // The hero's death is checked first, so if both sides reach 0 HP the hero loss is what
            // the QUIZFIN mode sees. Both cases lead to the same mode here.
            if (gpal.HeroParam.NowHp <= 0) {
                //When Player died.
                gmNextMode = GameModeCode.MODE_QUIZFIN;
                blChangeFlag = true;
            } else if (gpal.EnemyParam.NowHp <= 0) {
                //When enemy died.
                gmNextMode = GameModeCode.MODE_QUIZFIN;
                blChangeFlag = true;
            } else {
                if (blResult) {
                    if (gpal.IsAnswerSelected) {
                        //When Paralyzed, check whether the answer is blocked.
                        bool blGap = false;
                        // Only a paralysed hero can have the answer blocked, and only if the check
                        // succeeds at the time position derived from the remaining time.
                        if (gpal.HeroParam.GetState(BattleState.Palalyze) > 0) {
                            blGap =
                                UtilityCode.ParalyzeCheck(
                                    UtilityCode.GetTimePosition(intMaxGage,
                                        gpal.LastTime), gpal);
                        }
                        if (!blGap) {
                            gmNextMode = GameModeCode.MODE_QUIZANSWER;
                            blChangeFlag = true;
                        } else {
                            // A blocked answer is discarded and the mode switches to the paralyse
                            // effect, shown on the hero, instead of the answer screen.
                            gpal.IsAnswerSelected = false;
                            gpal.IsEnemyAttack = false;
                            gpal.IsEnemyEffect = false;
                            gpal.IsHeroEffect = true;
                            gmNextMode = GameModeCode.MODE_EFFECT;
                            blChangeFlag = true;
                            gpal.NowEffect = BattleState.Palalyze;
                        }
                    } else {
                        gmNextMode = GameModeCode.MODE_QUIZMAIN;
                        blChangeFlag = true;
                    }
                } else {
                    // The current question is removed before new ones are pushed. IsSameQuestion
                    // is then evaluated against the remaining data.
                    QuizDataManager.PopData();
                    int intQuize = CommonConst.INT_ZERO;
                    int intDifficult = CommonConst.INT_ZERO;
                    // A new question is picked at most 5 times until it differs from the previous
                    // one. If all 5 picks repeat, the last pick is kept.
                    for (int i = 5; i > 0; i--) {
                        SelectQuiz(ref intQuize, ref intDifficult);
                        QuizDataManager.SetData(intQuize, intDifficult);
                        if (!QuizDataManager.IsSameQuestion()) {
                            break;
                        }
                    }
                    // Status counters tick down once per question, for both sides, before the
                    // state mode and paralyse settings are refreshed.
                    gpal.HeroParam.StateCountDown();
                    gpal.EnemyParam.StateCountDown();
                    UpdateStateMode();
                    gpal.SetParalyze();
                    gpal.AcidPattern = Util.SetAcid();
                    gpal.HeroParam.ResetSkillStat();
                    gpal.EnemyParam.SelectAttackAll();
                    gpal.IsMarkSelect();
                    gpal.IsAnswerSelected = false;
                    gmNextMode = GameModeCode.MODE_QUIZMAIN;
                    blChangeFlag = true;
                    gpal.IsCriticalHitZone = false;
                    gpal.HeroParam.SelectSpecialPlace();
                    // A stopped enemy has its count reset, and otherwise the count is checked
                    // again. LoadMode compares NowStopCount with StopCount to set IsEffectStop.
                    if (gpal.EnemyParam.IsStop) {
                        gpal.EnemyParam.ResetStopCount();
                    } else {
                        gpal.EnemyParam.CheckStopCount();
                    }
                }
            }
        }
        #region "uCreate methods for this game mode"
        /// <summary>
        /// Create of Text for Answer.<br/>
        /// Create array of index of letter form question.
        /// </summary>
        /// <param name="qd">Question Data</param>
        /// <returns>Index of letter for Drawing</returns>
        private int[] CreateAnswerText(QuizData qd) {
            System.Collections.Generic.List<int> lstRt =
                new System.Collections.Generic.List<int>();
            // This is a fixed index prefix, followed by the answer's indices and then a closing
            // index, in the same character index space DrawChar uses.
            lstRt.AddRange(new int[] { 1735, 3814, 3544, 3544, 2509 });
            lstRt.AddRange(qd.Answer);
            lstRt.Add(2509);
            return lstRt.ToArray();
        }
        /// <summary>
        /// Select answer.
        /// </summary>
        protected void CheckSelect() {
            bool[] blSelect = {
                bl1stSelect, bl2ndSelect, bl3rdSelect, bl4thSelect, blPassSelect
            };
            // The loop does not break, so if several flags are true the highest index wins. Index
            // 4 maps to SelectNumber 5, which is pass.
            for (int i = 0; i < blSelect.Length; i++) {
                if (blSelect[i]) {
                    gpal.SelectNumber = i + 1;
                    gpal.IsAnswerSelected = true;
                }
            }
        }
        #region Drawing methods
        /// <summary>
        /// Draw Burn Damage when Burning.
        /// </summary>
        /// <param name="bmpBack">Bitmap Drawed to it</param>
        protected void DrawBurnDamage(Bitmap bmpBack) {
            if (blEnemyTurn) {
                DrawDamageNumber(bmpBack, Damage,
                    SET_DAMAGE_ENEMY_X, SET_DAMAGE_ENEMY_Y, DamCount);
            } else {
                DrawDamageNumber(bmpBack, Damage,
                    SET_DAMAGE_CHAR_X, SET_DAMAGE_CHAR_Y, DamCount);
            }
        }
        /// <summary>
        /// Draw Damage.
        /// </summary>
        /// <param name="bmpBack">Bitmap Drawed to it</param>
        protected void DrawDamage(Bitmap bmpBack) {
            if (blEnemyTurn) {
                //When Enemy Turn,
                if (gpal.AttackSkill.Power >= CommonConst.INT_ZERO) {
                    if (gpal.AttackSkill.Target) {
                        if (Damage <= CommonConst.INT_ZERO) {
                            //When damage value is zero
                            DrawDamageMiss(bmpBack,
                                SET_DAMAGE_CHAR_X - 32, SET_DAMAGE_CHAR_Y, DamCount);
                        } else {
                            //Draw Damage at player.
                            DrawDamageNumber(bmpBack, Damage,
                                SET_DAMAGE_CHAR_X, SET_DAMAGE_CHAR_Y, DamCount);
                        }
                    } else {
                        if (Damage <= CommonConst.INT_ZERO) {
                            //When damage value is zero
                            DrawDamageMiss(bmpBack,
                                SET_DAMAGE_ENEMY_X, SET_DAMAGE_ENEMY_Y, DamCount);
                        } else {
                            //Draw damage at Enemy.
                            DrawDamageNumber(bmpBack, Damage,
                                SET_DAMAGE_ENEMY_X, SET_DAMAGE_ENEMY_Y, DamCount);
                        }
                    }
                } else if (gpal.AttackSkill.Target) {
                    if (Damage >= CommonConst.INT_ZERO) {
                        //When heal value is zero
                        DrawDamageMiss(bmpBack,
                            SET_DAMAGE_CHAR_X - 32, SET_DAMAGE_CHAR_Y, DamCount);
                    } else {
                        //Draw heal value at player.
                        DrawHealNumber(bmpBack, Damage,
                            SET_DAMAGE_CHAR_X, SET_DAMAGE_CHAR_Y, DamCount);
                    }
                } else {
                    if (Damage >= CommonConst.INT_ZERO) {
                        //When heal value is zero
                        DrawDamageMiss(bmpBack,
                            SET_DAMAGE_ENEMY_X, SET_DAMAGE_ENEMY_Y, DamCount);
                    } else {
                        //Draw heal value at Enemy.
                        DrawHealNumber(bmpBack, Damage,
                            SET_DAMAGE_ENEMY_X, SET_DAMAGE_ENEMY_Y, DamCount);
                    }
                }
            } else {
                //When Player Turn,
                if (gpal.AttackSkill.Power >= CommonConst.INT_ZERO) {
                    if (gpal.AttackSkill.Target) {
                        // A non-negative Power with zero or less damage shows a miss. A negative
                        // Power is a heal: zero or more shows a miss, and a negative value shows
                        // the heal number.
                        if (Damage <= CommonConst.INT_ZERO) {
                            //When damage value is zero
                            DrawDamageMiss(bmpBack,
                                SET_DAMAGE_ENEMY_X, SET_DAMAGE_ENEMY_Y, DamCount);
                        } else {
                            //Draw damage at Enemy.
                            DrawDamageNumber(bmpBack, Damage,
                                SET_DAMAGE_ENEMY_X, SET_DAMAGE_ENEMY_Y, DamCount);
                        }
                    } else {
                        if (Damage <= CommonConst.INT_ZERO) {
                            //When damage value is zero
                            DrawDamageMiss(bmpBack,
                                SET_DAMAGE_CHAR_X - 32, SET_DAMAGE_CHAR_Y, DamCount);
                        } else {
                            //Draw damage at player.
                            DrawDamageNumber(bmpBack, Damage,
                                SET_DAMAGE_CHAR_X, SET_DAMAGE_CHAR_Y, DamCount);
                        }
                    }
                } else if (gpal.AttackSkill.Target) {
                    if (Damage >= CommonConst.INT_ZERO) {
                        //When heal value is 0
                        DrawDamageMiss(bmpBack,
                            SET_DAMAGE_ENEMY_X, SET_DAMAGE_ENEMY_Y, DamCount);
                    } else {
                        //Draw heal value at Enemy.
                        DrawHealNumber(bmpBack, Damage,
                            SET_DAMAGE_ENEMY_X, SET_DAMAGE_ENEMY_Y, DamCount);
                    }
                } else {
                    if (Damage >= CommonConst.INT_ZERO) {
                        //When heal value is 0
                        DrawDamageMiss(bmpBack,
                            SET_DAMAGE_CHAR_X - 32, SET_DAMAGE_CHAR_Y, DamCount);
                    } else {
                        //Draw heal value at player.
                        DrawHealNumber(bmpBack, Damage,
                            SET_DAMAGE_CHAR_X, SET_DAMAGE_CHAR_Y, DamCount);
                    }
                }
            }
        }
        /// <summary>
        /// Draw Damage Value in Effect
        /// </summary>
        /// <param name="bmpBack">Bitmap for Drawing</param>
        protected void DrawEffectDamage(Bitmap bmpBack) {
            if (blEnemyTurn) {
                //When Enemy Turn, Draw at player's position
                if (Damage <= 0) {
                    DrawDamageMiss(bmpBack,
                        SET_DAMAGE_CHAR_X - 32,
                        SET_DAMAGE_CHAR_Y, DamCount);
                } else {
                    DrawDamageNumber(bmpBack, Damage,
                        SET_DAMAGE_CHAR_X, SET_DAMAGE_CHAR_Y, DamCount);
                }
            } else {
                //When Player Turn, Draw at Enemy's position
                if (Damage <= 0) {
                    DrawDamageMiss(bmpBack,
                        SET_DAMAGE_ENEMY_X, SET_DAMAGE_CHAR_Y, DamCount);
                } else {
                    DrawDamageNumber(bmpBack, Damage,
                        SET_DAMAGE_ENEMY_X, SET_DAMAGE_ENEMY_Y, DamCount);
                }
            }
        }
        /// <summary>
        /// Draw Effect.
        /// </summary>
        /// <param name="bmpBack">Bitmap be Drawed</param>
        private void DrawEffect(Bitmap bmpBack) {
            emAttack.DrawImage(bmpBack);
        }
        /// <summary>
        /// Draw Result
        /// </summary>
        /// <param name="bmpBack">Bitmap be Drawed to it</param>
        /// <param name="answer">Whether answer is correct or not.</param>
        private void DrawResult(Bitmap bmpBack, bool answer) {
            int intXPos = 0;
            int intYPos = 0;
            switch (gpal.SelectNumber) {
                case 1:
                    intXPos = RESULT_DRAW_1ST_X;
                    intYPos = RESULT_DRAW_1ST_Y;
                    break;
                case 2:
                    intXPos = RESULT_DRAW_2ND_X;
                    intYPos = RESULT_DRAW_2ND_Y;
                    break;
                case 3:
                    intXPos = RESULT_DRAW_3RD_X;
                    intYPos = RESULT_DRAW_3RD_Y;
                    break;
                case 4:
                    intXPos = RESULT_DRAW_4TH_X;
                    intYPos = RESULT_DRAW_4TH_Y;
                    break;
                case 6:
                    intXPos = RESULT_DRAW_TIMEUP_X;
                    intYPos = RESULT_DRAW_TIMEUP_Y;
                    bmpParts.bmpCopy(bmpBack, RESULT_START_TIMEUP_PICX,
                        RESULT_START_TIMEUP_PICY,
                        RESULT_START_PARTS_TIMEUPX, RESULT_START_PARTS_TIMEUPY,
                        RESULT_SIZE_TIMEUP_X, RESULT_SIZE_TIMEUP_Y);
                    break;
                default:
                    return;
            }
            int intStartX = 0;
            int intStartY = 0;
            if (answer) {
                intStartX = 256;
                intStartY = 160;
            } else {
                intStartX = 256;
                intStartY = 216;
            }
            // The result mark is 64 wide and 56 tall. Rows 160 and 216 in the parts image hold the
            // correct and incorrect marks.
            bmpParts.bmpCopyMask(bmpBack, intXPos, intYPos, intStartX,
                intStartY, 64, 56, 2);

        }

        /// <summary>
        /// Get Selected Answer.
        /// </summary>
        private void GetSelectAns() {
            // This only re-highlights choices 1 to 4. Pass has no highlight here.
            switch (gpal.SelectNumber) {
                case 1:
                    //When Selecting No.1,
                    bl1stSelect = true;
                    break;
                case 2:
                    //When Selecting No.2,
                    bl2ndSelect = true;
                    break;
                case 3:
                    //When Selecting No.3,
                    bl3rdSelect = true;
                    break;
                case 4:
                    //When Selecting No.4
                    bl4thSelect = true;
                    break;
            }
        }

        /// <summary>
        /// Get Damage
        /// </summary>
        /// <returns>Damage</returns>
        public int GetDamage() {
            // Difficulty is cast straight to AttackMode, so its values must match that enum.
            // MagVal is fixed for the whole load.
            return Util.GetDamage(
                (AttackMode)gpal.NowQuestion.Difficulity, blEnemyTurn, gpal,
                MagVal, intMaxGage);
        }
        #region Drawing_Methods
        /// <summary>
        /// Draw picture of special effect.
        /// </summary>
        /// <param name="bmpBack">Bitmap be Drawed</param>
        private void DrawEffectPic(Bitmap bmpBack) {
            Point pt = GetEffectPartsPos(stAttack);
            // States that have no picture return Point.Empty, so nothing is drawn for them.
            if (pt == Point.Empty) {
                //No picture for this state.
                return;
            } else {
                if (blEnemyTurn) {
                    if (gpal.AttackSkill.Target) {
                        // Height and rise grow with DamCount as 16 - 16*(12 - DamCount)/12.0.
                        // DamCount 0 gives 0, 6 gives 8, and 12 gives 16, so the picture unrolls
                        // upward over 12 frames.
                        bmpParts.bmpCopyMask(bmpBack, SET_DAMAGE_CHAR_X,
                            SET_DAMAGE_CHAR_Y - (int)(16 -
                                16 * (DAMAGE_COUNT_MAX - DamCount) /
                                12.0),
                            pt.X, pt.Y,
                            64,
                            (int)(16 - 16 * (DAMAGE_COUNT_MAX - DamCount) /
                                12.0), 2);
                    } else {
                        bmpParts.bmpCopyMask(bmpBack, SET_DAMAGE_ENEMY_X,
                            SET_DAMAGE_ENEMY_Y - (int)(16 -
                                16 * (DAMAGE_COUNT_MAX - DamCount) /
                                12.0), pt.X, pt.Y,
                            64,
                            (int)(16 - 16 * (DAMAGE_COUNT_MAX - DamCount) /
                                12.0), 2);
                    }
                } else {
                    if (gpal.AttackSkill.Target) {
                        bmpParts.bmpCopyMask(bmpBack, SET_DAMAGE_ENEMY_X,
                            SET_DAMAGE_ENEMY_Y - (int)(16 -
                                16 * (DAMAGE_COUNT_MAX - DamCount) /
                                12.0), pt.X, pt.Y,
                            64,
                            (int)(16 - 16 * (DAMAGE_COUNT_MAX - DamCount) /
                                12.0), 2);
                    } else {
                        bmpParts.bmpCopyMask(bmpBack, SET_DAMAGE_CHAR_X,
                            SET_DAMAGE_CHAR_Y - (int)(16 -
                                16 * (DAMAGE_COUNT_MAX - DamCount) /
                                12.0), pt.X, pt.Y,
                            64,
                            (int)(16 - 16 * (DAMAGE_COUNT_MAX - DamCount) /
                                12.0), 2);
                    }
                }
            }
        }
        /// <summary>
        /// Get position of special effect picture in parts.
        /// </summary>
        /// <param name="stAttack">State of Attack</param>
        /// <returns>Position in parts, or empty when none</returns>
        private Point GetEffectPartsPos(BattleState stAttack) {
            switch (stAttack) {
                case BattleState.Poison:
                    return new Point(0, 592);
                case BattleState.Palalyze:
                    return new Point(0, 608);
                case BattleState.Shock:
                    return new Point(128, 592);
                case BattleState.Smoke:
                    return new Point(0, 624);
                case BattleState.Charge:
                    return new Point(128, 608);
                case BattleState.Weak:
                    return new Point(192, 608);
                case BattleState.Shuffle:
                    return new Point(256, 592);
                case BattleState.Skip:
                    return new Point(256, 608);
                case BattleState.Acid:
                    return new Point(192, 624);
                case BattleState.Purify:
                    return new Point(256, 624);
                case BattleState.Slow:
                    return new Point(320, 608);
                case BattleState.Speed:
                    return new Point(320, 592);
                case BattleState.Sheild:
                    return new Point(320, 624);
                case BattleState.Protect_Red:
                    return new Point(320, 544);
                case BattleState.Protect_Yellow:
                    return new Point(320, 528);
                case BattleState.Burn:
                    return new Point(192, 592);
                default:
                    return Point.Empty;
            }
        }
        /// <summary>
        /// Reset Rush state of target when skill is not Rush.
        /// </summary>
        private void CheckSkillEffect() {
            if (blEnemyTurn) {
                // Effect 12 keeps the target's Rush state. Any other skill clears Rush on the side
                // being attacked.
                if (gpal.AttackSkill.SpecialEffect1 != 12) {
                    gpal.HeroParam.SetState(BattleState.Rush, 0);
                }
            } else if (gpal.AttackSkill.SpecialEffect1 != 12) {
                gpal.EnemyParam.SetState(BattleState.Rush, 0);
            }
        }
        /// <summary>
        /// Draw critical mark.
        /// </summary>
        private void DrawEffectCritical(Bitmap bmpBack) {
            // No critical mark is shown for zero damage, an incorrect answer (difficulty 0), the
            // critical zone, hidden damage, the enemy's turn, or a self-target skill.
            if (Damage == CommonConst.INT_ZERO) {
                //When Damage is zero
                return;
            }
            if (gpal.NowQuestion.Difficulity == 0
                || gpal.IsCriticalHitZone) {
                //When answer is incorrect or in critical hit zone
                return;
            }
            if (!gpal.AttackSkill.DamageVisible) {
                //道具发动不会生成暴击盾
                return;
            }
            if (gpal.IsEnemyTurn) {
                //When Enemy Turn
                return;
            }
            if (!gpal.AttackSkill.Target) {
                //When target is not enemy
                return;
            }
            // The same 0 to 16 growth is used, but the offset starts from 32, so the critical mark
            // sits 16 pixels above the status picture. Example: at DamCount 12, y is 240 - 16 =
            // 224 and height is 16.
            bmpParts.bmpCopyMask(bmpBack, SET_DAMAGE_ENEMY_X,
                SET_DAMAGE_ENEMY_Y - (int)(32 -
                    16 * (DAMAGE_COUNT_MAX - DamCount) /
                    12.0), 320, 576, 64,
                (int)(16 - 16 * (DAMAGE_COUNT_MAX - DamCount) / 12.0), 2);
        }
        /// <summary>
        /// Draw stop mark.
        /// </summary>
        private void DrawEffectStop(Bitmap bmpBack) {
            if (!IsEffectStop) {
                //When Enemy Stop don't exist
                return;
            }
            if (gpal.IsEnemyTurn) {
                //When Enemy Turn
                return;
            }
            if (!gpal.AttackSkill.Target) {
                //When target is not enemy
                return;
            }
            // The stop mark grows from 0 to 32 pixels tall as DamCount goes 0 to 12. Example:
            // DamCount 6 gives height 16, drawn from y 264.
            bmpParts.bmpCopyMask(bmpBack, SET_DAMAGE_ENEMY_X - 2,
                280 - (int)(32 - 32 * (DAMAGE_COUNT_MAX - DamCount) / 12.0),
                320, 384, 64,
                (int)(32 - 32 * (DAMAGE_COUNT_MAX - DamCount) / 12.0), 2);
            // While counting, eight 8x8 sparks move out from (80, 260) by up to 32 horizontally
            // and 24 vertically. At DamCount 12 they would reach their full spread, but they are
            // only drawn below that.
            if (DAMAGE_COUNT_MAX > DamCount) {
                bmpParts.bmpCopyMask(bmpBack, 80 -
                    (int)(32 - 32 * (DAMAGE_COUNT_MAX - DamCount) / 12.0), 260 -
                    (int)(24 - 24 * (DAMAGE_COUNT_MAX - DamCount) / 12.0),
                    320, 464, 8, 8, 2);
                bmpParts.bmpCopyMask(bmpBack, 80 -
                    (int)(32 - 32 * (DAMAGE_COUNT_MAX - DamCount) / 12.0), 260,
                    320, 464, 8, 8, 2);
                bmpParts.bmpCopyMask(bmpBack, 80 -
                    (int)(32 - 32 * (DAMAGE_COUNT_MAX - DamCount) / 12.0), 260 +
                    (int)(24 - 24 * (DAMAGE_COUNT_MAX - DamCount) / 12.0),
                    320, 464, 8, 8, 2);
                bmpParts.bmpCopyMask(bmpBack, 80 +
                    (int)(32 - 32 * (DAMAGE_COUNT_MAX - DamCount) / 12.0), 260 -
                    (int)(24 - 24 * (DAMAGE_COUNT_MAX - DamCount) / 12.0),
                    320, 464, 8, 8, 2);
                bmpParts.bmpCopyMask(bmpBack, 80 +
                    (int)(32 - 32 * (DAMAGE_COUNT_MAX - DamCount) / 12.0), 260,
                    320, 464, 8, 8, 2);
                bmpParts.bmpCopyMask(bmpBack, 80 +
                    (int)(32 - 32 * (DAMAGE_COUNT_MAX - DamCount) / 12.0), 260 +
                    (int)(24 - 24 * (DAMAGE_COUNT_MAX - DamCount) / 12.0),
                    320, 464, 8, 8, 2);

                bmpParts.bmpCopyMask(bmpBack, 80, 260 -
                    (int)(24 - 24 * (DAMAGE_COUNT_MAX - DamCount) / 12.0),
                    320, 464, 8, 8, 2);
                bmpParts.bmpCopyMask(bmpBack, 80, 260 +
                    (int)(24 - 24 * (DAMAGE_COUNT_MAX - DamCount) / 12.0),
                    320, 464, 8, 8, 2);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
