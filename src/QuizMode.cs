/*
 * Runs the timed question screen of a battle. A gauge drains with real time, and the first of
 * several triggers sets gmNextMode and blChangeFlag: a click on an answer or pass, the gauge
 * reaching zero, an enemy attack point, or a poison tick. LoadMode fills the gauge on first entry
 * and otherwise restores it from gpal.LastTime, which every exit path writes, so the gauge carries
 * over across the answer, battle and effect screens. Move drains the gauge, Action reacts to input
 * and gauge position, and Draw renders the state into an indexed buffer.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase
{
	//
	//		問題画面
	//
	public class QuizMode : GameModeQuizMain
	{
		// ゲージ値
		private	int		intGageVal;
		// 前回チェック時の時間
		private	int		intNowTime;

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public QuizMode() : base()
		{
		}

        /// <summary>
        /// 再画画(入力を元に色々操作)
        /// </summary>
        /// <param name="UIInput"></param>
        public override void Action( UserInterface UIInput )
        {
            // 各解答の矩形が反応を判定
            bl1stSelect = UtilityCode.IsPointInRect(rectRgnAns1st, UIInput.MousePoint);
            // All five hit tests run on every call, so the flags follow the pointer even without a
            // click; CheckSelect reads them only on a left click.
            bl2ndSelect = UtilityCode.IsPointInRect(rectRgnAns2nd, UIInput.MousePoint);
            bl3rdSelect = UtilityCode.IsPointInRect(rectRgnAns3rd, UIInput.MousePoint);
            bl4thSelect = UtilityCode.IsPointInRect(rectRgnAns4th, UIInput.MousePoint);
            blPassSelect = UtilityCode.IsPointInRect(rectRgnPass, UIInput.MousePoint);

            // クリック時チェック
            if (UIInput.LeftClick)
            {
                // This runs before the gauge, attack and poison checks, so a mode chosen here can
                // still be replaced by ChangeAnswerMode, CheckEnemyAttack or CheckPoison later in
                // the same call.
                CheckSelect();
            }

            // 速度処理モードへのスイッチ
            if (UIInput.RightClick)
            {
                // 右クリック時はモード切り替え
                gpal.IsManualHasteMode = !gpal.IsManualHasteMode;
            }

            // ゲージが0の時は、解答終了
            if (intGageVal <= 0)
            {
                // An empty gauge picks the answer screen with selection 6, but the checks after it
                // still run and may replace that choice.
                ChangeAnswerMode();
            }

            // 敵攻撃のチェック
            CheckEnemyAttack();

            // 毒のチェック
            CheckPoison();
        }

        /// <summary>
        /// 描画
        /// </summary>
        /// <param name="grp">クライアントのグラフィック</param>
        public override void Draw( Graphics grp, out Bitmap background)
        {
            // バッファ
            Bitmap	bmpBuffer	=	new Bitmap( 640, 480 , PixelFormat.Format8bppIndexed);

            // The buffer is 8-bit indexed, so the game palette is attached before anything is
            // drawn into it.
            bmpBuffer.Palette = gpal.AppPalette;

            // 戦闘画面を描く
            DrawBattleSpace( bmpBuffer );

            // 敵の生命力ゲージ表示
            DrawLifeGageEnemy( bmpBuffer );

          
            // 自キャラの生命力ゲージ表示
            DrawLifeGageMan(bmpBuffer);


            // 問題ウィンドウと問題文字の表示
            DrawQuestionWindow(bmpBuffer);
            DrawQuestion(bmpBuffer);

            // 解答部分の表示
            for (int i = 0; i < 4; i++)
            {
                // 解答番号を表示
                DrawSection(bmpBuffer, i);
            }

            // パスボタンの表示
            DrawPass(bmpBuffer);
            
            // ゲージを表示
            DrawGage(bmpBuffer, intGageVal, 62, 57, true );

            // スキルのパーツ
            DrawSkillParts(bmpBuffer, GetNowAttackSkill(intGageVal), 232, 160);

            // 自キャラステータスを表示
            DrawPlayerState(bmpBuffer, gpal.HeroParam, 480, 160);

            // 敵ステータスを表示
            DrawEnemyState(bmpBuffer, gpal.EnemyParam, 0, 160);


            // 攻撃のパターンを表示
            DrawMark(bmpBuffer, intGageVal);

            // マニュアル速度モードかどうか
            ManualHasteSwitchShow(bmpBuffer);

            // 煙幕のチェック
            if (gpal.HeroParam.GetState(BattleState.Smoke) > 0)
            {
                // Smoke is drawn after every other layer, so it covers them all while the hero's
                // smoke state is above zero.
                DrawSmoke(bmpBuffer, gpal.SmokePattern);
            }

            // バッファを描画
            grp.DrawImage(bmpBuffer, 0, 0);

            // The bitmap just drawn to the screen is also handed back to the caller as the
            // background.
            background = bmpBuffer;
        }

        /// <summary>
        /// モードを読み込む事の引数
        /// </summary>
        /// <param name="gp">ゲームパラメータ</param>
        public override void LoadMode( GamePalam gp )
        {
            // The base call comes first because the branch below reads gpal. The tick count taken
            // at the end restarts the drain clock, so time spent on other screens is not charged
            // to the gauge on the first Move.
            base.LoadMode(gp);

            //最初に呼ばれる場合のみ
            if( !gpal.IsQuestionMode)
            {
                // ゲージ値を満タンに
                intGageVal		=	intMaxGage;

                // Once question mode is marked, later entries restore the gauge from LastTime
                // instead of refilling it.
                gpal.IsQuestionMode =	true;
            }
            else
            {
                // 保存しているチャージ値
                intGageVal		=	gpal.LastTime;
            }
            
            // 時間取得
            intNowTime		=	System.Environment.TickCount;

        }

        /// <summary>
        /// ゲージを減らす事の移動処理
        /// </summary>
        public override void Move()
        {
            // The drain measures wall-clock milliseconds since the last call, not frames, so the
            // gauge empties at the same rate whatever the frame rate.
            base.Move();

            // ゲージを減らす
            DownGage( gpal.HeroParam.IsSpeed(), gpal.HeroParam.IsSlow(),
                      gpal.EnemyParam.IsSpeed(), gpal.EnemyParam.IsSlow());

			// アニメーションを進める
			gpal.HeroParam.AnimeMove();
			gpal.EnemyParam.AnimeMove();
        }

        /// <summary>
        /// 解答のゲージ減らす事の処理
        /// </summary>
        /// <param name="IsHeroFast">自HPが速いかどうか</param>
        /// <param name="IsHeroSlow">自HPが遅いかどうか</param>
        /// <param name="IsEnemyFast">他HPが速いかどうか</param>
        /// <param name="IsEnemySlow">他HPが遅いかどうか</param>
        private void DownGage(	bool IsHeroFast, bool IsHeroSlow,
                                bool IsEnemyFast, bool IsEnemySlow)
        {
            // 時間を取得
            int		intTick	=	System.Environment.TickCount - intNowTime;

            // 速度決定
            if (IsHeroFast)		intTick /= 2;
            // Each flag halves or doubles the elapsed milliseconds in turn. Example: 100 ms with
            // the hero fast gives 50; with the enemy also fast it becomes 100; manual haste then
            // doubles it to 200. Integer halving drops odd remainders, so fast and slow together
            // can lose 1 ms.
            if (IsHeroSlow)		intTick *= 2;
            if (IsEnemySlow)	intTick /= 2;
            if (IsEnemyFast)	intTick *= 2;

            // マニュアル時は倍
            if (gpal.IsManualHasteMode)		intTick *= 2;
            
            // ゲージ値マイナス
            intGageVal -= intTick;

            // ０以下にはならない
            if ( intGageVal <= 0)
            {
                // The gauge is clamped at zero and never goes negative; Action treats zero as time
                // up.
                intGageVal	=	0;
            }

            // 時間更新
            intNowTime = System.Environment.TickCount;
        }

        /// <summary>
        /// 敵の攻撃ポイントに達したかどうかの処理
        /// </summary>
        private void CheckEnemyAttack()
        {
            // 相手が停止態勢の時は処理しない
            if (gpal.EnemyParam.IsStop) return;

            // 問題ゲージを0〜416の領域になおす
            int		intChargePoint	=	416 - (int)((416.0 / intMaxGage) * intGageVal);
            // The charge point rises from 0 at a full gauge to 416 at an empty one. Example:
            // intMaxGage 4160 and intGageVal 2080 give 416 - 0.1 * 2080 = 208, so an attack point
            // of (208 - 16) / 4 = 48 fires. Because of integer division, each attack point covers
            // four consecutive charge points, here 208 to 211.
            int		intAttackPoint	=	0;

            // 攻撃するスキル番号
            int		intAttackSkillNumber	=	0;

            // 攻撃するかどうか
            bool	blIsAttack		=	false;

            // 攻撃するポイント数をチェックする
            for (int i = 0; i < gpal.EnemyParam.MaxAttackPoint; i++) 
            {
                // Only AttackOK slots with a nonzero attack point can fire. If several slots match
                // the same charge point, the skill of the last matching slot is used.
                if ( gpal.EnemyParam.GetAttackFlag(i) == AttackLevel.AttackOK )
                {
                    // 攻撃ポイント数を得る
                    intAttackPoint = gpal.EnemyParam.GetAttackPoint(i);

                    // 攻撃ポイント数を数字に置き換えチェックする
                    if ( intAttackPoint != 0 &&
                        intAttackPoint == (intChargePoint - 16) / 4 )
                    {
                        intAttackSkillNumber = gpal.EnemyParam.GetAttackSkill(i);

                        // 攻撃チャージ
                        blIsAttack = true;
                    }
                }
            }

            // 攻撃フラグが真の時移行
            if ( blIsAttack )
            {
                // 一応麻痺のチェック
                bool	blIsPalalyze = false;

                // 敵の麻痺チェック
                if (gpal.EnemyParam.GetState(BattleState.Palalyze) > 0)
                {
                    // 値を再変換し１ターンとの比較
                    blIsPalalyze = UtilityCode.ParalyzeCheck(
                        UtilityCode.GetTimePosition(intMaxGage, intGageVal), gpal);
                }
                        
                // 麻痺していない時
                if (!blIsPalalyze)
                {
                    // 攻撃モードに以降
                    gpal.IsEnemyTurn = true;	
                    gmNextMode	=	GameModeCode.MODE_QUIZBATTLE;
                    blChangeFlag	=	true;
                    // The stored gauge is lowered by intMaxGage / 104 + 1. When the gauge is
                    // restored, this moves the charge point on by more than 4, past the width of
                    // one attack point, so the same slot does not match again. Example: with
                    // intMaxGage 10400 the gauge drops by 101.
                    gpal.LastTime	=	intGageVal - (intMaxGage / (26 * 4) + 1);
                    gpal.AttackSkill = gpal.EnemyParam.GetSkill(intAttackSkillNumber);
                }
                else
                {
                    // エフェクトモードに以降
                    gpal.LastTime	=	intGageVal; 
                    // A paralysed enemy does not attack. The effect screen plays paralysis on the
                    // enemy side, and IsEnemyAttack is cleared.
                    gmNextMode	=	GameModeCode.MODE_EFFECT;
                    blChangeFlag	=	true;
                    gpal.IsEnemyEffect = true;
                    gpal.IsHeroEffect = false;
                    gpal.IsEnemyAttack = false;

                    // １Fずらした値
                    gpal.LastTime = intGageVal - (intMaxGage / (26 * 4) + 1);
                    gpal.NowEffect = BattleState.Palalyze;
                }
            }
        }

        /// <summary>
        /// クリック時のチェック
        /// </summary>
        protected void CheckSelect()
        {
            // 解答配列
            bool[]		blSelectArray	=	new bool[5];
            
            // 代入
            blSelectArray[0]	=	bl1stSelect;
            // The index order gives SelectNumber 1 to 4 for the answers and 5 for pass; 6 is used
            // only by ChangeAnswerMode for time up.
            blSelectArray[1]	=	bl2ndSelect;
            blSelectArray[2]	=	bl3rdSelect;
            blSelectArray[3]	=	bl4thSelect;
            blSelectArray[4]	=	blPassSelect;

            // Every true entry is processed, so if more than one region reported a hit, the last
            // one in the array sets the final state.
            for (int i = 0; i < blSelectArray.Length; i++)
            {
                // 真の時干渉
                if ( blSelectArray[i] )
                {
                    // 一応麻痺のチェック
                    bool	blIsPalalyze = false;

                    // 自キャラの麻痺チェック
                    if (gpal.HeroParam.GetState(BattleState.Palalyze) > 0)
                    {
                        // 値を再変換し１ターンとの比較
                        blIsPalalyze = UtilityCode.ParalyzeCheck(
                            UtilityCode.GetTimePosition(intMaxGage, intGageVal), gpal);
                    }
                        
                    // 麻痺していない時
                    if (!blIsPalalyze)
                    {
                        // 解答モードへの移行
                        gpal.LastTime	=	intGageVal;
                        gpal.SelectNumber		=	i + 1;
                        gpal.IsAnswerSelected	=	true;
                        gmNextMode				=	GameModeCode.MODE_QUIZANSWER;
                        blChangeFlag			=	true;
                    }
                    else
                    {
                        // エフェクトモードへの移行
                        gpal.LastTime	=	intGageVal;
                        // While paralysed, the choice is still recorded, but IsAnswerSelected
                        // stays false and the effect screen shows the hero's paralysis instead of
                        // the answer screen.
                        gpal.SelectNumber		=	i + 1;
                        gpal.IsAnswerSelected	=	false;
                        gmNextMode				=	GameModeCode.MODE_EFFECT;
                        blChangeFlag			=	true;
                        gpal.IsEnemyEffect	= false;
                        gpal.IsHeroEffect		= true;
                        gpal.NowEffect			= BattleState.Palalyze;
                    }
                }
            }
        }

        /// <summary>
        /// ゲージが無くなった時のチェック
        /// </summary>
        protected void ChangeAnswerMode()
        {
            // 解答モードへの移行
            gmNextMode				=	GameModeCode.MODE_QUIZANSWER;
            // LastTime is stored as 0, so if this screen loads again while still in question mode,
            // the gauge comes back empty.
            blChangeFlag			=	true;
            gpal.SelectNumber		=	6;
            gpal.LastTime			=	0;            
        }

        /// <summary>
        /// 毒のチェック
        /// </summary>
        private void CheckPoison()
        {
            // 値を再変換し25パセントずつずらしながら計算
            int		intPosition		=	UtilityCode.GetTimePosition(intMaxGage, intGageVal);

            // 毒の位置
            int[]	intPositionArray = new int[] {25, 50, 75};

            // 自キャラへの毒

            // 毒状態で25、50、75パーセント地点のもの
            if (gpal.HeroParam.GetState(BattleState.Poison) > 0 &&
                IsInPosition(intPosition, intPositionArray))
            {
                // 自キャラに毒の効果を発生させる
                 gpal.IsHeroEffect		=	true;
                // Hero and enemy are checked separately. If both are poisoned at the same
                // position, both effect flags end up set, with NowEffect Poison.
                gpal.NowEffect	=	BattleState.Poison;
            }

            if (gpal.EnemyParam.GetState(BattleState.Poison) > 0 &&
                IsInPosition(intPosition, intPositionArray))
            {
                // 敵に毒の効果を発生させる
                gpal.IsEnemyEffect		=	true;
                gpal.NowEffect	=	BattleState.Poison;
            }

            //効果にエフェクトが生まれた時
            if ((gpal.IsEnemyEffect || gpal.IsHeroEffect))
            {
                // 敵の攻撃モードへ移行中の時は、敵の攻撃を残す
                if (gmNextMode == GameModeCode.MODE_QUIZBATTLE && gpal.IsEnemyTurn)
                {
                    // If an enemy attack was chosen earlier in this call, IsEnemyAttack records it
                    // before the mode is switched to the effect screen below.
                    gpal.IsEnemyAttack		=	true;
                }
                // This block runs whenever either effect flag is set, including flags set earlier
                // in the call by paralysis, not only by poison. It applies the same offset used
                // for enemy attacks, storing a gauge slightly below the current one for LoadMode
                // to restore.
                gpal.LastTime			=	intGageVal - (intMaxGage / (26 * 4) + 1);


                // エフェクトモードに以降する
                gmNextMode		=	GameModeCode.MODE_EFFECT;
                blChangeFlag	=	true;
            }
        }

        /// <summary>
        /// 値が配列内にあるかどうか
        /// </summary>
        /// <param name="checkVal"></param>
        /// <param name="checkSrc"></param>
        /// <returns></returns>
        private bool IsInPosition(int checkVal, int[] checkSrc)
        {
            // A linear scan that does not stop at the first match; an empty array yields false.
            bool blcheck = false;

            foreach (int i in checkSrc)
            {
                if (checkVal == i) blcheck = true;
            }

            return blcheck;
        }
	}
}
