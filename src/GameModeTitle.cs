/*
 * Runs the title screen with three choices: start, load and quit. LoadMode loads the background
 * and a sheet of option images and builds the three hit rectangles. Action records which option is
 * under the pointer in flags that Draw uses to pick the normal or highlighted image. On a left
 * click it ends the program, starts a new game or moves to the load screen. A new game resets the
 * shared game state and plays the opening event to completion inside Action.
 */
using System;
using System.Drawing;

namespace QuizGameBase {
	/// <summary>
	/// タイトル画面分
	/// </summary>
	public class GameModeTitle : GameBase {

		/// <summary>
		/// ファイル名称
		/// </summary>
		private const string IMG_TITLE = "\\Res\\Title.bmp";
		/// <summary>
		/// The option sheet holds the start, end and load images side by side at x 0, 160 and 320,
		/// each 160x48. The highlighted version of each sits one row (48 pixels) below.
		/// </summary>
		private const string IMG_START = "\\Res\\TitleWord.bmp";
		/// <summary>
		/// ゲームスタート座標
		/// </summary>
		private const int START_X = 384;
		/// <summary>
		/// The options are stacked 64 pixels apart (200, 264, 328) at the same x, so their
		/// 48-pixel-high rectangles never overlap.
		/// </summary>
		private const int START_Y = 200;
		/// <summary>
		/// ロードの座標
		/// </summary>
		private const int LOAD_X = 384;
		private const int LOAD_Y = 264;
		/// <summary>
		/// 終了座標
		/// </summary>
		private const int END_X = 384;
		private const int END_Y = 328;
		/// <summary>
		/// 画像パーツ切り取り位置
		/// </summary>
		private const int IMG_SIZEX = 160;
		private const int IMG_SIZEY = 48;
		private const int IMG_START_SPACEX = 0;
		private const int IMG_START_SPACEY = 0;

		private const int IMG_END_SPACEX = 160;
		private const int IMG_END_SPACEY = 0;

		private const int IMG_LOAD_SPACEX = 320;
		private const int IMG_LOAD_SPACEY = 0;

		/// <summary>
		/// 背景フォーマット
		/// </summary>
		private BitMapImage8Bit bmpTitle;
		private BitMapImage8Bit bmpStart;

		private Rectangle rectStart;
		private bool blSelStart;

		private Rectangle rectEnd;
		private bool blSelEnd;

		private Rectangle rectLoad;
		private bool blSelLoad;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GameModeTitle() {
		}


		/// <summary>
		/// Loading
		/// </summary>
		/// <param name="gp"></param>
		public override void LoadMode(GamePalam gp) {
			base.LoadMode(gp);

			//タイトルを作成をする
			bmpTitle = new BitMapImage8Bit(GetFilePath(IMG_TITLE), gpal.AppPalette);
			bmpTitle.LoadBitmap();

			blSelStart = false;

			rectStart = new Rectangle(START_X, START_Y, IMG_SIZEX, IMG_SIZEY);
			rectEnd = new Rectangle(END_X, END_Y, IMG_SIZEX, IMG_SIZEY);
			rectLoad = new Rectangle(LOAD_X, LOAD_Y, IMG_SIZEX, IMG_SIZEY);

			//選択肢
			bmpStart = new BitMapImage8Bit(GetFilePath(IMG_START), gpal.AppPalette);
			bmpStart.LoadBitmap();
		}

		/// <summary>
		/// Drawing
		/// </summary>
		/// <param name="grp"></param>
		/// <param name="background"></param>
		public override void Draw(Graphics grp, out Bitmap background) {
			Bitmap bmpBack;
			bmpBack = new Bitmap(640, 480, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
			//メイン画面を取得する
			bmpBack.Palette = gpal.AppPalette;

			//リソースを書き込む
			bmpTitle.bmpCopy(bmpBack, 0, 0, 0, 0, 640, 480);

			//選択肢を表示する
			DrawStart(bmpBack);
			DrawEnd(bmpBack);
			DrawLoad(bmpBack);
			grp.DrawImage(bmpBack, 0, 0);
			background = bmpBack;
		}

		/// <summary>
		/// Moving
		/// </summary>
		public override void Move() {
		}

		/// <summary>
		/// Using Input Class
		/// </summary>
		/// <param name="UIInput"></param>
		public override void Action(UserInterface UIInput) {
			// Each flag is recomputed on every call, so the highlight follows the pointer and at
			// most one branch reacts to a click.
			blSelEnd = UtilityCode.IsPointInRect(rectEnd, UIInput.MousePoint);
			if (blSelEnd == true && UIInput.LeftClick == true) {
				blChangeFlag = true;
				gmNextMode = GameModeCode.MODE_ESC;
			}

			blSelStart = UtilityCode.IsPointInRect(rectStart, UIInput.MousePoint);
			if (blSelStart == true && UIInput.LeftClick == true) {
				//セレクトの初期化
				gpal.NowPlace = 0;
				gpal.HeroParam = CharFactory.DefaultHeroParameter(0, gpal.AppPalette);
				gpal.EventSwitch.FlagClear();
				gpal.EventSwitch.ChangeFlag(100, true);
				gpal.EventSwitch.ChangeFlag(101, true);
				gpal.EventSwitch.ChangeFlag(102, true);
				gpal.LastVisitedX = -1;
				gpal.LastVisitedY = -1;
				//強制的に、最初のイベントを呼ぶ
				MapData md = EventLoader.GetMapDatas(EventLoader.GetMapFileName(999), gpal.AppPalette);
				//変更フラグ変更
				blChangeFlag = true;
				// The opening event is object 0 of the map returned for file number 999. Its
				// events are set with SetEventMode and then EventStandby, in that order, before
				// they are played.
				MapItemObject mio = md.GetMapObject(0);
				//イベントをロード
				gpal.SetEventMode(mio.Events);
				gpal.EventStandby();
				// Plays event steps back to back until PlayEvent returns false, so Action does not
				// return while the opening event runs. PlayEvent is given this screen, and this
				// branch does not assign gmNextMode itself.
				while (EventRun.PlayEvent(gpal, this)) {
				}

			}
			blSelLoad = UtilityCode.IsPointInRect(rectLoad, UIInput.MousePoint);
			if (blSelLoad == true && UIInput.LeftClick == true) {
				gpal.LastVisitedX = -1;
				gpal.LastVisitedY = -1;

				blChangeFlag = true;
				gmNextMode = GameModeCode.MODE_LOAD;
			}

		}

		/// <summary>
		/// ゲームスタートを書き込む
		/// </summary>
		/// <param name="bmpBack"></param>
		private void DrawStart(Bitmap bmpBack) {
			int iChangeNumber = 0;
			if (blSelStart == true) {
				iChangeNumber = 1;
			}
			// Source y is 48 times iChangeNumber: 0 for the normal image, 48 when the pointer is
			// over the option. DrawLoad and DrawEnd below do the same with their own columns.
			bmpStart.bmpCopyMask(bmpBack, rectStart.Left, rectStart.Top, IMG_START_SPACEX, IMG_START_SPACEY + (IMG_SIZEY * iChangeNumber), IMG_SIZEX, IMG_SIZEY, 2);

		}

		/// <summary>
		/// ロードを書き込む
		/// </summary>
		/// <param name="bmpBack"></param>
		private void DrawLoad(Bitmap bmpBack) {
			int iChangeNumber = 0;
			if (blSelLoad == true) {
				iChangeNumber = 1;
			}
			bmpStart.bmpCopyMask(bmpBack, rectLoad.Left, rectLoad.Top, IMG_LOAD_SPACEX, IMG_LOAD_SPACEY + (IMG_SIZEY * iChangeNumber), IMG_SIZEX, IMG_SIZEY, 2);
		}
		/// <summary>
		/// 終わるを書き込む
		/// </summary>
		/// <param name="bmpBack"></param>
		private void DrawEnd(Bitmap bmpBack) {
			int iChangeNumber = 0;
			if (blSelEnd == true) {
				iChangeNumber = 1;
			}
			bmpStart.bmpCopyMask(bmpBack, rectEnd.Left, rectEnd.Top, IMG_END_SPACEX, IMG_END_SPACEY
				+ (IMG_SIZEY * iChangeNumber), IMG_SIZEX, IMG_SIZEY, 2);

		}


	}
}
