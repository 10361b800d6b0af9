/*
 * Runs one event screen of dialogue with a two-choice prompt. LoadMode must run first: it takes
 * the current event from gpal and loads that event's background, character pictures, cursor
 * animation, choice strings and hit rectangles. Each Action call sets the choice from where the
 * mouse is, and a left click sends the event chain to OKNext or NGNext. Draw builds a full 640×480
 * indexed frame, and Move only advances the cursor animation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace QuizGameBase
{
	/// <summary>
	/// イベント会話-YesNo
	/// </summary>
	public class EventTalkIf:FieldModeMain
	{

		//----------------定数----------------.
		/// <summary>背景画面幅</summary>
		private const int BACK_PICTURE_WIDTH	= 640;
		/// <summary>背景画面高さ</summary>
		private const int BACK_PICTURE_HEIGHT	= 192;
		/// <summary>キャラクタ立ち絵画面幅</summary>
		private const int PIC_CHAR_WIDTH		= 160;
		/// <summary>キャラクタ立ち絵画面高さ</summary>
		private const int PIC_CHAR_HEIGHT		= 192;
		
		//----------------インスタンス----------------
		/// <summary>背景画面</summary>
		private BitMapImage8Bit bmpBackPic;
		/// <summary>キャラクタ画像左</summary>
		private BitMapImage8Bit bmpPicStandLeft;
		/// <summary>キャラクタ画像右</summary>
		private BitMapImage8Bit bmpPicStandRight;
		/// <summary>選択カーソルアニメーション</summary>
		private AnimeObject aobjLight;
		/// <summary>Yes文字列</summary>
		private	int[]			strYes;
		/// <summary>No文字列</summary>
		private int[]			strNo;
		/// <summary>はいの矩形</summary>
		private Rectangle		rectYes;
		/// <summary>いいえの矩形</summary>
		private Rectangle		rectNo;
		
		/// <summary>この選択モード</summary>
		private	TalkIfSelect	tfSelMode;
		/// <summary>このイベントデータ</summary>
		private	EventObject		evNow;
		
		/// <summary>
		/// イベント会話YesNo生成
		/// </summary>
		public EventTalkIf()
		{}

		/// <summary>
		/// 行動を実行
		/// </summary>
		public override void Action(UserInterface UIInput)
		{
			// The choice is recomputed from the mouse position on every call, so a click takes
			// whichever box the pointer is over at that moment.
			CheckRegion(UIInput.MousePoint);

			if (UIInput.LeftClick==true)
			{
				// A click outside both boxes leaves tfSelMode at None, and ChangeMode then matches
				// no case, so nothing happens.
				ChangeMode(tfSelMode);
			}
		}

		/// <summary>
		/// このモードで描画
		/// </summary>
		public override void Draw(Graphics grp,out Bitmap background)
		{
			// A new frame is built on every call and handed back through background as well as
			// drawn.
			Bitmap bmpBack = new Bitmap(640,480,
										PixelFormat.Format8bppIndexed);

			// The indexed bitmap gets the application palette before any copying, so that palette
			// indexes map to the shared colours.
			bmpBack.Palette = gpal.AppPalette;
			// The background occupies rows 128–319 (a height of 192 starting at y=128), leaving
			// the top area for parameters and the bottom for windows.
			this.bmpBackPic.bmpCopy(bmpBack,0,128,0,0,BACK_PICTURE_WIDTH,BACK_PICTURE_HEIGHT);

			//キャラの表示位置を考慮
			this.bmpPicStandLeft.bmpCopyMask(bmpBack,464,128,0,0,PIC_CHAR_WIDTH,PIC_CHAR_HEIGHT,2);
			// bmpPicStandLeft is always drawn, at x=464. bmpPicStandRight, which is loaded from
			// Param2, is drawn at x=16 only when Param2 is nonzero.
			if (this.evNow.Param2!=0)
				this.bmpPicStandRight.bmpCopyMask(bmpBack,16,128,0,0,PIC_CHAR_WIDTH,PIC_CHAR_HEIGHT,2);

			// These are the lower text window at y=320 and the top window behind the DrawParam
			// display.
			DrawBackWindow(bmpBack,0,320,20,5,0,0);
			DrawBackWindow(bmpBack,0,0,20,4,0,0);

			//名前表示の場合
			if (this.evNow.Param4!=0)
			{
				DrawBackWindow(bmpBack,16,296,6,2,0,0);
				DrawChar(bmpBack,EventResCreator.GetEventCharName(this.evNow.Param4),32,312);
			}

			// The name boxes appear only when Param4 or Param3 is nonzero, at x=16 and x=432
			// respectively, just above the text window.
			if (this.evNow.Param3!=0)
			{
				DrawBackWindow(bmpBack,432,296,6,2,0,0);
				DrawChar(bmpBack,EventResCreator.GetEventCharName(this.evNow.Param3),448,312);
			}

			// The No text row (y=424) lines up with the top of rectNo. The Yes text row (y=388)
			// lines up with the top of rectYes.
			DrawBackWindow(bmpBack,512,368,4,3,0,0);
			DrawChar(bmpBack,this.strYes,556,388);
			DrawChar(bmpBack,this.strNo, 556,424);

			if (this.tfSelMode==TalkIfSelect.YesSelect)
			{
				// The cursor frames are stacked vertically in bmpParts, so the source Y is
				// StartPicPoint.Y + Height×NowFrameNumber. With start 160, height 32 and frame 1,
				// the source Y is 192.
				this.bmpParts.bmpCopyMask(bmpBack,520,384,
					this.aobjLight.StartPicPoint.X,this.aobjLight.StartPicPoint.Y+
					this.aobjLight.SizePicture.Height*this.aobjLight.NowFrameNumber,
					this.aobjLight.SizePicture.Width,this.aobjLight.SizePicture.Height,2);
			}
			else if (this.tfSelMode==TalkIfSelect.NoSelect)
			{
				this.bmpParts.bmpCopyMask(bmpBack,520,420,
					this.aobjLight.StartPicPoint.X,this.aobjLight.StartPicPoint.Y+
					this.aobjLight.SizePicture.Height*this.aobjLight.NowFrameNumber,
					this.aobjLight.SizePicture.Width,this.aobjLight.SizePicture.Height,2);
			}

			// The dialogue starts at (16,376) and wraps at 20 glyphs per line.
			DrawText(bmpBack,16,376,20);

			DrawParam(bmpBack);
			
			grp.DrawImage(bmpBack,0,0);
			background = bmpBack;
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public override void LoadMode(GamePalam gp)
		{
			base.LoadMode(gp);

			// Every Param, Words and next-event field read later comes from this event object.
			this.evNow = this.gpal.GetNowEvent();

			this.bmpBackPic   = EventResCreator.EventBackGroundCreator(this.evNow.Param5,this.gpal.AppPalette);
			this.bmpPicStandLeft = EventResCreator.EventCharPicture(this.evNow.Param1,this.gpal.AppPalette);
			this.bmpPicStandRight = EventResCreator.EventCharPicture(this.evNow.Param2,this.gpal.AppPalette);

			// The cursor frames are 32×32 cells in bmpParts, starting at
			// (PARTS_WINDOWCLICK_STARTX,160).
			this.aobjLight = new AnimeObject(new Point(PARTS_WINDOWCLICK_STARTX,160),
											 new Size(32,32),2,5);
			this.aobjLight.SetStart(0);

			// These are glyph-code arrays for DrawChar, not text strings.
			this.strYes = new int[2]{600,101};
			this.strNo = new int[3]{101,101,103};

			// The boxes are 110×24 and span y 388–411 and 424–447. They don't overlap, so at most
			// one matches in CheckRegion.
			this.rectYes = new Rectangle(520, 388, 110, 24);
			this.rectNo  = new Rectangle(520, 424, 110, 24);


		}

		/// <summary>
		/// アニメーションめいたものだが・・
		/// </summary>
		public override void Move()
		{
			// Only the cursor animation advances; the rest of the screen is static.
			this.aobjLight.AnimePlay();
		}

		//----------------------------------------------
		//						Private
		//----------------------------------------------
		/// <summary>
		/// パラメータの描画
		/// </summary>
		/// <param name="bmpBack">描画先</param>
		private void DrawParam(Bitmap bmpBack)
		{
			//-----説明表示-----
			DrawUnderLine(bmpBack, 16, 46,10);
			DrawParamIcon(bmpBack, 16,16,PARAMICONLIST.ICO_PLACE);
			DrawChar(bmpBack, EventResCreator.GetPlaceName(this.gpal.NowPlace),56,24);

			//-----経験値-----
			DrawUnderLine(bmpBack, 128, 110, 4);
			DrawParamIcon(bmpBack, 128,80,PARAMICONLIST.ICO_EXP);
			// The experience and gold values are drawn at x=304 and x=592, on the same row.
			DrawNumber(bmpBack, this.gpal.HeroParam.Exp, 304, 88);

			//-----お金-----
			DrawUnderLine(bmpBack, 352, 110, 6);
			DrawParamIcon(bmpBack, 352,80,PARAMICONLIST.ICO_GOLD);
			DrawNumber(bmpBack, this.gpal.HeroParam.Gold, 592, 88);

		}

		/// <summary>
		/// 選択結果に応じて次のイベントへ進む
		/// </summary>
		private void ChangeMode(TalkIfSelect tfChange)
		{
			// Each branch queues the next event, then keeps calling EventRun.PlayEvent with this
			// mode until it returns false. None matches no case and changes nothing.
			switch (tfChange)
			{
				case TalkIfSelect.YesSelect:
					this.gpal.SetNextEvent(this.evNow.OKNext);
					while (EventRun.PlayEvent(this.gpal,this)){}
					break;
				case TalkIfSelect.NoSelect:
					this.gpal.SetNextEvent(this.evNow.NGNext);
					while (EventRun.PlayEvent(this.gpal,this)){}
					break;

			}
		}

		/// <summary>
		/// どこをクリックしたかを調べて、モードの変更
		/// </summary>
		/// <param name="ptMouse"></param>
		private void CheckRegion(Point ptMouse)
		{
			// The array order decides the enum value: index 0 becomes 1 and index 1 becomes 2.
			// These must equal YesSelect and NoSelect, which Draw compares against.
			Rectangle[] rectSel = {this.rectYes,this.rectNo};

			bool blFind = false;
			for (int i=0; i<rectSel.Length; i++)
			{
				if (UtilityCode.IsPointInRect(rectSel[i],ptMouse))
				{
					this.tfSelMode = (TalkIfSelect)(i+1);
					blFind = true;
				}
			}

			// With the pointer outside both boxes, the choice resets to None, so no cursor is
			// drawn.
			if (!blFind)this.tfSelMode = TalkIfSelect.None;
		}

		/// <summary>
		/// テキストの描画
		/// </summary>
		/// <param name="bmpBack">背景画面</param>
		/// <param name="SetX">表示X</param>
		/// <param name="SetY">表示Y</param>
		/// <param name="WidthChar">一行の文字数</param>
		protected void DrawText(Bitmap bmpBack,int SetX,int SetY,int WidthChar)
		{
			int intCurWidth = WidthChar;
			int intNowWidth = 0;
			int intLineNow  = 0;

			int[] DrawInt = this.evNow.Words;
			for (int i=0;i<DrawInt.Length;i++)
			{
				//4行だけ描画
				if (intLineNow<4)
				{
					TextFont.DrawChar(bmpBack,SetX+24*intNowWidth,SetY+32*intLineNow,DrawInt[i]);

					intNowWidth++;	//一行の文字をカウントアップ

					//一行の個数がいっぱいなので
					if (intNowWidth>=intCurWidth)
					{
						intNowWidth=0;	//カウントを元に戻して・・
						intLineNow++;	//カウントアップ
					}
				}
			}

		}
	}
}
