/*
 * Shows the load confirmation screen. LoadMode reads the save file through GameDataIO.LoadFile
 * into the shared game parameters and keeps whether that worked. Draw paints the windows, then
 * either the loaded hero's status or a failure message, then the Yes/No buttons and an animated
 * highlight on the hovered button. Action hit-tests the pointer and acts on a left click, and Move
 * only advances the highlight animation. LoadMode must run before Draw or Action, because it
 * creates every array, rectangle and the animation object they use.
 */
using System;
using System.Drawing;

namespace QuizGameBase {
	/// <summary>
	/// データロード画面クラス
	/// </summary>
	public class DataLoadMode : FieldModeMain {

		private int[] LoadText1st;

		private int[] LoadTitle;
		/// <summary>
		/// アニメクラス
		/// </summary>
		private AnimeObject aobjLight;

		private int[] strYes;
		private int[] strNo;

		private int[] strLoadFail;

		/// <summary>
		/// Hit areas for the buttons. Their tops (388 and 424) equal the y passed to DrawChar for
		/// the labels, and they do not overlap, so at most one can hold the pointer.
		/// </summary>
		private Rectangle rectYes;
		private Rectangle rectNo;

		//選択しているモード
		private LoadSelect selmode;

		//ロードを実行したか
		private bool blLoadData;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DataLoadMode() {
		}

		/// <summary>
		/// Moving
		/// </summary>
		public override void Action(UserInterface UIInput) {
			// Selection is recomputed before the click is read, so a click acts on the button
			// under the pointer now. A click outside both leaves selmode at None, and ChangeMode
			// then changes nothing.
			CheckRegion(UIInput.MousePoint);

			if (UIInput.LeftClick == true) {
				ChangeMode(selmode);
			}
		}

		/// <summary>
		/// Drawing
		/// </summary>
		/// <param name="grp"></param>
		/// <param name="background"></param>
		public override void Draw(Graphics grp, out Bitmap background) {
			Bitmap bmpBack;
			// A fresh 640x480 indexed frame is built on every call and given the shared palette
			// before any palette-index copy onto it.
			bmpBack = new Bitmap(640, 480, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
			//メイン画面を取得する
			bmpBack.Palette = gpal.AppPalette;

			//枠の表示
			DrawBackWindow(bmpBack, 0, 0, 20, 3, 0, 0);
			DrawBackWindow(bmpBack, 0, 96, 20, 7, 0, 0);
			DrawBackWindow(bmpBack, 0, 320, 20, 5, 0, 0);
			//次の枠の表示
			if (blLoadData == true) {
				//ステータスの表示
				DrawCharStatus(bmpBack);
			} else {
				//loadに失敗したとき
				DrawChar(bmpBack, strLoadFail, 16, 128);
			}

			DrawBackWindow(bmpBack, 512, 368, 4, 3, 0, 0);

			DrawChar(bmpBack, strYes, 556, 388);
			DrawChar(bmpBack, strNo, 556, 424);

			//光の表示
			if (selmode == LoadSelect.YesSelect) {
				// The highlight frame is picked by moving down the sheet one frame height per
				// frame number: with 32-pixel frames, frame 2 is read from StartPicPoint.Y + 64.
				// It is drawn 4 pixels above the hovered hit area.
				bmpParts.bmpCopyMask(bmpBack, 520, 384,
					aobjLight.StartPicPoint.X,
					aobjLight.StartPicPoint.Y + aobjLight.SizePicture.Height * aobjLight.NowFrameNumber,
					aobjLight.SizePicture.Width, aobjLight.SizePicture.Height, 2);
			} else if (selmode == LoadSelect.NoSelect) {
				bmpParts.bmpCopyMask(bmpBack, 520, 420,
					aobjLight.StartPicPoint.X,
					aobjLight.StartPicPoint.Y + aobjLight.SizePicture.Height * aobjLight.NowFrameNumber,
					aobjLight.SizePicture.Width, aobjLight.SizePicture.Height, 2);

			}

			DrawChar(bmpBack, LoadTitle, 16, 24);

			DrawChar(bmpBack, LoadText1st, 16, 344);

			grp.DrawImage(bmpBack, 0, 0);


			background = bmpBack;
		}

		/// <summary>
		/// Loading
		/// </summary>
		/// <param name="gp"></param>
		public override void LoadMode(GamePalam gp) {
			// Runs first, because the rest of this method, LoadFile included, reads gpal.
			base.LoadMode(gp);

			LoadText1st = new int[]{
				204,504,1508,2505,405,1503,803,1308,2505,707,1002,526,
				1515,301,700,302,200,2506 };
			LoadTitle = new int[]{
				1508,2505,405,909,2505,1509
			};

			//アニメクラスの初期化
			aobjLight = new AnimeObject(new Point(PARTS_WINDOWCLICK_STARTX, 160), new Size(32, 32),
				2, 5);
			aobjLight.SetStart(0);

			strYes = new int[] { 600, 101 };
			strNo = new int[] { 101, 101, 103 };

			rectYes = new Rectangle(520, 388, 110, 24);
			rectNo = new Rectangle(520, 424, 110, 24);

			strLoadFail = new int[] { 1508, 2505, 405, 1300, 100, 901, 700, 303, 1004, 2409 };
			// Loaded once per LoadMode. True shows the status and lets Yes go to the field menu;
			// false shows strLoadFail and leaves Yes without effect.
			blLoadData = GameDataIO.LoadFile(gpal);
		}

		/// <summary>
		/// Moving
		/// </summary>
		public override void Move() {
			aobjLight.AnimePlay();//アニメイベント
		}

		/// <summary>
		/// Each stat number sits 104 pixels right of its icon (80 to 184, 200 to 304, 320 to 424,
		/// 440 to 544), while gold and experience sit 220 pixels right. The place name comes from
		/// gpal.NowPlace.
		/// </summary>
		private void DrawCharStatus(Bitmap bmpBack) {
			//キャラクターの顔を表示する
			DrawCharFace(bmpBack, 16, 192);

			//ステータスの表示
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
			int[] iname = new int[] { 105, 409, 905 };
			DrawChar(bmpBack, iname, 56, 120);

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

		/// <summary>
		/// 選択場所がどこかをチェックを行うメソッド
		/// </summary>
		/// <param name="ptMouse"></param>
		private void CheckRegion(Point ptMouse) {
			Rectangle[] rectbtn = new Rectangle[] { rectYes, rectNo };

			bool blFlag = false;
			for (int i = 0; i < rectbtn.Length; i++) {
				if (UtilityCode.IsPointInRect(rectbtn[i], ptMouse) == true) {
					// Index order matters: i + 1 maps rectYes to value 1 and rectNo to value 2, so
					// LoadSelect's YesSelect and NoSelect must hold those values.
					selmode = (LoadSelect)(i + 1);
					blFlag = true;
				}
			}
			if (blFlag == false) {
				selmode = LoadSelect.None;
			}
		}


		private void ChangeMode(LoadSelect smChange) {
			switch (smChange) {
				case LoadSelect.YesSelect:
					if (blLoadData == true) {
						gmNextMode = GameModeCode.MODE_FIELDMENU;//ロードしたらメニュー画面に移る
						blChangeFlag = true;
					}
					break;
				case LoadSelect.NoSelect:
					gmNextMode = GameModeCode.MODE_TITLE;//ゲームメニューに戻る
					blChangeFlag = true;
					break;
			}
		}


	}
}
