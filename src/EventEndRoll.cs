/*
 * Shows an event screen from the current event: a background band, two text windows holding the
 * event's word codes and a fixed title line, and an animated click icon. LoadMode must run first,
 * because it reads the current event and builds the pictures and icon animation that Draw and Move
 * use. Move steps the icon each tick and Draw composes a fresh 640×480 indexed frame. A left click
 * sets the event's OKNext as the next event and calls EventRun.PlayEvent until it returns false.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase
{
	public class EventEndRoll : FieldModeMain
	{
		// 背景画像サイズ
		private const int BACK_PICTURE_WIDTH = 640;
		private const int BACK_PICTURE_HEIGHT = 192;

		// 立ち絵サイズ
		private const int PIC_CHAR_WIDTH = 160;
		private const int PIC_CHAR_HEIGHT = 192;

		private BitMapImage8Bit bmpBackPic;
		private BitMapImage8Bit bmpPicStandLeft;
		private BitMapImage8Bit bmpPicStandRight;

		private AnimeObject aobjLeftClick;

		// 現在イベント
		private EventObject evNow;

		public EventEndRoll()
		{
		}

		public override void Action(UserInterface UIInput)
		{
			if (UIInput.LeftClick == true)
			{
				MoveNextEvent();
			}
		}

		public override void Draw(Graphics grp, out Bitmap background)
		{
			Bitmap bmpBack = new Bitmap(640, 480, PixelFormat.Format8bppIndexed);
			bmpBack.Palette = gpal.AppPalette;	// 色情報の取得

			// The destination (0, 128) and the 640×192 size put the background band on rows 128 to
			// 319 of the frame.
			bmpBackPic.bmpCopy(bmpBack, 0, 128, 0, 0, BACK_PICTURE_WIDTH, BACK_PICTURE_HEIGHT);	// 背景画像描画
			DrawBackWindow(bmpBack, 0, 320, 20, 5, 0, 0);	// 描画窓
			DrawBackWindow(bmpBack, 0, 0, 20, 4, 0, 0);	// 描画窓

			DrawText(bmpBack, 16, 376, 24);	// 文字列表示
			DrawTextTitle(bmpBack, 16, 64, 24);	// 文字列表示

			// クリックアイコン描画処理
			DrawIconClick(bmpBack);

			grp.DrawImage(bmpBack, 0, 0);
			background = bmpBack;
		}

		public override void LoadMode(GamePalam gp)
		{
			base.LoadMode(gp);

			// 現在のイベント情報取得
			evNow = gpal.GetNowEvent();
			
			bmpBackPic = EventResCreator.EventBackGroundCreator(evNow.Param5, gpal.AppPalette);
			bmpPicStandLeft = EventResCreator.EventCharPicture(evNow.Param1, gpal.AppPalette);
			bmpPicStandRight = EventResCreator.EventCharPicture(evNow.Param2, gpal.AppPalette);

			aobjLeftClick = new AnimeObject(
				new Point(PARTS_WINDOWCLICK_STARTX, 480),
				new Size(32, 32),
				2,
				5);
			aobjLeftClick.SetStart(0);
		}

		public override void Move()
		{
			aobjLeftClick.AnimePlay();
		}

		private void MoveNextEvent()
		{
			gpal.SetNextEvent(evNow.OKNext);		// 次のイベント番号取得
			// The empty body is intended: PlayEvent is called again and again, with this mode
			// passed in, until it returns false.
			while (EventRun.PlayEvent(gpal, this) == true)		// クリック終了にしてしまう
			{
			}
		}

		//毎度おなじみクリックするためのアイコン描画処理
		private void DrawIconClick(Bitmap bmpBack)
		{
			// The source x moves one frame width per frame: with 32-pixel frames, frame 1 starts
			// 32 pixels right of StartPicPoint.X. The icon is drawn at (592, 432).
			bmpParts.bmpCopyMask(bmpBack, 592, 432, aobjLeftClick.StartPicPoint.X + aobjLeftClick.NowFrameNumber * aobjLeftClick.SizePicture.Width
											, aobjLeftClick.StartPicPoint.Y, aobjLeftClick.SizePicture.Width, aobjLeftClick.SizePicture.Height, 2);
		}

		/// <summary>
		/// EventTalkの描画系をほぼコピー
		/// </summary>
		protected void DrawText(Bitmap bmpBack, int SetX, int SetY, int WidthChar)
		{
			// Codes are placed 24 pixels apart and move down 32 pixels after WidthChar codes. Once
			// k reaches 4, codes are skipped: with WidthChar 24, only the first 96 codes are
			// drawn, and code index 24 starts row 1 at (16, 408).
			int iStopMax = WidthChar;
			int[] aiChar = evNow.Words;		// 文字列
			int j = 0;
			int k = 0;
			int i = 0;

			// 文字描画
			for (i = 0; i < aiChar.Length; i++)
			{
				if (k < 4)
				{
					// パーツ呼び出し
					TextFont.DrawChar(bmpBack, (SetX + (24 * j)), (SetY + (32 * k)), aiChar[i]);
					j++;

					if (j >= iStopMax)
					{
						j = 0;
						k++;
					}
				}
			}
		}

		protected void DrawTextTitle(Bitmap bmpBack, int SetX, int SetY, int WidthChar)
		{
			// Uses the same wrapping as DrawText on a fixed list of 16 codes. With WidthChar 24
			// they fit on one row, and the last code sits at x 16 + 24×15 = 376.
			int iStopMax = WidthChar;
			int[] aiChar = { 105, 409, 905, 504, 207, 106, 1407, 2509, 307, 405, 1108, 607, 909, 2505, 907, 2509 };		// 文字列
			int j = 0;
			int k = 0;
			int i = 0;

			// 文字描画
			for (i = 0; i < aiChar.Length; i++)
			{
				if (k < 4)
				{
					// パーツ呼び出し
					TextFont.DrawChar(bmpBack, (SetX + (24 * j)), (SetY + (32 * k)), aiChar[i]);
					j++;

					if (j >= iStopMax)
					{
						j = 0;
						k++;
					}
				}
			}
		}
	}
}
