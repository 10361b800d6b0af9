/*
 * Runs the field menu screen: a strip of hero stats along the top, a map with clickable object
 * icons below it, and five menu buttons down the right edge. Each frame, Action works out from the
 * mouse which item is hovered and stores it in mem. On a left click, MenuChange either sets
 * gmNextMode and blChangeFlag to switch screens or runs the events of the clicked map object. Draw
 * builds a fresh 640x480 indexed bitmap on every call and reads mem to highlight the hovered
 * button and show its help text. LoadMode must run before Action or Draw, since it loads the map
 * and builds the button rectangles and text lists they use.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace QuizGameBase
{
    /// <summary>
    /// フィールドメニュー画面用クラス。
    /// 
    /// メソッドの意味合いはFieldModeMainで記述。
    /// 
    /// クリックされた時の飛び先に関しては同クラスのMenuChange()参照
    /// </summary>
    public class FieldModeMenu : FieldModeMain
    {
        /// <summary>
        /// ステータスメニューの座標とパーツ座標
        /// </summary>
        private const int SET_MENUSTATUS_DRAWX = 512, SET_MENUSTATUS_DRAWY = 160;
        /// <summary>
        /// Source positions of each button in the parts sheet. Each button has its own row, 64
        /// pixels apart, with the plain image at the given X and the hovered image directly to its
        /// right.
        /// </summary>
        private const int PARTS_MENUSTATUS_STARTX = 0, PARTS_MENUSTATUS_STARTY = 96;
        /// <summary>
        /// Serves as the button size for the hit-test rectangles and as the horizontal step from a
        /// button's plain image to its hovered image in DrawMenuLabel. For example, the hovered
        /// status button is copied from (128, 96).
        /// </summary>
        private const int PARTS_MENU_WIDTH = 128;
        private const int PARTS_MENU_HEIGHT = 64;
        /// <summary>
        /// 装備品メニューの座標とパーツ座標
        /// </summary>
        private const int SET_MENUEQUIP_DRAWX = 512, SET_MENUEQUIP_DRAWY = 224;
        private const int PARTS_MENUEQUIP_STARTX = 0, PARTS_MENUEQUIP_STARTY = 160;
        /// <summary>
        /// ゲーム保存メニューの座標とパーツ座標
        /// </summary>
        private const int SET_MENUSAVE_DRAWX = 512, SET_MENUSAVE_DRAWY = 288;
        private const int PARTS_MENUSAVE_STARTX = 0, PARTS_MENUSAVE_STARTY = 224;
        /// <summary>
        /// ゲーム終了メニューの座標とパーツ座標
        /// </summary>
        private const int SET_MENUEXIT_DRAWX = 512, SET_MENUEXIT_DRAWY = 416;
        private const int PARTS_MENUEXIT_STARTX = 0, PARTS_MENUEXIT_STARTY = 288;
        /// <summary>
        /// 魔物図鑑メニューの座標とパーツ座標
        /// </summary>
        private const int SET_MENUMONSTER_DRAWX = 512, SET_MENUMONSTER_DRAWY = 352;
        /// <summary>
        /// Monster and exit are swapped between screen and parts sheet: on screen the monster
        /// button sits at y 352 and exit at the bottom at y 416.
        /// </summary>
        private const int PARTS_MENUMONSTR_STARTX = 0, PARTS_MENUMONSTER_STARTY = 352;
        /// <summary>
        /// パラメータアイコンリストの座標とアイコン一つのサイズ
        /// </summary>
        private const int PARAMICONLIST_STARTX = 0, PARAMICONLIST_STARTY = 416;
        private const int PARAMICONLIST_SIZE = 32;
        /// <summary>
        /// マップアイコンリストの座標とアイコン一つのサイズ
        /// </summary>
        private const int MAPICONLIST_STARTX = 128, MAPICONLIST_STARTY = 448;
        /// <summary>
        /// MAPICONLIST_SIZE also sets the 32-by-32 hit area of each map object in MapSelectCheck
        /// and the size of the last-visited marker.
        /// </summary>
        private const int MAPICONLIST_SIZE = 32;

        /// <summary>
        /// マップオブジェクト選択時のメニュー番号開始値
        /// </summary>
        private const int MENU_MAPOBJECT_START = 20;

        /// <summary>
        /// 現在カーソルが指しているメニュー
        /// </summary>
        private MENUMODE mem;

        /// <summary>
        /// 各ボタンの描画位置兼当たり判定
        /// </summary>
        private Rectangle rectStatusMenu, rectEquipMenu, rectSaveMenu, rectExitMenu, rectMonsterMenu;

        /// <summary>
        /// マップデータ
        /// </summary>
        private MapData playMap;

        /// <summary>
        /// カーソルアニメーション
        /// </summary>
        private AnimeObject aoArrow;

        /// <summary>
        /// ステータスに表示する言葉描画用リスト
        /// </summary>
        private int[] arStatusText;

        /// <summary>
        /// 装備品に表示する言葉描画用リスト
        /// </summary>
        private int[] arEquipText;

        /// <summary>
        /// ゲーム保存に表示する言葉描画用リスト
        /// </summary>
        private int[] arSaveText;

        /// <summary>
        /// ゲーム終了に表示する言葉描画用リスト
        /// </summary>
        private int[] arExitText;

        /// <summary>
        /// 魔物図鑑に表示する言葉描画用リスト
        /// </summary>
        private int[] arMonsterText;

        /// <summary>
        /// コンストラクタ。初期化はLoadModeで行う。
        /// </summary>
        public FieldModeMenu()
        {
        }

        /// <summary>
        /// アクション
        /// <param name="UIInput">ユーザーインターフェイス用構造体</param>
        /// </summary>
        public override void Action(UserInterface UIInput)
        {
            //ラベルチェック
            MenuLabelCheck(UIInput.MousePoint);
            // Order matters here. MenuLabelCheck resets mem to MENU_NONE when no button is under
            // the mouse, so MapSelectCheck must run after it to let a hovered map object override
            // that reset; if the two were swapped, every map hover would be cleared.
            MapSelectCheck(UIInput.MousePoint);

            //マウスクリック
            if (UIInput.LeftClick)
            {
                //モード切替用判定
                MenuChange();
            }
        }

        /// <summary>
        /// 画面描画
        /// <param name="grp">メイン画面</param>
        /// </summary>
        public override void Draw(Graphics grp, out Bitmap background)
        {
            //描画イメージ作成(常にフィールドは固定)
            Bitmap bmpBack = new Bitmap(640, 480, PixelFormat.Format8bppIndexed);
            // The shared app palette is assigned before any part is copied in, so every layer uses
            // one color table.
            bmpBack.Palette = gpal.AppPalette;
            //メニュー窓関係
            DrawBackWindow(bmpBack, 0, 0, 20, 5, 0, 0);
            // Backing windows for the five buttons, placed at the same positions as the hit
            // rectangles built in LoadMode.
            DrawBackWindow(bmpBack, SET_MENUSTATUS_DRAWX, SET_MENUSTATUS_DRAWY, 4, 2, 0, 0);
            DrawBackWindow(bmpBack, SET_MENUEQUIP_DRAWX, SET_MENUEQUIP_DRAWY, 4, 2, 0, 0);
            DrawBackWindow(bmpBack, SET_MENUSAVE_DRAWX, SET_MENUSAVE_DRAWY, 4, 2, 0, 0);
            DrawBackWindow(bmpBack, SET_MENUEXIT_DRAWX, SET_MENUEXIT_DRAWY, 4, 2, 0, 0);
            DrawBackWindow(bmpBack, SET_MENUMONSTER_DRAWX, SET_MENUMONSTER_DRAWY, 4, 2, 0, 0);
            //各アイコン関係
            DrawMenuLabel(bmpBack);
            //マップモード
            DrawMapField(bmpBack);
            //キャラクターステータス
            DrawCharStatus(bmpBack);
            //説明欄描画
            DrawHelpWindow(bmpBack, mem);
            //本描画
            grp.DrawImage(bmpBack, 0, 0);
            // The bitmap that was just drawn to the screen is also handed back to the caller as
            // the background.
            background = bmpBack;
        }

        /// <summary>
        /// モード読み込み
        /// <param name="gp">ゲームパラメータ</param>
        /// </summary>
        public override void LoadMode(GamePalam gp)
        {
            //親モード読み込み
            base.LoadMode(gp);
            // base.LoadMode runs first. The map file is then chosen from gpal.NowPlace and loaded
            // with the app palette; playMap is read later by Draw, MapSelectCheck and MenuChange.
            playMap = EventLoader.GetMapDatas(EventLoader.GetMapFileName(gpal.NowPlace), gpal.AppPalette);
            //現在のカーソル初期化
            mem = MENUMODE.MENU_NONE;
            //ボタンの描画位置兼当たり判定初期化
            rectStatusMenu = new Rectangle(SET_MENUSTATUS_DRAWX, SET_MENUSTATUS_DRAWY, PARTS_MENU_WIDTH, PARTS_MENU_HEIGHT);
            // These rectangles are both where DrawMenuLabel copies each button and the areas
            // MenuLabelCheck tests, so moving a button needs only its SET_ constants. The buttons
            // stack 64 pixels apart from y 160 to y 416.
            rectEquipMenu = new Rectangle(SET_MENUEQUIP_DRAWX, SET_MENUEQUIP_DRAWY, PARTS_MENU_WIDTH, PARTS_MENU_HEIGHT);
            rectSaveMenu = new Rectangle(SET_MENUSAVE_DRAWX, SET_MENUSAVE_DRAWY, PARTS_MENU_WIDTH, PARTS_MENU_HEIGHT);
            rectExitMenu = new Rectangle(SET_MENUEXIT_DRAWX, SET_MENUEXIT_DRAWY, PARTS_MENU_WIDTH, PARTS_MENU_HEIGHT);
            rectMonsterMenu = new Rectangle(SET_MENUMONSTER_DRAWX, SET_MENUMONSTER_DRAWY, PARTS_MENU_WIDTH, PARTS_MENU_HEIGHT);
            // Character code lists for each button's help text, drawn by DrawHelpWindow through
            // DrawChar. They are rebuilt on every LoadMode.
            arStatusText = new int[] {
                908, 1608, 907, 105, 1108, 1707, 803, 2843, 2722, 504,
                2814, 2608, 1002, 2222, 900, 903, 700, 302, 801
            };
            arEquipText = new int[] {
                738, 1341, 301, 403, 101, 902, 2044, 3142, 1002, 3415, 4309, 803, 4229, 1524, 1503, 201,
                700, 302, 801
            };
            arSaveText = new int[] {
                2843, 2722, 504, 2021, 2814, 1002, 842, 3538, 301, 700, 302, 801
            };
            arExitText = new int[] {
                1308, 2505, 707, 1002, 3030, 1346, 301, 700, 302, 801
            };
            arMonsterText = new int[] {
                430, 501, 4108, 903, 400, 607, 1206, 1306, 1106, 105, 1002, 2222, 900, 903,
                700, 302, 801
            };
        }

        /// <summary>
        /// 計算処理（今回はない）
        /// </summary>
        public override void Move() { }

        /// <summary>
        /// 説明文ウィンドウ描画
        /// <param name="bmpBack">モード描画用背景</param>
        /// <param name="mem">メニュー状態</param>
        /// </summary>
        private void DrawHelpWindow(Bitmap bmpBack, MENUMODE mem)
        {
            // Only the five button modes draw help; MENU_NONE and map-object values fall to
            // default and draw nothing. Each window sits at x 0 on its button's row, with text 20
            // pixels lower, e.g. window at y 160 and text at y 180 for status. Because Draw calls
            // this after DrawMapField, the window covers the left part of the map.
            switch (mem)
            {
                case (MENUMODE.MENU_STATUS):
                    //ウィンドウ関係
                    DrawBackWindow(bmpBack, 0, SET_MENUSTATUS_DRAWY, 16, 2, 0, 0);
                    //本文関係
                    DrawChar(bmpBack, arStatusText, 16, 180);
                    break;
                case (MENUMODE.MENU_EQUIP):
                    //ウィンドウ関係
                    DrawBackWindow(bmpBack, 0, SET_MENUEQUIP_DRAWY, 16, 2, 0, 0);
                    //本文関係
                    DrawChar(bmpBack, arEquipText, 16, 244);
                    break;
                case (MENUMODE.MENU_SAVE):
                    //ウィンドウ関係
                    DrawBackWindow(bmpBack, 0, SET_MENUSAVE_DRAWY, 16, 2, 0, 0);
                    //本文関係
                    DrawChar(bmpBack, arSaveText, 16, 308);
                    break;
                case (MENUMODE.MENU_MONSTER):
                    //ウィンドウ関係
                    DrawBackWindow(bmpBack, 0, SET_MENUMONSTER_DRAWY, 16, 2, 0, 0);
                    //本文関係
                    DrawChar(bmpBack, arMonsterText, 16, 372);
                    break;
                case (MENUMODE.MENU_EXIT):
                    //ウィンドウ関係
                    DrawBackWindow(bmpBack, 0, SET_MENUEXIT_DRAWY, 16, 2, 0, 0);
                    //本文関係
                    DrawChar(bmpBack, arExitText, 16, 436);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// キャラクターステータス描画
        /// <param name="bmpBack">モード描画用背景</param>
        /// </summary>
        private void DrawCharStatus(Bitmap bmpBack)
        {
            //キャラクター画像
            DrawCharFace(bmpBack, 16, 56);
            //HP
            DrawUnderLine(bmpBack, 80, 80, 2);
            // Each stat follows one pattern: an underline, the icon 30 pixels above it at the same
            // X, and the value 104 pixels right of the icon and 8 pixels below it. For example,
            // the HP icon is at (80, 50) and its value at (184, 58).
            DrawParamIcon(bmpBack, 80, 50, PARAMICONLIST.ICO_HP);
            DrawNumber(bmpBack, gpal.HeroParam.MaxHp, 184, 58);
            //LV
            DrawUnderLine(bmpBack, 320, 80, 2);
            DrawParamIcon(bmpBack, 320, 50, PARAMICONLIST.ICO_LEVEL);
            DrawNumber(bmpBack, gpal.HeroParam.Level, 424, 58);
            //守り
            DrawUnderLine(bmpBack, 460, 80, 2);
            DrawParamIcon(bmpBack, 460, 50, PARAMICONLIST.ICO_PROTECT);
            // Protection is shown as an icon chosen by casting ProtectKind to Protect, not as a
            // number.
            DrawProtectIcon(bmpBack, 520, 50, (Protect)gpal.HeroParam.ProtectKind);
            //魔力
            DrawUnderLine(bmpBack, 80, 130, 2);
            DrawParamIcon(bmpBack, 80, 100, PARAMICONLIST.ICO_MAG);
            DrawNumber(bmpBack, gpal.HeroParam.Mag, 184, 108);
            //確信
            DrawUnderLine(bmpBack, 200, 130, 2);
            DrawParamIcon(bmpBack, 200, 100, PARAMICONLIST.ICO_INT);
            DrawNumber(bmpBack, gpal.HeroParam.Int, 304, 108);
            //気性
            DrawUnderLine(bmpBack, 320, 130, 2);
            DrawParamIcon(bmpBack, 320, 100, PARAMICONLIST.ICO_IDE);
            DrawNumber(bmpBack, gpal.HeroParam.Ide, 424, 108);
            //器用
            DrawUnderLine(bmpBack, 440, 130, 2);
            DrawParamIcon(bmpBack, 440, 100, PARAMICONLIST.ICO_TEC);
            DrawNumber(bmpBack, gpal.HeroParam.Tec, 544, 108);
            //名前
            DrawUnderLine(bmpBack, 16, 46, 4);
            DrawParamIcon(bmpBack, 16, 16, PARAMICONLIST.ICO_NAME);
            // The name is drawn from a fixed list of character codes, not from HeroParam.
            int[] str = new int[] {
                105, 409,905
            };
            DrawChar(bmpBack, str, 56, 24);
            //所持金
            DrawUnderLine(bmpBack, 320, 46, 6);
            DrawParamIcon(bmpBack, 320, 16, PARAMICONLIST.ICO_GOLD);
            // Gold sits on a wider underline (6) and its value is placed further right, at 540,
            // than the pattern used by the other stats.
            DrawNumber(bmpBack, gpal.HeroParam.Gold, 540, 24);
        }

        /// <summary>
        /// メニューオプション描画
        /// <param name="bmpDraw">モード描画用背景</param>
        /// </summary>
        private void DrawMenuLabel(Bitmap bmpDraw)
        {
            // This array must keep the same order as the one in MenuLabelCheck, since index i
            // there becomes mem and is compared with i here.
            Rectangle[] ArRect = new Rectangle[]
            {
                rectStatusMenu, rectEquipMenu, rectSaveMenu, rectExitMenu, rectMonsterMenu
            };
            Point[] ArPtAr = new Point[]
            {
                new Point(PARTS_MENUSTATUS_STARTX, PARTS_MENUSTATUS_STARTY),
                new Point(PARTS_MENUEQUIP_STARTX, PARTS_MENUEQUIP_STARTY),
                new Point(PARTS_MENUSAVE_STARTX, PARTS_MENUSAVE_STARTY),
                new Point(PARTS_MENUEXIT_STARTX, PARTS_MENUEXIT_STARTY),
                new Point(PARTS_MENUMONSTR_STARTX, PARTS_MENUMONSTER_STARTY)
            };

            //アイコン描画
            for (int i = 0; i < ArRect.Length; i++)
            {
                // The hovered button takes its image one button width to the right in the parts
                // sheet. Map-object values, 20 and up, never match i here, so all five buttons
                // draw plain while a map icon is hovered.
                if (i != (int)mem)
                {
                    bmpParts.bmpCopyMask(bmpDraw, ArRect[i].Left, ArRect[i].Top, ArPtAr[i].X, ArPtAr[i].Y, ArRect[i].Width, ArRect[i].Height, 2);
                }
                else
                {
                    bmpParts.bmpCopyMask(bmpDraw, ArRect[i].Left, ArRect[i].Top, ArPtAr[i].X + ArRect[i].Width, ArPtAr[i].Y, ArRect[i].Width, ArRect[i].Height, 2);
                }
            }
        }

        /// <summary>
        /// マップ描画
        /// <param name="bmpBack">モード描画用背景</param>
        /// </summary>
        private void DrawMapField(Bitmap bmpBack)
        {
            // The map is drawn 160 pixels down, so every object's PutY gets the same +160 when it
            // is drawn and hit-tested.
            playMap.DrawMapImage(bmpBack, 0, 160);

            MapItemObject obj = null;
            // Map-object selections are stored in mem as MENU_MAPOBJECT_START plus the object
            // index, so subtracting recovers the index: mem 23 gives object 3. Values below 20
            // give a negative n and skip the select marker.
            int n = (int)mem - MENU_MAPOBJECT_START;
            if (n >= 0 && n <= playMap.ItemObjectNumber)
            {
                obj = playMap.GetMapObject(n);
                // The select marker is drawn before the icon loop, so the object's icon is painted
                // on top of it.
                DrawMapIconSelect(bmpBack, obj.PutX, obj.PutY + 160);
            }

            //マップアイコン描画
            for (int i = 0; i < playMap.ItemObjectNumber; i++)
            {
                // Objects placed at (-1, -1) get no icon; for the rest, IsShowObject, given gpal,
                // decides whether each one appears.
                obj = playMap.GetMapObject(i);
                //配置アイコン以外
                if (obj.PutY != -1 || obj.PutX != -1)
                {
                    if (obj.IsShowObject(gpal))
                    {
                        DrawMapIcon(bmpBack, obj.PutX, obj.PutY + 160, (MAPICONLIST)obj.IconKind);
                    }
                }
            }

            // MenuChange sets LastVisitedX and LastVisitedY, and -1 in either means no marker. The
            // marker is a fixed 32-by-32 region of the parts sheet, drawn 8 pixels right of and
            // below the object's icon position.
            if (gpal.LastVisitedX >= 0 && gpal.LastVisitedY >= 0)
            {
                bmpParts.bmpCopyMask(bmpBack, gpal.LastVisitedX + 8, gpal.LastVisitedY + 160 + 8, 
                    384, 416, MAPICONLIST_SIZE, MAPICONLIST_SIZE, 2);
            }
        }

        /// <summary>
        /// ラベルチェック（重い重い）
        /// <param name="ptMouse">マウスカーソルの位置</param>
        /// </summary>
        private void MenuLabelCheck(Point ptMouse)
        {
            // The array order decides which MENUMODE each button stands for, because the index is
            // cast straight to mem.
            Rectangle[] ArRect = new Rectangle[]
            {
                rectStatusMenu, rectEquipMenu, rectSaveMenu, rectExitMenu, rectMonsterMenu
            };

            bool blOnButton = false;

            //ループ
            for (int i = 0; i < ArRect.Length; i++)
            {
                //マウスカーソルが選択肢の上にいた時(個数文)
                if (UtilityCode.IsPointInRect(ArRect[i], ptMouse))
                {
                    //ウィンドウフラグ更新
                    mem = (MENUMODE)i;
                    // If two rectangles overlapped, the later one in the array would win, since
                    // the loop keeps going after a hit.
                    blOnButton = true;
                }
            }
            // With no hit, mem returns to MENU_NONE, which makes DrawHelpWindow draw nothing.
            if (!blOnButton)
            {
                mem = MENUMODE.MENU_NONE;
            }
        }

        /// <summary>
        /// Sets mem to a map-object value when the mouse is over a placed, visible object icon, and
        /// otherwise leaves mem as MenuLabelCheck set it. Hit areas are 32-by-32 from (PutX, PutY +
        /// 160), matching where DrawMapField paints each icon. With overlapping icons the highest
        /// index wins because r is overwritten on each hit: if objects 2 and 5 are both under the
        /// cursor, mem becomes 25.
        /// </summary>
        private void MapSelectCheck(Point ptMouse)
        {
            Rectangle rect = Rectangle.Empty;
            MapItemObject obj = null;
            int r = -1;
            for (int i = 0; i < playMap.ItemObjectNumber; i++)
            {
                obj = playMap.GetMapObject(i);
                if (obj != null)
                {
                    rect = new Rectangle(obj.PutX, obj.PutY + 160, MAPICONLIST_SIZE, MAPICONLIST_SIZE);
                    if ((obj.PutX != -1 && obj.PutY != -1) && obj.IsShowObject(gpal) && UtilityCode.IsPointInRect(rect, ptMouse))
                    {
                        r = i;
                    }
                }
            }
            if (r != -1)
            {
                mem = (MENUMODE)(MENU_MAPOBJECT_START + r);
            }
        }

        /// <summary>
        /// メニュー内容切替
        /// </summary>
        private void MenuChange()
        {
            // Runs on left click with mem as Action set it this frame. The five buttons set
            // gmNextMode and blChangeFlag to move to another screen; any other value is treated as
            // a map object.
            switch (mem)
            {
                case (MENUMODE.MENU_EXIT):
                    //ゲーム終了
                    gmNextMode = GameModeCode.MONE_ENDCHECK;
                    blChangeFlag = true;
                    break;
                case (MENUMODE.MENU_EQUIP):
                    //アイテム画面へ
                    gmNextMode = GameModeCode.MODE_EQUIP;
                    blChangeFlag = true;
                    break;
                case (MENUMODE.MENU_SAVE):
                    //セーブ画面へ
                    gmNextMode = GameModeCode.MODE_SAVE;
                    blChangeFlag = true;
                    break;
                case (MENUMODE.MENU_MONSTER):
                    //魔物図鑑に切り替え
                    gmNextMode = GameModeCode.MODE_MONSTER;
                    blChangeFlag = true;
                    break;
                case (MENUMODE.MENU_STATUS):
                    //ステータスに切り替え
                    gmNextMode = GameModeCode.MODE_STATUS;
                    blChangeFlag = true;
                    break;
                default:
                    // MENU_NONE stops here, so a click on empty space does nothing.
                    if (mem != MENUMODE.MENU_NONE)
                    {
                        MapItemObject obj = playMap.GetMapObject((int)mem - MENU_MAPOBJECT_START);
                        // An object with IconKind 3 clears the last-visited position to -1, which
                        // hides the marker in DrawMapField; any other kind stores its icon
                        // position.
                        if (obj.IconKind != 3)
                        {
                            gpal.LastVisitedX = obj.PutX;
                            gpal.LastVisitedY = obj.PutY;
                        }
                        else
                        {
                            gpal.LastVisitedX = -1;
                            gpal.LastVisitedY = -1;
                        }
                        // The object's Events are loaded and readied, then PlayEvent is called
                        // repeatedly with this screen until it returns false. The events therefore
                        // run to completion within this click, before Action returns.
                        gpal.SetEventMode(playMap.GetMapObject((int)mem - MENU_MAPOBJECT_START).Events);
                        gpal.EventStandby();
                        while (EventRun.PlayEvent(gpal, this)) ;
                    }
                    break;
            }
        }
    }
}
