/*
 * Plays one battle state effect during a quiz battle and then picks the mode that follows.
 * LoadMode copies the turn and effect flags from the shared game parameters, restores the chosen
 * answer's highlight, and starts the effect that EffectFactory builds. Move steps the effect while
 * sec is Effect. For Poison or Burn it then applies damage and shows it for 12 ticks in
 * DamageDisp; otherwise it goes straight to FinMode. In FinMode, NextMode writes the following
 * mode's flags and code into gpal and sets blChangeFlag. Until an answer is chosen, clicks can
 * still select one of the four answers or pass.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase
{
	public class QuizEffect : GameModeQuizMain
	{
		// 自キャラの描画位置
		private const int SET_DAMAGE_CHAR_X = 442;
		private const int SET_DAMAGE_CHAR_Y = 240;

		// 相手キャラの描画位置
		private const int SET_DAMAGE_ENEMY_X = 56;
		private const int SET_DAMAGE_ENEMY_Y = 240;

		// ダメージ表示時間
		private const int DAMAGE_COUNT_MAX = 12;

		// 選択結果表示位置
		private const int RESULT_DRAW_1ST_X = 96;
		private const int RESULT_DRAW_1ST_Y = 352;
		private const int RESULT_DRAW_2ND_X = 352;
		private const int RESULT_DRAW_2ND_Y = 352;
		private const int RESULT_DRAW_3RD_X = 96;
		private const int RESULT_DRAW_3RD_Y = 416;
		private const int RESULT_DRAW_4TH_X = 352;
		private const int RESULT_DRAW_4TH_Y = 416;
		private const int RESULT_DRAW_TIMEUP_X = 224;
		private const int RESULT_DRAW_TIMEUP_Y = 384;

		/// <summary>制限時間切れ表示画像開始位置</summary>
		private const int RESULT_START_TIMEUP_PICX = 128;
		/// <summary>制限時間切れ表示画像開始位置</summary>
		private const int RESULT_START_TIMEUP_PICY = 384;
		/// <summary>制限時間切れ表示画像開始位置</summary>
		private const int RESULT_START_PARTS_TIMEUPX = 0;
		/// <summary>制限時間切れ表示画像開始位置</summary>
		private const int RESULT_START_PARTS_TIMEUPY = 288;
		/// <summary>時間切れ範囲</summary>
		private const int RESULT_SIZE_TIMEUP_X = 256;
		/// <summary>時間切れ範囲</summary>
		private const int RESULT_SIZE_TIMEUP_Y = 64;

		private const int MAGVAL_RANGE = 40;
		private const int MAGVAL_BASE = 120;
		
		/// <summary>作業フロー区分</summary>
		private EffectWorkFlow sec;
		private bool blEnemyTurn;
		private bool blResult;
		private bool blEffectEnd;

		private BattleState bsEffect;

		private bool blEnemyAttack;
		private bool blEnemyEffect;
		private bool blHeroEffect;
		/// <summary>
		/// This is true when the effect is the hero's (IsHeroEffect). Damage is then taken from the
		/// hero and drawn at the hero's side; when false, it goes to the enemy.
		/// </summary>
		private bool blTarget;

		/// <summary>
		/// Counts ticks of the damage display, from 0 up to DAMAGE_COUNT_MAX, and is handed to the
		/// damage drawing as its animation step.
		/// </summary>
		private int DamCount;
		private int Damage;
		private EffectManager emEffect;

		public QuizEffect()
		{
		}

		public override void Action(UserInterface UIInput)
		{
			// Once an answer is selected, mouse input is ignored, so the choice cannot change
			// during the effect.
			if( ! gpal.IsAnswerSelected )
			{				
				// かーそる座標判定
				bl1stSelect = UtilityCode.IsPointInRect(rectRgnAns1st, UIInput.MousePoint);
				bl2ndSelect = UtilityCode.IsPointInRect(rectRgnAns2nd, UIInput.MousePoint);
				bl3rdSelect = UtilityCode.IsPointInRect(rectRgnAns3rd, UIInput.MousePoint);
				bl4thSelect = UtilityCode.IsPointInRect(rectRgnAns4th, UIInput.MousePoint);
				blPassSelect = UtilityCode.IsPointInRect(rectRgnPass, UIInput.MousePoint);


				if (UIInput.LeftClick == true)
				{
					CheckSelect();	// 選択領域判定
				}
			}
		}

		public override void Draw(Graphics grp, out Bitmap background)
		{
			Bitmap bmpBack = new Bitmap(640, 480, PixelFormat.Format8bppIndexed);
			bmpBack.Palette = gpal.AppPalette;	// 色情報の取得
		
			// 画像の描画
			DrawBattleGrap(bmpBack);
			DrawLifeGageEnemy(bmpBack);
			DrawLifeGageMan(bmpBack);
			DrawQuestionWindow(bmpBack);
			DrawQuestion(bmpBack);

			for (int i = 0; i < 5; i++)
			{
				DrawSection(bmpBack, i);
			}

			// パスボタン描画
			DrawPass(bmpBack);

			// ゲージ描画
			DrawGage(bmpBack, gpal.LastTime, 62, 57, true);
			DrawPlayerState(bmpBack, gpal.HeroParam, 480, 160);
			DrawEnemyState(bmpBack, gpal.EnemyParam, 0, 160);

			// The effect picture is drawn only in the Effect step and vanishes once the damage
			// display or FinMode begins.
			if (sec == EffectWorkFlow.Effect)
			{
				emEffect.DrawImage(bmpBack);
			}

			if (gpal.HeroParam.GetState(BattleState.Smoke) > 0)
			{
				DrawSmoke(bmpBack, gpal.SmokePattern);
			}

			grp.DrawImage(bmpBack, 0, 0);
			background = bmpBack;
		}

		public override void LoadMode(GamePalam gp)
		{
			base.LoadMode(gp);
		
			// 前モード情報の獲得
			blEnemyTurn = gpal.IsEnemyTurn;
			blResult = gpal.IsQuestionMode;

			// 表示の初期設定
			DamCount = 0;
			// These values are kept in fields because NextMode overwrites the gpal copies, and it
			// decides from the values saved here.
			blEnemyAttack = gpal.IsEnemyAttack;
			blEnemyEffect = gpal.IsEnemyEffect;
			blHeroEffect = gpal.IsHeroEffect;
			bsEffect = gpal.NowEffect;
			
			if (blHeroEffect == true)
			{
				blTarget = true;
			}
			else
			{
				blTarget = false;
			}

			// Restores the highlight of a choice made before this mode: SelectNumber 1 to 4 marks
			// an answer and 5 marks pass. Any other value marks nothing.
			if (gpal.IsAnswerSelected == true)
			{
				if (gpal.SelectNumber == 1) { bl1stSelect = true; }
				if (gpal.SelectNumber == 2) { bl2ndSelect = true; }
				if (gpal.SelectNumber == 3) { bl3rdSelect = true; }
				if (gpal.SelectNumber == 4) { bl4thSelect = true; }
				if (gpal.SelectNumber == 5) { blPassSelect = true; }
			}

			// The effect must exist before StartEffect, and Move advances it only while sec is
			// Effect.
			emEffect = EffectFactory.CreateBattleEffect(bsEffect, gpal, blHeroEffect);

			if (blEnemyTurn == true)
			{
				gpal.HeroParam.AnimeChange(CharActionTable.Wait);
			}
			else
			{
				gpal.EnemyParam.AnimeChange(CharActionTable.Wait);
			}

			emEffect.StartEffect();
		}

		public override void Move()
		{
			base.Move();
			gpal.HeroParam.AnimeMove();
			gpal.EnemyParam.AnimeMove();

			if (sec == EffectWorkFlow.Effect)
			{
				emEffect.StepUpEffect();
				// Once the animation has played through, blEffectEnd is set, and the step change
				// happens further down in this same call.
				if (emEffect.IsOncePlay)
				{
					blEffectEnd = true;
				}
			}

			// With DAMAGE_COUNT_MAX 12, DamCount climbs to 12 over 12 ticks, and the next tick in
			// DamageDisp sets blEffectEnd.
			if (sec >= EffectWorkFlow.DamageDisp)
			{
				if (DamCount < DAMAGE_COUNT_MAX)
				{
                    DamCount++;
				}
				else
				{
					blEffectEnd = true;
				}
			}

			if (sec == EffectWorkFlow.FinMode)	// 終了区分
			{
				blEffectEnd = true;
			}

			// A tick makes at most one step change. The checks run FinMode, then DamageDisp, then
			// Effect, so a step set here is acted on only in a later tick.
			if (blEffectEnd == true)
			{
				blEffectEnd = false;
				if (sec == EffectWorkFlow.FinMode)
				{
					NextMode();
				}
				if (sec == EffectWorkFlow.DamageDisp)
				{
					sec = EffectWorkFlow.FinMode;
				}
				if (sec == EffectWorkFlow.Effect)
				{
					// Only Poison and Burn deal HP damage here. Any other state skips the damage
					// display.
					if (bsEffect == BattleState.Poison)
					{
						// Damage is computed once and kept for DrawDamage. HP is raised back to 1
						// if it falls to 0 or below, so 5 HP hit for 8 ends at 1 rather than 0.
						Damage = GetDamage();
						sec = EffectWorkFlow.DamageDisp;
						if (blTarget == true)
						{
							gpal.HeroParam.NowHp -= Damage;
							if(gpal.HeroParam.NowHp <= 0)
							{
								// 防戦一方にならないように
								gpal.HeroParam.NowHp = 1;
							}
						}
						else
						{
							gpal.EnemyParam.NowHp -= Damage;
							if (gpal.EnemyParam.NowHp <= 0)
							{
								// 防戦一方にならないように
								gpal.EnemyParam.NowHp = 1;
							}
						}
					}
					else if (bsEffect == BattleState.Burn)
					{
						// Follows the same steps as the Poison branch; only bsEffect, which
						// GetDamage passes on, differs.
						Damage = GetDamage();
						sec = EffectWorkFlow.DamageDisp;
						if (blTarget == true)
						{
							gpal.HeroParam.NowHp -= Damage;
							if (gpal.HeroParam.NowHp <= 0)
							{
								// 防戦一方にならないように
								gpal.HeroParam.NowHp = 1;
							}
						}
						else
						{
							gpal.EnemyParam.NowHp -= Damage;
							if (gpal.EnemyParam.NowHp <= 0)
							{
								// 防戦一方にならないように
								gpal.EnemyParam.NowHp = 1;
							}
						}
					}
					else
					{
						sec = EffectWorkFlow.FinMode;
					}
				}
			}
		}

		// 答え選択
		protected void CheckSelect()
		{
			// The flags are copied in order 1st, 2nd, 3rd, 4th and pass. When several are true,
			// the last one wins, so 2nd plus pass gives SelectNumber 5. If none is true, nothing
			// changes.
			bool[] iSecFlag = new bool[5];		// アニメチェック

			iSecFlag[0] = bl1stSelect;
			iSecFlag[1] = bl2ndSelect;
			iSecFlag[2] = bl3rdSelect;
			iSecFlag[3] = bl4thSelect;
			iSecFlag[4] = blPassSelect;

			for (int i = 0; i < iSecFlag.Length; i++)
			{
				if (iSecFlag[i] == true)
				{
					gpal.SelectNumber = (i + 1);
					gpal.IsAnswerSelected = true;
				}
			}
		}

		public int GetDamage()
		{
			return Util.GetStateDamage(bsEffect, blTarget, gpal);
		}

		protected void DrawBattleGrap(Bitmap bmpBack)
		{
			// 背景描画
			gpal.BackImage.DrawBackGround(bmpBack);		// 遠景
			gpal.BackImage.DrawBackItem(bmpBack);		// 背景小物

			// ○キャラ描画
			gpal.HeroParam.DrawChar(bmpBack, 382, 240);

			// ×キャラ
			gpal.EnemyParam.DrawChar(bmpBack, 48, 240);

			// 背景前面
			gpal.BackImage.DrawFrontItem(bmpBack);		// 近景

			// ダメージ数字表示
			if (sec == EffectWorkFlow.DamageDisp)
			{
				DrawDamage(bmpBack);
			}
		}

		protected void DrawDamage(Bitmap bmpBack)
		{
			// Damage of 0 or less shows a miss mark instead of a number. For the hero the miss is
			// drawn at x 410 and the number at x 442.
			if (blTarget == true)
			{
				if (Damage <= 0)
				{
					DrawDamageMiss(bmpBack, 410, 240, DamCount);
				}
				else
				{
					DrawDamageNumber(bmpBack, Damage, SET_DAMAGE_CHAR_X, SET_DAMAGE_CHAR_Y, DamCount);
				}
			}
			else
			{
				if (Damage <= 0)
				{
					DrawDamageMiss(bmpBack, 56, 240, DamCount);
				}
				else
				{
					DrawDamageNumber(bmpBack, Damage, 56, 240, DamCount);
				}
			}
		}

		/// <summary>
		/// Chooses the next mode from the flags saved in LoadMode and writes matching flags into
		/// gpal before setting blChangeFlag. After the hero's effect, a pending enemy effect chains
		/// another MODE_EFFECT. A pending enemy attack goes to MODE_QUIZBATTLE unless paralysis is
		/// triggered. Otherwise the flow goes to MODE_QUIZANSWER when an answer was chosen, or back
		/// to MODE_QUIZMAIN when none was.
		/// </summary>
		void NextMode()
		{
			// 自分の技演出なら
			if (blHeroEffect == true)
			{
				// エフェクト演出判定
				if (blEnemyEffect == true)
				{
					// 状態異常なら
					gmNextMode = GameModeCode.MODE_EFFECT;
					// IsHeroEffect is cleared, so the next QuizEffect has blTarget false and
					// applies its damage to the enemy.
					blChangeFlag = true;
					gpal.IsEnemyAttack = blEnemyAttack;
					gpal.IsEnemyEffect = blEnemyEffect;
					gpal.IsHeroEffect = false;
					gpal.NowEffect = bsEffect;
				}
				else
				{
					// ダメージ演出判定
					if (blEnemyAttack == true)
					{
						bool blPalalyze = false;

						// 麻痺どうかチェック
						if (gpal.EnemyParam.GetState(BattleState.Palalyze) > 0)
						{
							// ParalyzeCheck gets the gauge position computed from intMaxGage and
							// the remaining time. When it returns true, the enemy's attack is
							// replaced by a Palalyze effect shown as the enemy's.
							blPalalyze = UtilityCode.ParalyzeCheck(UtilityCode.GetTimePosition(intMaxGage, gpal.LastTime), gpal);
						}

						if (blPalalyze == false)
						{
							gpal.IsEnemyAttack = false;
							gpal.IsEnemyEffect = false;
							gpal.IsHeroEffect = false;
							gpal.IsEnemyTurn = true;
							gmNextMode = GameModeCode.MODE_QUIZBATTLE;
							blChangeFlag = true;
							// Enemy skill 0 is used here, whereas a wrong answer in QuizModeAns
							// uses enemy skill 1.
							gpal.AttackSkill = gpal.EnemyParam.GetSkill(0);
						}
						else
						{
							gpal.IsEnemyAttack = false;
							gpal.IsEnemyEffect = true;
							gpal.IsHeroEffect = false;
							gpal.IsEnemyTurn = true;
							gmNextMode = GameModeCode.MODE_EFFECT;
							blChangeFlag = true;
							gpal.NowEffect = BattleState.Palalyze;
						}

					}
					else
					{
						// 通常の自分に演出なら継続確認
						if (gpal.IsAnswerSelected == true)
						{
							bool blPalalyze = false;

							// 麻痺どうかチェック
							if (gpal.HeroParam.GetState(BattleState.Palalyze) > 0)
							{
								blPalalyze = UtilityCode.ParalyzeCheck(UtilityCode.GetTimePosition(intMaxGage, gpal.LastTime), gpal);
							}

							if (blPalalyze == false)
							{
								gpal.IsEnemyAttack = false;
								gpal.IsEnemyEffect = false;
								gpal.IsHeroEffect = false;
								gmNextMode = GameModeCode.MODE_QUIZANSWER;
								blChangeFlag = true;
							}
							else
							{
								// 続けてもう一度判定
								gpal.IsAnswerSelected = false;
								// With IsAnswerSelected cleared, the replayed hero Palalyze effect
								// ends in the no-answer branch and returns to MODE_QUIZMAIN, so
								// the chosen answer is not judged.
								gpal.IsEnemyAttack = false;
								gpal.IsEnemyEffect = false;
								gpal.IsHeroEffect = true;
								gmNextMode = GameModeCode.MODE_EFFECT;
								blChangeFlag = true;
								gpal.NowEffect = BattleState.Palalyze;
							}
						}
						else
						{
							// 問題文表示なら
							gpal.IsEnemyAttack = false;
							gpal.IsEnemyEffect = false;
							gpal.IsHeroEffect = false;
							// No answer was chosen, so the flow returns to the question screen
							// with every effect flag cleared.
							gmNextMode = GameModeCode.MODE_QUIZMAIN;
							blChangeFlag = true;
						}
					}
				}
			}
			else
			{
				// 相手の技演出なら
				// エフェクト演出判定
				if (blEnemyEffect == true)
				{
					// ダメージ演出判定
					if (blEnemyAttack == true)
					{
						// After an enemy effect, the attack and answer handling repeat the hero
						// branch, but no further enemy effect is chained.
						bool blPalalyze = false;

						// 麻痺どうかチェック
						if (gpal.EnemyParam.GetState(BattleState.Palalyze) > 0)
						{
							blPalalyze = UtilityCode.ParalyzeCheck(UtilityCode.GetTimePosition(intMaxGage, gpal.LastTime), gpal);
						}

						if (blPalalyze == false)
						{
						gpal.IsEnemyAttack = false;
						gpal.IsEnemyEffect = false;
						gpal.IsHeroEffect = false;
						gpal.IsEnemyTurn = true;
						gmNextMode = GameModeCode.MODE_QUIZBATTLE;
						blChangeFlag = true;
						gpal.AttackSkill = gpal.EnemyParam.GetSkill(0);
						}
						else
						{
							gpal.IsEnemyAttack = false;
							gpal.IsEnemyEffect = true;
							gpal.IsHeroEffect = false;
							gpal.IsEnemyTurn = true;
							gmNextMode = GameModeCode.MODE_EFFECT;
							blChangeFlag = true;
							gpal.NowEffect = BattleState.Palalyze;
						}

					}
					else
					{
						// 通常の自分に演出なら継続確認
						if (gpal.IsAnswerSelected == true)
						{
							bool blPalalyze = false;

							// 麻痺どうかチェック
							if (gpal.HeroParam.GetState(BattleState.Palalyze) > 0)
							{
								blPalalyze = UtilityCode.ParalyzeCheck(UtilityCode.GetTimePosition(intMaxGage, gpal.LastTime), gpal);
							}

							if (blPalalyze == false)
							{
								gpal.IsEnemyAttack = false;
								gpal.IsEnemyEffect = false;
								gpal.IsHeroEffect = false;
								gmNextMode = GameModeCode.MODE_QUIZANSWER;
								blChangeFlag = true;
							}
							else
							{
								// 続けてもう一度判定
								gpal.IsAnswerSelected = false;
								gpal.IsEnemyAttack = false;
								gpal.IsEnemyEffect = false;
								gpal.IsHeroEffect = true;
								gmNextMode = GameModeCode.MODE_EFFECT;
								blChangeFlag = true;
								gpal.NowEffect = BattleState.Palalyze;
							}
						}
						else
						{
							// 問題文表示なら
							gpal.IsEnemyAttack = false;
							gpal.IsEnemyEffect = false;
							gpal.IsHeroEffect = false;
							gmNextMode = GameModeCode.MODE_QUIZMAIN;
							blChangeFlag = true;
						}
					}
				}
			}
		}
	}
}
