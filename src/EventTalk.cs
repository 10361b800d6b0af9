/*
 * Shows one conversation step of an event on a 640×480 screen, built from the event the shared
 * GamePalam currently points at. LoadMode reads that event once and loads its background and two
 * standing pictures from it. Draw then builds an 8-bit indexed frame from those pictures, optional
 * name plates, the event's word codes, the place/experience/gold bar and a click icon. Move
 * advances the click icon each tick, and Action turns a left click into a jump to the event's
 * OKNext index. LoadMode must run before Draw, Move or Action, because they all use evNow and the
 * loaded images.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;


namespace QuizGameBase
{
    /// <summary>
    /// イベントメッセージの会話
    /// </summary>
    public class EventTalk : FieldModeMain
    {
        //ウィンドウ関連
        private const int BACK_PICTURE_WIDTH = 640;
        private const int BACK_PICTURE_HEIGHT = 192;

        private const int PIC_CHAR_WIDTH = 160;
        private const int PIC_CHAR_HEIGHT = 192;

        /// <summary>
        /// These three images are created in LoadMode from evNow's Param5, Param1 and Param2, using
        /// the application palette.
        /// </summary>
        private BitMapImage8Bit bmpBackPic;
        private BitMapImage8Bit bmpPicStandLeft;
        private BitMapImage8Bit bmpPicStandRight;
        
        //アニメーションオブジェクト
        private AnimeObject aobjLeftClick;
        /// <summary>
        /// Read from GamePalam.GetNowEvent in LoadMode; Draw and MoveNextEvent read its parameters,
        /// and nothing else in this class reloads it.
        /// </summary>
        private EventObject evNow;

        public EventTalk()
        {
        }


        /// <summary>
        /// キーインフォメーション反映
        /// </summary>
        /// <param name="UIInput"></param>
        public override void Action(UserInterface UIInput)
        {
            if(UIInput.LeftClick) {
                MoveNextEvent();
            }
        }

        /// <summary>
        /// 描画メソッド
        /// </summary>
        /// <param name="grp">今のグラフィック情報</param>
        /// <param name="background">背景描画</param>
        public override void Draw(Graphics grp, out Bitmap background)
        {
            // A new indexed frame is built on every call and handed out through background without
            // being disposed here, so the caller holds it afterwards.
            Bitmap work = new Bitmap(640, 480, PixelFormat.Format8bppIndexed);

            //ピクセルフォーマットが違います
            work.Palette = gpal.AppPalette;

            // The background covers rows 128 to 319 across the full 640-pixel width. The standing
            // pictures are drawn over it at the same y, so they must come after it.
            bmpBackPic.bmpCopy(work, 0, 128, 0, 0, BACK_PICTURE_WIDTH, BACK_PICTURE_HEIGHT);
            bmpPicStandLeft.bmpCopyMask(work, 464, 128, 0, 0, PIC_CHAR_WIDTH, PIC_CHAR_HEIGHT, 2);
            
            //次がなければ片側グラフのみ
            if(evNow.Param2 != 0) {
                // Param2 is also the picture id loaded into bmpPicStandRight; when it is 0, only
                // bmpPicStandLeft (drawn at x 464) appears.
                bmpPicStandRight.bmpCopyMask(work, 16, 128, 0, 0, PIC_CHAR_WIDTH, PIC_CHAR_HEIGHT, 2);
            }

            //メッセージパーツ
            DrawBackWindow(work, 0, 320, 20, 5, 0, 0);
            DrawBackWindow(work, 0, 0, 20, 4, 0, 0);

            // Param4 and Param3 choose the names shown on the plates at x 16 and x 432; a value of
            // 0 hides that plate.
            if (evNow.Param4 != 0) {
                DrawBackWindow(work, 16, 296, 6, 2, 0, 0);
                DrawChar(work, EventResCreator.GetEventCharName(evNow.Param4), 32, 312);
            }

            if (evNow.Param3 != 0)
            {
                DrawBackWindow(work, 432, 296, 6, 2, 0, 0);
                DrawChar(work, EventResCreator.GetEventCharName(evNow.Param3), 448, 312);
            }

            // Starts at (16, 376) with 24 glyphs per row; DrawText shows how rows wrap and where
            // text stops.
            DrawText(work, 
                16, 
                376,
                24);

            DrawParam(work);
            DrawIconClick(work);

            grp.DrawImage(work, 0, 0);
            background = work;
        }

        /// <summary>
        /// モードの読み込み
        /// </summary>
        /// <param name="gp"></param>
        public override void LoadMode(GamePalam gp)
        {
            base.LoadMode(gp);
            // evNow is read after base.LoadMode(gp) and before the images, because its Param5,
            // Param1 and Param2 choose which images are loaded.
            evNow = gpal.GetNowEvent();
            bmpBackPic = EventResCreator.EventBackGroundCreator(
                evNow.Param5, gpal.AppPalette);
            bmpPicStandLeft = EventResCreator.EventCharPicture(
                evNow.Param1, gpal.AppPalette);
            // Loaded even when Param2 is 0; in that case Draw simply skips it.
            bmpPicStandRight = EventResCreator.EventCharPicture(
                evNow.Param2, gpal.AppPalette);

            //左クリック
            //初期画像オフセットは0xが表示スタート位置 2枚構成
            //アニメオブジェクトの起動
            aobjLeftClick = new AnimeObject(new Point(
                PARTS_WINDOWCLICK_STARTX, //表示スタート
                480),
                new Size(32,32),
                2, 5);

            aobjLeftClick.SetStart(0);
        }

        public override void Move()
        {
            aobjLeftClick.AnimePlay();
        }

        private void DrawParam(Bitmap bmpBack)
        {
            //描画位置
            //16 - 48 場所表示
            DrawUnderLine(bmpBack, 16, 46, 10);
            DrawParamIcon(bmpBack, 16, 16, PARAMICONLIST.ICO_PLACE);
            DrawChar(bmpBack, EventResCreator.GetPlaceName(gpal.NowPlace), 
                56, 24);

            //128 - 176 経験値
            DrawUnderLine(bmpBack, 128, 110, 4);
            DrawParamIcon(bmpBack, 128, 80, PARAMICONLIST.ICO_EXP);
            DrawNumber(bmpBack, gpal.HeroParam.Exp, 304, 88);

            //352 - 400 ゴールド
            DrawUnderLine(bmpBack, 352, 110, 6);
            DrawParamIcon(bmpBack, 352, 80, PARAMICONLIST.ICO_GOLD);
            DrawNumber(bmpBack, gpal.HeroParam.Gold, 592, 88);
        }

        
        private void MoveNextEvent()
        {
            // SetNextEvent ignores an OKNext outside the event list, which leaves the current
            // index as it was. The loop then keeps calling EventRun.PlayEvent until it returns
            // false.
            gpal.SetNextEvent(evNow.OKNext);
            while (EventRun.PlayEvent(gpal, this))
            {
            }
        }

        /// <summary>
        /// クリックアニメ描画
        /// </summary>
        /// <param name="bmpBack"></param>
        private void DrawIconClick(Bitmap bmpBack)
        {
            // The source x moves by one frame width per frame. With 32-pixel frames, frame 1 is
            // read from StartPicPoint.X + 32. The icon is drawn at (592, 432).
            bmpParts.bmpCopyMask(
                bmpBack,
                592, //表示スタート
                432,
                aobjLeftClick.StartPicPoint.X +
                aobjLeftClick.NowFrameNumber * aobjLeftClick.SizePicture.Width,
                aobjLeftClick.StartPicPoint.Y,
                aobjLeftClick.SizePicture.Width,
                aobjLeftClick.SizePicture.Height,
                2);
        }
        
        /// <summary>
        /// テキストの表示
        /// </summary>
        /// <param name="bmpBack"></param>
        protected void DrawText(Bitmap bmpBack, int SetX, int SetY, int WidthChar)
        {
            int WidthSet = WidthChar;
            int NowX = 0, NowY = 0;
            int[] TMes = evNow.Words;

            // Each code takes a 24×32-pixel cell. With SetX 16 and WidthChar 24, code index 30
            // falls at column 6, row 1, which is (160, 408). Once four rows are full (96 codes
            // here), later codes are skipped, although the loop still runs to the end.
            for (int i = 0; i < TMes.Length; i++)
            {
                //ウィンドウは4行
                if (NowY < 4)
                {
                    TextFont.DrawChar(bmpBack, 
                        SetX + NowX * 24, 
                        SetY + NowY * 32, 
                        TMes[i]);

                    NowX++;
                    if (NowX >= WidthSet)
                    {
                        NowX = 0;
                        NowY++;
                    }
                }
            }
        }
    }
}
