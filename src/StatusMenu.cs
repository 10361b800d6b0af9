/*
 * Shows the hero's status screen and lets the player spend experience to raise one of five stats.
 * Each tick, Action calls GetIconMode to turn the mouse position into an StaIconMode value stored
 * in the field ico, and on a left click OccerAction acts on that value. Draw then rebuilds the
 * whole 640x480 screen from scratch, using the same ico to highlight buttons and to choose the
 * name and summary text. LoadMode must run first, because it creates the hit rectangles and the
 * level-up animation that the other methods read. When a stat raise causes a level-up, count is
 * set, Move counts it down each tick while the animation advances, and Draw shows the animation
 * only while count is above zero.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase
{
    // ステータスメニューの処理
    public class StatusMenu : FieldModeMain
    {
        /// <summary>
        /// Used both as the size of the clickable stat and item rectangles and as the size of the
        /// source tiles copied from bmpParts, so changing it moves the hit areas and the sprite
        /// cut-outs together.
        /// </summary>
        private const int BUTTON_SIZE = 32;
        /// <summary>
        /// 戻るボタンの幅
        /// </summary>
        private const int BACKBUTTON_WIDTH = 64;
        /// <summary>
        /// 戻るボタンの縦幅
        /// </summary>
        private const int BACKBUTTON_HEIGHT = 32;
        /// <summary>
        /// レベルアップアニメーションの表示時間
        /// </summary>
        private const int MAX_COUNT = 40;

        // クリックされたアイコン, 説明アイコン
        StaIconMode ico = StaIconMode.None;

        // 各種ステータスボタンの位置情報
        private Rectangle rectTafUp;
        /// <summary>
        /// The five stat buttons share one column at x 208, spaced 50 pixels apart in LoadMode.
        /// GetIconMode and DrawButtons list them in the same order, so a button's array position
        /// plus one is its StaIconMode value.
        /// </summary>
        private Rectangle rectMagUp;
        private Rectangle rectIntUp;
        private Rectangle rectIdeUp;
        private Rectangle rectTecUp;

        // 戻るボタンの位置情報
        private Rectangle rectBack;

        // サブキャラの数値表示バー
        private Rectangle rectSpecial;

        // アイテム入手状況ウィンドウの参照情報
        private Rectangle[] rectItem;

        /// <summary>
        /// レベルアップアニメーション
        /// </summary>
        private AnimeObject aobjLevelUp;

        /// <summary>
        /// クリック後の時間
        /// </summary>
        private int count = 0;

        /// <summary>
        /// ステータステキスト
        /// </summary>
        private int[] StatusText;

        /// <summary>
        /// コンストラクタ(初期化)
        /// </summary>
        public StatusMenu()
        {
        }

        /// <summary>
        /// 動作を行います
        /// </summary>
        /// <param name="UIInput">入力情報</param>
        public override void Action(UserInterface UIInput)
        {
            // どれが選択されているか
            GetIconMode(UIInput.MousePoint);
            
            // クリックされたとき
            if( UIInput.LeftClick == true)
            {
                // それぞれの動作を行う
                OccerAction();
            }
        }

        /// <summary>
        /// 表示を行います
        /// </summary>
        /// <param name="grp">描画対象</param>
        public override void Draw(Graphics grp, out Bitmap background)
        {
            // A new 8-bit indexed bitmap is made on every Draw call, so nothing from the previous
            // frame carries over. Every window, icon and text element below has to be redrawn on
            // each call, in back-to-front order.
            Bitmap bmpBack = new Bitmap(640, 480, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            // An indexed bitmap takes its colors from its palette, so the shared application
            // palette is assigned before any drawing.
            bmpBack.Palette = this.gpal.AppPalette;

            // 説明用のウィンドウ
            DrawBackWindow(bmpBack, 0, 0, 20, 2, 0, 0);

            // ステータス部分のウィンドウ
            DrawBackWindow(bmpBack, 0, 64, 8, 13, 0, 0);

            // パラメタアップ用アイコン
            DrawBackWindow(bmpBack, 256, 64, 4, 4, 0, 0);

            // サブキャラの表示用ウィンドウ
            DrawBackWindow(bmpBack, 384, 64, 8, 4, 0, 0);

            // 所持アイテム表示用ウィンドウ
            DrawBackWindow(bmpBack, 256, 192, 12, 5, 0, 0);

            // 取得ドロップアイテム一覧用ウィンドウ
            DrawBackWindow(bmpBack, 256, 352, 12, 4, 0, 0);

            // ボタン情報の描画処理
            DrawButtons(bmpBack);

            // キャラクタのステータス
            DrawCharStatus(bmpBack);

            // キャラクタの着けているトークンの情報
            DrawToken(bmpBack, 288, 96);

            // キャラクタの持っているキーアイテムの情報
            DrawKeyItem(bmpBack, 288, 192);

            // サブキャラの描画を行う
            DrawSpecialPanel(bmpBack, 384, 64);

            // プロフィール情報入力
            DrawChar(bmpBack, new int[] {307, 408, 2505, 405, 307}, 12, 12);

            // アイテムのメインメッセージ
            if (this.ico != StaIconMode.None)
            {
                // The title line is drawn only while something is hovered. The summary below is
                // drawn on every call, because GetItemSummery has its own message for
                // StaIconMode.None.
                DrawChar(bmpBack, this.GetItemName(ico), 288, 368);
            }

            // アイテムのサブメッセージ
            DrawChar(bmpBack, this.GetItemSummery(ico), 288, 396);

            // レベルアップアニメーション
            if (this.count > 0)
            {
                // count is above zero only during the MAX_COUNT ticks after a level-up. It is
                // drawn last, so it appears on top of the status column.
                this.DrawLevelUpPic(bmpBack);
            }

            // 背景を作って戻る
            grp.DrawImage(bmpBack, 0, 0);

            // それを, 背景データとして返す
            background = bmpBack;
        }

        /// <summary>
        /// Must be called before Action or Draw. The rectangles, the 32-entry rectItem array and
        /// aobjLevelUp are all created here, and GetIconMode reads rectItem.Length, which fails
        /// while the array is still null.
        /// </summary>
        public override void LoadMode(GamePalam gp)
        {
            // メンバの初期化を行う
            base.LoadMode(gp);

            // ステータスUP用ボタン
            this.rectTafUp = new Rectangle(208, 216, BUTTON_SIZE, BUTTON_SIZE);
            // The buttons sit at y 216, 266, 316, 366 and 416, each 50 pixels below the last, with
            // x fixed at 208.
            this.rectMagUp = new Rectangle(208, 266, BUTTON_SIZE, BUTTON_SIZE);
            this.rectIntUp = new Rectangle(208, 316, BUTTON_SIZE, BUTTON_SIZE);
            this.rectIdeUp = new Rectangle(208, 366, BUTTON_SIZE, BUTTON_SIZE);
            this.rectTecUp = new Rectangle(208, 416, BUTTON_SIZE, BUTTON_SIZE);

            // 戻るボタン
            this.rectBack = new Rectangle(560, 16, BACKBUTTON_WIDTH, BACKBUTTON_HEIGHT);

            // サブキャラ表示部分
            this.rectSpecial = new Rectangle(384, 64, 256, 128);

            // アイテム入手状況ウィンドウの参照情報
            this.rectItem = new Rectangle[32];
            // The count of 32 slots must match the length of the array from GetItemSwitchs,
            // because GetIconMode indexes that array with the same counter.
            for (int cnt = 0; cnt < 32; cnt++)
            {
                // This gives an 8-column, 4-row grid with a 40-pixel pitch. For example, slot 9 is
                // column 9 % 8 = 1 and row 9 / 8 = 1, so it lands at (312, 272). DrawKeyItem
                // computes the same positions on its own, so both formulas must change together.
                this.rectItem[cnt] = new Rectangle(272 + 40 * (cnt % 8), 232 + 40 * (cnt / 8), BUTTON_SIZE, BUTTON_SIZE);
            }

            // レベルアップアニメーションの初期化
            this.aobjLevelUp = new AnimeObject(new Point(288, 0), new Size(64, 16), 4, 5);
        }

        /// <summary>
        /// 情報を移動します
        /// </summary>
        public override void Move()
        {
            // レベルアップアニメーションの移動
            if (this.count > 0)
            {
                // The frame advances first and count drops afterwards. After MAX_COUNT (40) calls,
                // count reaches zero and Draw stops showing the animation until OccerAction sets
                // count again.
                this.aobjLevelUp.AnimePlay();
                --this.count;
            }
            
        }

        /// <summary>
        /// サブキャラの情報を描きます
        /// </summary>
        /// <param name="bmpBack"></param>
        /// <param name="SetX"></param>
        /// <param name="SetY"></param>
        private void DrawSpecialPanel(Bitmap bmpBack, int SetX, int SetY)
        {
            // 普通の枠組みを描く
            this.bmpParts.bmpCopy(bmpBack, SetX, SetY, 416, 128, 96, 32);

            // 下線を描く
            this.DrawUnderLine(bmpBack, SetX + 16, SetY + 80, 4);

            // アイコンの描画処理を行う
            this.DrawParamIcon(bmpBack, SetX + 16, SetY + 54, PARAMICONLIST.ICO_PROTECT);

            // もしサブキャラ持ってたら
            DrawProtectIcon(bmpBack, SetX + 64, SetY + 54, (Protect)this.gpal.HeroParam.ProtectKind);
        }

        /// <summary>
        /// Draws a 128x32 frame and then three token icons, with each icon's look chosen by one
        /// event flag. With the call's (288, 96), the icons land at (304, 112), (288, 144) and
        /// (320, 144).
        /// </summary>
        private void DrawToken(Bitmap bmpBack, int setX, int setY)
        {
            // 枠組みを描く
            this.bmpParts.bmpCopy(bmpBack, setX - 32, setY - 32, 288, 128, 128, 32);

            // トークンの描画
            if (this.gpal.EventSwitch.GetFlagState(10) == false)
            {
                // With flag 10 off, the tile comes from source row y 352. With it on, the tile
                // comes from row y 320 at the same source x. The other two tokens follow the same
                // rule.
                this.bmpParts.bmpCopyMask(bmpBack, setX + 16, setY + 16, 256, 352, BUTTON_SIZE, BUTTON_SIZE, 2);
            }
            else
            {
                this.bmpParts.bmpCopyMask(bmpBack, setX + 16, setY + 16, 256, 320, BUTTON_SIZE, BUTTON_SIZE, 2);
            }
            // The second token uses flag 27, with source column x 288, drawn at the left of the
            // lower pair.
            if (this.gpal.EventSwitch.GetFlagState(27) == false)
            {
                this.bmpParts.bmpCopyMask(bmpBack, setX, setY + 48 , 288, 352, BUTTON_SIZE, BUTTON_SIZE, 2);
            }
            else
            {
                this.bmpParts.bmpCopyMask(bmpBack, setX, setY + 48, 288, 320, BUTTON_SIZE, BUTTON_SIZE, 2);
            }
            // The third token uses flag 80, with source column x 320, drawn 32 pixels to the right
            // of the second.
            if (this.gpal.EventSwitch.GetFlagState(80) == false)
            {
                this.bmpParts.bmpCopyMask(bmpBack, setX + 32, setY + 48, 320, 352, BUTTON_SIZE, BUTTON_SIZE, 2);
            }
            else
            {
                this.bmpParts.bmpCopyMask(bmpBack, setX + 32, setY + 48, 320, 320, BUTTON_SIZE, BUTTON_SIZE, 2);
            }
        }

        /// <summary>
        /// キーアイテムを描く
        /// </summary>
        /// <param name="bmpBack">対象画像</param>
        /// <param name="setX">X座標</param>
        /// <param name="setY">Y座標</param>
        private void DrawKeyItem(Bitmap bmpBack, int setX, int setY)
        {
            // 枠組みを描く
            this.bmpParts.bmpCopy(bmpBack, setX, setY, 288, 160, 128, 2 * 16);

            // キーアイテムを描く
            int[] keyI = this.GetItemSwitchs();

            // Source tiles for the key items form an 8-wide grid of 32-pixel cells starting at
            // (256, 224). The tile for slot cnt is at column cnt % 8 and row cnt / 8 of that grid.
            int startX = 256;
            int startY = 224;
            // Loops over every entry returned by GetItemSwitchs, which is 32, the same as the
            // number of rectItem slots.
            for (int cnt = 0; cnt < keyI.Length; cnt++)
            {
                // A slot's icon is drawn only when its event flag is set. Slots whose flag is off
                // stay empty.
                if (this.gpal.EventSwitch.GetFlagState(keyI[cnt]) == true)
                {
                    // The screen position is setX - 16 + col * 40 and setY + 40 + row * 40. With
                    // setX 288 and setY 192, this gives 272 + col * 40 and 232 + row * 40, the
                    // same grid as rectItem. The source tile is taken from a 32-pixel grid
                    // starting at (256, 224).
                    this.bmpParts.bmpCopyMask(bmpBack, setX + ( -16 + (cnt % 8) * 40 ), setY + 40 + (cnt / 8) * 40, startX + (cnt % 8) * BUTTON_SIZE, startY + (cnt / 8) * BUTTON_SIZE, BUTTON_SIZE, BUTTON_SIZE, 2);
                }

                // Item hover values are 100 plus the slot index, as set in GetIconMode.
                // GetIconMode only sets such a value for a slot whose flag is set, so this
                // highlight always lands on a drawn icon.
                if ((int)ico == 100 + cnt)
                {
                    // The highlight tile at source (128, 480) is masked over the item icon at the
                    // same screen position.
                    this.bmpParts.bmpCopyMask(bmpBack, setX + (-16 + (cnt % 8) * 40), setY + 40 + (cnt / 8) * 40, 128, 480, BUTTON_SIZE, BUTTON_SIZE, 2);
                }
            }
        }

        /// <summary>
        /// ボタンの選択状況を取得する
        /// </summary>
        /// <param name="ptMouse">マウス座標</param>
        private void GetIconMode(Point ptMouse)
        {
            // 表示IDの初期化
            this.ico = StaIconMode.None;

            // 左側
            Rectangle[] rect = new Rectangle[7] { this.rectTafUp, this.rectMagUp, this.rectIntUp, this.rectIdeUp, this.rectTecUp, this.rectBack, this.rectSpecial };

            // Every rectangle is tested with no early exit, so a later match would replace an
            // earlier one. The Back and Special rectangles do not overlap the stat buttons or each
            // other, so at most one of them matches.
            for (int cntt = 0; cntt < rect.Length; cntt++)
            {
                // レベルアップとかのボタン
                if (UtilityCode.IsPointInRect(rect[cntt], ptMouse))
                {
                    // 判定
                    this.ico = (StaIconMode)(cntt + 1);
                }
            }

            // レベルが足りなければ
            if (this.ico < StaIconMode.Back && this.gpal.HeroParam.Exp < this.gpal.HeroParam.GetParamUpExp(this.ico))
            {
                // クリック不可
                this.ico = StaIconMode.None;
            }

            // アイテム入手判定
            int[] keyI = this.GetItemSwitchs();

            // 専用ウィンドウを見てみる
            for (int cnt = 0; cnt < this.rectItem.Length; cnt++)
            {
                // 入手条件があってて、それを満たしていて、かつ、マウスと重なっているかどうか
                if (this.gpal.EventSwitch.GetFlagState(keyI[cnt]) == true
                    && UtilityCode.IsPointInRect(this.rectItem[cnt], ptMouse))
                {
                    // 判定
                    this.ico = (StaIconMode)(100 + cnt);
                }
            }
        }

        /// <summary>
        /// ボタンの描画
        /// </summary>
        /// <param name="bmpBack">対象画像</param>
        private void DrawButtons(Bitmap bmpBack)
        {
            // The last argument to DrawBack picks the hovered or normal look. It is true only
            // while the pointer is over rectBack.
            if (this.ico == StaIconMode.Back)
            {
                // 戻るボタンのアイコン
                this.DrawBack(bmpBack, this.rectBack.Left, this.rectBack.Top, true);
            }
            else
            {
                // 戻るボタンのアイコン
                this.DrawBack(bmpBack, this.rectBack.Left, this.rectBack.Top, false);
            }

            // ステータスアップ用 - マウスが接触していなくて、クリックされていないときは
            Rectangle[] rect = new Rectangle[5] {this.rectTafUp, this.rectMagUp, this.rectIntUp, this.rectIdeUp, this.rectTecUp};

            // Array.IndexOf compares Rectangle values. All five rectangles differ in Y, so each
            // lookup returns that button's own position, 0 to 4.
            foreach (Rectangle cntr in rect)
            {
                // A button is drawn only when the hero has enough experience for that stat.
                // Otherwise nothing is drawn at its spot, which matches GetIconMode refusing to
                // select it.
                if (this.gpal.HeroParam.Exp >= this.gpal.HeroParam.GetParamUpExp((StaIconMode)(1 + Array.IndexOf(rect, cntr))))
                {
                    // ico holds the button position plus one, as set in GetIconMode. For example,
                    // hovering the third button (IntUp) gives ico value 3, and 3 - 1 = 2 matches
                    // index 2, so the lit tile from source y 128 is used instead of y 96.
                    if ((int)this.ico - 1 == Array.IndexOf(rect, cntr))
                    {
                        // マウスがボタンの上にある時(点灯)
                        this.bmpParts.bmpCopy(bmpBack, cntr.Left, cntr.Top, 256, 128, BUTTON_SIZE, BUTTON_SIZE);
                    }
                    else
                    {
                        // いん(消灯)
                        this.bmpParts.bmpCopy(bmpBack, cntr.Left, cntr.Top, 256, 96, BUTTON_SIZE, BUTTON_SIZE);
                    }
                }
            }

        }

        /// <summary>
        /// レベルアップ動作
        /// </summary>
        /// <param name="bmpBack">対象画像</param>
        private void DrawLevelUpPic(Bitmap bmpBack)
        {
            // 開始座標を読み込む
            Point imagePoint = this.aobjLevelUp.StartPicPoint;
            // Animation frames are stacked vertically in the source image, each SizePicture.Height
            // tall. Frame n is read at StartPicPoint.Y + n * Height and always drawn at screen
            // (80, 180).
            Size imageSize = this.aobjLevelUp.SizePicture;

            // アニメーションを描く
            this.bmpParts.bmpCopyMask(bmpBack, 
                    80, 
                    180, 
                    imagePoint.X, 
                    imagePoint.Y + imageSize.Height * this.aobjLevelUp.NowFrameNumber, 
                    imageSize.Width, 
                    imageSize.Height, 2);
        }

        /// <summary>
        /// キャラクタの状態を描画する
        /// </summary>
        /// <param name="bmpBack">対象画像</param>
        private void DrawCharStatus(Bitmap bmpBack)
        {
            // キャラクタの顔を描く
            this.DrawCharFace(bmpBack, 16, 164);

            // 下線
            this.DrawUnderLine(bmpBack, 16, 144, 4);

            // アニメ情報
            this.DrawParamIcon(bmpBack, 16, 114, PARAMICONLIST.ICO_EXP);

            // 数値表示
            this.DrawNumber(bmpBack, this.gpal.HeroParam.Exp, 184, 122);

            // 下線
            this.DrawUnderLine(bmpBack, 80, 194, 2);

            // アニメ情報
            this.DrawParamIcon(bmpBack, 80, 164, PARAMICONLIST.ICO_LEVEL);

            // 数値表示
            this.DrawNumber(bmpBack, this.gpal.HeroParam.Level, 184, 172);

            // 下線
            this.DrawUnderLine(bmpBack, 80, 244, 2);

            // アニメ情報
            this.DrawParamIcon(bmpBack, 80, 214, PARAMICONLIST.ICO_HP);

            // 数値表示
            this.DrawNumber(bmpBack, this.gpal.HeroParam.MaxHp, 184, 222);

            // 下線
            this.DrawUnderLine(bmpBack, 80, 294, 2);

            // アニメ情報
            this.DrawParamIcon(bmpBack, 80, 264, PARAMICONLIST.ICO_MAG);

            // 数値表示
            this.DrawNumber(bmpBack, this.gpal.HeroParam.Mag, 184, 272);

            // 下線
            this.DrawUnderLine(bmpBack, 80, 344, 2);

            // アニメ情報
            this.DrawParamIcon(bmpBack, 80, 314, PARAMICONLIST.ICO_INT);

            // 数値表示
            this.DrawNumber(bmpBack, this.gpal.HeroParam.Int, 184, 322);

            // 下線
            this.DrawUnderLine(bmpBack, 80, 394, 2);

            // アニメ情報
            this.DrawParamIcon(bmpBack, 80, 364, PARAMICONLIST.ICO_IDE);

            // 数値表示
            this.DrawNumber(bmpBack, this.gpal.HeroParam.Ide, 184, 372);

            // 下線
            this.DrawUnderLine(bmpBack, 80, 444, 2);

            // アニメ情報
            this.DrawParamIcon(bmpBack, 80, 414, PARAMICONLIST.ICO_TEC);

            // 数値表示
            this.DrawNumber(bmpBack, this.gpal.HeroParam.Tec, 184, 422);

            // 下線
            this.DrawUnderLine(bmpBack, 16, 102, 4);

            // アニメ情報
            this.DrawParamIcon(bmpBack, 16, 72, PARAMICONLIST.ICO_NAME);

            // The name shown is this fixed code sequence handed to DrawChar. It is not read from
            // HeroParam.
            int[] stext = new int[3] { 105, 409, 905 };

            // キャラクタの名前
            this.DrawChar(bmpBack, stext, 56, 80);
        }

        /// <summary>
        /// アイテムの一覧をとりだす
        /// </summary>
        /// <returns>切換番号の一覧</returns>
        private int[] GetItemSwitchs()
        {
            // Entry i is the event flag that marks item slot i as obtained. There are 32 entries,
            // one for each rectItem slot, and the last eight are 0. C# has no octal literals, so
            // 078 and 099 are plain decimal 78 and 99.
            return new int[] { 206, 8, 214, 226, 240, 219, 217, 222, 078, 234, 227, 229, 245, 243, 254, 238, 241, 256, 267, 252, 099, 259, 265, 131, 0, 0, 0, 0, 0, 0, 0, 0 };
        }

        /// <summary>
        /// アイテムの説明文一覧をとりだす
        /// </summary>
        /// <returns>アイテムの説明文一覧</returns>
        private int[] GetItemSummery(StaIconMode mode)
        {
            // The result depends on the field ico, which GetIconMode set this tick. Each case
            // returns a fresh code array that Draw passes to DrawChar at (288, 396).
            switch (this.ico)
            {
                // メッセージなし
                case StaIconMode.None:
                    // This text is shown when nothing is hovered, so the summary line is never
                    // left empty on a normal frame.
                    return new int[] {806, 2205, 2105, 808, 1609, 405, 1009, 1503, 105, 409, 905, 1300, 3444, 2519, 202, 500, 902, 804, 2409};
                case StaIconMode.Back:
                    return new int[] { 607, 1206, 2505, 907, 1509, 3114, 3807, 501, 4417, 902, 801 };
                case StaIconMode.TafUp:
                    return new int[] { 739, 2646, 1002, 3932, 932, 801, 3444, 3408, 501, 3306, 300, 903, 501, 202, 202, 500, 902, 801 };
                case StaIconMode.MagUp:
                    return new int[] { 837, 403, 504, 2044, 3142, 1424, 3221, 2646, 1002, 0132, 301, 3932, 932, 801, 3444, 4105, 630, 3523, 1414, 1002, 2519, 114, 302, 902, 801 };
                case StaIconMode.IntUp:
                    return new int[] {2309, 536, 2309, 504, 2044, 3142, 1424, 3221, 2646, 1002, 3932, 932, 801, 3444, 837, 403, 504, 2044, 3142, 504, 3443, 2323, 704, 0132, 301, 2519, 114, 801 };
                case StaIconMode.IdeUp:
                    return new int[] { 2309, 1713, 2309, 504, 2044, 3142, 1424, 3221, 2646, 1002, 3932, 932, 801, 3444, 739, 2646, 704, 132, 301, 3932, 932, 302, 902, 801 };
                case StaIconMode.TecUp:
                    return new int[] { 2309, 3135, 2309, 504, 2044, 3142, 1424, 3221, 2646, 1002, 3932, 932, 801, 3444, 405, 106, 707, 1308, 2505, 1406, 504, 3522, 901, 704, 2602, 202, 500, 902, 801 };
                // The Special text depends on the hero's ProtectKind and comes from
                // GetSpecialText.
                case StaIconMode.Special:
                    return this.GetSpecialText(this.gpal);
                // The item slots begin here. Slot 0 is Item_Start, and the numbered cases that
                // follow cover hover values 101 to 123, which are slots 1 to 23.
                case StaIconMode.Item_Start:
                    return new int[] {32, 3604, 4024, 504, 206, 908, 106, 500, 3611, 341, 3444, 104, 204, 1502, 200, 101, 504, 2738, 301, 501, 301, 804, 102, 2409};
                case (StaIconMode)101:
                    return new int[] {205, 706, 905, 300, 1004, 501, 2545, 700, 903, 400, 2734, 3444, 404, 403, 704, 135, 1004, 1503, 403, 206, 908, 106, 2409};
                case (StaIconMode)102:
                    return new int[] {404, 403, 704, 206, 908, 106, 500, 525, 901, 504, 428, 3444, 3433, 3701, 2246, 101, 3217, 3428, 401, 501, 500, 902, 801};
                case (StaIconMode)103:
                    return new int[] {223, 1604, 203, 400, 536, 101, 28, 3246, 801, 3444, 4045, 2138, 501, 3644, 437, 1300, 4604, 1103, 403, 100, 902, 801};
                case (StaIconMode)104:
                    return new int[] {800, 203, 501, 2910, 400, 101, 505, 1409, 504, 2314, 4024, 801, 3444, 314, 1300, 4108, 1103, 403, 902, 1004, 1500, 904, 2506};
                case (StaIconMode)105:
                    return new int[] {600, 1302, 903, 4540, 3127, 1002, 3306, 301, 400, 3232, 801, 3444, 206, 706, 600, 600, 1302, 903, 401, 1100, 101, 200, 1004, 804, 2409};
                case (StaIconMode)106:
                    return new int[] {602, 1000, 602, 1000, 500, 240, 101, 625, 2911, 3611, 341, 801, 3444, 625, 3501, 1503, 230, 1511, 300, 903, 403, 101, 902, 801};
                case (StaIconMode)107:
                    return new int[] {4141, 628, 4605, 1103, 1704, 101, 4605, 504, 2311, 801, 3444, 4111, 103, 902, 804, 102, 500, 536, 701, 1300, 206, 908, 106, 801};
                case (StaIconMode)108:
                    return new int[] {3504, 4641, 501, 2545, 700, 903, 403, 2730, 1103, 400, 36, 801, 3444, 611, 739, 500, 1004, 504, 4332, 501, 246, 402, 1004, 1500, 2506};
                case (StaIconMode)110:
                    return new int[] {3135, 101, 307, 905, 106, 707, 504, 3115, 801, 3444, 209, 908, 207, 405, 2505, 1407, 105, 106, 408, 707, 801};
                case (StaIconMode)111:
                    return new int[] {536, 101, 307, 905, 106, 707, 504, 3115, 801, 3444, 3834, 1300, 132, 500, 101, 908, 105, 4024, 900, 301, 101, 801};
                // Case order inside a switch has no effect on matching, so 109 placed after 111
                // still matches only value 109.
                case (StaIconMode)109:
                    return new int[] {536, 101, 201, 903, 101, 500, 2214, 801, 3444, 3031, 4133, 501, 2527, 1000, 903, 902, 900, 301, 101, 801};
                case (StaIconMode)112:
                    return new int[] {1228, 504, 206, 908, 106, 500, 1708, 1009, 1505, 1009, 409, 801, 3444, 4643, 200, 504, 2845, 301, 4024, 504, 804, 102, 1500, 801};
                case (StaIconMode)113:
                    return new int[] {407, 805, 504, 101, 101, 508, 209, 504, 3611, 341, 801, 3444, 611, 739, 314, 501, 2527, 102, 1004, 1500, 904, 2506};
                case (StaIconMode)114:
                    return new int[] {1432, 103, 902, 204, 404, 504, 500, 101, 2335, 500, 902, 1814, 801, 3444, 100, 901, 1300, 400, 101, 502, 202, 704, 901, 801};
                case (StaIconMode)115:
                    return new int[] {505, 1409, 504, 2035, 4024, 1300, 202, 903, 400, 705, 2505, 207, 801, 3444, 1810, 3842, 1300, 4124, 200, 900, 500, 101, 801};
                case (StaIconMode)116:
                    return new int[] {305, 1009, 504, 2704, 504, 3817, 4011, 2424, 2714, 801, 3444, 2024, 504, 1515, 2024, 3817, 4011, 708, 1505, 907, 801};
                case (StaIconMode)117:
                    return new int[] {707, 2505, 1009, 1515, 3239, 2401, 2400, 2400, 2130, 4310, 1002, 3444, 3409, 102, 3817, 4011, 708, 1505, 907, 801};
                case (StaIconMode)118:
                    return new int[] {307, 405, 2505, 504, 2704, 504, 3817, 4011, 2424, 2714, 801, 3444, 330, 2823, 946, 2035, 4632, 2500, 2400, 2130, 4310, 3817, 4011, 801};
                case (StaIconMode)119:
                    return new int[] {134, 2624, 504, 4141, 3927, 1518, 500, 301, 104, 901, 801, 3444, 3528, 1136, 3604, 101, 403, 101, 902, 801, 801, 2506};
                case (StaIconMode)120:
                    return new int[] {618, 529, 1503, 3830, 703, 400, 301, 902, 301, 1503, 3444, 402, 202, 1103, 400, 508, 1108, 207, 908, 307, 801};
                case (StaIconMode)121:
                    return new int[] {335, 1215, 504, 2605, 3842, 504, 2401, 402, 801, 3444, 2646, 1300, 701, 500, 1301, 902, 900, 301, 101, 801};
                case (StaIconMode)122:
                    return new int[] {4121, 1111, 300, 903, 403, 101, 400, 2044, 4540, 3727, 3444, 1300, 402, 203, 403, 101, 400, 214, 3807, 801};
                case (StaIconMode)123:
                    return new int[] {1227, 504, 4545, 3932, 504, 330, 2823, 946, 1300, 3444, 3428, 1103, 403, 101, 400, 118, 202, 830, 801};
                // Slots 24 to 31 have no case and fall here, as does any other value. DrawChar
                // then receives an empty array.
                default:
                    return new int[] { };
            }
        }

        /// <summary>
        /// 表示用サブキャラ表示
        /// </summary>
        /// <param name="gpal">ゲーム情報</param>
        /// <returns>表示用の情報</returns>
        private int[] GetSpecialText(GamePalam gpal)
        {
            // ProtectKind is stored as an integer and cast to Protect here. Protect.None and any
            // value without a case both return a single 0 code.
            switch ((Protect)gpal.HeroParam.ProtectKind)
            {
                case Protect.None:
                    return new int[] { 0 }; 
                case Protect.Sun:
                    return new int[] {1842, 500, 902, 139, 1545, 504, 330, 901, 801, 3444, 400, 700, 501, 4418, 2739, 504, 3814, 3802, 1300, 3223, 902, 801 };
                case Protect.Moon:
                    return new int[] {3235, 200, 500, 902, 122, 504, 330, 901, 801, 3444, 704, 900, 103, 902, 2021, 2922, 3501, 1300, 2402, 4217, 801 };
                case Protect.Star:
                    return new int[] {4434, 301, 101, 1535, 504, 330, 901, 801, 3444, 302, 1603, 403, 504, 1424, 3221, 1002, 4503, 900, 1303, 902, 801 };
                default:
                    return new int[] { 0 }; 
            }
        }

        /// <summary>
        /// 表示用サブキャラ表示(キャラクタ名)
        /// </summary>
        /// <param name="gpal">ゲーム情報</param>
        /// <returns>表示用の情報</returns>
        private int[] GetSpecialTitle(GamePalam gpal)
        {
            // Gives the short title for the Special panel, picked by the same ProtectKind cast as
            // GetSpecialText.
            switch ((Protect)gpal.HeroParam.ProtectKind)
            {
                case Protect.None:
                    return new int[] { 0 }; 
                case Protect.Sun:
                    return new int[] {139, 1545, 504, 614, 2823 };
                case Protect.Moon:
                    return new int[] {122, 504, 614, 2823 };
                case Protect.Star:
                    return new int[] {1535, 504, 614, 2823 };
                default:
                    return new int[] { 0 }; 
            }
        }

        /// <summary>
        /// アイテム名一覧をとりだす
        /// </summary>
        /// <returns>アイテム名の描画用情報</returns>
        private int[] GetItemName(StaIconMode mode)
        {
            // Like GetItemSummery, this switches on the field ico. None and Back have no case and
            // get an empty array, and Draw does not call this method at all for None.
            switch (this.ico)
            {
                case StaIconMode.TafUp:
                    return new int[] { 1907, 2105, 2301, 739, 2646, 2302 };
                case StaIconMode.MagUp:
                    return new int[] { 2007, 1805, 1906, 2301, 2044, 2646, 2302 };
                case StaIconMode.IntUp:
                    return new int[] { 1908, 2008, 2109, 2301, 3601, 2646, 2302 };
                case StaIconMode.IdeUp:
                    return new int[] { 1908, 1808, 1809, 2301, 1540, 3037, 2302 };
                case StaIconMode.TecUp:
                    return new int[] { 2109, 1809, 1807, 2301, 918, 2346, 2302 };
                // The Special title also depends on the hero's ProtectKind and comes from
                // GetSpecialTitle.
                case StaIconMode.Special:
                    return this.GetSpecialTitle(this.gpal);
                // Item names follow the same slot numbering as GetItemSummery, with Item_Start
                // first and then values 101 to 123.
                case StaIconMode.Item_Start:
                    return new int[] { 3604, 4024, 504, 341 };
                case (StaIconMode)101:
                    return new int[] { 1928, 4529, 504, 2734 };
                case (StaIconMode)102:
                    return new int[] { 525, 4414, 504, 428 };
                case (StaIconMode)103:
                    return new int[] { 921, 2222, 504, 28, 3246 };
                case (StaIconMode)104:
                    return new int[] { 505, 1409, 504, 4405, 203, 4024 };
                case (StaIconMode)105:
                    return new int[] { 4540, 3127, 504, 2043, 3527 };
                case (StaIconMode)106:
                    return new int[] { 625, 2911, 3611, 341 };
                case (StaIconMode)107:
                    return new int[] { 536, 101, 2311, 3025 };
                case (StaIconMode)108:
                    return new int[] { 1535, 3223, 36 };
                case (StaIconMode)109:
                    return new int[] { 625, 3122, 504, 2214 };
                case (StaIconMode)110:
                    return new int[] { 3135, 101, 3921, 1132, 36 };
                case (StaIconMode)111:
                    return new int[] { 536, 101, 3921, 1132, 36 };
                case (StaIconMode)112:
                    return new int[] { 1708, 1009, 1505, 1009, 409 };
                case (StaIconMode)113:
                    return new int[] { 508, 209, 504, 3611 };
                case (StaIconMode)114:
                    return new int[] { 234, 504, 4001, 1814 };
                case (StaIconMode)115:
                    return new int[] { 2513, 2936, 705, 2505, 207 };
                case (StaIconMode)116:
                    return new int[] { 305, 1009, 504, 3817, 4011, 2424, 2714 };
                case (StaIconMode)117:
                    return new int[] { 707, 2505, 1009, 504, 3817, 4011, 2424, 2714 };
                case (StaIconMode)118:
                    return new int[] { 307, 405, 2505, 504, 3817, 4011, 2424, 2714 };
                case (StaIconMode)119:
                    return new int[] { 2044, 3142, 504, 301, 104, 901 };
                case (StaIconMode)120:
                    return new int[] { 1235, 1334, 504, 508, 1108, 207, 908, 307 };
                case (StaIconMode)121:
                    return new int[] { 1005, 106, 907, 1509, 505, 1108, 407 };
                case (StaIconMode)122:
                    return new int[] { 1408, 109, 504, 214, 3807 };
                case (StaIconMode)123:
                    return new int[] { 1509, 905, 1309, 1009, 1705, 2505, 907 };
                // Slots 24 to 31 have no name and get an empty array here.
                default:
                    return new int[] { };
            }
        }

        /// <summary>
        /// クリック時の動作を行う
        /// </summary>
        private void OccerAction()
        {
            // 動作判定
            switch (this.ico)
            {
                // Selecting Back sets the next mode to the field menu and raises blChangeFlag, and
                // nothing else on this screen changes. Clicks on Special or on an item slot match
                // no case and do nothing.
                case StaIconMode.Back:
                    this.gmNextMode = GameModeCode.MODE_FIELDMENU;
                    this.blChangeFlag = true;
                    return;
                // Every stat case checks experience again before spending, even though GetIconMode
                // already cleared ico when experience was short. Clicking with ico at None leaves
                // the hero unchanged.
                case StaIconMode.IdeUp:
                    // レベルが足りていたら
                    if (this.gpal.HeroParam.Exp >= this.gpal.HeroParam.GetParamUpExp(this.ico))
                    {
                        // アップ動作を行う
                        this.gpal.HeroParam.Ide++;

                        // 体力を再計算する
                        this.gpal.HeroParam.MaxHp = this.gpal.HeroParam.Taf * 6 + this.gpal.HeroParam.Ide * 2;
                        // Raising Ide or Taf recomputes MaxHp as Taf * 6 + Ide * 2 and refills
                        // NowHp to that value. For example, Taf 10 and Ide 5 give 10 * 6 + 5 * 2 =
                        // 70 for both.
                        this.gpal.HeroParam.NowHp = this.gpal.HeroParam.Taf * 6 + this.gpal.HeroParam.Ide * 2;

                        // 消費した分を差し引く
                        this.gpal.HeroParam.Exp -= this.gpal.HeroParam.GetParamUpExp(this.ico);

                        // レベルアップ判定
                        if (this.gpal.HeroParam.CheckLevelUp(this.gpal.HeroParam.Level) == true)
                        {
                            // CheckLevelUp is passed the current Level. When it returns true,
                            // count restarts at MAX_COUNT (40) and the animation is reset to frame
                            // 0, even if an earlier level-up animation is still playing.
                            this.count = MAX_COUNT;
                            this.aobjLevelUp.SetStart(0);
                        }
                    }

                    // Each case returns on its own, so one click raises at most one stat.
                    return;
                // Int and Mag change no hit-point values. They only raise the stat, spend the cost
                // and check for a level-up.
                case StaIconMode.IntUp:
                    // レベルが足りていたら
                    if (this.gpal.HeroParam.Exp >= this.gpal.HeroParam.GetParamUpExp(this.ico))
                    {
                        // アップ動作を行う
                        this.gpal.HeroParam.Int++;

                        // 消費した分を差し引く
                        this.gpal.HeroParam.Exp -= this.gpal.HeroParam.GetParamUpExp(this.ico);

                        // レベルアップ判定
                        if (this.gpal.HeroParam.CheckLevelUp(this.gpal.HeroParam.Level) == true)
                        {
                            this.count = MAX_COUNT;
                            this.aobjLevelUp.SetStart(0);
                        }
                    }
                    return;
                case StaIconMode.MagUp:
                    // レベルが足りていたら
                    if (this.gpal.HeroParam.Exp >= this.gpal.HeroParam.GetParamUpExp(this.ico))
                    {
                        // アップ動作を行う
                        this.gpal.HeroParam.Mag++;

                        // 消費した分を差し引く
                        this.gpal.HeroParam.Exp -= this.gpal.HeroParam.GetParamUpExp(this.ico);

                        // レベルアップ判定
                        if (this.gpal.HeroParam.CheckLevelUp(this.gpal.HeroParam.Level) == true)
                        {
                            this.count = MAX_COUNT;
                            this.aobjLevelUp.SetStart(0);
                        }
                    }
                    return;
                // The stat is raised before the cost is subtracted, so GetParamUpExp is evaluated
                // again after the increase. The amount taken is whatever it returns at that point.
                case StaIconMode.TafUp:
                    // レベルが足りていたら
                    if (this.gpal.HeroParam.Exp >= this.gpal.HeroParam.GetParamUpExp(this.ico))
                    {
                        // アップ動作を行う
                        this.gpal.HeroParam.Taf++;

                        // 体力を再計算する
                        this.gpal.HeroParam.MaxHp = this.gpal.HeroParam.Taf * 6 + this.gpal.HeroParam.Ide * 2;
                        // NowHp is set to the new maximum, so raising Taf also fully restores
                        // current HP.
                        this.gpal.HeroParam.NowHp = this.gpal.HeroParam.Taf * 6 + this.gpal.HeroParam.Ide * 2;

                        // 消費した分を差し引く
                        this.gpal.HeroParam.Exp -= this.gpal.HeroParam.GetParamUpExp(this.ico);

                        // レベルアップ判定
                        if (this.gpal.HeroParam.CheckLevelUp(this.gpal.HeroParam.Level) == true)
                        {
                            this.count = MAX_COUNT;
                            this.aobjLevelUp.SetStart(0);
                        }
                    }
                    return;
                // Tec follows the same steps as Int and Mag: check, raise, subtract the cost, then
                // check for a level-up.
                case StaIconMode.TecUp:
                    // レベルが足りていたら
                    if (this.gpal.HeroParam.Exp >= this.gpal.HeroParam.GetParamUpExp(this.ico))
                    {
                        // アップ動作を行う
                        this.gpal.HeroParam.Tec++;

                        // 消費した分を差し引く
                        this.gpal.HeroParam.Exp -= this.gpal.HeroParam.GetParamUpExp(this.ico);

                        // レベルアップ判定
                        if (this.gpal.HeroParam.CheckLevelUp(this.gpal.HeroParam.Level) == true)
                        {
                            this.count = MAX_COUNT;
                            this.aobjLevelUp.SetStart(0);
                        }
                    }

                    // The method exits here after handling TecUp, whether or not the raise went
                    // through.
                    return;
            }
        }
    }
}
