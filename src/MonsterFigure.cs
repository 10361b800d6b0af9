/*
 * Shows a monster catalogue screen. Each of 48 normal and 11 boss entries appears as a 32x32 icon
 * only when its event flag is set; hovering an icon shows that entry's name, place, note and
 * animated figure, and clicking the back button returns to the field menu. LoadMode loads the
 * figure sheet and builds the flag and hit-rectangle arrays; Action turns the pointer into one
 * cursor value each call; Draw reads that value to highlight and describe the entry; Move steps
 * the figure animation.
 */
using System;
using System.Drawing;

namespace QuizGameBase
{
    /// <summary>
    /// モンスタ図鑑の処理
    /// </summary>
    public class MonsterFigure : FieldModeMain
    {
        /// <summary>
        /// モンスタ図鑑の画像ファイル名
        /// </summary>
        private const string IMG_FIGURE = "\\Res\\Figure.bmp";

        /// <summary>
        /// アニメーションフィギュア
        /// </summary>
        private AnimeCharctor _FigureChar;

        /// <summary>
        /// カーソルモード
        /// </summary>
        private CursolMode _Cursol;

        /// <summary>
        /// アニメ更新フラグ
        /// </summary>
        private bool Animechange;

        /// <summary>
        /// 戻りクリック判定
        /// </summary>
        private Rectangle rectBackIcon;

        /// <summary>
        /// フィギュアの選択範囲
        /// </summary>
        private Rectangle[] rectFiguresNormal;

        /// <summary>
        /// フィギュアの選択範囲
        /// </summary>
        private Rectangle[] rectFiguresBoss;

        /// <summary>
        /// ノーマルフィギュアの見つけ済みか
        /// </summary>
        private bool[] CanShowNormalFigures;

        /// <summary>
        /// ボスフィギュアの見つけ済みか
        /// </summary>
        private bool[] CanShowBossFigures;

        /// <summary>
        /// 画像データ
        /// </summary>
        private BitMapImage8Bit FigurePicture;

        /// <summary>
        /// タイトル文字
        /// </summary>
        private int[] _TitleText =
            new int[]{709,1009,307,405,2505,607,1206,1306,1106,105,1812,3445};

        /// <summary>
        /// 待機メッセージ1行目
        /// </summary>
        private int[] _WaitTextLine1 =
            new int[]{430,501,4108,903,400,607,1206,1306,1106,105,501,205,2505,309,907,1002,4101,403,902,404};

        /// <summary>
        /// 待機メッセージ2行目
        /// </summary>
        private int[] _WaitTextLine2 =
            new int[]{304,504,607,1206,1306,1106,105,504,833,2342,1300,701,900,903,902,804,2409};        

        /// <summary>
        /// カーソルモード
        /// </summary>
        private enum CursolMode
        {
            /// <summary>
            /// MODE_NONE means the pointer is over nothing clickable, and MODE_BACK means it is
            /// over the back button.
            /// </summary>
            MODE_NONE = 0,
            MODE_BACK = 1,
            /// <summary>
            /// Selections are stored as an offset from a start value: normal entry n is 10+n (10 to
            /// 57 for 48 entries) and boss entry n is 100+n (100 to 110), so the two ranges never
            /// collide.
            /// </summary>
            FigureSelectNoral_Start = 10,
            FigureSelectBoss_Start = 100
        }

        /// <summary>
        /// Action実装
        /// </summary>
        /// <param name="UIInput"></param>
        public override void Action(UserInterface UIInput)
        {
            // The hover test runs before the click check, so a click acts on the region under the
            // pointer in this same call.
            CheckRegion(UIInput.MousePoint);
            if (UIInput.LeftClick == true)
            {
                // Only MODE_BACK causes a mode change; clicking a figure only keeps it selected.
                ChangeMode(_Cursol);
            }
        }

        /// <summary>
        /// Draw実装
        /// </summary>
        /// <param name="grp"></param>
        /// <param name="background"></param>
        public override void Draw(Graphics grp, out Bitmap background)
        {
            // A new indexed frame is built each call, with three background windows stacked top to
            // bottom.
            Bitmap bmpBack = new Bitmap(640, 480, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            bmpBack.Palette = gpal.AppPalette;
            DrawBackWindow(bmpBack, 0, 0, 20, 2, 0, 0);
            DrawBackWindow(bmpBack, 0, 64, 20, 8, 0, 0);
            DrawBackWindow(bmpBack, 0, 320, 20, 5, 0, 0);

            // The back button is copied from source row 48 while hovered and row 0 otherwise, and
            // is drawn at (512,8), the same area as rectBackIcon.
            if (_Cursol == CursolMode.MODE_BACK)
            {
                bmpParts.bmpCopy(bmpBack, 512, 8, 352, 48, 96, 48);
            }
            else
            {
                bmpParts.bmpCopy(bmpBack, 512, 8, 352, 0, 96, 48);
            }

            DrawChar(bmpBack, _TitleText, 16, 16);

            // A fixed 96x32 strip from the parts sheet at (416,160) is drawn at (0,288) on every
            // frame.
            bmpParts.bmpCopy(bmpBack, 0, 288, 416, 5 * 32, 96, 32);

            // With no figure selected, the two waiting lines are shown; otherwise a framed window
            // for the figure and the guide layout take their place.
            if (_Cursol == CursolMode.MODE_NONE || _Cursol == CursolMode.MODE_BACK)
            {
                DrawChar(bmpBack, _WaitTextLine1, 80, 160);
                DrawChar(bmpBack, _WaitTextLine2, 128, 190);
            }
            else
            {
                DrawBackWindow(bmpBack, 32, 96, 4, 4, 0, 0);
                DrawGuideFrame(bmpBack);
            }

            Point pt = new Point(0, 0);

            // Only discovered entries are drawn; each is copied as a 32x32 cell from the figure
            // sheet into its hit rectangle, so icon and click area match.
            for (int loop = 0; loop < CanShowNormalFigures.Length; loop++)
            {
                if (CanShowNormalFigures[loop] == true)
                {
                    pt = ToNormalFigurePosition(loop);
                    FigurePicture.bmpCopyMask(bmpBack, this.rectFiguresNormal[loop].Left, this.rectFiguresNormal[loop].Top,
                        pt.X, pt.Y, 32, 32, 2);
                    // The cursor value is compared with the start value plus the index, so only
                    // the entry under the pointer gets the highlight and the information.
                    if (_Cursol == (CursolMode.FigureSelectNoral_Start + loop))
                    {
                        DrawMapIconSelect(bmpBack, this.rectFiguresNormal[loop].Left, this.rectFiguresNormal[loop].Top);
                        // DrawGuideFrame ran earlier in this call, so the name, place and note
                        // text is drawn on top of its lines.
                        DrawInfomation(bmpBack, loop, false);
                    }
                }
            }

            // Bosses follow the same steps, using their own flags, rectangles, sheet positions and
            // the boss start value.
            for (int loop = 0; loop < CanShowBossFigures.Length; loop++)
            {
                if (CanShowBossFigures[loop] == true)
                {
                    pt = ToBossFigurePosition(loop);
                    FigurePicture.bmpCopyMask(bmpBack, this.rectFiguresBoss[loop].Left, this.rectFiguresBoss[loop].Top,
                        pt.X, pt.Y, 32, 32, 2);
                    if (_Cursol == (CursolMode.FigureSelectBoss_Start + loop))
                    {
                        DrawMapIconSelect(bmpBack, this.rectFiguresBoss[loop].Left, this.rectFiguresBoss[loop].Top);
                        DrawInfomation(bmpBack, loop, true);
                    }
                }
            }


            grp.DrawImage(bmpBack, 0, 0);
            background = bmpBack;
        }

        /// <summary>
        /// LoadMode実装
        /// </summary>
        /// <param name="gp"></param>
        public override void LoadMode(GamePalam gp)
        {
            base.LoadMode(gp);
            // The figure sheet is loaded with the application palette, so masked copies from it
            // fit the frame's indexed colours.
            FigurePicture = new BitMapImage8Bit(GetFilePath(IMG_FIGURE), gpal.AppPalette);
            // This rectangle matches the back button drawn at (512,8) with size 96x48.
            this.rectBackIcon = new Rectangle(512, 8, 96, 48);
            // Action and Draw index the flag and rectangle arrays built here, so this must run
            // before either.
            CreateFigureRegion();
        }

        /// <summary>
        /// 移動処理
        /// </summary>
        public override void Move()
        {
            // _FigureChar stays null until a figure is first selected; from then on it keeps its
            // last animation even when nothing is selected.
            if (_FigureChar != null)
            {
                _FigureChar.StepUpFrame();
            }
        }

        /// <summary>
        /// カーソルの座標を判定
        /// </summary>
        /// <param name="mousepoint"></param>
        private void CheckRegion(Point mousepoint)
        {
            // The previous value is kept so that a change of selection can be detected at the end.
            CursolMode memCursole = _Cursol;

            // Starting from MODE_NONE means an empty area clears the selection.
            _Cursol = CursolMode.MODE_NONE;

            if (UtilityCode.IsPointInRect(this.rectBackIcon, mousepoint) == true)
            {
                _Cursol = CursolMode.MODE_BACK;
            }

            // Each later hit overwrites the earlier one, and undiscovered entries are never
            // tested, so an empty slot cannot be selected.
            for (int loop = 0; loop < CanShowNormalFigures.Length; loop++)
            {
                if (CanShowNormalFigures[loop] == true)
                {
                    if (UtilityCode.IsPointInRect(this.rectFiguresNormal[loop], mousepoint) == true)
                    {
                        _Cursol = CursolMode.FigureSelectNoral_Start + loop;
                    }
                }
            }

            for (int loop = 0; loop < CanShowBossFigures.Length; loop++)
            {
                if (CanShowBossFigures[loop] == true)
                {
                    if (UtilityCode.IsPointInRect(this.rectFiguresBoss[loop], mousepoint) == true)
                    {
                        _Cursol = CursolMode.FigureSelectBoss_Start + loop;
                    }
                }
            }

            // Animechange is true only when the cursor differs from the value before this call;
            // DrawInfomation uses it to decide whether to load a new animation.
            if (memCursole == _Cursol)
            {
                Animechange = false;
            }
            else
            {
                Animechange = true;
            }
        }

        /// <summary>
        /// 説明ガイドの表示
        /// </summary>
        /// <param name="bmpBack"></param>
        private void DrawGuideFrame(Bitmap bmpBack)
        {
            // Labels sit at x 180 and their underlines at x 210: name row at y 96, place row at y
            // 144.
            DrawParamIcon(bmpBack, 160 + 20, 96, PARAMICONLIST.ICO_NAME);
            DrawUnderLine(bmpBack, 210, 120, 5);

            DrawParamIcon(bmpBack, 160 + 20, 144, PARAMICONLIST.ICO_PLACE);
            DrawUnderLine(bmpBack, 210, 120 + 48, 9);

            // The third row's icon is copied directly from the parts sheet at (320,480) instead of
            // coming from DrawParamIcon.
            bmpParts.bmpCopyMask(bmpBack, 160 + 20, 96 + 96, 320, 480, 32, 32, 2);
            DrawUnderLine(bmpBack, 210, 120 + 96, 9);

            // Two more underlines at y 248 and 280 extend the note area below the third row.
            DrawUnderLine(bmpBack, 210, 120 + 128, 9);
            DrawUnderLine(bmpBack, 210, 120 + 160, 9);
        }

        /// <summary>
        /// モンスター情報の表示
        /// </summary>
        /// <param name="canvas">描画用のビットマップ</param>
        /// <param name="number">番号</param>
        /// <param name="isboss">ボスかどうか</param>
        private void DrawInfomation(Bitmap canvas, int number, bool isboss)
        {

            // Each text line starts at x 210, 4 pixels below its row top: name at y 100, place at
            // y 148, note at y 196.
            DrawChar(canvas, FigureData.GetMonsterName(number, isboss), 210, 96 + 4);
            DrawChar(canvas, FigureData.GetMonsterPlace(number, isboss), 210, 96 + 48 + 4);
            DrawChar(canvas, FigureData.GetMonsterNote(number, isboss), 210, 96 + (48 * 2) + 4, 15);

            // The animation is replaced only when the selection changed; otherwise the existing
            // one keeps the frames that Move has advanced.
            if (Animechange == true)
            {
                _FigureChar = FigureData.GetMonsterAnime(number, isboss, gpal);
            }

            // The figure is drawn at (64,128), inside the 4x4 window placed at (32,96) in Draw.
            _FigureChar.DrawChar(canvas, 32 * 2, 96 + 32);
        }

        /// <summary>
        /// フィギュアの表示用リージョンを作る
        /// </summary>
        private void CreateFigureRegion()
        {
            // Normal entry n is discovered when event flag 140+n is set; for example, entry 47
            // reads flag 187.
            CanShowNormalFigures = new bool[48];
            CanShowNormalFigures[0] = gpal.EventSwitch.GetFlagState(140);
            CanShowNormalFigures[1] = gpal.EventSwitch.GetFlagState(141);
            CanShowNormalFigures[2] = gpal.EventSwitch.GetFlagState(142);
            CanShowNormalFigures[3] = gpal.EventSwitch.GetFlagState(143);
            CanShowNormalFigures[4] = gpal.EventSwitch.GetFlagState(144);
            CanShowNormalFigures[5] = gpal.EventSwitch.GetFlagState(145);
            CanShowNormalFigures[6] = gpal.EventSwitch.GetFlagState(146);
            CanShowNormalFigures[7] = gpal.EventSwitch.GetFlagState(147);
            CanShowNormalFigures[8] = gpal.EventSwitch.GetFlagState(148);
            CanShowNormalFigures[9] = gpal.EventSwitch.GetFlagState(149);
            CanShowNormalFigures[10] = gpal.EventSwitch.GetFlagState(150);
            CanShowNormalFigures[11] = gpal.EventSwitch.GetFlagState(151);
            CanShowNormalFigures[12] = gpal.EventSwitch.GetFlagState(152);
            CanShowNormalFigures[13] = gpal.EventSwitch.GetFlagState(153);
            CanShowNormalFigures[14] = gpal.EventSwitch.GetFlagState(154);
            CanShowNormalFigures[15] = gpal.EventSwitch.GetFlagState(155);
            CanShowNormalFigures[16] = gpal.EventSwitch.GetFlagState(156);
            CanShowNormalFigures[17] = gpal.EventSwitch.GetFlagState(157);
            CanShowNormalFigures[18] = gpal.EventSwitch.GetFlagState(158);
            CanShowNormalFigures[19] = gpal.EventSwitch.GetFlagState(159);
            CanShowNormalFigures[20] = gpal.EventSwitch.GetFlagState(160);
            CanShowNormalFigures[21] = gpal.EventSwitch.GetFlagState(161);
            CanShowNormalFigures[22] = gpal.EventSwitch.GetFlagState(162);
            CanShowNormalFigures[23] = gpal.EventSwitch.GetFlagState(163);
            CanShowNormalFigures[24] = gpal.EventSwitch.GetFlagState(164);
            CanShowNormalFigures[25] = gpal.EventSwitch.GetFlagState(165);
            CanShowNormalFigures[26] = gpal.EventSwitch.GetFlagState(166);
            CanShowNormalFigures[27] = gpal.EventSwitch.GetFlagState(167);
            CanShowNormalFigures[28] = gpal.EventSwitch.GetFlagState(168);
            CanShowNormalFigures[29] = gpal.EventSwitch.GetFlagState(169);
            CanShowNormalFigures[30] = gpal.EventSwitch.GetFlagState(170);
            CanShowNormalFigures[31] = gpal.EventSwitch.GetFlagState(171);
            CanShowNormalFigures[32] = gpal.EventSwitch.GetFlagState(172);
            CanShowNormalFigures[33] = gpal.EventSwitch.GetFlagState(173);
            CanShowNormalFigures[34] = gpal.EventSwitch.GetFlagState(174);
            CanShowNormalFigures[35] = gpal.EventSwitch.GetFlagState(175);
            CanShowNormalFigures[36] = gpal.EventSwitch.GetFlagState(176);
            CanShowNormalFigures[37] = gpal.EventSwitch.GetFlagState(177);
            CanShowNormalFigures[38] = gpal.EventSwitch.GetFlagState(178);
            CanShowNormalFigures[39] = gpal.EventSwitch.GetFlagState(179);
            CanShowNormalFigures[40] = gpal.EventSwitch.GetFlagState(180);
            CanShowNormalFigures[41] = gpal.EventSwitch.GetFlagState(181);
            CanShowNormalFigures[42] = gpal.EventSwitch.GetFlagState(182);
            CanShowNormalFigures[43] = gpal.EventSwitch.GetFlagState(183);
            CanShowNormalFigures[44] = gpal.EventSwitch.GetFlagState(184);
            CanShowNormalFigures[45] = gpal.EventSwitch.GetFlagState(185);
            CanShowNormalFigures[46] = gpal.EventSwitch.GetFlagState(186);
            CanShowNormalFigures[47] = gpal.EventSwitch.GetFlagState(187);

            // One hit rectangle is made per normal entry, whether discovered or not, so the
            // indexes match the flag array.
            rectFiguresNormal = new Rectangle[CanShowNormalFigures.Length];

            for (int loop = 0; loop < CanShowNormalFigures.Length; loop++)
            {
                // Rows hold 16 cells at a 36-pixel pitch with 32-pixel cells; entry 17 is column
                // 1, row 1, giving x 52 and y 372. The three rows start at y 336, 372 and 408, and
                // the last ends at y 440.
                rectFiguresNormal[loop] = new Rectangle(16 + ((loop % 16) * 36), 336 + ((loop / 16) * 36), 32, 32);
            }

            // Boss entry n is discovered when event flag 190+n is set, covering flags 190 to 200.
            CanShowBossFigures = new bool[11];

            CanShowBossFigures[0] = gpal.EventSwitch.GetFlagState(190);
            CanShowBossFigures[1] = gpal.EventSwitch.GetFlagState(191);
            CanShowBossFigures[2] = gpal.EventSwitch.GetFlagState(192);
            CanShowBossFigures[3] = gpal.EventSwitch.GetFlagState(193);
            CanShowBossFigures[4] = gpal.EventSwitch.GetFlagState(194);
            CanShowBossFigures[5] = gpal.EventSwitch.GetFlagState(195);
            CanShowBossFigures[6] = gpal.EventSwitch.GetFlagState(196);
            CanShowBossFigures[7] = gpal.EventSwitch.GetFlagState(197);
            CanShowBossFigures[8] = gpal.EventSwitch.GetFlagState(198);
            CanShowBossFigures[9] = gpal.EventSwitch.GetFlagState(199);
            CanShowBossFigures[10] = gpal.EventSwitch.GetFlagState(200);

            rectFiguresBoss = new Rectangle[CanShowBossFigures.Length];

            for (int loop = 0; loop < CanShowBossFigures.Length; loop++)
            {
                // With 11 entries, n/16 is always 0, so all bosses sit on one row at y 440
                // directly below the normal grid; boss 10 is at x 376.
                rectFiguresBoss[loop] = new Rectangle(16 + ((loop % 16) * 36), 440 + ((loop / 16) * 36), 32, 32);
            }

            // Clearing the animation means Move does nothing until a figure is selected on this
            // visit.
            _FigureChar = null;
        }

        /// <summary>
        /// 次のモードを設定
        /// </summary>
        /// <param name="clr">カーソルモード</param>
        private void ChangeMode(CursolMode clr)
        {
            // Every other cursor value, including a selected figure, leaves the mode unchanged.
            if (clr == CursolMode.MODE_BACK)
            {
                gmNextMode = GameModeCode.MODE_FIELDMENU;
                blChangeFlag = true;
            }
        }

        /// <summary>
        /// フィギュア画像の切り出し座標を調整する
        /// </summary>
        /// <param name="Number"></param>
        /// <returns></returns>
        private Point ToBossFigurePosition(int Number)
        {
            // Maps a boss index to the top-left pixel of its 32x32 cell on the figure sheet, as
            // column times 32 and row times 32; for example, index 2 gives (32,64).
            switch (Number)
            {
                case 0:
                    return new Point(8 * 32, 0);
                case 1:
                    return new Point(8 * 32, 1 * 32);
                case 2:
                    return new Point(1 * 32, 2 * 32);
                case 3:
                    return new Point(4 * 32, 3 * 32);
                case 4:
                    return new Point(6 * 32, 3 * 32);
                case 5:
                    return new Point(7 * 32, 3 * 32);
                case 6:
                    return new Point(8 * 32, 3 * 32);
                case 7:
                    return new Point(9 * 32, 3 * 32);
                case 8:                    
                    // Indexes 8 to 10 and any other value return the sheet origin (0,0).
                    return new Point(0, 0 );
                case 9:
                    return new Point(0, 0);
                case 10:
                    return new Point(0, 0);
                default:
                    return new Point(0, 0);
            }
        }

        /// <summary>
        /// フィギュア画像の切り出し座標を調整する2
        /// </summary>
        /// <param name="Number"></param>
        /// <returns></returns>
        private Point ToNormalFigurePosition(int Number)
        {
            // Maps a normal index to its cell's top-left pixel on the figure sheet. The mapping is
            // not a plain row-major count: index 8 gives column 9, (288,0), and index 22 gives
            // (0,64).
            switch (Number)
            {
                case 0:
                    return new Point(0,0);
                case 1:
                    return new Point(1 * 32, 0);
                case 2:
                    return new Point(2 * 32, 0);
                case 3:
                    return new Point (3 * 32,0);
                case 4:
                    return new Point(4 * 32, 0);
                case 5:
                    return new Point(5 * 32, 0);
                case 6:
                    return new Point(6 * 32, 0);
                case 7:
                    return new Point(7 * 32, 0);
                case 8:
                    return new Point(9 * 32, 0);
                case 9:
                    return new Point(10 * 32, 0);
                case 10:
                    return new Point(11 * 32, 0);
                case 11:
                    return new Point(0, 1 * 32);
                case 12:
                    return new Point(1 * 32, 1 * 32);
                case 13:
                    return new Point(2 * 32, 1 * 32);
                case 14:
                    return new Point(3 * 32, 1 * 32);
                case 15:
                    return new Point(4 * 32, 1 * 32);
                case 16:
                    return new Point(5 * 32, 1 * 32);
                case 17:
                    return new Point(6 * 32, 1 * 32);
                case 18:
                    return new Point(7 * 32, 1 * 32);
                case 19:
                    return new Point(9 * 32, 1 * 32);
                case 20:
                    return new Point(10 * 32, 1 * 32);
                case 21:
                    return new Point(11 * 32, 1 * 32);
                case 22:
                    return new Point(0, 2 * 32);
                case 23:
                    return new Point(2 * 32, 2 * 32);
                case 24:
                    return new Point(3 * 32, 2 * 32);
                case 25:
                    return new Point(4 * 32, 2 * 32);
                case 26:
                    return new Point(5 * 32, 2 * 32);
                case 27:
                    return new Point(6 * 32, 2 * 32);
                case 28:
                    return new Point(7 * 32, 2 * 32);
                case 29:
                    return new Point(8 * 32, 2 * 32);
                case 30:
                    return new Point(9 * 32, 2 * 32);
                case 31:
                    return new Point(10 * 32, 2 * 32);
                case 32:
                    return new Point(11 * 32, 2 * 32);
                case 33:
                    return new Point(0, 3 * 32);
                case 34:
                    return new Point(1 * 32, 3 * 32);
                case 35:
                    return new Point(2 * 32, 3 * 32);
                case 36:
                    return new Point(3 * 32, 3 * 32);
                case 37:
                    return new Point(5 * 32, 3 * 32);
                case 38:
                    // From index 38 onward, and for the default case, the result is the sheet
                    // origin (0,0).
                    return new Point(0, 0);
                case 39:
                    return new Point(0, 0);
                case 40:
                    return new Point(0, 0);
                case 41:
                    return new Point(0, 0);
                case 42:
                    return new Point(0, 0);
                case 43:
                    return new Point(0, 0);
                case 44:
                    return new Point(0, 0);
                case 45:
                    return new Point(0, 0);
                case 46:
                    return new Point(0, 0);
                case 47:
                    return new Point(0, 0);
                case 48:
                    return new Point(0, 0);
                case 49:
                    return new Point(0, 0);
                default:
                    return new Point(0, 0);
            }
        }
    }
}
