/*
 * Shows the three equipped skill slots on an 8-bit indexed 640x480 canvas and lets the mouse pick
 * a slot to change or go back. Action first calls CheckMode to set esm from the cursor position,
 * then on a left click ActionMode reads esm to choose the next mode and raise the change flag.
 * Draw rebuilds the whole canvas on each call, draws skill info for slots 0 to 2, and shows the
 * hover look of each button from the same esm. LoadMode has to run before Action or Draw, since it
 * loads the skill sheet, sets the button rectangles and resets esm.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using QuizGameBase;

namespace QuizGameBase
{
    /// <summary>
    /// スキル装備のモードを表示します。
    /// </summary>
    public class EquipMain : GameModeQuizMain
    {
        /// <summary>
        /// ボタンの高さ
        /// </summary>
        private const int BTN_HEIGHT = 48;

        /// <summary>
        /// ボタンの横幅
        /// </summary>
        private const int BTN_WIDTH = 96;

        /// <summary>
        /// スキルカード画像のファイル名
        /// </summary>
        private const string STR_SKILL_IMG = "\\Res\\SkillPlate.bmp";
        #region メンバ変数

        /// <summary>
        /// 選択の状態
        /// </summary>
        private EquipSelectMode esm;

        /// <summary>
        /// 第一スキルの変更
        /// </summary>
        Rectangle rectChange1stSkill;

        /// <summary>
        /// 第二スキルの変更
        /// </summary>
        Rectangle rectChange2ndSkill;

        /// <summary>
        /// 第三スキルの変更
        /// </summary>
        Rectangle rectChange3rdSkill;

        /// <summary>
        /// 戻るボタン
        /// </summary>
        Rectangle rectBack;

        /// <summary>
        /// 装備品の表示
        /// </summary>
        int[] intequiptitle;

        /// <summary>
        /// スキルカードイメージ
        /// </summary>
        BitMapImage8Bit bmpSkillImage;

        #endregion
        #region メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EquipMain()
        {

        }

        /// <summary>
        /// 動作
        /// </summary>
        /// <param name="UIInput">ユーザーインプット</param>
        public override void Action(UserInterface UIInput)
        {
            // Hover state is updated before the click is handled, so a click acts on the button
            // under the cursor in this same call.
            CheckMode(UIInput.MousePoint);
            if (UIInput.LeftClick)
            {
                ActionMode();
            }
        }

        /// <summary>
        /// 描画
        /// </summary>
        /// <param name="grp">このオブジェクトをグラフィックに描画する</param>
        /// <param name="background">背景画像</param>
        public override void Draw(Graphics grp, out Bitmap background)
        {
            // The palette is set before any drawing because bmpCopy and bmpCopyMask copy raw
            // palette indexes, which only show the right colours with the app palette.
            Bitmap canvas = new Bitmap(640, 480, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            canvas.Palette = gpal.AppPalette;

            // ウィンドウ描画 タイトル部
            DrawBackWindow(canvas, 0, 0, 16, 3, 128, 0);

            // なまえ
            DrawBackWindow(canvas, 0, 96, 16, 4, 128, 0);

            // スキル1
            DrawBackWindow(canvas, 0, 224, 16, 4, 128, 0);

            // スキル2
            DrawBackWindow(canvas, 0, 352, 16, 4, 128, 0);

            // 各種文字の描画
            DrawChar(canvas, intequiptitle, 16, 16);          

            // A fixed row of sixteen character codes, drawn on the line below the title.
            DrawChar(canvas, new int[]{
                3544, 806, 1807, 1907, 1805, 2008, 1906, 1809, 808, 1503, 738, 1341, 1002, 4229, 1524, 801
            }, 16, 48);

            // スキルプレートの表示
            bmpParts.bmpCopy(canvas, 0, 96, 192, 496, 128, 32);
            
            // Each plate comes from the next 32-pixel row of the parts sheet at x 192 (rows 496,
            // 528, 560) and lands at the top of the window drawn at the same Y.
            bmpParts.bmpCopy(canvas, 0, 224, 192, 528, 128, 32);
            bmpParts.bmpCopy(canvas, 0, 352, 192, 560, 128, 32);

            // Slot n is drawn at Y 96 + 128 * n, so slots 0, 1 and 2 line up with the windows at
            // 96, 224 and 352; the mastery is looked up by the skill's ID.
            int nMastery = gpal.HeroParam.GetMastery(gpal.HeroParam.GetSkill(0).ID);
            SkillGreadUp gup = SkillGreadUpFactory.CreateGreadUp(gpal.HeroParam.GetSkill(0).ID, nMastery);
            DrawSkillInfo(canvas, 0, 96, gpal.HeroParam.GetSkill(0), nMastery, gup);

            nMastery = gpal.HeroParam.GetMastery(gpal.HeroParam.GetSkill(1).ID);
            gup = SkillGreadUpFactory.CreateGreadUp(gpal.HeroParam.GetSkill(1).ID, nMastery);
            DrawSkillInfo(canvas, 0, 224, gpal.HeroParam.GetSkill(1), nMastery, gup);

            nMastery = gpal.HeroParam.GetMastery(gpal.HeroParam.GetSkill(2).ID);
            gup = SkillGreadUpFactory.CreateGreadUp(gpal.HeroParam.GetSkill(2).ID, nMastery);
            DrawSkillInfo(canvas, 0, 352, gpal.HeroParam.GetSkill(2), nMastery, gup);

            
            // The buttons take their normal or hover look from esm as it was last set by
            // CheckMode.
            DrawButton(canvas);


            // ゲージの表示
            DrawGage(canvas, 62);

            // The same bitmap is drawn to the screen and handed back through background, so the
            // caller receives this frame's canvas.
            grp.DrawImage(canvas, 0, 0);
            background = canvas;
        }

        /// <summary>
        /// モードに入る前に読み込む
        /// </summary>
        /// <param name="gp">パラメータ</param>
        public override void LoadMode(GamePalam gp)
        {
            base.LoadMode(gp);
            // The skill card sheet is read from a path built by GetFilePath and paired with the
            // app palette.
            bmpSkillImage = new BitMapImage8Bit(GetFilePath(STR_SKILL_IMG), gp.AppPalette);
            // Each change button sits 32 pixels below the top of its window (96 + 32 = 128, 224 +
            // 32 = 256, 352 + 32 = 384) and is 96x48, the same size as the sprite drawn for it.
            rectChange1stSkill = new Rectangle(400, 128, BTN_WIDTH, BTN_HEIGHT);
            rectChange2ndSkill = new Rectangle(400, 256, BTN_WIDTH, BTN_HEIGHT);
            rectChange3rdSkill = new Rectangle(400, 384, BTN_WIDTH, BTN_HEIGHT);
            rectBack = new Rectangle(400, 20, BTN_WIDTH, BTN_HEIGHT);
            // Character codes for the title line, drawn at (16, 16) by Draw.
            this.intequiptitle = new int[] { 304, 102, 1601 };
            // Starting at None means no button is highlighted and a click does nothing until
            // CheckMode finds the cursor over a button.
            esm = EquipSelectMode.None;
        }

        /// <summary>
        /// ゲームの状態を動かす
        /// </summary>
        public override void Move()
        {
        }


        /// <summary>
        /// 各ボタンの表示
        /// </summary>
        /// <param name="bmpBack">背景画像</param>
        private void DrawButton(Bitmap bmpBack)
        {
            // The position in this array plus one is compared with esm, the same numbering
            // CheckMode uses.
            Rectangle[] rectequipbuttons = new Rectangle[]{
                rectChange1stSkill,
                rectChange2ndSkill,
                rectChange3rdSkill,
            };

            foreach (Rectangle target in rectequipbuttons)
            {
                // IndexOf finds the position of the first equal rectangle; the three rectangles
                // differ in Y, so the first button gives 0 + 1 and matches the value CheckMode
                // sets for it.
                if (esm == (EquipSelectMode)(Array.IndexOf(rectequipbuttons, target) + 1))
                {
                    DrawSettingButton(bmpBack, target, true);
                }
                else
                {
                    DrawSettingButton(bmpBack, target, false);                    
                }
            }

            // The back button is not in the array above and is drawn from its own sprite row.
            if (esm == EquipSelectMode.BackButton)
            {
                DrawBackButton(bmpBack, rectBack, true);
            }
            else
            {
                DrawBackButton(bmpBack, rectBack, false);
            }
        }

        /// <summary>
        /// モードを動作させる
        /// </summary>
        private void ActionMode()
        {
            // With esm at None no branch runs, so a click outside every button changes nothing.
            if (esm == EquipSelectMode.BackButton)
            {
                this.gmNextMode = GameModeCode.MODE_FIELDMENU;
                this.blChangeFlag = true;
            }
            else if (esm == EquipSelectMode.Skill1st)
            {
                // The chosen slot index (0 to 2) is stored in gpal, where the next mode can read
                // which slot to change.
                gpal.SelectEquipSlot = 0;
                this.gmNextMode = GameModeCode.MODE_EQUIPSELECT;
                this.blChangeFlag = true;
            }
            else if (esm == EquipSelectMode.Skill2nd)
            {
                gpal.SelectEquipSlot = 1;
                this.gmNextMode = GameModeCode.MODE_EQUIPSELECT;
                this.blChangeFlag = true;
            }
            else if (esm == EquipSelectMode.Skill3rd)
            {
                gpal.SelectEquipSlot = 2;
                this.gmNextMode = GameModeCode.MODE_EQUIPSELECT;
                this.blChangeFlag = true;
            }
        }

        /// <summary>
        /// コマンドの状態の確認
        /// </summary>
        /// <param name="ptMouse">マウス座標</param>
        private void CheckMode(Point ptMouse)
        {
            // Index i becomes EquipSelectMode value i + 1, so this order (three skill buttons,
            // then back) has to match the values that ActionMode and DrawButton test.
            Rectangle[] rects = new Rectangle[]{
                rectChange1stSkill,
                rectChange2ndSkill,
                rectChange3rdSkill,
                rectBack
            };

            bool blMode = false;
        
            // The loop does not stop at the first hit, so if rectangles overlapped the last
            // matching one would win; those set in LoadMode do not overlap.
            for (int i = 0; i < rects.Length; i++)
            {
                if(UtilityCode.IsPointInRect(rects[i], ptMouse))
                {
                    esm = (EquipSelectMode)(i + 1);
                    blMode = true;
                }
            }

            // No hit resets esm to None, which clears the hover on every button.
            if (!blMode)
            {
                esm = EquipSelectMode.None;
            }
        }

        /// <summary>
        /// スキルの描画
        /// </summary>
        /// <param name="bmpBack">背景</param>
        /// <param name="setX">描画X</param>
        /// <param name="setY">描画Y</param>
        /// <param name="skill">スキル</param>
        /// <param name="Mastery">習得経験値</param>
        /// <param name="gup">スキル成長</param>
        private void DrawSkillInfo(Bitmap bmpBack, int setX, int setY, SkillBase skill, int Mastery, SkillGreadUp gup)
        {
            // The 48x48 card image is placed 24 right and 40 down inside the panel.
            DrawSkillImage(bmpBack, setX + 24, setY + 40, skill.ID);

            DrawLine(bmpBack, setX + 96, setY + 57, 6);
            DrawSkillIcon(bmpBack, setX + 96, setY + 27);
            DrawKindIcon(bmpBack, setX + 136, setY + 27, skill.Category);
            DrawChar(bmpBack, skill.SkillName, setX + 176, setY + 33);
            DrawLine(bmpBack, setX + 96, setY + 85, 3);
            DrawAtkIcon(bmpBack, setX + 96, setY + 55);
            DrawNumberText(bmpBack, skill.Power, setX + 200, setY + 63);
            // The summary line, its note icon and its text are drawn only when the skill has a
            // summary; otherwise the panel ends after the power line.
            if (skill.SkillSummary != null)
            {
                DrawLine(bmpBack, setX + 16, setY + 115, 10);
                DrawSkillNote(bmpBack, setX + 16, setY + 87);
                DrawChar(bmpBack, skill.SkillSummary, setX + 52, setY + 93);
            }
        }

        /// <summary>
        /// 設定ボタンの描画
        /// </summary>
        /// <param name="bmpBack">背景画像</param>
        /// <param name="rect">領域</param>
        /// <param name="ishover">間マウスオーバー中か</param>
        private void DrawSettingButton(Bitmap bmpBack, Rectangle rect, bool ishover)
        {
            // Setting buttons come from row 496 of the parts sheet: x 0 for the normal look and x
            // 96 for hover.
            int intX = 0;
            int intY = 496;

            if (ishover)
            {
                intX = intX + 96;
            }

            // bmpCopy has no clipping, so a button whose rectangle passes the canvas edge is not
            // drawn at all.
            this.bmpParts.bmpCopy(bmpBack, rect.Left, rect.Top, intX, intY, 96, 48);
        }

        /// <summary>
        /// 戻るボタンの描画
        /// </summary>
        /// <param name="bmpBack">背景画像</param>
        /// <param name="rect">領域</param>
        /// <param name="ishover">マウスオーバー</param>
        private void DrawBackButton(Bitmap bmpBack, Rectangle rect, bool ishover)
        {
            int intX = 0;
            // The back button uses row 544, again x 0 for normal and x 96 for hover.
            int intY = 544;

            if (ishover)
            {
                intX = intX + 96;
            }

            this.bmpParts.bmpCopy(bmpBack, rect.Left, rect.Top, intX, intY, 96, 48);
        }

        /// <summary>
        /// スキルカードを描画します
        /// </summary>
        /// <param name="bmpBack">背景</param>
        /// <param name="setX">指定X</param>
        /// <param name="setY">指定Y</param>
        /// <param name="SkillNumber">スキル番号</param>
        public void DrawSkillImage(Bitmap bmpBack, int setX, int setY, int SkillNumber)
        {
            // The skill sheet is a grid ten cells wide of 48-pixel cells: ID 23 reads x 48*3=144,
            // y 48*2=96.
            bmpSkillImage.bmpCopyMask(bmpBack, setX, setY, 48 * (SkillNumber % 10), 48 * (SkillNumber / 10), 48, 48, 2);
        }

        /// <summary>
        /// Atkアイコン描画
        /// </summary>
        /// <param name="bmpBack">背景</param>
        /// <param name="setX">指定X</param>
        /// <param name="setY">指定Y</param>
        public void DrawAtkIcon(Bitmap bmpBack, int setX, int setY)
        {
            // The icons are 32x32 tiles on row 424 of the parts sheet, with palette index 2 left
            // transparent.
            bmpParts.bmpCopyMask(bmpBack, setX, setY, 160, 424, 32, 32, 2);
        }

        /// <summary>
        /// スキルアイコン描画
        /// </summary>
        /// <param name="bmpBack">背景</param>
        /// <param name="setX">指定X</param>
        /// <param name="setY">指定Y</param>
        public void DrawSkillIcon(Bitmap bmpBack, int setX, int setY)
        {
            bmpParts.bmpCopyMask(bmpBack, setX, setY, 192, 424, 32, 32, 2);
        }

        /// <summary>
        /// スキルノートを描画
        /// </summary>
        /// <param name="bmpback">背景</param>
        /// <param name="setX">指定X</param>
        /// <param name="setY">指定Y</param>
        public void DrawSkillNote(Bitmap bmpback, int setX, int setY)
        {
            bmpParts.bmpCopyMask(bmpback, setX, setY, 224, 424, 32, 32, 2);
        }

        /// <summary>
        /// 技の種類アイコン
        /// </summary>
        /// <param name="bmpBack">背景</param>
        /// <param name="setX">指定X</param>
        /// <param name="setY">指定Y</param>
        /// <param name="kindtype">技の種類</param>
        public void DrawKindIcon(Bitmap bmpBack, int setX, int setY, int kindtype)
        {
            // The kind icon is chosen by column: kind 0 reads x 96, kind 1 reads x 128, each step
            // moving 32 pixels right.
            bmpParts.bmpCopyMask(bmpBack, setX, setY, 96 + kindtype * 32, 456, 32, 32, 2);
        }


        #endregion

    }
}
