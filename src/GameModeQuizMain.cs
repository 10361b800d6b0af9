/*
 * Holds the shared layout and drawing code for the quiz battle screen. LoadMode loads the parts,
 * skill, font and smoke sheets with the application palette, creates five frame animations and
 * reads the time-gauge length for the current question. Move advances the background and those
 * animations once per call. The draw helpers copy regions of those sheets onto a target Bitmap to
 * build the question window, the answer and pass panels, the vertical time gauge with skill plates
 * and status chips, the life gauges, numbers and icons. Most helpers read gpal (question, hero,
 * enemy, flags) and the animations' current frames, so LoadMode has to run before any of them.
 * Action and Draw do no rendering here: Action is empty and Draw only hands back a blank 640x480
 * bitmap.
 */
using System;
using System.Drawing;
using System.Collections;
namespace QuizGameBase
{
    /// <summary>
    /// 進入クイズモードメインクラスのクラスの概要の説明です。
    /// </summary>
    public class GameModeQuizMain : GameBase
    {
        //画像パス
        protected const string IMG_PARTS = @"\Res\Parts.bmp";
        /// <summary>
        /// Loaded into bmpSmoke, which DrawSmoke and DrawCaution read with source x stepped by the
        /// current animation frame.
        /// </summary>
        protected const string IMG_SMOKE = @"\Res\StateSmokeEffect.bmp";
        /// <summary>
        /// Loaded as a PopFont rather than a plain bitmap, so text is drawn from integer glyph
        /// codes passed to TextFont.DrawChar.
        /// </summary>
        protected const string IMG_WORDS = @"\Res\WORDS.bmp";
        /// <summary>
        /// Loaded into bmpSkills; DrawSkillParts reads it as a grid of 48-pixel icons, ten per row.
        /// </summary>
        protected const string IMG_SKILLS = @"\Res\SkillPlate.bmp";
        //定数
        protected const int PARTS_WINDOW_STARTX = 128;
        protected const int PARTS_WINDOW_STARTY = 0;
        /// <summary>
        /// Source x of the highlighted window tile set. DrawAnswer uses it for a selected panel
        /// before an answer is confirmed, and DrawQuestionWindow uses it for questions that are not
        /// NORMAL difficulty.
        /// </summary>
        protected const int PARTS_WINDOWSELECT_STARTX = 224;
        protected const int PARTS_WINDOWSELECT_STARTY = 0;
        /// <summary>
        /// The tile set at (0, 400) is the one DrawAnswer picks once gpal.IsAnswerSelected is set,
        /// though DrawAnswer writes those values as literals.
        /// </summary>
        protected const int PARTS_WINDOWCLICK_STARTX = 0;
        protected const int PARTS_WINDOWCLICK_STARTY = 400;

        /// <summary>
        /// Window tiles are 32x32. DrawBackWindow steps by these sizes, and DrawAnswer divides a
        /// panel rectangle by them to get tile counts, so a 256x64 panel becomes 8 by 2 tiles.
        /// </summary>
        protected const int SIZE_WINDOW_X = 32;
        protected const int SIZE_WINDOW_Y = 32;

        protected const int PARTS_GAGE_STARTX = 0;
        protected const int PARTS_GAGE_STARTY = 0;

        /// <summary>
        /// Each gauge frame strip is 128x32. DrawGage stacks fifteen of them at x 512 to cover the
        /// full 480-pixel height.
        /// </summary>
        protected const int SIZE_GAGE_X = 128;
        protected const int SIZE_GAGE_Y = 32;

        /// <summary>
        /// The time bar fills a 24x416 column at (568, 32), so it ends at y 448. DrawGage and
        /// GetNowAttackSkill both scale time against this 416-pixel height.
        /// </summary>
        protected const int SIZE_BAR_WIDTH = 24;
        protected const int SIZE_BAR_HEIGHT = 416;
        protected const int START_BAR_X = 568;
        protected const int START_BAR_Y = 32;

        /// <summary>
        /// The question window is 16 by 5 tiles, which is 512x160 pixels from the top-left corner
        /// of the screen.
        /// </summary>
        protected const int SET_QUIZBLOCKX = 16;
        protected const int SET_QUIZBLOCKY = 5;
        protected const int SET_QUIZWINDOWX = 0;
        protected const int SET_QUIZWINDOWY = 0;

        /// <summary>
        /// Answer panels are 8 by 2 tiles (256x64). Each text start point sits 16 pixels right of
        /// and 20 pixels below its panel's corner.
        /// </summary>
        protected const int SET_ANSBLOCKX = 8;
        protected const int SET_ANSBLOCKY = 2;
        protected const int SET_ANSWINDOW1STX = 0;
        protected const int SET_ANSWINDOW1STY = 352;
        protected const int START_TEXT_1ST_X = 16;
        protected const int START_TEXT_1ST_Y = 372;

        protected const int SET_ANSWINDOW2NDX = 256;
        protected const int SET_ANSWINDOW2NDY = 352;
        protected const int START_TEXT_2ND_X = 272;
        protected const int START_TEXT_2ND_Y = 372;

        protected const int SET_ANSWINDOW3RDX = 0;
        protected const int SET_ANSWINDOW3RDY = 416;
        protected const int START_TEXT_3RD_X = 16;
        protected const int START_TEXT_3RD_Y = 436;

        protected const int SET_ANSWINDOW4THX = 256;
        protected const int SET_ANSWINDOW4THY = 416;
        protected const int START_TEXT_4TH_X = 272;
        protected const int START_TEXT_4TH_Y = 436;

        /// <summary>
        /// The pass panel is 128x64 at (192, 288). Its text begins 40 pixels in and 22 pixels down.
        /// </summary>
        protected const int SET_PASSWINDOWX = 192;
        protected const int SET_PASSWINDOWY = 288;
        protected const int START_TEXT_PASSX = 232;
        protected const int START_TEXT_PASSY = 310;

        /// <summary>
        /// Rectangles of the four answer panels in a 2x2 grid covering y 352 to 480. They repeat
        /// the SET_ANSWINDOW coordinates, and DrawAnswer and DrawMark take position and size from
        /// them.
        /// </summary>
        protected System.Drawing.Rectangle rectRgnAns1st = 
          new System.Drawing.Rectangle(0, 352, 256, 64);
        protected System.Drawing.Rectangle rectRgnAns2nd = 
          new System.Drawing.Rectangle(256, 352, 256, 64);
        protected System.Drawing.Rectangle rectRgnAns3rd =
          new System.Drawing.Rectangle(0, 416, 256, 64);
        protected System.Drawing.Rectangle rectRgnAns4th =
          new System.Drawing.Rectangle(256, 416, 256, 64);
        protected System.Drawing.Rectangle rectRgnPass =
          new System.Drawing.Rectangle(SET_PASSWINDOWX, SET_PASSWINDOWY, 128, 64);

        /// <summary>
        /// One column of fifteen gauge frame blocks at x 512, which together span the 480-pixel
        /// screen height.
        /// </summary>
        protected const int SET_GAGEBLOCKX = 1;
        protected const int SET_GAGEBLOCKY = 15;
        protected const int SET_GAGEWINDOWX = 512;
        protected const int SET_GAGEWINDOWY = 0;

        /// <summary>
        /// Matches the four sections DrawSection handles, indexes 0 to 3.
        /// </summary>
        protected const int SECTION_NUM = 4;

        /// <summary>
        /// Life frames are 160x32 parts drawn at y 320, the hero's at x 320 and the enemy's at x
        /// 32. The colored fill inside a frame is at most 152x16.
        /// </summary>
        protected const int SET_LIFEMANX = 320;
        protected const int SET_LIFEMANY = 320;
        protected const int SET_LIFEENEMYX = 32;
        protected const int SET_LIFEENEMYY = 320;
        protected const int PARTS_LIFEGAGE_WIDTH = 160;
        protected const int PARTS_LIFEGAGE_HEIGHT = 32;
        protected const int PARTS_LIFEMANX = 0;
        protected const int PARTS_LIFEMANY = 352;
        protected const int PARTS_LIFEENEMYX = 160;
        protected const int PARTS_LIFEENEMYY = 352;
        protected const int MAXLIFEGAGE_WIDTH = 152;
        protected const int MAXLIFEGAGE_HEIGHT = 16;

        /// <summary>
        /// Hero skill plates use the column at x 512 and enemy plates the column at x 584, both
        /// from y 40. One gauge step is PARTS_SKILLPLATE_CHAR_HEIGHT, 4 pixels, tall.
        /// </summary>
        protected const int SET_SKILLPLATE_STARTX = 512;
        protected const int SET_SKILLPLATE_STARTY = 40;
        protected const int SET_ENEMYPLATE_STARTX = 584;
        protected const int SET_ENEMYPLATE_STARTY = 40;
        protected const int SET_SKILLPLATE_MAX_WIDTH = 32;
        protected const int SET_SKILLPLATE_MAX_HEIGHT = 400;
        /// <summary>
        /// The blue, red and yellow plate sources each hold three 4-pixel rows (start, middle, end)
        /// at y 384, 388 and 392. DrawSkillPlate picks a color by category 0, 1 or 2.
        /// </summary>
        protected const int PARTS_SKILLPLATE_BLUE_X = 80;
        protected const int PARTS_SKILLPLATE_BLUE_Y = 384;
        protected const int PARTS_SKILLPLATE_RED_X = 136;
        protected const int PARTS_SKILLPLATE_RED_Y = 384;
        protected const int PARTS_SKILLPLATE_CHAR_WIDTH = 56;
        protected const int PARTS_SKILLPLATE_CHAR_HEIGHT = 4;
        protected const int PARTS_SKILLPLATE_YELLOW_X = 192;
        protected const int PARTS_SKILLPLATE_YELLOW_Y = 384;
        /// <summary>
        /// Grey enemy markers are 56x24 cells stacked by category at y 424, 448 and 472, for
        /// category 0, 1 and any other value.
        /// </summary>
        protected const int PARTS_SKILLPLATE_GLAY_X = 256;
        protected const int PARTS_SKILLPLATE_GLAY_Y = 424;
        protected const int PARTS_SKILLPLATE_GLAY_WIDTH = 56;
        protected const int PARTS_SKILLPLATE_GLAY_HEIGHT = 24;

        /// <summary>
        /// Font glyph codes. DrawSection uses them as the label before each answer, and
        /// DrawNumberText reuses CHAR_1 to CHAR_4 as the digits 1 to 4.
        /// </summary>
        protected const int CHAR_1 = 0x961;
        protected const int CHAR_2 = 0x962;
        protected const int CHAR_3 = 0x963;
        protected const int CHAR_4 = 0x964;
        protected const int CHAR_COMMA = 0x902;

        /// <summary>
        /// Text advances 24 pixels per glyph, so DrawQuestion's 20-glyph line is 480 pixels wide.
        /// </summary>
        protected const int FONT_SIZE = 24;

        protected const int SIZE_BATTLE_X = 512;
        protected const int SIZE_BATTLE_Y = 192;
        protected const int START_BATTLE_X = 0;
        protected const int START_BATTLE_Y = 160;
        protected const int PARTSSIZE_BATTLE_X = 32;
        protected const int PARTSSIZE_BATTLE_Y = 192;
        protected const int PARTSSTART_BATTLE_X = 0;
        protected const int PARTSSTART_BATTLE_Y = 0;

        /// <summary>
        /// 1秒間に最低CPU処理する回数フレームレート
        /// </summary>
        protected const int BASIC_FRAMERATE = 10;

        /// <summary>
        /// The images and font stay null until LoadMode runs, and every draw helper uses them
        /// without checking.
        /// </summary>
        protected BitMapImage8Bit bmpParts = null;
        protected PopFont TextFont;
        protected BitMapImage8Bit bmpSmoke;
        protected BitMapImage8Bit bmpSkills;

        /// <summary>
        /// Selection flags for the four answer panels and the pass panel. DrawSection and DrawPass
        /// pass them to DrawAnswer to choose the tile set; nothing in this class sets them.
        /// </summary>
        protected bool bl1stSelect = false;
        protected bool bl2ndSelect = false;
        protected bool bl3rdSelect = false;
        protected bool bl4thSelect = false;
        protected bool blPassSelect = false;


        /// <summary>
        /// Animation timers. Move advances each once per call, and the draw helpers read
        /// NowFrameNumber to choose a source frame.
        /// </summary>
        protected AnimeObject aoStateSmoke;

        protected AnimeObject aoLeftClick;
        protected AnimeObject aoManualHaste;

        protected AnimeObject aoExtraAttack;
        protected AnimeObject aoMark;

        /// <summary>
        /// Full length of the time gauge for the current question's kind, read from the hero in
        /// LoadMode. It is the divisor in DrawMark, DrawGage and GetNowAttackSkill, and SelectQuiz
        /// does not recompute it.
        /// </summary>
        protected int intMaxGage;

        public GameModeQuizMain()
        {
        }

        /// <summary>
        /// 指定した指令に従って処理する関数
        /// </summary>
        /// <param name="UIInput">ユーザーインターフェイスクラス</param>
        public override void Action(UserInterface UIInput)
        {
        }

        /// <summary>
        /// 空の背景画像を生成するメソッドです。
        /// </summary>
        /// <param name="grp">背景画像の描かれるGraphicsオブジェクト</param>
        /// <param name="background">背景画像</param>
        public override void Draw(System.Drawing.Graphics grp, out Bitmap background)
        {
            // Only allocates a new 640x480 bitmap, the screen size the layout constants assume;
            // grp is not used.
            background = new Bitmap(640, 480);
        }

        /// <summary>
        /// モードに必要なデータの読み込みと初期化を行う関数
        /// </summary>
        /// <param name="gp">ゲームパラメータクラス</param>
        public override void LoadMode(GamePalam gp)
        {
            // Runs the base class's loading before the images are read with gpal.AppPalette.
            base.LoadMode(gp);
            bmpParts = new BitMapImage8Bit(GetFilePath(IMG_PARTS), gpal.AppPalette);
            bmpSkills = new BitMapImage8Bit(GetFilePath(IMG_SKILLS), gpal.AppPalette);
            TextFont = new PopFont(GetFilePath(IMG_WORDS), gpal.AppPalette);
            bmpSmoke = new BitMapImage8Bit(GetFilePath(IMG_SMOKE), gpal.AppPalette);

            // Each AnimeObject gets a source point and a frame size in its sheet. The draw helpers
            // step source x or y by NowFrameNumber times that size; the smoke frames are 256
            // pixels apart from the sheet origin.
            aoStateSmoke = new AnimeObject(new Point(0, 0), new Size(256, 64), 2
                , BASIC_FRAMERATE);
            aoStateSmoke.SetStart(0);

            // Left-click prompt frames are stacked vertically, so LeftClickShow steps source y by
            // 32 per frame.
            aoLeftClick = new AnimeObject(new Point(256, 288), new Size(64, 32), 2, BASIC_FRAMERATE / 2);
            aoLeftClick.SetStart(0);

            // Extra-attack banner frames run horizontally from (96, 400), 72 pixels apart.
            aoExtraAttack = new AnimeObject(new Point(96, 400), new Size(72, 16), 2, 20);
            aoExtraAttack.SetStart(0);

            // Mark frames are 24x24 from (312, 440), so DrawMark steps source x by 24.
            aoMark = new AnimeObject(new Point(312, 440), new Size(24, 24), 3, BASIC_FRAMERATE);
            aoMark.SetStart(0);

            // aoManualHaste's frame also drives DrawCaution and the animated branch of
            // DrawCriticalZone, not only ManualHasteSwitchShow.
            aoManualHaste = new AnimeObject(new Point(320, 480), new Size(32, 32), 2, BASIC_FRAMERATE / 2);
            aoManualHaste.SetStart(0);

            // Reads gpal.NowQuestion, so a question must already be set when LoadMode is called.
            intMaxGage = gpal.HeroParam.GetTimeGage(gpal.NowQuestion.Kind);
        }

        /// <summary>
        /// 盤面上のキャラクター等を動かすメソッドです。
        /// </summary>
        public override void Move()
        {
            // Within this class, frame numbers seen by the draw helpers change only in this
            // method, once per call.
            gpal.BackImage.Play();
            aoLeftClick.AnimePlay();
            aoStateSmoke.AnimePlay();
            aoExtraAttack.AnimePlay();
            aoMark.AnimePlay();
            aoManualHaste.AnimePlay();
        }

        /// <summary>
        /// 対戦空間を描画する。
        /// </summary>
        /// <param name="bmpBack">対戦空間が描きこまれるBitMap</param>
        protected void DrawBattleSpace(Bitmap bmpBack)
        {
            // Layers are drawn back to front: background and back items, then both characters,
            // then front items, so each later layer covers the earlier ones.
            gpal.BackImage.DrawBackGround(bmpBack);
            gpal.BackImage.DrawBackItem(bmpBack);

            // The hero is placed at (382, 240), on the right, and the enemy at (48, 240), on the
            // left.
            gpal.HeroParam.DrawChar(bmpBack, 382, 240);
            gpal.EnemyParam.DrawChar(bmpBack, 48, 240);

            gpal.BackImage.DrawFrontItem(bmpBack);

        }

        /// <summary>
        /// クイズ問題を描画する
        /// </summary>
        /// <param name="bmpBack">クイズ問題が描きこまれるbitmap</param>
        protected void DrawQuestion(Bitmap bmpBack)
        {
            // nowPos is the column within a line and jump is the line index. Text starts 16 pixels
            // into the window, and each line is 32 pixels below the one before.
            int nowPos = 0;
            int jump = 0;

            // GetQuestion returns glyph codes, and the value 3444 is handled as a line break.
            int[] pt = gpal.NowQuestion.GetQuestion();
            for (int i = 0; i < pt.Length; i++)
            {
                // Only four lines are drawn. Once jump reaches 4, the remaining codes are still
                // walked but skipped.
                if (jump < 4)
                {
                    // A break code resets the column and moves down one line without drawing
                    // anything.
                    if (pt[i] == 3444)
                    {
                        nowPos = 0;
                        jump++;
                    }
                    else
                    {
                        // Example: a code at nowPos 3 on jump 1 lands at x 16 + 3*24 = 88 and y 16
                        // + 32 = 48.
                        TextFont.DrawChar(bmpBack,
                            SET_QUIZWINDOWX + SET_QUIZBLOCKX + nowPos * FONT_SIZE,
                            SET_QUIZWINDOWY + 16 + jump * SIZE_WINDOW_Y,
                            pt[i]);
                        nowPos++;
                        // Wraps after 20 glyphs (480 pixels), so a long line continues on the next
                        // line, which counts toward the four-line limit.
                        if (nowPos >= 20)
                        {
                            nowPos = 0;
                            jump++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// クイズ解答を描画する
        /// </summary>
        /// <param name="bmpBack">クイズ解答が描きこまれるbitmap</param>
        protected void DrawAnswer(Bitmap bmpBack, Rectangle rectAns, bool blSelect)
        {
            // The default is the normal window tiles at (128, 0), used when the panel is not
            // selected.
            int specX = 128;
            int specY = 0;
            if (blSelect)
            {
                // A selected panel shows the tile set at (0, 400) once gpal.IsAnswerSelected is
                // set, and the highlighted set at (224, 0) before that.
                if (gpal.IsAnswerSelected)
                {
                    specX = 0;
                    specY = 400;
                }
                else
                {
                    specX = PARTS_WINDOWSELECT_STARTX;
                    specY = 0;
                }
            }
            // Tile counts come from the rectangle: 256/32 = 8 by 64/32 = 2 for an answer panel,
            // and 4 by 2 for the 128x64 pass panel.
            DrawBackWindow(bmpBack, 
                rectAns.Left,
                rectAns.Top, 
                rectAns.Width / SIZE_WINDOW_X, 
                rectAns.Height / SIZE_WINDOW_Y,
                specX, specY);
        }

        /// <summary>
        /// マークを描画する
        /// </summary>
        /// <param name="bmpBack">クイズ解答が描きこまれるbitmap</param>
        protected void DrawMark(Bitmap bmpBack, int NowTime)
        {
            // Nothing is drawn unless gpal.IsMark is set.
            if (!gpal.IsMark)
            {
                return;
            }

            // Per is NowTime as a truncated percentage of intMaxGage. For example, NowTime 30 of
            // 120 gives 25.
            int Per = (int)(((double)NowTime / intMaxGage) * 100);
            
            // The marks appear only while that percentage is at or below gpal.MarkStart.
            if (Per <= gpal.MarkStart)
            {
                // GetAnswer is treated as a zero-based panel index: 1 to 3 pick panels two to
                // four, and 0 or any other value leaves the first panel's corner.
                int ansPos = gpal.NowQuestion.GetAnswer();
                int posY = rectRgnAns1st.Top;
                int posX = rectRgnAns1st.Left;

                switch (ansPos)
                {
                    case 1:
                        posY = rectRgnAns2nd.Top;
                        posX = rectRgnAns2nd.Left;
                        break;
                    case 2:
                        posY = rectRgnAns3rd.Top;
                        posX = rectRgnAns3rd.Left;
                        break;
                    case 3:
                        posY = rectRgnAns4th.Top;
                        posX = rectRgnAns4th.Left;
                        break;
                }

                // Six copies of the current mark frame go at fixed offsets around the chosen
                // panel's edges, top and bottom, left, middle and right.
                bmpParts.bmpCopyMask(bmpBack,
                    posX + 6, 
                    posY, 
                    aoMark.StartPicPoint.X + aoMark.NowFrameNumber * aoMark.SizePicture.Width,
                    aoMark.StartPicPoint.Y,
                    aoMark.SizePicture.Width,
                    aoMark.SizePicture.Height,
                    2);
                bmpParts.bmpCopyMask(bmpBack,
                    posX + 232,
                    posY + 40,
                    aoMark.StartPicPoint.X + aoMark.NowFrameNumber * aoMark.SizePicture.Width,
                    aoMark.StartPicPoint.Y,
                    aoMark.SizePicture.Width,
                    aoMark.SizePicture.Height,
                    2);
                bmpParts.bmpCopyMask(bmpBack,
                    posX,
                    posY + 36,
                    aoMark.StartPicPoint.X + aoMark.NowFrameNumber * aoMark.SizePicture.Width,
                    aoMark.StartPicPoint.Y,
                    aoMark.SizePicture.Width,
                    aoMark.SizePicture.Height,
                    2);
                bmpParts.bmpCopyMask(bmpBack,
                    posX + 226,
                    posY,
                    aoMark.StartPicPoint.X + aoMark.NowFrameNumber * aoMark.SizePicture.Width,
                    aoMark.StartPicPoint.Y,
                    aoMark.SizePicture.Width,
                    aoMark.SizePicture.Height,
                    2);
                bmpParts.bmpCopyMask(bmpBack,
                    posX + 100,
                    posY + 40,
                    aoMark.StartPicPoint.X + aoMark.NowFrameNumber * aoMark.SizePicture.Width,
                    aoMark.StartPicPoint.Y,
                    aoMark.SizePicture.Width,
                    aoMark.SizePicture.Height,
                    2);
                bmpParts.bmpCopyMask(bmpBack,
                    posX + 132,
                    posY,
                    aoMark.StartPicPoint.X + aoMark.NowFrameNumber * aoMark.SizePicture.Width,
                    aoMark.StartPicPoint.Y,
                    aoMark.SizePicture.Width,
                    aoMark.SizePicture.Height,
                    2);
            }
        }

        /// <summary>
        /// Draws the full time gauge. It lays down the background column, a fill of gageval out of
        /// intMaxGage rising from the bottom, the frame strip, both sides' plates and state chips,
        /// and finally a pointer at the top of the fill.
        /// </summary>
        protected void DrawGage(Bitmap bmpBack, int gageval, int backColor, int gageColor, bool isDrawSpecial)
        {
            Rectangle backRect = new Rectangle(
                START_BAR_X,
                START_BAR_Y, SIZE_BAR_WIDTH, SIZE_BAR_HEIGHT);

            // The background is painted across the whole bar first, so the fill drawn next covers
            // only the elapsed part.
            UtilityCode.RectDraw8bitbmp(bmpBack, backColor, backRect);

            // Fill height in pixels. For example, intMaxGage 100 and gageval 25 give 4.16*25 =
            // 104, and the fill rectangle then starts at y 32 + 416 - 104 = 344, so it grows
            // upward.
            int swrec = (int)(((double)SIZE_BAR_HEIGHT / intMaxGage) * gageval);
            Rectangle rect = new Rectangle(
                START_BAR_X,
                START_BAR_Y + (SIZE_BAR_HEIGHT - swrec), SIZE_BAR_WIDTH, swrec);

            UtilityCode.RectDraw8bitbmp(bmpBack, gageColor, rect);

            int intNum = 0;

            // Row 0 uses source strip 0, rows 1 to 13 use strip 1, and row 14 uses strip 2,
            // because intNum goes up after rows 0 and 13.
            for (int y = 0; y < SET_GAGEBLOCKY; y++)
            {
                bmpParts.bmpCopyMask(bmpBack, SET_GAGEWINDOWX, y * SIZE_GAGE_Y,
                    PARTS_GAGE_STARTX, intNum * SIZE_GAGE_Y, SIZE_GAGE_X,
                    SIZE_GAGE_Y, 2);
                if (y == 0)
                {
                    intNum += 1;
                }
                else if (y == 13)
                {
                    intNum += 1;
                }
            }

            // Plates and chips are drawn after the frame so they sit on top of it.
            DrawAttackPoint(bmpBack, isDrawSpecial);
            StatePointDraw(bmpBack);

            // A 64x16 pointer from (0, 96) is placed 24 pixels left of the bar and 8 pixels above
            // the top edge of the fill, so it moves with gageval.
            bmpParts.bmpCopyMask(bmpBack, 
                START_BAR_X - 24,
                START_BAR_Y + (SIZE_BAR_HEIGHT - swrec) - 8,
                0, 96,
                64, 16, 2);


        }

        /// <summary>
        /// A reduced gauge with no fill, pointer or state chips. It draws the background, the frame
        /// strip and only the hero's plates, without special areas.
        /// </summary>
        protected void DrawGage(Bitmap bmpBack, int backColor)
        {
            Rectangle backRect = new Rectangle(
                START_BAR_X,
                START_BAR_Y, SIZE_BAR_WIDTH, SIZE_BAR_HEIGHT );

            UtilityCode.RectDraw8bitbmp(bmpBack, backColor, backRect);

            int intNum = 0;

            for (int y = 0; y < SET_GAGEBLOCKY; y++)
            {
                bmpParts.bmpCopyMask(bmpBack, SET_GAGEWINDOWX, y * SIZE_GAGE_Y,
                    PARTS_GAGE_STARTX, intNum * SIZE_GAGE_Y, SIZE_GAGE_X,
                    SIZE_GAGE_Y, 2);
                if (y == 0)
                {
                    intNum += 1;
                }
                else if (y == 13)
                {
                    intNum += 1;
                }
            }

            DrawAttackPointOnlyPlayer(bmpBack, false);

        }

        /// <summary>
        /// Builds a window out of a 3x3 set of 32-pixel tiles, corners, edges and center, taken
        /// from partsPosX and partsPosY in the parts image, and draws it at setX and setY on
        /// bmpBack.
        /// </summary>
        protected void DrawBackWindow(Bitmap bmpBack, int setX, int setY, int blockX, int blockY
            , int partsPosX, int partsPosY)
        {
            int intLeft = partsPosX;
            int intUp = partsPosY;
            // The nine source tiles in row order: top-left, top, top-right, left, center, right,
            // bottom-left, bottom, bottom-right.
            Rectangle[] rectBackParts = {
                        new Rectangle(intLeft, intUp, SIZE_WINDOW_X, SIZE_WINDOW_Y),
                        new Rectangle(intLeft + SIZE_WINDOW_X, intUp, SIZE_WINDOW_X, SIZE_WINDOW_Y),
                        new Rectangle(intLeft + SIZE_WINDOW_X * 2, intUp, SIZE_WINDOW_X, SIZE_WINDOW_Y),
                        new Rectangle(intLeft, intUp + SIZE_WINDOW_Y, SIZE_WINDOW_X, SIZE_WINDOW_Y),
                        new Rectangle(intLeft + SIZE_WINDOW_X, intUp + SIZE_WINDOW_Y, SIZE_WINDOW_X, SIZE_WINDOW_Y),
                        new Rectangle(intLeft + SIZE_WINDOW_X * 2, intUp + SIZE_WINDOW_Y, SIZE_WINDOW_X, SIZE_WINDOW_Y),
                        new Rectangle(intLeft, intUp + SIZE_WINDOW_Y * 2, SIZE_WINDOW_X, SIZE_WINDOW_Y),
                        new Rectangle(intLeft + SIZE_WINDOW_X, intUp + SIZE_WINDOW_Y * 2, SIZE_WINDOW_X, SIZE_WINDOW_Y),
                        new Rectangle(intLeft + SIZE_WINDOW_X * 2, intUp + SIZE_WINDOW_Y * 2, SIZE_WINDOW_X, SIZE_WINDOW_Y)
                    };

            // partsNum walks each row. The first column draws the row's left tile and then steps
            // to the middle tile, and after the column at blockX - 2 it steps again, so the last
            // column gets the right tile. For an 8x2 panel, row 0 draws tiles 0, 1 (six times), 2
            // and row 1 draws 6, 7 (six times), 8.
            int partsNum = 0;
            for (int y = 0; y < blockY; y++)
            {
                int tryY = y * SIZE_WINDOW_Y + setY;
                for (int x = 0; x < blockX; x++)
                {
                    int tryX = x * SIZE_WINDOW_X + setX;
                    bmpParts.bmpCopy(bmpBack, tryX, tryY, rectBackParts[partsNum].Left, rectBackParts[partsNum].Top
                        , rectBackParts[partsNum].Width, rectBackParts[partsNum].Height);
                    if (x == 0)
                    {
                        partsNum += 1;
                    }
                    else if (x == blockX - 2)
                    {
                        partsNum += 1;
                    }
                }
                // After each row, the next row starts on the middle band's left tile (3), or on
                // the bottom band's left tile (6) once the row just drawn is the second-to-last or
                // later.
                if (y >= blockY - 2)
                {
                    partsNum = 6;
                }
                else if (y >= 0)
                {
                    partsNum = 3;
                }
            }
        }

        /// <summary>
        /// Draws a 160x64 caution strip from row 64 of the smoke sheet over the four answer panels,
        /// at x 48 and 304 on y 352 and 416, using aoManualHaste's frame for source x.
        /// </summary>
        protected void DrawCaution(Bitmap bmpBack)
        {
            bmpSmoke.bmpCopyMask(bmpBack, 
                304, 416, aoManualHaste.NowFrameNumber * 160, 64, 160, 64, 2);
            bmpSmoke.bmpCopyMask(bmpBack, 
                48, 416, aoManualHaste.NowFrameNumber * 160, 64, 160, 64, 2);
            bmpSmoke.bmpCopyMask(bmpBack, 
                304, 352, aoManualHaste.NowFrameNumber * 160, 64, 160, 64, 2);
            bmpSmoke.bmpCopyMask(bmpBack, 
                48, 352, aoManualHaste.NowFrameNumber * 160, 64, 160, 64, 2);
        }

        /// <summary>
        /// 煙を描画する
        /// </summary>
        /// <param name="bmpBack">煙が描きこまれるbitmap</param>
        /// <param name="SmorkPattern">
        /// 煙を描く場所
        /// 1:t,n/2:t,d/3：n,d
        /// </param>
        protected void DrawSmoke(Bitmap bmpBack, int SmorkPattern)
        {
            // backFrame is the frame before the current one, wrapping to the last frame, so the
            // two panels in a row show different frames.
            int backFrame = aoStateSmoke.NowFrameNumber - 1;
            if (backFrame < 0)
            {
                backFrame = aoStateSmoke.PictureNumber - 1;
            }

            // Pattern 1 covers both rows, 2 only the top row at y 352, and 3 only the bottom row
            // at y 416; any other value draws nothing.
            if ((SmorkPattern == 1) || (SmorkPattern == 2))
            {
                bmpSmoke.bmpCopyMask(bmpBack, 
                    0, 352, aoStateSmoke.NowFrameNumber * aoStateSmoke.SizePicture.Width, 0,
                    256, 64, 2);
                bmpSmoke.bmpCopyMask(bmpBack, 
                    256, 352, backFrame * aoStateSmoke.SizePicture.Width, 0,
                    256, 64, 2);
            }

            if ((SmorkPattern == 1) || (SmorkPattern == 3))
            {
                // The bottom row swaps the top row's frame order, so the current and previous
                // frames form a checkerboard across the four panels.
                bmpSmoke.bmpCopyMask(bmpBack, 
                    0, 416, backFrame * aoStateSmoke.SizePicture.Width, 0,
                    256, 64, 2);
                bmpSmoke.bmpCopyMask(bmpBack, 
                    256, 416, aoStateSmoke.NowFrameNumber * aoStateSmoke.SizePicture.Width, 0, 
                    256, 64, 2);
            }
        }

        /// <summary>
        /// 解答領域を描く
        /// </summary>
        /// <param name="bmpBack">解答領域が描きこまれるbitmap</param>
        protected void DrawSection(Bitmap bmpBack, int numSection)
        {
            // numSection 0 to 3 selects the panel, its text position and its label glyph; any
            // other value returns before drawing.
            int nowPosX = 0;
            int PosY = 0;
            int section = 0;
            int[] name;

            switch (numSection)
            {
                case 0:

                    name = gpal.NowQuestion.GetSection(0);
                    nowPosX = START_TEXT_1ST_X;
                    PosY = START_TEXT_1ST_Y;
                    section = CHAR_1;

                    // The panel background is drawn before the text so the glyphs land on top of
                    // it.
                    DrawAnswer(bmpBack, rectRgnAns1st, bl1stSelect);
                    break;

                case 1:
                    name = gpal.NowQuestion.GetSection(1);
                    nowPosX = START_TEXT_2ND_X;
                    PosY = START_TEXT_2ND_Y;
                    section = CHAR_2;

                    DrawAnswer(bmpBack, rectRgnAns2nd, bl2ndSelect);

                    break;

                case 2:
                    name = gpal.NowQuestion.GetSection(2);
                    nowPosX = START_TEXT_3RD_X;
                    PosY = START_TEXT_3RD_Y;
                    section = CHAR_3;

                    DrawAnswer(bmpBack, rectRgnAns3rd, bl3rdSelect);

                    break;

                case 3:
                    nowPosX = START_TEXT_4TH_X;
                    PosY = START_TEXT_4TH_Y;
                    section = CHAR_4;

                    DrawAnswer(bmpBack, rectRgnAns4th, bl4thSelect);

                    name = gpal.NowQuestion.GetSection(3);
                    break;

                default:
                    return;
            }
            int NowY = PosY;
            int NowX = nowPosX;
            // Layout is the label glyph, a comma, then the answer glyphs from 48 pixels in, each
            // 24 pixels apart. For example, the second panel's text starts at (272, 372), so its
            // first answer glyph goes at x 320; the text is not wrapped here.
            TextFont.DrawChar(bmpBack, NowX, NowY, section);
            TextFont.DrawChar(bmpBack, NowX + FONT_SIZE, NowY, CHAR_COMMA);
            for (int i = 0; i < name.Length; i++)
            {
                TextFont.DrawChar(bmpBack, NowX + 2 * FONT_SIZE + i * FONT_SIZE, NowY, name[i]);
            }
        }

        /// <summary>
        /// Draws the pass panel and then a fixed two-glyph label from (232, 310).
        /// </summary>
        protected void DrawPass(Bitmap bmpBack)
        {
            int NowX = START_TEXT_PASSX;
            int NowY = START_TEXT_PASSY;

            DrawAnswer(bmpBack, rectRgnPass, blPassSelect);

            int[] StudyText = {1705, 307};
            for (int i = 0; i < StudyText.Length; i++)
            {
                TextFont.DrawChar(bmpBack, NowX + i * FONT_SIZE, NowY, StudyText[i]);
            }
        }

        /// <summary>
        /// 文字列を描画する
        /// </summary>
        /// <param name="bmpBack">文字列が描きこまれるbitmap</param>
        /// <param name="DrawText">文字列</param>
        /// <param name="SetX">描画始点</param>
        /// <param name="SetY">描画始点</param>
        protected void DrawChar(Bitmap bmpBack, int[] DrawText, int SetX, int SetY)
        {
            // A null array draws nothing; otherwise the codes are placed left to right, 24 pixels
            // apart, on one line.
            if (DrawText == null)
            {
                return;
            }
            
            for (int i = 0; i < DrawText.Length; i++)
            {
                TextFont.DrawChar(bmpBack, SetX + i * FONT_SIZE, SetY, DrawText[i]);
            }
        }

        /// <summary>
        /// 攻撃検知エリアを描画する（味方のみ）
        /// </summary>
        /// <param name="bmpBack">攻撃検知エリアが描きこまれるbitmap</param>
        protected void DrawAttackPointOnlyPlayer(Bitmap bmpBack, bool IsDrawSpecial)
        {
            DrawHeroAttackPoint(bmpBack, IsDrawSpecial);
        }

        /// <summary>
        /// 攻撃検知エリアを描画する
        /// </summary>
        /// <param name="bmpBack">攻撃検知エリアが描きこまれるbitmap</param>
        protected void DrawAttackPoint(Bitmap bmpBack, bool IsDrawSpecial)
        {
            // Hero plates and special zones are drawn first, then the enemy's markers in its own
            // column.
            DrawHeroAttackPoint(bmpBack, IsDrawSpecial);
            DrawEnemyAttackPoint(bmpBack);
        }

        /// <summary>
        /// 敵の攻撃検知エリアを描画する
        /// </summary>
        /// <param name="bmpBack">攻撃検知エリアが描きこまれるbitmap</param>
        protected void DrawEnemyAttackPoint(Bitmap bmpBack)
        {
            // Nothing is drawn while the enemy is stopped.
            if (gpal.EnemyParam.IsStop)
            {
                return;
            }

            int HitWidth = 0;
            int PartsPartX = PARTS_SKILLPLATE_GLAY_X;
            int PartsPartY = PARTS_SKILLPLATE_GLAY_Y;

            // Only slots flagged AttackLevel.AttackOK with a positive attack point are drawn. The
            // skill's Category picks grey source row 424, 448 or 472.
            for (int i = 0; i < gpal.EnemyParam.MaxAttackPoint; i++)
            {
                if (gpal.EnemyParam.GetAttackFlag(i) == AttackLevel.AttackOK)
                {
                    HitWidth = gpal.EnemyParam.GetAttackPoint(i);
                    int SetID = gpal.EnemyParam.GetAttackSkill(i);
                    if (HitWidth > 0)
                    {
                        if (gpal.EnemyParam.GetSkill(SetID).Category == 0)
                        {
                            PartsPartX = PARTS_SKILLPLATE_GLAY_X;
                            PartsPartY = PARTS_SKILLPLATE_GLAY_Y;
                        }
                        else if (gpal.EnemyParam.GetSkill(SetID).Category == 1)
                        {
                            PartsPartX = PARTS_SKILLPLATE_GLAY_X;
                            PartsPartY = PARTS_SKILLPLATE_GLAY_Y + PARTS_SKILLPLATE_GLAY_HEIGHT;
                        }
                        else
                        {
                            PartsPartX = PARTS_SKILLPLATE_GLAY_X;
                            PartsPartY = PARTS_SKILLPLATE_GLAY_Y + PARTS_SKILLPLATE_GLAY_HEIGHT * 2;
                        }
                        // Each enemy attack is a single 56x24 marker at y 36 + point*4. For
                        // example, point 50 gives y 236.
                        bmpParts.bmpCopyMask(bmpBack,
                            SET_ENEMYPLATE_STARTX,
                            SET_ENEMYPLATE_STARTY - 4 + (HitWidth * PARTS_SKILLPLATE_CHAR_HEIGHT),
                            PartsPartX, 
                            PartsPartY, 
                            PARTS_SKILLPLATE_CHAR_WIDTH, PARTS_SKILLPLATE_GLAY_HEIGHT, 2);
                    }
                }
            }
        }

        /// <summary>
        /// 自分の攻撃検知エリアを描画する
        /// </summary>
        /// <param name="bmpBack">攻撃検知エリアが描きこまれるbitmap</param>
        protected void DrawHeroAttackPoint(Bitmap bmpBack, bool IsDrawSpecialArea)
        {
            int HitWidth = 0;
            ArrayList hitStarts = new ArrayList();

            hitStarts.Add(new Point(0, 100));

            SkillBase actSkill = null;
            // Walks hero skill slots 0 to 2. A slot with a positive HitWidth gets a plate, and its
            // critical zone is added only when the skill has one and IsDrawSpecialArea is set.
            for (int i = 0; i < 3; i++)
            {
                actSkill = gpal.HeroParam.GetSkill(i);
                HitWidth = actSkill.HitWidth;
                if (HitWidth > 0)
                {
                    DrawSkillPlate(bmpBack, actSkill.HitStart, HitWidth, actSkill.Category);

                    if (actSkill.IsCriticalZone)
                    {
                        if (IsDrawSpecialArea)
                        {
                            DrawCriticalZone(bmpBack, actSkill.CriticalPlace, actSkill.Category);
                        }
                    }
                }
            }
            // The special zone uses category 4, which takes DrawCriticalZone's animated branch. It
            // appears only when the flag is set, the enemy is stopped and the hero's IsSun holds.
            if (IsDrawSpecialArea)
            {
                if (gpal.EnemyParam.IsStop)
                {
                    if (gpal.HeroParam.IsSun)
                    {
                        DrawCriticalZone(bmpBack, gpal.HeroParam.SpecialPlace, 4);
                    }
                }
            }
        }

        /// <summary>
        /// Draws one 56x4 strip at y 40 + start*4 in the hero column, from source x 312. Categories
        /// 0, 1 and 2 take source rows 428, 432 and 436; any other value takes 420 plus 4 per
        /// aoManualHaste frame.
        /// </summary>
        protected void DrawCriticalZone(Bitmap bmpBack, int start, int cat)
        {
            if (cat == 2)
            {
                bmpParts.bmpCopyMask(bmpBack,
                    SET_SKILLPLATE_STARTX,
                    SET_SKILLPLATE_STARTY + (start * PARTS_SKILLPLATE_CHAR_HEIGHT),
                    256 + PARTS_SKILLPLATE_CHAR_WIDTH,
                        436, PARTS_SKILLPLATE_CHAR_WIDTH, PARTS_SKILLPLATE_CHAR_HEIGHT, 2);
            }
            else if (cat == 1)
            {
                bmpParts.bmpCopyMask(bmpBack,
                    SET_SKILLPLATE_STARTX,
                    SET_SKILLPLATE_STARTY + (start * PARTS_SKILLPLATE_CHAR_HEIGHT),
                    256 + PARTS_SKILLPLATE_CHAR_WIDTH,
                    432, PARTS_SKILLPLATE_CHAR_WIDTH, PARTS_SKILLPLATE_CHAR_HEIGHT, 2);
            }
            else if (cat == 0)
            {
                bmpParts.bmpCopyMask(bmpBack,
                    SET_SKILLPLATE_STARTX,
                    SET_SKILLPLATE_STARTY + (start * PARTS_SKILLPLATE_CHAR_HEIGHT),
                    256 + PARTS_SKILLPLATE_CHAR_WIDTH,
                    428, PARTS_SKILLPLATE_CHAR_WIDTH, PARTS_SKILLPLATE_CHAR_HEIGHT, 2);
            }
            else
            {
                bmpParts.bmpCopyMask(bmpBack,
                    SET_SKILLPLATE_STARTX,
                    SET_SKILLPLATE_STARTY + (start * PARTS_SKILLPLATE_CHAR_HEIGHT),
                    256 + PARTS_SKILLPLATE_CHAR_WIDTH,
                    420 + PARTS_SKILLPLATE_CHAR_HEIGHT * aoManualHaste.NowFrameNumber,
                    PARTS_SKILLPLATE_CHAR_WIDTH, PARTS_SKILLPLATE_CHAR_HEIGHT, 2);
            }
        }

        /// <summary>
        /// Draws HitWidth rows of 4 pixels from y 40 + start*4. The first row uses the start piece,
        /// the last row the end piece, and the rows between use the middle piece; a category
        /// outside 0 to 2 leaves the source at (0, 0).
        /// </summary>
        protected void DrawSkillPlate(Bitmap bmpBack, int start, int HitWidth, int category)
        {
            int PartsPartX = 0;
            int PartsPartY = 0;

            switch (category)
            {
                case 0:

                    PartsPartX = PARTS_SKILLPLATE_BLUE_X;
                    PartsPartY = PARTS_SKILLPLATE_BLUE_Y;

                    break;

                case 1:

                    PartsPartX = PARTS_SKILLPLATE_RED_X;
                    PartsPartY = PARTS_SKILLPLATE_RED_Y;

                    break;

                case 2:

                    PartsPartX = PARTS_SKILLPLATE_YELLOW_X;
                    PartsPartY = PARTS_SKILLPLATE_YELLOW_Y;

                    break;
            }

            int SetDest = 0;
            // Example: start 10 and HitWidth 3 draw the start, middle and end pieces at y 80, 84
            // and 88. HitWidth 1 draws only the start piece, and 0 or less draws nothing.
            for (int i = 0; i < HitWidth; i++)
            {
                if (i == 0)
                {
                    SetDest = 0;
                }
                else if (i == HitWidth - 1)
                {
                    SetDest = 2;
                }
                else
                {
                    SetDest = 1;
                }

                bmpParts.bmpCopyMask(bmpBack,
                    SET_SKILLPLATE_STARTX,
                    SET_ENEMYPLATE_STARTY + (start + i) * PARTS_SKILLPLATE_CHAR_HEIGHT,
                    PartsPartX,
                    PartsPartY + SetDest * PARTS_SKILLPLATE_CHAR_HEIGHT,
                    PARTS_SKILLPLATE_CHAR_WIDTH, PARTS_SKILLPLATE_CHAR_HEIGHT, 2);
            }
        }

        /// <summary>
        /// Uses the same row layout as DrawSkillPlate, but always takes its pieces from x 248
        /// regardless of category.
        /// </summary>
        protected void DrawSkillPlateSelect(Bitmap bmpBack, int start, int HitWidth)
        {
            int PartsPartX = 0;
            int PartsPartY = 0;

            PartsPartX = 248;
            // Row 384, the same source row as the colored plates, but at x 248.
            PartsPartY = 384;


            int SetDest = 0;
            for (int i = 0; i < HitWidth; i++)
            {
                if (i == 0)
                {
                    SetDest = 0;
                }
                else if (i == HitWidth - 1)
                {
                    SetDest = 2;
                }
                else
                {
                    SetDest = 1;
                }
                bmpParts.bmpCopyMask(bmpBack,
                    SET_SKILLPLATE_STARTX,
                    SET_ENEMYPLATE_STARTY + (start + i) * PARTS_SKILLPLATE_CHAR_HEIGHT,
                    PartsPartX,
                    PartsPartY + SetDest * PARTS_SKILLPLATE_CHAR_HEIGHT,
                    PARTS_SKILLPLATE_CHAR_WIDTH, PARTS_SKILLPLATE_CHAR_HEIGHT, 2);
            }
        }

        protected void DrawLifeGageMan(Bitmap bmpBack)
        {
            // The fill width is 152 * NowHp / MaxHp, truncated, and the fill is right-aligned so
            // it ends at x 472. For example, 60 of 100 HP gives width 91 starting at x 381; the
            // frame drawn next lies over it.
            UtilityCode.RectDraw8bitbmp(bmpBack, 61, 472 - ((int)(
                (double)MAXLIFEGAGE_WIDTH * gpal.HeroParam.NowHp / gpal.HeroParam.MaxHp)),
                328, (int)(
                (double)MAXLIFEGAGE_WIDTH * gpal.HeroParam.NowHp / gpal.HeroParam.MaxHp),
                MAXLIFEGAGE_HEIGHT);
            bmpParts.bmpCopyMask(bmpBack, 
                SET_LIFEMANX, SET_LIFEMANY, PARTS_LIFEMANX, PARTS_LIFEMANY,
                PARTS_LIFEGAGE_WIDTH, PARTS_LIFEGAGE_HEIGHT, 2);

            DrawLifeNumber(bmpBack);
        }

        protected void DrawLifeNumber(Bitmap bmpBack)
        {
            // Max HP is right-aligned with its last digit at x 442 and current HP with its last
            // digit at x 392, both on y 332.
            DrawNumber(bmpBack, gpal.HeroParam.MaxHp, 442, 332);
            DrawNumber(bmpBack, gpal.HeroParam.NowHp, 392, 332);
        }

        protected void DrawNumber(Bitmap bmpBack, int DrawNumber, int setX, int setY)
        {
            int partsX = 0;
            int partsY = 384;
            int nbw = 8;
            int nbh = 16;
            int digit = 0;

            int linenum = 0;
            // Digits come from the 8x16 strip at (0, 384) and are drawn right to left from setX, 8
            // pixels apart; for example, 120 puts 0 at setX, 2 at setX - 8 and 1 at setX - 16.
            // Zero or a negative value draws nothing.
            while (DrawNumber > 0)
            {
                digit = DrawNumber % 10;
                DrawNumber /= 10;
                bmpParts.bmpCopyMask(bmpBack, setX - linenum * nbw, setY, partsX + digit * nbw, partsY, nbw, nbh, 2);
                linenum++;
            }
        }

        protected void DrawLifeGageEnemy(Bitmap bmpBack)
        {
            // The enemy fill starts at fixed x 40 and grows to the right, unlike the hero's
            // right-aligned fill, and uses color 37 on the same 152-pixel scale.
            UtilityCode.RectDraw8bitbmp(bmpBack, 37, 40,
                328, (int)(
                (double)MAXLIFEGAGE_WIDTH * gpal.EnemyParam.NowHp / gpal.EnemyParam.MaxHp),
                MAXLIFEGAGE_HEIGHT);
            bmpParts.bmpCopyMask(bmpBack, 
                SET_LIFEENEMYX, SET_LIFEENEMYY, 
                PARTS_LIFEENEMYX, PARTS_LIFEENEMYY,
                PARTS_LIFEGAGE_WIDTH, PARTS_LIFEGAGE_HEIGHT, 2);
        }

        /// <summary>
        /// 左クリックのアニメーションを描く
        /// </summary>
        /// <param name="bmpBack">左クリックのアニメーションが描きこまれるbitmap</param>
        protected void LeftClickShow(Bitmap bmpBack)
        {
            // Draws the current left-click frame at (440, 120), stepping source y because the
            // frames are stacked vertically.
            bmpParts.bmpCopyMask(bmpBack,
                440, 120,
                aoLeftClick.StartPicPoint.X,
                aoLeftClick.StartPicPoint.Y + aoLeftClick.SizePicture.Height * aoLeftClick.NowFrameNumber,
                aoLeftClick.SizePicture.Width, aoLeftClick.SizePicture.Height, 2);
        }

        /// <summary>
        /// 手動スイッチが入っているか
        /// </summary>
        /// <param name="bmpBack">スイッチが入っているかが描きこまれるbitmap</param>
        protected void ManualHasteSwitchShow(Bitmap bmpBack)
        {
            // Drawn only while gpal.IsManualHasteMode is set; its frames run horizontally from
            // (320, 480).
            if (gpal.IsManualHasteMode)
            {
                bmpParts.bmpCopyMask(bmpBack, 480, 320,
                aoManualHaste.StartPicPoint.X + aoManualHaste.SizePicture.Width * aoManualHaste.NowFrameNumber,
                aoManualHaste.StartPicPoint.Y, aoManualHaste.SizePicture.Width, aoManualHaste.SizePicture.Height,
                2);
            }
        }

        /// <summary>
        /// ダメージを描く
        /// </summary>
        /// <param name="bmpBack">ダメージが描きこまれるbitmap</param>
        /// <param name="damage">ダメージ量</param>
        /// <param name="setX">描画開始点</param>
        /// <param name="setY">描画開始点</param>
        /// <param name="count">描画の高さ調整</param>
        protected void DrawDamageNumber(Bitmap bmpBack, int damage, int setX, int setY, int count)
        {
            // Damage digits are 24x32 from row 96 of the parts sheet, starting at x 80. A damage
            // of zero or less draws nothing.
            int partsX = 80;
            int partsY = 96;
            int nbw = 24;
            int nbh = 32;
            int digit = 0;

            int linenum = 0;
            while (damage > 0)
            {
                // 305 draws 5, 0, 3 right to left.
                digit = damage % 10;
                damage /= 10;
                // The vertical offset is 16*cos(count*pi/12). Count 0 gives +16, count 6 gives 0
                // and count 12 gives -16, so stepping count moves the number up and down over a
                // 24-step cycle.
                bmpParts.bmpCopyMask(bmpBack, setX - linenum * nbw,
                    setY + ((int)(16d * (Math.Cos((Math.PI / 12) * count)))),
                    partsX + digit * nbw, partsY, nbw, nbh, 2);
                linenum++;
            }
        }

        protected void DrawHealNumber(Bitmap bmpBack, int damage, int setX, int setY, int count)
        {
            int partsX = 80;
            int partsY = 128;
            int nbw = 24;
            int nbh = 32;
            int digit = 0;

            // Expects a negative amount and negates it, so -35 draws 35 from the heal digit row at
            // y 128. Zero or a positive value draws nothing.
            int freeDame = damage * -1;
            int linenum = 0;
            while (freeDame > 0)
            {
                digit = freeDame % 10;
                freeDame /= 10;
                bmpParts.bmpCopyMask(bmpBack, setX - linenum * nbw,
                    setY + ((int)(16d * (Math.Cos((Math.PI / 12) * count)))),
                    partsX + digit * nbw, partsY, nbw, nbh, 2);
                linenum++;
            }
        }

        /// <summary>
        /// ミスを描く
        /// </summary>
        /// <param name="bmpBack">ミスが描きこまれるbitmap</param>
        /// <param name="setX">描画開始点</param>
        /// <param name="setY">描画開始点</param>
        /// <param name="count">描画の高さ調整</param>
        protected void DrawDamageMiss(Bitmap bmpBack, int setX, int setY, int count)
        {
            int partsX = 0;
            int partsY = 128;
            int nbw = 24 * 3;
            int nbh = 32;

            // Draws a single 72x32 label from (0, 128) with the same cosine offset. Here setX is
            // the label's left edge, while in the number helpers it is the position of the last
            // digit.
            bmpParts.bmpCopyMask(bmpBack, setX,
                    setY + ((int)(16d * (Math.Cos((Math.PI / 12) * count)))),
                    partsX, partsY, nbw, nbh, 2);
        }

        /// <summary>
        /// クイズを選択
        /// </summary>
        /// <param name="SelectPage">選択したファイル</param>
        /// <param name="SelectNumber">選択したクイズ</param>
        protected void SelectQuiz(ref int SelectPage, ref int SelectNumber)
        {
            // The enemy chooses the quiz page, that page's file is read, and a random question is
            // taken with its index written back through SelectNumber. SetQuestion is then called
            // on the new question, which replaces the gpal.NowQuestion that the question, section
            // and mark helpers read.
            SelectPage = gpal.EnemyParam.GetQuizPage();
            QuizDataManager quMana = QuizDataReader.GetQuizDatas(
                QuizDataReader.GetQuizFileName(SelectPage));
            gpal.NowQuestion = quMana.GetQuizDataAtRandom(ref SelectNumber);
            gpal.NowQuestion.SetQuestion();
        }

        /// <summary>
        /// 現在の属性取得
        /// </summary>
        /// <param name="NowTime">タイム</param>
        protected int GetNowAttackSkill(int NowTime)
        {
            // nowPoint is how far down the bar the time marker is, in pixels from its top. For
            // example, intMaxGage 100 and NowTime 25 give 416 - 104 = 312.
            int nowPoint = SIZE_BAR_HEIGHT - (int)((SIZE_BAR_HEIGHT / (double)intMaxGage) * NowTime);

            int start = 0;
            int end = 0;
            int category = -1;

            for (int i = 0; i < 3; i++)
            {
                // Each step is 4 pixels with a 4-pixel offset, inclusive at both ends, so a skill
                // from step 10 to 20 covers points 44 to 84. When ranges overlap, the highest slot
                // index wins because later matches overwrite category.
                start = gpal.HeroParam.GetSkill(i).HitStart * 4 + 4;
                end = gpal.HeroParam.GetSkill(i).HitEnd * 4 + 4;
                if ((start <= nowPoint) && (nowPoint <= end))
                {
                    category = i;
                }

            }
            // The one-step special zone overrides any skill match, but only when the enemy is
            // stopped and the hero's IsSun holds.
            if (gpal.EnemyParam.IsStop)
            {
                if (gpal.HeroParam.IsSun)
                {
                    int startCritical = gpal.HeroParam.SpecialPlace * 4 + 4;
                    int endCritical = (gpal.HeroParam.SpecialPlace + 1) * 4 + 4;
                    if ((startCritical <= nowPoint) && (nowPoint <= endCritical))
                    {
                        category = 100;
                    }
                }
            }
            // Returns -1 for no match, 32 for the special zone, and otherwise the ID of the
            // matched slot's skill; category holds the slot index, not a skill category.
            if (category == -1)
            {
                return -1;
            }
            if (category == 100)
            {
                return 32;
            }
            return gpal.HeroParam.GetSkill(category).ID;
        }

        protected void DrawExpIcon(Bitmap bmpBack, int SetX, int SetY)
        {
            // Draws a 32x32 icon from (96, 424); DrawGoldIcon takes the neighboring icon at (128,
            // 424).
            bmpParts.bmpCopyMask(bmpBack, SetX, SetY, 
                96, 
                424, 32, 32, 2);
        }

        protected void DrawGoldIcon(Bitmap bmpBack, int SetX, int SetY)
        {
            bmpParts.bmpCopyMask(bmpBack, SetX, SetY,
                128,
                424, 32, 32, 2);
        }

        protected void DrawLine(Bitmap bmpBack, int startX, int startY, int length)
        {
            // Draws length*3 pieces, each 16x2 and 16 pixels apart, from row 112: a left cap from
            // x 0, middle pieces from x 16 and a right cap from x 32. For example, length 2 draws
            // six pieces across 96 pixels, and length 0 draws nothing.
            for (int x = 0; x < length * 3; x++)
            {
                if( x == 0 )
                {
                    bmpParts.bmpCopy(bmpBack, startX + x * 16, startY, 0, 
                        112, 16, 2);
                }else if( x == length * 3 - 1)
                {
                    bmpParts.bmpCopy(bmpBack, startX + x * 16, startY, 32,
                        112, 16, 2);
                }else
                {
                    bmpParts.bmpCopy(bmpBack, startX + x * 16, startY, 16,
                        112, 16, 2);
                }
            }
        }

        protected void DrawNumberText(Bitmap bmpBack, int DrawNumber, int setX, int setY)
        {
            int linewidth = 24;
            int digit = 0;
            // Maps each decimal digit to a font code by index 0 to 9, reusing CHAR_1 to CHAR_4 for
            // the digits 1 to 4.
            int[] signs = { 
                 0x960, CHAR_1, CHAR_2, CHAR_3, CHAR_4, 0x9c4, 0x9c5, 0x9c6, 0x9c7, 0x9c8
                        };
            
            int nextLine = 0;
            // Digits are drawn right to left from setX, 24 pixels apart; a value of zero or less
            // draws nothing.
            while (DrawNumber > 0)
            {
                digit = DrawNumber % 10;
                DrawNumber /= 10;
                TextFont.DrawChar(bmpBack, setX - nextLine * linewidth, setY, signs[digit]);
                nextLine++;
            }
        }

        protected void StatePointDraw(Bitmap bmpBack)
        {
            // The hero is checked for poison, paralysis, shock and acid, and the enemy for the
            // same states except shock. DrawShockChip takes no side argument and draws only in the
            // hero column.
            if (gpal.HeroParam.GetState(BattleState.Poison) > 0)
            {
                DrawPoisonChip(bmpBack, true);
            }
            if (gpal.HeroParam.GetState(BattleState.Palalyze) > 0)
            {
                DrawParalyzeChip(bmpBack, true);
            }
            if (gpal.HeroParam.GetState(BattleState.Shock) > 0)
            {
                DrawShockChip(bmpBack);
            }
            if (gpal.HeroParam.GetState(BattleState.Acid) > 0)
            {
                DrawAcidChip(bmpBack, true);
            }

            if (gpal.EnemyParam.GetState(BattleState.Poison) > 0)
            {
                DrawPoisonChip(bmpBack, false);
            }
            if (gpal.EnemyParam.GetState(BattleState.Palalyze) > 0)
            {
                DrawParalyzeChip(bmpBack, false);
            }
            if (gpal.EnemyParam.GetState(BattleState.Acid) > 0)
            {
                DrawAcidChip(bmpBack, false);
            }
        }

        private void DrawPoisonChip(Bitmap bmpBack, bool IsHero)
        {
            // Chips sit at gauge steps 25, 50 and 75, at y = 36 + step*4, which is 136, 236 and
            // 336. The hero column is x 536, and the enemy column is x 584 with the chip taken
            // from x 96 instead of 64.
            int[] setPoint = { 25, 50, 75 };
            int setX = SET_SKILLPLATE_STARTX + 24;
            int setY = SET_SKILLPLATE_STARTY;
            int partsX = 64;
            int partsY = 592;
            int cip_w = 32;
            int cip_h = 16;
            if (!IsHero)
            {
                setX = SET_ENEMYPLATE_STARTX;
                setY = SET_ENEMYPLATE_STARTY;
                partsX = 96;
                partsY = 592;
            }

            for (int i = 0; i < setPoint.Length; i++)
            {
                bmpParts.bmpCopyMask(bmpBack, setX, setY - 4 + setPoint[i] * 4, 
                    partsX, partsY, cip_w, cip_h, 2);
            }
        }

        private void DrawParalyzeChip(Bitmap bmpBack, bool IsHero)
        {
            // gpal.GetParalyzePattern gives one flag per 16-pixel slot. Each set flag draws a chip
            // at y 52 + i*16, in x 552 for the hero or x 584 for the enemy.
            bool[] setPoint = gpal.GetParalyzePattern();
            int setX = SET_SKILLPLATE_STARTX + 40;
            int setY = SET_SKILLPLATE_STARTY + 16;
            int partsX = 64;
            int partsY = 608;
            int cip_w = 16;
            int cip_h = 16;
            if (!IsHero)
            {
                setX = SET_ENEMYPLATE_STARTX;
                setY = SET_ENEMYPLATE_STARTY + 16;
            }

            for (int i = 0; i < setPoint.Length; i++)
            {
                if (setPoint[i])
                {
                    bmpParts.bmpCopyMask(bmpBack, setX, setY - 4 + i * cip_h,
                        partsX, partsY, cip_w, cip_h, 2);
                }
            }
        }

        private void DrawAcidChip(Bitmap bmpBack, bool IsHero)
        {
            // Uses the same slot layout as paralysis, with the pattern from
            // Util.GetAcidPattern(gpal.AcidPattern) and the chip from (96, 608) for both sides.
            bool[] setPoint = Util.GetAcidPattern(gpal.AcidPattern);
            int setX = SET_SKILLPLATE_STARTX + 40;
            int setY = SET_SKILLPLATE_STARTY + 16;
            int partsX = 96;
            int partsY = 608;
            int cip_w = 16; 
            int cip_h = 16;
            if (!IsHero)
            {
                setX = SET_ENEMYPLATE_STARTX;
                setY = SET_ENEMYPLATE_STARTY + 16;
            }

            for (int i = 0; i < setPoint.Length; i++)
            {
                if (setPoint[i])
                {
                    bmpParts.bmpCopyMask(bmpBack, setX, setY - 4 + i * cip_h,
                        partsX, partsY, cip_w, cip_h, 2);
                }
            }
        }

        private void DrawShockChip(Bitmap bmpBack)
        {
            // Hero-only chips at steps 30, 60 and 90, which land at y 156, 256 and 356 in the x
            // 536 column.
            int[] setPoint = { 30, 
                   60, 
                   90};
            int setX = SET_SKILLPLATE_STARTX + 24;
            int setY = SET_SKILLPLATE_STARTY;
            int partsX = 192;
            int partsY = 592;
            int cip_w = 32;
            int cip_h = 16;
            for (int i = 0; i < setPoint.Length; i++)
            {
                bmpParts.bmpCopyMask(bmpBack, setX, setY - 4 + setPoint[i] * 4,
                                        partsX, partsY, cip_w, cip_h, 2);
            }
        }

        protected void UpdateStateMode()
        {
            // While the enemy's Weak count is zero or below, RecoverAttackAll is called on the
            // enemy; while Weak is positive, nothing changes.
            if (gpal.EnemyParam.GetState(BattleState.Weak) <= 0)
            {
                gpal.EnemyParam.RecoverAttackAll();
            }
        }

        protected void DrawPlayerState(Bitmap bmpBack, CharParameter cpal, int DrawX, int DrawY)
        {
            // Draws an icon for each active state, 32 pixels apart, down a column. After the
            // fourth icon Ypos/32 becomes 4, which exceeds posNum 3, so the fifth icon starts a
            // new column 32 pixels to the left.
            int Xpos = 0;
            int Ypos = 0;
            int posNum = 3;

            Point pStatePoint = new Point();

            for (int i = 0; i < (int)BattleState.STATE_MAXMIZE; i++)
            {
                if (cpal.GetState((BattleState)i) > 0)
                {
                    pStatePoint = GetStateIconPlace((BattleState)i);
                    bmpParts.bmpCopyMask(bmpBack, DrawX - Xpos, DrawY + Ypos,
                        pStatePoint.X, pStatePoint.Y, 32, 32, 2);

                    Ypos += 32;
                    if ((Ypos / 32) > posNum)
                    {
                        Ypos = 0;
                        Xpos += 32;
                    }
                }
            }

        }

        protected void DrawEnemyState(Bitmap bmpBack, EnemyParameter cpal, int DrawX, int DrawY)
        {
            int Xpos = 0;
            int Ypos = 0;
            int posNum = 3;

            Point pStatePoint = new Point();

            for (int i = 0; i < (int)BattleState.STATE_MAXMIZE; i++)
            {
                if (cpal.GetState((BattleState)i) > 0)
                {
                    pStatePoint = GetStateIconPlace((BattleState)i);
                    // Lays icons out the same way as DrawPlayerState, but each new column goes 32
                    // pixels to the right of DrawX.
                    bmpParts.bmpCopyMask(bmpBack, DrawX + Xpos, DrawY + Ypos,
                        pStatePoint.X, pStatePoint.Y, 32, 32, 2);

                    Ypos += 32;
                    if ((Ypos / 32) > posNum)
                    {
                        Ypos = 0;
                        Xpos += 32;
                    }
                }
            }
        }

        /// <summary>
        /// 問題ウィンドウを描く
        /// </summary>
        /// <param name="bmpBack">クイズウィンドウが描きこまれるbitmap</param>
        protected void DrawQuestionWindow(Bitmap bmpBack)
        {
            // NORMAL questions get the plain tile set. Any other difficulty uses the highlighted
            // set at x 224 and adds two copies of the extra-attack banner, one at the top-left and
            // one at (440, 144).
            if (gpal.NowQuestion.Difficulity == Difficulity.NORMAL)
            {
                DrawBackWindow(bmpBack, 
                    SET_QUIZWINDOWX, SET_QUIZWINDOWY, 
                    SET_QUIZBLOCKX, SET_QUIZBLOCKY, 
                    128, 0);
            }
            else
            {
                DrawBackWindow(bmpBack,
                    SET_QUIZWINDOWX, SET_QUIZWINDOWY,
                    SET_QUIZBLOCKX, SET_QUIZBLOCKY,
                    PARTS_WINDOWSELECT_STARTX, 0);

                bmpParts.bmpCopyMask(bmpBack,
                    0, 0,
                    aoExtraAttack.StartPicPoint.X + aoExtraAttack.NowFrameNumber * aoExtraAttack.SizePicture.Width,
                    aoExtraAttack.StartPicPoint.Y, 
                    72, 16, 2);
                bmpParts.bmpCopyMask(bmpBack,
                    440, 144,
                    aoExtraAttack.StartPicPoint.X + aoExtraAttack.NowFrameNumber * aoExtraAttack.SizePicture.Width,
                    aoExtraAttack.StartPicPoint.Y,
                    72, 16, 2);
            }
        }

        protected void DrawSkillParts(Bitmap bmpBack, int SkillID, int PutX, int PutY)
        {
            // -1, the value GetNowAttackSkill returns when nothing matches, is shown as icon 39.
            if (SkillID == -1)
            {
                SkillID = 39;
            }
            // Icons sit ten per row, so ID 23 is column 3, row 2, at source (144, 96). Two 32x8
            // corner pieces then go at the icon's top-left and bottom-right.
            bmpSkills.bmpCopyMask(bmpBack,
                PutX, PutY,
                (SkillID % 10) * 48, (SkillID / 10) * 48,
                48, 48, 2);
            bmpParts.bmpCopyMask(bmpBack,
                PutX, PutY,
                0, 120,
                32, 8, 2);
            bmpParts.bmpCopyMask(bmpBack,
                PutX + 16, PutY + 40,
                32, 120,
                32, 8, 2);
        }

        protected Point GetStateIconPlace(BattleState st)
        {
            // Icons are 32x32 in two columns at x 320 and 352 of the parts sheet. A state not
            // listed here returns (0, 0).
            switch (st)
            {
                case BattleState.Poison:
                    return new Point(320, 0);

                case BattleState.Palalyze:
                    return new Point(320, 32);

                case BattleState.Smoke:
                    return new Point(320, 64);

                case BattleState.Weak:
                    return new Point(320, 96);

                case BattleState.Speed:
                    return new Point(320, 128);

                case BattleState.Charge:
                    return new Point(320 + 32, 0);

                case BattleState.Sheild:
                    return new Point(320 + 32, 32);

                case BattleState.Rush:
                    return new Point(320 + 32, 64);

                case BattleState.Acid:
                    return new Point(320 + 32, 96);

                case BattleState.Slow:
                    return new Point(320 + 32, 128);

                case BattleState.Protect_Red:
                    return new Point(320, 160);

                case BattleState.Protect_Yellow:
                    return new Point(320 + 32, 160);

                case BattleState.Burn:
                    return new Point(320 + 32, 192);
            }
            return new Point(0, 0);
        }

        protected void DrawMasteryGage(Bitmap bmp, int Mastery, int Level, int Left, int Top)
        {
            // The fill is 120 pixels wide at a mastery of 999. For example, 500 gives
            // (int)(120*500/999) = 60, and the fill is inset 4 pixels from Left and Top.
            int line = 120;
            int pieceSize = 8;
            int MaxScore = 999;

            // Level selects the fill color and the label source, with any level outside 1 to 4
            // using Level 1's values.
            int gageColor = 58;
            int gageNumberX = 336;
            int gageNumberY = 464;
            if(Level == 1)
            {
                gageColor = 58;
                gageNumberX = 336;
                gageNumberY = 464;
            }
            if (Level == 2)
            {
                gageColor = 34;
                gageNumberX = 360;
                gageNumberY = 464;
            }
            if (Level == 3)
            {
                gageColor = 234;
                gageNumberX = 336;
                gageNumberY = 472;
            }
            if (Level == 4)
            {
                gageColor = 26;
                gageNumberX = 360;
                gageNumberY = 472;
            }

            Rectangle GageMaxRect = new Rectangle(
                Left + pieceSize / 2, Top + pieceSize / 2,
                (int)(line * ((double)Mastery / MaxScore)), pieceSize);

            UtilityCode.RectDraw8bitbmp(bmp, gageColor, GageMaxRect.Left,
                GageMaxRect.Top, GageMaxRect.Width, GageMaxRect.Height);

            // The frame, drawn over the fill, is a left cap, 13 middle pieces and a right cap,
            // each 8 pixels wide, for 120 pixels in all.
            bmpParts.bmpCopyMask(bmp, Left, Top,
            320, 480, pieceSize, pieceSize * 2, 2);
            for (int x = 0; x < 13; x++)
            {
                bmpParts.bmpCopyMask(bmp, Left + pieceSize + x * pieceSize, Top,
                    320 + pieceSize, 480, pieceSize, pieceSize * 2, 2);
            }
            bmpParts.bmpCopyMask(bmp, Left + pieceSize * 14, Top,
            320 + pieceSize * 2, 480, pieceSize, pieceSize * 2, 2);

            // Two fixed labels go above the frame, then the label chosen by Level is drawn inside
            // it at Left + 48.
            bmpParts.bmpCopyMask(bmp, Left, Top - 6, 344, 480, 24, 7, 2);
            bmpParts.bmpCopyMask(bmp, Left + 32, Top - 6, 344, 488, 37, 7, 2);

            bmpParts.bmpCopyMask(bmp, Left + 48, Top + pieceSize / 2,
                gageNumberX, gageNumberY, 24, 7, 2);
        }
    }
}
