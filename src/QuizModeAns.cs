/*
 * Shows whether the chosen answer was right, then picks the skill for the following battle.
 * LoadMode reloads the parts sheet and font, judges gpal.SelectNumber against the current
 * question, and builds a five-frame correct or wrong mark animation. Move plays that animation
 * until its last frame, which switches res from Result to Next. Only then does a left click go to
 * MODE_QUIZBATTLE: a wrong answer uses the enemy's skill 1, and a right one uses a hero skill
 * chosen by gauge position. A right click toggles manual haste mode at any time.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase
{
	public class QuizModeAns : GameModeQuizMain
	{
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

		/// <summary>結果表示のアニメ速度</summary>
		private const int ANIME_FRAMERATE = 5;
		
		/// <summary>結果フロー区分</summary>
		private ResultSection res;
		private AnimeObject ResultAnime;	// アニメ作業用変数

		public QuizModeAns()
		{
			res = ResultSection.Result;
		}

		public override void Action(UserInterface UIInput)
		{
				if (UIInput.LeftClick == true)
				{
					CheckNextMode();			// 選択領域判定
				}

				// 手動モードの切り替え
				if (UIInput.RightClick == true)
				{
					gpal.IsManualHasteMode = ! gpal.IsManualHasteMode;
				}
		}

		public override void Draw(Graphics grp, out Bitmap background)
		{
			Bitmap bmpBack = new Bitmap(640, 480, PixelFormat.Format8bppIndexed);
			bmpBack.Palette = gpal.AppPalette;	// 色情報の取得

			// 画像の描画
			DrawBattleSpace(bmpBack);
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
			DrawGage(bmpBack, gpal.LastTime, 62, 57, true);
			DrawPlayerState(bmpBack, gpal.HeroParam, 480, 160);
			DrawEnemyState(bmpBack, gpal.EnemyParam, 0, 160);

			DrawMark(bmpBack, gpal.LastTime);

			// NEXT番号表示
			if (res == ResultSection.Next)
			{
				LeftClickShow(bmpBack);
			}

			// 解答表示用
			if (gpal.SelectNumber != 5)
			{
				DrawResult(bmpBack);
			}

			ManualHasteSwitchShow(bmpBack);

			grp.DrawImage(bmpBack, 0, 0);
			background = bmpBack;
		}

		public override void LoadMode(GamePalam gp)
		{
			base.LoadMode(gp);

			// パーツ画像呼び出し
			bmpParts = new BitMapImage8Bit(GetFilePath(IMG_PARTS), gpal.AppPalette);
			TextFont = new PopFont(GetFilePath(IMG_WORDS), gpal.AppPalette);

			// 選択肢の判定
			gpal.Answer = gpal.NowQuestion.CheckAnswer(gpal.SelectNumber - 1);

			if (gpal.Answer == true)
			{
				// 正解アニメ呼び出し
				ResultAnime = new AnimeObject(new Point(0, 160), new Size(64, 56), 5, ANIME_FRAMERATE);
            }
			else
			{
				// 不正解アニメ呼び出し
				ResultAnime = new AnimeObject(new Point(0, 216), new Size(64, 56), 5, ANIME_FRAMERATE);
			}
			
			ResultAnime.SetStart(0);
		}

		public override void Move()
		{
			base.Move();
			GetSelectAns();
			gpal.HeroParam.AnimeMove();
			gpal.EnemyParam.AnimeMove();


			if (res == ResultSection.Result)
			{
				ResultAnimetion();
			}
		}

		/// <summary>
		/// 確定ボタンを押した後
		/// </summary>
		void CheckNextMode()
		{
			// Clicks during Result are ignored, so the mark animation always finishes first.
			if (res == ResultSection.Next)
			{
				gmNextMode = GameModeCode.MODE_QUIZBATTLE;
				blChangeFlag = true;
				gpal.IsQuestionMode = false;	// 問題でないことを記入

				// 戦闘時に使うスキルを選択
				if (gpal.Answer == false)
				{
					gpal.IsEnemyTurn = true;
					gpal.AttackSkill = gpal.EnemyParam.GetSkill(1);		// 相手の攻撃
				}
				else
				{
					gpal.IsEnemyTurn = false;
					AttackSkillSelect();	// 味方の攻撃選択
				}
			}
		}

		void AttackSkillSelect()
		{
			// Maps the remaining time onto 0 to 416, where full time gives 0. For example,
			// intMaxGage 1000 and LastTime 250 give 416 − 104 = 312.
			int iNowHaste = 416 - (int)(416d / intMaxGage * gpal.LastTime);
			int iStart;
			int iEnd;
			int aSkillHit = -1;
			bool blCriticalHit = false;
			SkillBase skSelectSk = null;

			for (int i = 0; i < 3; i++)
			{
				skSelectSk = gpal.HeroParam.GetSkill(i);

				// Hit zones use 4-pixel units offset by 4, so HitStart 10 and HitEnd 20 cover 44
				// to 84 inclusive. Only skills 0 to 2 are checked, and if zones overlap, the last
				// matching skill and its critical result win.
				iStart = (skSelectSk.HitStart * 4) + 4;
				iEnd = (skSelectSk.HitEnd * 4) + 4;

				if ((iStart <= iNowHaste) && (iNowHaste <= iEnd))
				{
					blCriticalHit = false;
					aSkillHit = i;		// 技番号
					if (skSelectSk.IsCriticalZone)
					{
						// The critical zone is one unit wide: CriticalPlace 15 covers 64 to 68.
						int iS = (skSelectSk.CriticalPlace * 4) + 4;
						int iE = ((skSelectSk.CriticalPlace + 1) * 4) + 4;

						if ((iS <= iNowHaste) && (iNowHaste <= iE))
						{
							blCriticalHit = true;	// クリティカル
						}

					}
				}

			}
			
			// 太陽を出す
			if (gpal.EnemyParam.IsStop == true)
			{
				// When the enemy is stopped and the hero's IsSun is set, a hit on SpecialPlace
				// overrides any skill with code 100, which later creates
				// SkillFactory.CreateSkill(32, 0).
				if (gpal.HeroParam.IsSun == true)
				{
					int iS = (gpal.HeroParam.SpecialPlace * 4) + 4;
					int iE = ((gpal.HeroParam.SpecialPlace + 1) * 4) + 4;

					if ((iS <= iNowHaste) && (iNowHaste <= iE))
					{
						blCriticalHit = true;	// クリティカル
						aSkillHit = 100;
					}
				}
			}

			if (aSkillHit == -1)
			{
				gpal.AttackSkill = SkillFactory.CreateMiss();
			}
			else if (aSkillHit == 100)
			{
				// 太陽光演出
				gpal.AttackSkill = SkillFactory.CreateSkill(32, 0);
			}
			else
			{
				gpal.AttackSkill = gpal.HeroParam.GetSkill(aSkillHit);

				if (blCriticalHit == true)
				{
					// A critical hit raises the enemy's NowStopCount by 3 plus the hero's
					// knock-out count for Category 0, or by 2 plus it otherwise. A count of 1
					// gives 4 or 3.
					gpal.IsCriticalHitZone = true;
					if (gpal.AttackSkill.Category == 0)
					{
						// 攻撃ならズレ値が大きくなる
						gpal.EnemyParam.NowStopCount += (3 + gpal.HeroParam.GetKnockOutCount());
					}
					else
					{
						// 魔法ならズレ値は小さめ
						gpal.EnemyParam.NowStopCount += (2 + gpal.HeroParam.GetKnockOutCount());
					}
				}

				// 獲得熟練度を与える
				int iGread = gpal.HeroParam.GetMastery(gpal.AttackSkill.ID);
				iGread += gpal.AttackSkill.SkillGread;
				gpal.HeroParam.SetMastery(gpal.AttackSkill.ID, iGread);				
			}

			// Pass replaces the skill at the end, after any stop count and mastery changes above
			// have already been applied.
			if (gpal.SelectNumber == 5)
			{
				gpal.AttackSkill = SkillFactory.CreatePass();		// パス
			}
		}

		/// <summary>
		/// 選択肢取得
		/// </summary>
		void GetSelectAns()
		{
			// Sets the highlight flag for the stored choice on every tick; this method never
			// clears a flag.
			switch (gpal.SelectNumber)
			{
				case 1:
					bl1stSelect = true; break;
				case 2:
					bl2ndSelect = true; break;
				case 3:
					bl3rdSelect = true; break;
				case 4:
					bl4thSelect = true; break;
				case 5:
					blPassSelect = true; break;
				default:
					break;
			}
		}

		/// <summary>
		/// 正誤演出アニメーション光ってるやつ
		/// </summary>
		void ResultAnimetion()
		{
			if (res == ResultSection.Result)		// 終了区分
			{
				ResultAnime.AnimePlay();
				// PictureNumber is the frame count, so res turns to Next when frame 4 comes up.
				// The mark then stays drawn at that frame because the animation is no longer
				// played.
				if (ResultAnime.NowFrameNumber == (ResultAnime.PictureNumber - 1))
				{
					res = ResultSection.Next;
				}
			}
		}

		// どれを押したか表示
		void DrawResult(Bitmap bmpBack)
		{
			int iSetX = 0;
			int iSetY = 0;

			// Pass (5) and unlisted values return without drawing. Time-up (6) first copies the
			// 256×64 time-up picture and then draws the mark at (224, 384).
			switch (gpal.SelectNumber)
			{
				case 1:
					iSetX = RESULT_DRAW_1ST_X; iSetY = RESULT_DRAW_1ST_Y; break;
				case 2:
					iSetX = RESULT_DRAW_2ND_X; iSetY = RESULT_DRAW_2ND_Y; break;
				case 3:
					iSetX = RESULT_DRAW_3RD_X; iSetY = RESULT_DRAW_3RD_Y; break;
				case 4:
					iSetX = RESULT_DRAW_4TH_X; iSetY = RESULT_DRAW_4TH_Y; break;
				case 6:
					iSetX = RESULT_DRAW_TIMEUP_X; iSetY = RESULT_DRAW_TIMEUP_Y;
					bmpParts.bmpCopy(bmpBack, RESULT_START_TIMEUP_PICX, RESULT_START_TIMEUP_PICY, RESULT_START_PARTS_TIMEUPX, RESULT_START_PARTS_TIMEUPY,
						RESULT_SIZE_TIMEUP_X, RESULT_SIZE_TIMEUP_Y);
					break;
				default:
					return;		// パス処理はここでおしまい
			}

			// 正解判定
			Point pStart = ResultAnime.StartPicPoint;
			Size szSize = ResultAnime.SizePicture;
			// The source x moves one frame width per frame, so frame 3 reads from pStart.X + 192.
			bmpParts.bmpCopyMask(bmpBack, iSetX, iSetY, pStart.X + szSize.Width * ResultAnime.NowFrameNumber
					, pStart.Y, szSize.Width, szSize.Height, 2);

		}

		/// <summary>
		/// 結果の処理を記憶
		/// </summary>
		public enum ResultSection : int
		{
			/// <summary>結果表示処理中</summary>
			Result = 0,
			/// <summary>攻撃演出処理中</summary>
			Attack = 1,
			/// <summary>確定処理表示中</summary>
			Next = 2,
		}
	}
}
