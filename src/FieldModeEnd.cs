/*
 * Two game modes share one pattern: Action reads the pointer and click, Move advances animation,
 * Draw paints a new 640x480 indexed frame, and LoadMode prepares state. Setting gmNextMode
 * together with blChangeFlag asks for a mode switch. The first class paints a field screen (status
 * panel, menu buttons, map) and lays a yes/no dialog over it; hovering picks YES or NO, and a
 * click switches to MODE_ESC or returns to MODE_FIELDMENU. The second class sets up a quiz battle
 * from the current event and switches to MODE_QUIZMAIN on a click.
 */
using System;
using System.Drawing;

namespace QuizGameBase
{
     /// <summary>
    /// フィールドモードの終了確認
    /// </summary>
    public class FieldModeEnd : FieldModeMain 
    {
        //フィールドメニューパーツ座標

        /// <summary>
        /// ステータスパーツのX描画座標
        /// </summary>
        private const int SET_MENUSTATUS_DRAWX = 512;

        /// <summary>
        /// ステータスパーツのY描画座標
        /// </summary>
        private const int SET_MENUSTATUS_DRAWY = 160;

        /// <summary>
        /// 装備パーツのX描画座標
        /// </summary>
        private const int SET_MENUEQUIP_DRAWX = 512;

        /// <summary>
        /// 装備パーツのY描画座標
        /// </summary>
        private const int SET_MENUEQUIP_DRAWY = 224;

        /// <summary>
        /// セーブパーツのX描画座標
        /// </summary>
        private const int SET_MENUSAVE_DRAWX = 512;

        /// <summary>
        /// セーブパーツのY描画座標
        /// </summary>
        private const int SET_MENUSAVE_DRAWY = 288;

        /// <summary>
        /// 終了パーツのX描画座標
        /// </summary>
        private const int SET_MENUEXIT_DRAWX = 512;

        /// <summary>
        /// 終了パーツのY描画座標
        /// </summary>
        private const int SET_MENUEXIT_DRAWY = 416;

        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENU_WIDTH = 128;

        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENU_HEIGHT = 64;

        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENUSTATUS_STARTX = 0;
        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENUSTATUS_STARTY = 96;

        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENUEQUIP_STARTX = 0;
        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENUEQUIP_STARTY = 160;

        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENUSAVE_STARTX = 0;
        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENUSAVE_STARTY = 224;

        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENUEXIT_STARTX = 0;
        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENUEXIT_STARTY = 288;

        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENUMONSTR_STARTX = 0;
        /// <summary>
        /// パーツのスプライト座標
        /// </summary>
        private const int PARTS_MENUMONSTER_STARTY = 352;

        /// <summary>
        /// マップアイコンのスプライト座標
        /// </summary>
        private const int PARAMICONLIST_STARTX = 0;
        /// <summary>
        /// マップアイコンのスプライト座標
        /// </summary>
        private const int PARAMICONLIST_STARTY = 416;
        /// <summary>
        /// マップアイコンのスプライト座標
        /// </summary>
        private const int PARAMICONLIST_SIZE = 32;

        /// <summary>
        /// マップアイコンのスプライト座標
        /// </summary>
        private const int MAPICONLIST_STARTX = 128;

        /// <summary>
        /// マップアイコンのスプライト座標
        /// </summary>
        private const int MAPICONLIST_STARTY = 448;

        /// <summary>
        /// ①マップアイコンのスプライト座標
        /// </summary>
        private const int MAPICONLIST_SIZE = 32;

        //////////////////////////////////////////// END 描画系パラメータ ////

        /// <summary>
        /// 選択モード
        /// </summary>
        private ENDMODESEL mem;

        /// <summary>
        /// ステータスメニュー
        /// </summary>
        private Rectangle rectStatusMenu;
        /// <summary>
        /// 装備メニュー
        /// </summary>
        private Rectangle rectEquipMenu;
        /// <summary>
        /// セーブメニュー
        /// </summary>
        private Rectangle rectSaveMenu;
        /// <summary>
        /// モンスメニュー
        /// </summary>
        private Rectangle rectMonsMenu;
        /// <summary>
        /// 終了メニュー
        /// </summary>
        private Rectangle rectExitMenu;
        /// <summary>
        /// YESメニュー
        /// </summary>
        private Rectangle rectYESMenu;
        /// <summary>
        /// NOメニュー
        /// </summary>
        private Rectangle rectNOMenu;

        /// <summary>
        /// マップデータ
        /// </summary>
        private MapData playMap;

        /// <summary>
        /// カーソル
        /// </summary>
        private AnimeObject aobjSelect;

        /// <summary>
        /// 終了通知文字
        /// </summary>
        private int[] NoticeText = 
            new int[]{1308,2505,707,1002,3030,1346,301,700,302,801,3444,804,904,301,101,1503,302,200,2506};

        /// <summary>
        /// はい文字
        /// </summary>
        private int[] YesText = new int[]{600,101};

        /// <summary>
        /// いいえ文字
        /// </summary>
        private int[] NoText = new int[] { 101,101,103};

        /// <summary>
        /// モード
        /// </summary>
        private enum ENDMODESEL
        {
            /// <summary>
            /// なにもなし
            /// </summary>
            MODE_NONE = 0,
            /// <summary>
            /// ゲーム終了
            /// </summary>
            MODE_YES = 1,
            /// <summary>
            /// 戻る
            /// </summary>
            MODE_NO = 2,
        }

        /// <summary>
        /// クリック処理の実装
        /// </summary>
        /// <param name="UIInput">クリック</param>
        public override void Action(UserInterface UIInput)
        {
            //項目選択
            CheckModeSelect(UIInput.MousePoint);
            // The hover test above runs first, so a click acts on whichever option is under the
            // pointer in this same call; a click outside both options leaves mem at MODE_NONE and
            // MenuChange changes nothing.
            if (UIInput.LeftClick == true)
            {
                //クリック時の対応
                MenuChange();
            }
        }
        
        /// <summary>
        /// 描画実装
        /// </summary>
        /// <param name="grp"></param>
        /// <param name="background"></param>
        public override void Draw(Graphics grp, out Bitmap background)
        {
            // Each call builds a new indexed frame from scratch, so nothing from the previous
            // frame carries over; the palette is assigned before any part is copied in.
            Bitmap bmpBack = new Bitmap(640, 480, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            bmpBack.Palette = gpal.AppPalette;
            DrawBackWindow(bmpBack, 0, 0, 20, 5, 0, 0);

            // Button backgrounds are laid down first, and DrawMenuLabel later copies the button
            // sprites over them at the same corners, which are also the rectangle origins set in
            // LoadMode.
            DrawBackWindow(bmpBack, SET_MENUSTATUS_DRAWX, SET_MENUSTATUS_DRAWY, 4, 2, 0 ,0);
            DrawBackWindow(bmpBack, SET_MENUEQUIP_DRAWX, SET_MENUEQUIP_DRAWY, 4, 2, 0, 0);
            DrawBackWindow(bmpBack, SET_MENUSAVE_DRAWX, SET_MENUSAVE_DRAWY, 4, 2, 0, 0);
            DrawBackWindow(bmpBack, SET_MENUEXIT_DRAWX, SET_MENUEXIT_DRAWY, 4, 2, 0, 0);
            // The monster menu button has no draw constant of its own. It uses the exit X and Y
            // 352, matching rectMonsMenu.
            DrawBackWindow(bmpBack, SET_MENUEXIT_DRAWX, 352, 4, 2, 0, 0);
            // DrawMenuLabel reads the rectangles built in LoadMode, so LoadMode must run before
            // the first Draw.
            DrawMenuLabel(bmpBack);

            // The map and status panel come after the menu buttons, and the dialog window below
            // comes after both so it covers them.
            this.DrawMapField(bmpBack);
            DrawCharStatus(bmpBack);

            //終了
            DrawBackWindow(bmpBack, 128, 256, 9, 4, 0, 0);

            //終了します
            DrawChar(bmpBack, NoticeText, 152, 272);

            //はい・いいえ
            DrawChar(bmpBack, YesText, 152 + 32, 336);
            // The YES text starts at x 184 and the NO text at 302, each 32 pixels right of its hit
            // rectangle's left edge (152 and 270), where DrawSelectIcon places the 32-pixel
            // cursor.
            DrawChar(bmpBack, NoText, 270 + 32, 336);

            // The cursor is drawn last so it sits on top of the dialog window and its text.
            DrawSelectIcon(bmpBack);

            //背景ビットマップをビットマップに置く
            grp.DrawImage(bmpBack, 0, 0);
            // The same bitmap that was drawn to grp is handed back through background, so the
            // caller receives this frame object.
            background = bmpBack;
        }

        /// <summary>
        /// モードの読み込み
        /// </summary>
        /// <param name="gp">ゲームパラメータ</param>
        public override void LoadMode(GamePalam gp)
        {
            // The base load runs first; the map lookup and everything after it read gpal.
            base.LoadMode(gp);
            // The map shown is the one for gpal.NowPlace, loaded with the application palette so
            // its pixels match the frame's palette.
            playMap = EventLoader.GetMapDatas(EventLoader.GetMapFileName(gpal.NowPlace), gpal.AppPalette);
                            
            //モード初期化
            mem = ENDMODESEL.MODE_NONE;

            //矩形を作る
            this.rectStatusMenu = new Rectangle(SET_MENUSTATUS_DRAWX, SET_MENUSTATUS_DRAWY, PARTS_MENU_WIDTH, PARTS_MENU_HEIGHT);
            // PARTS_MENU_WIDTH 128 and PARTS_MENU_HEIGHT 64 are the sprite size used by
            // DrawMenuLabel to copy each button. These rectangles therefore set both the draw
            // area and the source size.
            this.rectEquipMenu = new Rectangle(SET_MENUEQUIP_DRAWX, SET_MENUEQUIP_DRAWY, PARTS_MENU_WIDTH, PARTS_MENU_HEIGHT);
            this.rectSaveMenu = new Rectangle(SET_MENUSAVE_DRAWX, SET_MENUSAVE_DRAWY, PARTS_MENU_WIDTH, PARTS_MENU_HEIGHT);
            this.rectMonsMenu = new Rectangle(SET_MENUEXIT_DRAWX, 352, PARTS_MENU_WIDTH, PARTS_MENU_HEIGHT);
            this.rectExitMenu = new Rectangle(SET_MENUEXIT_DRAWX, SET_MENUEXIT_DRAWY, PARTS_MENU_WIDTH, PARTS_MENU_HEIGHT);

            // Hit areas for the two answers: YES covers x 152–231 and NO covers x 270–369, both y
            // 332–363, so they never overlap and at most one can match.
            this.rectYESMenu = new Rectangle(152, 332, 80, 32);
            this.rectNOMenu = new Rectangle(270, 332, 100, 32);

            // The cursor animation's frames lie in 32x32 cells starting at
            // PARTS_WINDOWCLICK_STARTX, y 160 on the parts sheet; DrawSelectIcon rebuilds the same
            // source row from NowFrameNumber, so both places must use the same origin.
            this.aobjSelect = new AnimeObject(new Point(PARTS_WINDOWCLICK_STARTX, 160), new Size(32, 32), 2, 10);
            aobjSelect.SetStart(0);
        }

        /// <summary>
        /// 移動処理
        /// </summary>
        public override void Move()
        {
            // Only the selection cursor animates on this screen; everything else is redrawn
            // unchanged each frame.
            aobjSelect.AnimePlay();
        }
        
        /// <summary>
        /// ステータスの表示
        /// </summary>
        /// <param name="bmpBack">描画用のビットマップ</param>
        private void DrawCharStatus(Bitmap bmpBack)
        {
            //キャラクター
            DrawCharFace(bmpBack, 16, 56);

            // Each statistic uses one layout: underline at the row baseline, icon 30 pixels above
            // it, value 104 pixels right of the icon and 8 pixels lower. For HP, the icon is at
            // (80,50) and MaxHp is drawn at (184,58).
            DrawUnderLine(bmpBack, 80, 80, 2); 
            DrawParamIcon(bmpBack, 80, 50, PARAMICONLIST.ICO_HP);
            DrawNumber(bmpBack, gpal.HeroParam.MaxHp, 184, 58);

            DrawUnderLine(bmpBack, 320, 80, 2);
            DrawParamIcon(bmpBack, 320, 50, PARAMICONLIST.ICO_LEVEL);
            DrawNumber(bmpBack, gpal.HeroParam.Level, 424, 58);

            DrawUnderLine(bmpBack, 460, 80, 2);
            DrawParamIcon(bmpBack, 460, 50, PARAMICONLIST.ICO_PROTECT);
            // Protection is shown as an icon rather than a number, so ProtectKind is cast to
            // Protect to choose it.
            DrawProtectIcon(bmpBack, 460 + 60, 50, (Protect)gpal.HeroParam.ProtectKind);

            DrawUnderLine(bmpBack, 80, 130, 2);
            DrawParamIcon(bmpBack, 80, 100, PARAMICONLIST.ICO_MAG);
            DrawNumber(bmpBack, gpal.HeroParam.Mag, 184, 108);

            DrawUnderLine(bmpBack, 200, 130, 2);
            DrawParamIcon(bmpBack, 200, 100, PARAMICONLIST.ICO_INT);
            DrawNumber(bmpBack, gpal.HeroParam.Int, 304, 108);

            DrawUnderLine(bmpBack, 320, 130, 2);
            DrawParamIcon(bmpBack, 320, 100, PARAMICONLIST.ICO_IDE);
            DrawNumber(bmpBack, gpal.HeroParam.Ide, 424, 108);

            DrawUnderLine(bmpBack, 440, 130, 2);
            DrawParamIcon(bmpBack, 440, 100, PARAMICONLIST.ICO_TEC);
            DrawNumber(bmpBack, gpal.HeroParam.Tec, 544, 108);

            DrawUnderLine(bmpBack, 16, 46, 4);
            DrawParamIcon(bmpBack, 16, 16, PARAMICONLIST.ICO_NAME);
            // The name comes from a fixed character-code array here, not from the hero's
            // parameters.
            int[] nameText = new int[] { 105, 409, 905 };
            DrawChar(bmpBack, nameText, 56, 24);

            DrawUnderLine(bmpBack, 320, 46, 6);
            DrawParamIcon(bmpBack, 320, 16, PARAMICONLIST.ICO_GOLD);
            // Gold is drawn at x 540 instead of icon x plus 104, which leaves space for its wider
            // underline of 6 units.
            DrawNumber(bmpBack, gpal.HeroParam.Gold, 540, 24);
        }

        /// <summary>
        /// メニューの表示
        /// </summary>
        /// <param name="bmpDraw"></param>
        private void DrawMenuLabel(Bitmap bmpDraw)
        {
            // The two arrays are paired by index, so their orders must match: status, equip, save,
            // exit, monster. For example, index 3 copies the sprite at source y 288 onto the exit
            // rectangle at (512,416).
            Rectangle[] ret = new Rectangle[]{this.rectStatusMenu, this.rectEquipMenu, this.rectSaveMenu,
            this.rectExitMenu, this.rectMonsMenu };
            Point[] start = new Point[] { new Point(0, PARTS_MENUSTATUS_STARTY), 
                new Point(0, PARTS_MENUEQUIP_STARTY),
                new Point(0, PARTS_MENUSAVE_STARTY),
                new Point(0, PARTS_MENUEXIT_STARTY),
                new Point(0, PARTS_MENUMONSTER_STARTY)};

            
            for (int loop = 0; loop < ret.Length; loop++)
            {
                // Width and height come from the rectangle, so every button copies a 128x64 block,
                // matching the PARTS_MENU size.
                bmpParts.bmpCopyMask(bmpDraw, ret[loop].Left, ret[loop].Top,
                    start[loop].X, start[loop].Y, ret[loop].Width, ret[loop].Height, 2);
            }
        }

        /// <summary>
        /// マップの表示
        /// </summary>
        /// <param name="bmpBack">描画用のビットマップ</param>
        private void DrawMapField(Bitmap bmpBack)
        {
            playMap.DrawMapImage(bmpBack, 0, 160);
            MapItemObject obj = null;
            // Every object on the map is visited; whether it is drawn depends on the two tests
            // below.
            for (int loop = 0; loop < playMap.ItemObjectNumber; loop++)
            {
                obj = playMap.GetMapObject(loop);
                // An object placed at (-1,-1) has no position on the map and is skipped.
                if(obj.PutY == -1 && obj.PutX == -1)
                {
                    //何もしない
                }
                else
                {
                    // Visibility is decided by each object against the current game state in gpal.
                    if(obj.IsShowObject(gpal) == true)
                    {
                        // The icon's y is shifted by 160 to match the map image's offset, so an
                        // object with PutY 40 is drawn at y 200.
                        DrawMapIcon(bmpBack, obj.PutX, obj.PutY + 160, (MAPICONLIST)obj.IconKind);
                    }   
                }                
            }
        }

        /// <summary>
        /// 選択したメニューの検証
        /// </summary>
        /// <param name="ptMouse">マウスの位置</param>
        private void CheckModeSelect(Point ptMouse)
        {
            // The array order sets the result: index 0 stands for YES and index 1 for NO.
            Rectangle[] ret = new Rectangle[] { this.rectYESMenu, this.rectNOMenu}; 

            // Resetting first means that moving the pointer off both options returns the selection
            // to MODE_NONE.
            mem = ENDMODESEL.MODE_NONE;

            for (int loop = 0; loop < ret.Length; loop++)
            {
                if (UtilityCode.IsPointInRect(ret[loop], ptMouse) == true)
                {
                    // Index plus one gives the enum value: a pointer at (200,340) lies in the YES
                    // rectangle at index 0, so mem becomes 1, MODE_YES.
                    mem = ((ENDMODESEL)loop + 1);
                }
            }
        }

        /// <summary>
        /// カーソルによるメニュー変更
        /// </summary>
        private void MenuChange()
        {
            // With MODE_NONE neither branch runs, and no mode change is requested.
            if(mem == ENDMODESEL.MODE_NO)
            {
                this.gmNextMode = GameModeCode.MODE_FIELDMENU;
                this.blChangeFlag = true;
            }
            else if(mem == ENDMODESEL.MODE_YES)
            {
                this.gmNextMode = GameModeCode.MODE_ESC;
                this.blChangeFlag = true;
            }
        }

        
        /// <summary>
        /// 選択アイコンの表示
        /// </summary>
        /// <param name="bmpBack"></param>
        private void DrawSelectIcon(Bitmap bmpBack)
        {
            if (mem == ENDMODESEL.MODE_YES)
            {
                // The source row is 160 plus frame number times 32, so frame 1 copies from y 192;
                // the cursor is drawn at the YES rectangle's top-left corner.
                bmpParts.bmpCopyMask(bmpBack, 152, 332, PARTS_WINDOWCLICK_STARTX, 
                    160 + (aobjSelect.NowFrameNumber * 32), 32, 32, 2);

            }
            else if (mem == ENDMODESEL.MODE_NO)
            {
                // Same cursor frame as above, drawn at the NO rectangle's top-left corner.
                bmpParts.bmpCopyMask(bmpBack, 270, 332, 
                    PARTS_WINDOWCLICK_STARTX, 160 + (aobjSelect.NowFrameNumber * 32), 32, 32, 2);
            }
        }
    }

     /// <summary>
    /// イベントの開始
    /// </summary>
    public class QuizStandby : GameModeQuizMain
    {
        /// <summary>
        /// イベント
        /// </summary>
        private EventObject evNow;

        /// <summary>
        /// 上部テキスト
        /// </summary>
        private int[] strUpperText;

        /// <summary>
        /// 下部テキスト
        /// </summary>
        private int[] strDownerTextTail;

        /// <summary>
        /// 処理の実装
        /// </summary>
        /// <param name="UIInput">クリック情報</param>
        public override void Action(UserInterface UIInput)
        {
            // A left click anywhere on this screen starts the quiz; no region test is made.
            if(UIInput.LeftClick == true)
            {
                // The hero enters the quiz at full HP, because NowHp is set to MaxHp before the
                // mode change is requested.
                this.gpal.HeroParam.NowHp = this.gpal.HeroParam.MaxHp;
                //モード変更
                this.gmNextMode = GameModeCode.MODE_QUIZMAIN;
                this.blChangeFlag = true;
            }
        }

        /// <summary>
        /// 読み込み
        /// </summary>
        public override void LoadMode(GamePalam gp)
        {
            base.LoadMode(gp);
            // The current event supplies both setup parameters: Param1 picks the background and
            // Param2 picks the enemy created below.
            evNow = gpal.GetNowEvent();

            gpal.BackGroundSetting(evNow.Param1);
            gpal.HeroParam.AnimeStandby(0);
            // Skill slots 0 to 2 are each set again with their own ID and current mastery, so each
            // slot's data is rebuilt from the stored mastery before the battle.
            SkillBase sb = gpal.HeroParam.GetSkill(0);
            gpal.HeroParam.SetSkill(sb.ID, gpal.HeroParam.GetMastery(sb.ID), 0);
            SkillBase sb1 = gpal.HeroParam.GetSkill(1);
            gpal.HeroParam.SetSkill(sb1.ID, gpal.HeroParam.GetMastery(sb1.ID), 1);
            SkillBase sb2 = gpal.HeroParam.GetSkill(2);
            gpal.HeroParam.SetSkill(sb2.ID, gpal.HeroParam.GetMastery(sb2.ID), 2);

            // On the first battle EnemyParam is null and nothing is disposed; otherwise the
            // previous enemy is disposed before it is replaced.
            if (gpal.EnemyParam != null)
            {//いるとき
                gpal.EnemyParam.Dispose();
            }

            EnemyParameter ep = CharFactory.CreateEnemy(evNow.Param2, gp.AppPalette);
            ep.AnimeStandby(0);
            gpal.EnemyParam = ep;
            // Quiz data is reset, then SelectQuiz fills Framenum and ReNum by reference (both
            // start at 0), and SetData stores them.
            QuizDataManager.Reset();

            int Framenum = 0;
            int ReNum = 0;
            gpal.IsManualHasteMode = false;
            SelectQuiz(ref Framenum, ref ReNum);
            QuizDataManager.SetData(Framenum, ReNum);

            // Three event flags (133, 134, 135) are copied onto the hero's IsSun, IsMoon and
            // IsStar.
            gpal.HeroParam.IsSun = gpal.EventSwitch.GetFlagState(133);
            gpal.HeroParam.IsMoon = gpal.EventSwitch.GetFlagState(134);
            gpal.HeroParam.IsStar = gpal.EventSwitch.GetFlagState(135);

            // Answer and question flags are cleared, and the timer is set to the full gauge that
            // Draw shows through LastTime.
            gpal.IsAnswerSelected = false;
            gpal.IsQuestionMode = false;
            //時間リセット
            gpal.LastTime = this.intMaxGage;

            //異常状態リセット
            gpal.HeroParam.StateClear();
            // The state clears run before the setters below, so the battle starts from cleared
            // states and then takes on whatever those calls set.
            gpal.HeroParam.ResetSkillStat();
            gpal.EnemyParam.StateClear();

            gpal.SetParalyze();
            gpal.AcidPattern = Util.SetAcid();
            // These calls act on the new enemy assigned above, not on the disposed one.
            gpal.EnemyParam.SelectAttackAll();
            gpal.IsMarkSelect();
            gpal.IsCriticalHitZone = false;
            gpal.HeroParam.SelectSpecialPlace();

            // The lower text is set here and drawn by Draw at (60,48).
            this.strDownerTextTail = new int[]{1300,3544,100,900,1000,903,400,2409};
        }

        /// <summary>
        /// 描画実装
        /// </summary>
        /// <param name="grp"></param>
        /// <param name="background"></param>
        public override void Draw(Graphics grp, out Bitmap background)
        {
            Bitmap bmpBack = new Bitmap(640, 480, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            bmpBack.Palette = gpal.AppPalette;

            //バトル全体
            DrawBattleSpace(bmpBack);
            DrawLifeGageEnemy(bmpBack);
            DrawLifeGageMan(bmpBack);

            DrawBackWindow(bmpBack, 0, 0, 16, 5, 128, 0);
            DrawBackWindow(bmpBack, 0, 352, 16, 4, 128, 0);

            // Draw reads EnemyParam and strDownerTextTail, both set in LoadMode, so it must not
            // run before LoadMode.
            DrawChar(bmpBack, gpal.EnemyParam.Name, 16, 16);
            DrawChar(bmpBack, this.strDownerTextTail, 60, 48);

            // The gauge shows gpal.LastTime, which LoadMode set to the full gauge.
            DrawGage(bmpBack, gpal.LastTime, 62, 57, false);

            LeftClickShow(bmpBack);

            grp.DrawImage(bmpBack, 0, 0);
            background = bmpBack;
        }

        /// <summary>
        /// 固有の移動処理
        /// </summary>
        public override void Move()
        {
            // Shared movement runs first, then the hero and enemy each advance their own
            // animation.
            base.Move();
            this.gpal.HeroParam.AnimeMove();
            this.gpal.EnemyParam.AnimeMove();
        }
    }
}
