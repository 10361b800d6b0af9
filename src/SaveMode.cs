/*
 * Shows a save confirmation screen made of a title window, a window with the hero's stats, a
 * prompt window and a yes/no choice box. LoadMode fills the text code arrays, the animated marker
 * and the two hit rectangles, so it must run before Move, Draw or Action use them. Each Action
 * call works out which choice the mouse is over, and a left click acts on it. Draw renders
 * everything into a new 640x480 indexed bitmap, puts the marker beside the hovered choice and
 * hands that bitmap back as the background.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace QuizGameBase
{
public class SaveMode: FieldModeMain
{
	int[] SaveText1st, SaveText2nd, SaveTitle;	//冒険の書の部分
	AnimeObject aobjLight;	//回転する｜
	int[] strYes, strNo;	//選択肢
	Rectangle rectYes, rectNo;
	SaveSelect selmode;
	public SaveMode()
	{
	}
	public override void Action(UserInterface UIInput)
	{
		// The hovered choice is refreshed before the click test, so a click acts on where the
		// mouse is now; a click outside both rectangles yields None and does nothing.
		CheckRegion(UIInput.MousePoint);
		if (UIInput.LeftClick == true) {
			ChangeMode(selmode);
		}
	}
	public override void Draw(Graphics grp, out Bitmap background)
	{
		Bitmap bmpBack = new Bitmap(640, 480, PixelFormat.Format8bppIndexed);
		bmpBack.Palette = gpal.AppPalette;
		DrawBackWindow(bmpBack, 0, 0, 20, 3, 0, 0);
		DrawBackWindow(bmpBack, 0, 96, 20, 7, 0, 0);
		DrawBackWindow(bmpBack, 0, 320, 20, 5, 0, 0);

		DrawCharStatus(bmpBack);
		DrawBackWindow(bmpBack, 512, 368, 4, 3, 0, 0);
		DrawChar(bmpBack, strYes, 556, 388);
		DrawChar(bmpBack, strNo, 556, 424);

		if (selmode == SaveSelect.YesSelect) {
			// The source Y steps down one cell per frame, e.g. with 32-pixel cells frame 2 reads
			// 64 pixels below StartPicPoint.Y; rows 384 and 420 sit just above the yes and no text
			// rows at 388 and 424.
			bmpParts.bmpCopyMask(bmpBack, 520, 384, aobjLight.StartPicPoint.X,
				aobjLight.StartPicPoint.Y+aobjLight.SizePicture.Height*aobjLight.NowFrameNumber, aobjLight.SizePicture.Width,
				aobjLight.SizePicture.Height, 2);
		}
		else if (selmode == SaveSelect.NoSelect) {
			bmpParts.bmpCopyMask(bmpBack, 520, 420, aobjLight.StartPicPoint.X,
				aobjLight.StartPicPoint.Y+aobjLight.SizePicture.Height*aobjLight.NowFrameNumber, aobjLight.SizePicture.Width,
				aobjLight.SizePicture.Height, 2);
		}
		DrawChar(bmpBack, SaveTitle, 16, 24);
		DrawChar(bmpBack, SaveText1st, 16, 344);
		DrawChar(bmpBack, SaveText2nd, 16, 376);
		grp.DrawImage(bmpBack, 0, 0);
		// The caller receives the same bitmap that was just drawn to the screen.
		background = bmpBack;
	}
	public override void LoadMode(GamePalam gp)
	{
		// The base setup runs first, before this mode's own fields are filled.
		base.LoadMode(gp);
		SaveText2nd = new int[]{204, 504, 1508, 2505, 405, 1002, 308, 2505, 1607, 301, 700, 302, 200, 2506};
		SaveText1st = new int[]{2843, 2722, 504, 2814, 2608, 1002, 842, 3538, 301, 700, 302, 801};
		SaveTitle = new int[]{1508, 2505, 405, 308, 2505, 1607};
		aobjLight = new AnimeObject(new Point(PARTS_WINDOWCLICK_STARTX, 160), new Size(32, 32), 2, 5);
		aobjLight.SetStart(0);
		strYes = new int[]{600, 101};
		strNo = new int[]{101, 101, 103};
		// Each hit box is 110x24, so the yes box spans y 388 to 412 and the no box y 424 to 448;
		// they do not overlap.
		rectYes = new Rectangle(520, 388,
			110, 24);
		rectNo = new Rectangle(520, 424, 110, 24);
	}
	public override void Move()
	{
		aobjLight.AnimePlay();
	}

	void DrawCharStatus(Bitmap bmpBack)
	{
		DrawCharFace(bmpBack, 16, 192);
		DrawUnderLine(bmpBack, 80, 208, 2);
		DrawParamIcon(bmpBack, 80, 178, PARAMICONLIST.ICO_HP);
		DrawNumber(bmpBack, gpal.HeroParam.MaxHp, 184, 186);
		DrawUnderLine(bmpBack, 320, 208, 2);
		DrawParamIcon(bmpBack, 320, 178, PARAMICONLIST.ICO_LEVEL);
		DrawNumber(bmpBack, gpal.HeroParam.Level, 424, 186);
		
		DrawUnderLine(bmpBack, 80, 258, 2);
		DrawParamIcon(bmpBack, 80, 228, PARAMICONLIST.ICO_MAG);
		DrawNumber(bmpBack, gpal.HeroParam.Mag, 184, 236);
		DrawUnderLine(bmpBack, 200, 258, 2);
		DrawParamIcon(bmpBack, 200, 228, PARAMICONLIST.ICO_INT);
		DrawNumber(bmpBack, gpal.HeroParam.Int, 304, 236);
		DrawUnderLine(bmpBack, 320, 258, 2);
		DrawParamIcon(bmpBack, 320, 228, PARAMICONLIST.ICO_IDE);
		DrawNumber(bmpBack, gpal.HeroParam.Ide, 424, 236);
		DrawUnderLine(bmpBack, 440, 258, 2);
		DrawParamIcon(bmpBack, 440, 228, PARAMICONLIST.ICO_TEC);
		DrawNumber(bmpBack, gpal.HeroParam.Tec, 544, 236);
		
		DrawUnderLine(bmpBack, 16, 142, 4);
		DrawParamIcon(bmpBack, 16, 112, PARAMICONLIST.ICO_NAME);
		int[] strName = new int[]{105, 409, 905};
		DrawChar(bmpBack, strName, 56, 120);
		DrawUnderLine(bmpBack, 320, 142, 6);
		DrawParamIcon(bmpBack, 320, 112, PARAMICONLIST.ICO_GOLD);
		DrawNumber(bmpBack, gpal.HeroParam.Gold, 540, 120);
		DrawUnderLine(bmpBack, 320, 176, 6);
		DrawParamIcon(bmpBack, 320, 146, PARAMICONLIST.ICO_EXP);
		DrawNumber(bmpBack, gpal.HeroParam.Exp, 540, 154);
		DrawUnderLine(bmpBack, 16, 176, 6);
		DrawParamIcon(bmpBack, 16, 146, PARAMICONLIST.ICO_PLACE);
		DrawChar(bmpBack, EventResCreator.GetPlaceName(gpal.NowPlace), 56, 154);
	}

	void CheckRegion(Point ptMouse)
	{
		Rectangle[] rectAll = new Rectangle[]
		{rectYes, rectNo, };
		bool blFind = false;
		for (int loopi = 0; loopi < rectAll.Length; loopi++) {
			if (UtilityCode.IsPointInRect(rectAll[loopi], ptMouse)) {
				// Index 0 becomes (SaveSelect)1 and index 1 becomes (SaveSelect)2, so the enum
				// must keep the yes and no choices at those values, in the same order as rectAll.
				selmode = (SaveSelect)(loopi+1);
				blFind = true;
			}
		}
		if (blFind == false) {
			selmode = SaveSelect.None;
		}
	}

	void ChangeMode(SaveSelect smChange)
	{
		switch(smChange) {
		case SaveSelect.None:
			break;
		case SaveSelect.YesSelect:
			// Yes saves the game data before asking to switch to the field menu; No only switches
			// back.
			GameDataIO.SaveFile(gpal);
			gmNextMode = GameModeCode.MODE_FIELDMENU;
			blChangeFlag = true;
			break;
		case SaveSelect.NoSelect:
			gmNextMode = GameModeCode.MODE_FIELDMENU;
			blChangeFlag = true;
			break;
		}
	}
}
}
