/*
 * Supplies a game mode whose Action and Move do nothing and whose Draw returns a blank 640 by 480
 * bitmap, together with drawing helpers for subclasses. The helpers copy 32-pixel tiles, icons,
 * frames and lines from one parts image, and glyphs from a font image, onto a Bitmap the caller
 * passes in. Every helper uses bmpParts or TextFont, and both are created only in LoadMode, so
 * LoadMode must run before any helper is called. Source positions in the parts image come from
 * fixed grid coordinates, and text and numbers advance by FONT_SIZE pixels per glyph.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

#pragma warning disable CS8618, CS8632

namespace QuizGameBase
{
	/// <summary>
	/// モードメイン画面
	/// </summary>
	public class FieldModeMain : GameBase
	{
		#region common define param
		// 画像ファイルパス
		/// <summary>
		/// 使われる部品箱のイメージパス
		/// </summary>
		protected const string IMG_PARTS = "\\Res\\PartsMenu.bmp";
		/// <summary>
		/// 使われる文字箱のイメージパス
		/// </summary>
		protected const string IMG_WORDS = "\\Res\\WORDS.bmp";

		#region const int PARTS_WINDOW
		/// <summary>
		/// 部品箱の座標X
		/// </summary>
		protected const int PARTS_WINDOW_STARTX = 0;
		/// <summary>
		/// 部品箱の座標Y
		/// </summary>
		protected const int PARTS_WINDOW_STARTY = 0;

		/// <summary>
		/// 部品箱の座標X
		/// </summary>
		protected const int PARTS_WINDOWSELECT_STARTX = 128;
		/// <summary>
		/// 部品箱の座標Y
		/// </summary>
		protected const int PARTS_WINDOWSELECT_STARTY = 0;

		/// <summary>
		/// 部品箱の座標X
		/// </summary>
		protected const int PARTS_WINDOWCLICK_STARTX = 256;
		/// <summary>
		/// 部品箱の座標Y
		/// </summary>
		protected const int PARTS_WINDOWCLICK_STARTY = 0;

		/// <summary>
		/// 部品箱のサイズX
		/// </summary>
		protected const int SIZE_WINDOW_X = 32;
		/// <summary>
		/// 部品箱のサイズY
		/// </summary>
		protected const int SIZE_WINDOW_Y = 32;

		/// <summary>
		/// クイズブロック数のx
		/// </summary>
		protected const int SET_QUIZBLOCKX = 16;
		/// <summary>
		/// クイズブロック数のy
		/// </summary>
		protected const int SET_QUIZBLOCKY = 5;

		#endregion PARTS_WINDOW

		#region private const int FONT
		/// <summary>
		/// フォントサイズ
		/// </summary>
		protected const int FONT_SIZE = 24;
		#endregion private const int FONT

		#region private const int BATTLE
		/// <summary>
		/// 戦闘画面のイメージのサイズX
		/// </summary>
		protected const int SIZE_BATTLE_X = 512;
		/// <summary>
		/// 戦闘画面のイメージのサイズY
		/// </summary>
		protected const int SIZE_BATTLE_Y = 192;

		/// <summary>
		/// 戦闘コンバット画面の始点X
		/// </summary>
		protected const int START_BATTLE_X = 0;
		/// <summary>
		/// 戦闘画面のイメージの始点Y
		/// </summary>
		protected const int START_BATTLE_Y = 160;

		/// <summary>
		/// 戦闘下部にある部品箱のサイズX
		/// </summary>
		protected const int PARTSSIZE_BATTLE_X = 32;
		/// <summary>
		/// 戦闘下部にある部品箱のサイズY
		/// </summary>
		protected const int PARTSSIZE_BATTLE_Y = 192;

		/// <summary>
		/// 戦闘部にある部品の始点X
		/// </summary>
		protected const int PARTSSTART_BATTLE_X = 0;
		/// <summary>
		/// 戦闘部にある部品の始点Y
		/// </summary>
		protected const int PARTSSTART_BATTLE_Y = 0;

		#endregion private const int BATTLE

		#region const int ICON
		/// <summary>
		/// アイコンのサイズを示す
		/// </summary>
		protected const int SIZE_ICON = 32;
		/// <summary>
		/// 部品箱ステータス部の始点X
		/// </summary>
		protected const int PARTS_PARAM_ICON_X = 0;
		/// <summary>
		/// 部品箱ステータス部の始点Y
		/// </summary>
		protected const int PARTS_PARAM_ICON_Y = 416;

		/// <summary>
		/// 部品箱マップ動作部の始点X
		/// </summary>
		protected const int PARTS_MAP_ICON_X = 128;
		/// <summary>
		/// 部品箱マップ動作部の始点Y
		/// </summary>
		protected const int PARTS_MAP_ICON_Y = 448;
		#endregion const int ICON

		/// <summary>
		/// 基本１秒間に表示するフレーム数
		/// </summary>
		protected const int BASIC_FRAMERATE = 10;
		#endregion common define param

		#region protected BitMapImage8Bit bmpParts;
		/// <summary>
		/// 部品の画像を入れておく。初めだけ読み込んどけば良い。
		/// </summary>
		protected BitMapImage8Bit bmpParts;
		#endregion protected BitMapImage8Bit bmpParts;

		/// <summary>
		/// テキスト用フォントを読み込み
		/// </summary>
		protected PopFont TextFont;

		/// <summary>
		/// The constructor leaves bmpParts and TextFont unset, and they are created only in
		/// LoadMode, so calling any draw helper before LoadMode fails with a
		/// NullReferenceException.
		/// </summary>
		public FieldModeMain()
		{
		}

		#region public override void Action(UserInterface UIInput)
		/// <summary>
		/// This mode does not react to input, and UIInput is never read.
		/// </summary>
		public override void Action(UserInterface UIInput)
		{
		}
		#endregion public override void Action(UserInterface UIInput)

		#region public override void Draw(Graphics grp, out Bitmap background)
		/// <summary>
		/// grp is ignored, and the only work done is handing back a new blank background.
		/// </summary>
		public override void Draw(Graphics grp, out Bitmap background)
		{
			// This is the same 640 by 480 size that GameBase.Draw returns by default.
			background = new Bitmap(640, 480);
		}
		#endregion public override void Draw(Graphics grp, out Bitmap background)

		#region public override void LoadMode(GamePalam gp)
		public override void LoadMode(GamePalam gp)
		{
			// This call must come first, because base.LoadMode stores gp in gpal and both loads
			// below read gpal.AppPalette.
			base.LoadMode(gp);

			// GetFilePath resolves the path against the executable's folder, and this parts image
			// is the source of every tile, icon, frame and line that the helpers below copy.
			this.bmpParts = new BitMapImage8Bit(this.GetFilePath(FieldModeMain.IMG_PARTS), base.gpal.AppPalette);
			// TextFont is the glyph source that DrawChar and DrawNumber draw from.
			this.TextFont = new PopFont(this.GetFilePath(FieldModeMain.IMG_WORDS), base.gpal.AppPalette);
		}
		#endregion public override void LoadMode(GamePalam gp)

		#region public override void Move()
		/// <summary>
		/// This mode has no per-frame animation.
		/// </summary>
		public override void Move()
		{
		}
		#endregion public override void Move()

		#region protected void DrawMapIcon(Bitmap bmpBack, int SetX, int SetY, MAPICONLIST map)
		/// <summary>
		/// マップアイコンの描画
		/// </summary>
		/// <param name="bmpBack"></param>
		/// <param name="SetX"></param>
		/// <param name="SetY"></param>
		/// <param name="map"></param>
		protected void DrawMapIcon(Bitmap bmpBack, int SetX, int SetY, MAPICONLIST map)
		{
			// Map icons lie in one row at y 448, 32 pixels apart, starting at x 128, and the enum
			// value picks the column, so a value of 2 copies from x 192 as a masked copy that
			// passes PIXEL.IMAGETAG.
			this.bmpParts.bmpCopyMask(bmpBack, SetX, SetY, FieldModeMain.PARTS_MAP_ICON_X + ((int)map) * FieldModeMain.SIZE_ICON, FieldModeMain.PARTS_MAP_ICON_Y, FieldModeMain.SIZE_ICON, FieldModeMain.SIZE_ICON, (int)PIXEL.IMAGETAG);
		}
		#endregion protected void DrawMapIcon(Bitmap bmpBack, int SetX, int SetY, MAPICONLIST map)

		#region protected void DrawMapIconSelect(Bitmap bmpBack, int SetX, int SetY)
		/// <summary>
		/// アイコンセレクト枠の描画
		/// </summary>
		/// <param name="bmpBack"></param>
		/// <param name="SetX"></param>
		/// <param name="SetY"></param>
		protected void DrawMapIconSelect(Bitmap bmpBack, int SetX, int SetY)
		{
			// The selection frame is the 32 by 32 tile one row below the first map icon, at source
			// position (128, 480).
			this.bmpParts.bmpCopyMask(bmpBack, SetX, SetY, FieldModeMain.PARTS_MAP_ICON_X, FieldModeMain.PARTS_MAP_ICON_Y + FieldModeMain.SIZE_ICON, FieldModeMain.SIZE_ICON, FieldModeMain.SIZE_ICON, (int)PIXEL.IMAGETAG);
		}
		#endregion protected void DrawMapIconSelect(Bitmap bmpBack, int SetX, int SetY)

		#region protected void DrawParamIcon(Bitmap bmpBack, int SetX, int SetY, PARAMICONLIST pico)
		/// <summary>
		/// ステータスアイコンの描画
		/// </summary>
		/// <param name="bmpBack"></param>
		/// <param name="SetX"></param>
		/// <param name="SetY"></param>
		/// <param name="pico"></param>
		protected void DrawParamIcon(Bitmap bmpBack, int SetX, int SetY, PARAMICONLIST pico)
		{
			// Status icons start at x 0 on the row at y 416 with one 32-pixel column per enum
			// value, so a value of 3 copies from x 96.
			this.bmpParts.bmpCopyMask(bmpBack, SetX, SetY, ((int)pico) * FieldModeMain.SIZE_ICON, FieldModeMain.PARTS_PARAM_ICON_Y, FieldModeMain.SIZE_ICON, FieldModeMain.SIZE_ICON, (int)PIXEL.IMAGETAG);
		}
		#endregion protected void DrawParamIcon(Bitmap bmpBack, int SetX, int SetY, PARAMICONLIST pico)

		#region protected void DrawProtectIcon(Bitmap bmpBack, int SetX, int SetY, Protect ptNow)
		/// <summary>
		/// プロテクトアイコンの描画
		/// </summary>
		/// <param name="bmpBack"></param>
		/// <param name="SetX"></param>
		/// <param name="SetY"></param>
		/// <param name="ptNow"></param>
		protected void DrawProtectIcon(Bitmap bmpBack, int SetX, int SetY, Protect ptNow)
		{
			int x = 0;
			int y = 0;
			switch (ptNow)
			{
				// Sun is at (256, 384); Moon at 288, Star at 320 and Earth at 352 on the same row.
				case Protect.Sun:
				{
					x = FieldModeMain.PARTS_WINDOW_STARTX + FieldModeMain.SIZE_WINDOW_X * 8;
					y = FieldModeMain.PARTS_WINDOW_STARTY + FieldModeMain.SIZE_WINDOW_Y * 12;
					break;
				}
				case Protect.Moon:
				{
					x = FieldModeMain.PARTS_WINDOW_STARTX + FieldModeMain.SIZE_WINDOW_X * 9;
					y = FieldModeMain.PARTS_WINDOW_STARTY + FieldModeMain.SIZE_WINDOW_Y * 12;
					break;
				}
				case Protect.Star:
				{
					x = FieldModeMain.PARTS_WINDOW_STARTX + FieldModeMain.SIZE_WINDOW_X * 10;
					y = FieldModeMain.PARTS_WINDOW_STARTY + FieldModeMain.SIZE_WINDOW_Y * 12;
					break;
				}
				case Protect.Earth:
				{
					x = FieldModeMain.PARTS_WINDOW_STARTX + FieldModeMain.SIZE_WINDOW_X * 11;
					y = FieldModeMain.PARTS_WINDOW_STARTY + FieldModeMain.SIZE_WINDOW_Y * 12;
					break;
				}
				// Any Protect value other than the four listed returns before the copy, so the
				// target bitmap is left unchanged.
				default:
				{
					return;
				}
			}

			// This copies one 32 by 32 tile with the same masked copy that the other icon helpers
			// use.
			this.bmpParts.bmpCopyMask(bmpBack, SetX, SetY, x, y, FieldModeMain.SIZE_WINDOW_X, FieldModeMain.SIZE_WINDOW_Y, (int)PIXEL.IMAGETAG);
		}
		#endregion protected void DrawProtectIcon(Bitmap bmpBack, int SetX, int SetY, Protect ptNow)

		#region protected void DrawBackWindow(Bitmap bmpBack, int setX, int setY, int blockX, int blockY, int partsPosX, int partsPosY)
		/// <summary>
		/// 背景となるウィンドウ枠を出現
		/// </summary>
		/// <param name="bmpBack"></param>
		/// <param name="setX"></param>
		/// <param name="setY"></param>
		/// <param name="blockX"></param>
		/// <param name="blockY"></param>
		/// <param name="partsPosX"></param>
		/// <param name="partsPosY"></param>
		protected void DrawBackWindow(Bitmap bmpBack, int setX, int setY, int blockX, int blockY, int partsPosX, int partsPosY)
		{
			// 保管した画像をコピー
			int PartsX	= partsPosX;
			int PartsY	= partsPosY;
			// The nine 32 by 32 source tiles form a 3 by 3 block whose top-left corner is
			// (partsPosX, partsPosY), with indexes 0 to 2 as the top row, 3 to 5 as the middle row
			// and 6 to 8 as the bottom row.
			Rectangle[] rec = 
			{
				// 左上の角
				new Rectangle(
							PartsX + 0,
							PartsY + 0,
							FieldModeMain.SIZE_WINDOW_X,
							FieldModeMain.SIZE_WINDOW_Y),
				// 上の横一列
				new Rectangle(
							PartsX + FieldModeMain.SIZE_WINDOW_X * 1,
							PartsY + 0,
							FieldModeMain.SIZE_WINDOW_X,
							FieldModeMain.SIZE_WINDOW_Y),
				// 右上の角
				new Rectangle(
							PartsX + FieldModeMain.SIZE_WINDOW_X * 2,
							PartsY + 0,
							FieldModeMain.SIZE_WINDOW_X,
							FieldModeMain.SIZE_WINDOW_Y),
				// 左真ん中
				new Rectangle(
							PartsX + 0,
							PartsY + FieldModeMain.SIZE_WINDOW_Y * 1,
							FieldModeMain.SIZE_WINDOW_X,
							FieldModeMain.SIZE_WINDOW_Y),
				// 真ん中の真ん中
				new Rectangle(
							PartsX + FieldModeMain.SIZE_WINDOW_X * 1,
							PartsY + FieldModeMain.SIZE_WINDOW_Y * 1,
							FieldModeMain.SIZE_WINDOW_X,
							FieldModeMain.SIZE_WINDOW_Y),
				// 右真ん中
				new Rectangle(
							PartsX + FieldModeMain.SIZE_WINDOW_X * 2,
							PartsY + FieldModeMain.SIZE_WINDOW_Y * 1,
							FieldModeMain.SIZE_WINDOW_X,
							FieldModeMain.SIZE_WINDOW_Y),
				// 左下の角
				new Rectangle(
							PartsX + 0,
							PartsY + FieldModeMain.SIZE_WINDOW_Y * 2,
							FieldModeMain.SIZE_WINDOW_X,
							FieldModeMain.SIZE_WINDOW_Y),
				// 下の横一列
				new Rectangle(
							PartsX + FieldModeMain.SIZE_WINDOW_X * 1,
							PartsY + FieldModeMain.SIZE_WINDOW_Y * 2,
							FieldModeMain.SIZE_WINDOW_X,
							FieldModeMain.SIZE_WINDOW_Y),
				// 右の下の角
				new Rectangle(
							PartsX + FieldModeMain.SIZE_WINDOW_X * 2,
							PartsY + FieldModeMain.SIZE_WINDOW_Y * 2,
							FieldModeMain.SIZE_WINDOW_X,
							FieldModeMain.SIZE_WINDOW_Y)
			};

			// nCount is the index into rec for the tile being drawn, and it steps from the left
			// piece to the middle piece to the right piece within a row, then is set to the start
			// of the next band after each row.
			int nCount = 0;
			// 背景をコピー
			for (int j = 0; j < blockY; j++)
			{
				int nY = j * FieldModeMain.SIZE_WINDOW_Y + setY;
				// When blockX is 3 or more, column 0 takes the left piece, columns 1 to blockX-2
				// take the middle piece and the last column takes the right piece, so a blockX of
				// 4 uses rec 0, 1, 1, 2 on the top row.
				for (int i = 0; i < blockX; i++)
				{
					int nX = i * FieldModeMain.SIZE_WINDOW_X + setX;
					// Tiles are placed on a 32-pixel grid from (setX, setY) with the unmasked
					// copy, so each tile fully overwrites what was underneath.
					this.bmpParts.bmpCopy(bmpBack, nX, nY, rec[nCount].Left, rec[nCount].Top, rec[nCount].Width, rec[nCount].Height);
					if (i == 0)
					{
						// The step happens after the copy, so column 0 has already used the left
						// piece and the next columns get the middle piece.
						++nCount;
					}
					else if (i == blockX - 2)
					{
						// The step happens after the last middle column is drawn, so only the
						// final column gets the right piece.
						++nCount;
					}
				}

				// This chooses the band for the next row: the row after blockY-2 is the last row
				// and uses the bottom pieces 6 to 8, and every other following row uses the middle
				// pieces 3 to 5. For example, blockX 4 and blockY 3 draw rows from bands 0-2, 3-5
				// and 6-8, which makes a 128 by 96 window.
				if (j >= blockY - 2)
				{
					nCount = 6;
				}
				else if (j >= 0)
				{
					nCount = 3;
				}
			}
		}

		#endregion protected void DrawBackWindow(Bitmap bmpBack, int setX, int setY, int blockX, int blockY, int partsPosX, int partsPosY)

		#region protected void DrawNumber(Bitmap bmpBack, int DrawNumber, int setX, int setY)
		/// <summary>
		/// 数値を描画
		/// </summary>
		/// <param name="bmpBack"></param>
		/// <param name="DrawNumber"></param>
		/// <param name="setX"></param>
		/// <param name="setY"></param>
		protected void DrawNumber(Bitmap bmpBack, int DrawNumber, int setX, int setY)
		{
			// Each additional digit is placed FONT_SIZE (24) pixels further left than the one
			// before it.
			int	nsize = FieldModeMain.FONT_SIZE;
			int	nGet = 0;

			// 数字の文字コード
			int[] nParts =
			{
				(int)PartsBasic.Width0, 
				(int)PartsBasic.Width1, 
				(int)PartsBasic.Width2, 
				(int)PartsBasic.Width3, 
				(int)PartsBasic.Width4,
				(int)PartsBasic.Width5, 
				(int)PartsBasic.Width6,
				(int)PartsBasic.Width7,
				(int)PartsBasic.Width8,
				(int)PartsBasic.Width9,
			};

			// The digit loop below never runs for 0, so zero is drawn here as one glyph at setX.
			if (DrawNumber == 0)
			{
				TextFont.DrawChar(bmpBack, setX, setY, nParts[0]);
				return;
			}

			// 減算描画
			int nTag = 0;
			// A negative value also skips this loop, so nothing is drawn for it.
			while (DrawNumber > 0)
			{
				// Digits are drawn right to left, ending at setX; 305 puts 5 at setX, 0 at
				// setX - 24 and 3 at setX - 48.
				nGet = DrawNumber % 10;
					DrawNumber /= 10;
				// nParts maps each digit from 0 to 9 to its glyph code in TextFont, and nTag
				// counts the digits already drawn, which sets how far left this glyph goes.
				TextFont.DrawChar(bmpBack, setX - (nTag * nsize), setY, nParts[nGet]);
				nTag++;
			}
		}
		#endregion protected void DrawNumber(Bitmap bmpBack, int DrawNumber, int setX, int setY)

		#region protected void DrawUnderLine(Bitmap BmpBack, int setX, int setY, int Length)
		/// <summary>
		/// 一つの線を描画
		/// </summary>
		/// <param name="BmpBack"></param>
		/// <param name="setX"></param>
		/// <param name="setY"></param>
		/// <param name="Length"></param>
		protected void DrawUnderLine(Bitmap BmpBack, int setX, int setY, int Length)
		{
			// This draws Length middle pieces between two end caps, each piece 32 wide and 2 high,
			// so a Length of 3 gives 5 pieces 160 pixels wide and a Length of 0 gives only the two
			// caps.
			for (int i = 0; i < Length + 2; i++)
			{
				if (i == 0)
				{
					// The left cap comes from (160, 480), and the middle and right pieces sit
					// beside it on the same row at x 192 and x 224.
					this.bmpParts.bmpCopy(BmpBack, setX + (i * FieldModeMain.SIZE_WINDOW_X), setY, 160, 480, FieldModeMain.SIZE_WINDOW_X, 2);
				}
				else if (i == Length + 1)
				{
					this.bmpParts.bmpCopy(BmpBack, setX + (i * FieldModeMain.SIZE_WINDOW_X), setY, 224, 480, FieldModeMain.SIZE_WINDOW_X, 2);
				}
				else
				{
					this.bmpParts.bmpCopy(BmpBack, setX + (i * FieldModeMain.SIZE_WINDOW_X), setY, 192, 480, FieldModeMain.SIZE_WINDOW_X, 2);
				}
			}
		}
		#endregion protected void DrawUnderLine(Bitmap BmpBack, int setX, int setY, int Length)

		#region protected void DrawCharFace(Bitmap BmpBack, int setX, int setY)
		/// <summary>
		/// キャラの顔を表示
		/// </summary>
		/// <param name="BmpBack"></param>
		/// <param name="setX"></param>
		/// <param name="setY"></param>
		protected void DrawCharFace(Bitmap BmpBack, int setX, int setY)
		{
			// This copies a 64 by 64 block from (0, 448), the area left of the map icons, which
			// start at x 128, without a mask.
			this.bmpParts.bmpCopy(BmpBack, setX, setY, 0, PARTS_MAP_ICON_Y, 64, 64);
		}
		#endregion protected void DrawCharFace(Bitmap BmpBack, int setX, int setY)

		#region protected void DrawChar(Bitmap bmpBack, int[] DrawText, int SetX, int SetY)
		/// <summary>
		/// テキスト描画を行う
		/// </summary>
		/// <param name="bmpBack"></param>
		/// <param name="DrawText"></param>
		/// <param name="SetX"></param>
		/// <param name="SetY"></param>
		protected void DrawChar(Bitmap bmpBack, int[] DrawText, int SetX, int SetY)
		{
			// The wrap count of 100 means a line breaks by itself only after 101 glyphs, so
			// shorter text breaks only at Command.Linefeed codes.
			DrawChar(bmpBack, DrawText, SetX, SetY, 100);
		}
		#endregion protected void DrawChar(Bitmap bmpBack, int[] DrawText, int SetX, int SetY)

		#region protected void DrawChar(Bitmap bmpBack, int[] DrawText, int SetX, int SetY, int LineChar)
		/// <summary>
		/// テキスト描画を行う
		/// </summary>
		/// <param name="bmpBack"></param>
		/// <param name="DrawText"></param>
		/// <param name="SetX"></param>
		/// <param name="SetY"></param>
		/// <param name="LineChar"></param>
		protected void DrawChar(Bitmap bmpBack, int[] DrawText, int SetX, int SetY, int LineChar)
		{
			// x軸の始点保存
			int _startX = SetX;
			// _count holds how many glyphs are already on the current line, and it is reset at
			// every line break.
			int _count = 0;

			for (int i = 0; i < DrawText.Length; i++)
			{
				// A Linefeed code draws nothing; it moves down 28 pixels, which is 4 more than
				// FONT_SIZE, and returns to the starting x.
				if (DrawText[i] == (int)Command.Linefeed)
				{
					SetY += 28;
					SetX = _startX;
					_count = 0;
				}
				else
				{
					TextFont.DrawChar(bmpBack, SetX, SetY, DrawText[i]);
					SetX += FieldModeMain.FONT_SIZE;
					// The wrap happens after drawing the glyph at which _count equals LineChar, so
					// each line holds LineChar + 1 glyphs. A LineChar of 2 gives three glyphs per
					// line, a LineChar of 0 gives one, and a negative LineChar never wraps.
					if (_count != LineChar)
					{
						_count++;
					}
					else
					{
						SetY += 28;
						SetX = _startX;
						_count = 0;
					}
				}
			}
		}
		#endregion protected void DrawChar(Bitmap bmpBack, int[] DrawText, int SetX, int SetY, int LineChar)

		#region protected void DrawBack(Bitmap bmpBack, int setX, int setY, bool IsInButton)
		/// <summary>
		/// 押したボタンカーソルを描画
		/// </summary>
		/// <param name="bmpBack"></param>
		/// <param name="setX"></param>
		/// <param name="setY"></param>
		/// <param name="IsInButton"></param>
		protected void DrawBack(Bitmap bmpBack, int setX, int setY, bool IsInButton)
		{
			// Both states copy a 64 by 32 piece from x 288, with the pressed look taken from the
			// row at y 96 and the normal look from the row just above it at y 64.
			if (IsInButton)
			{
				this.bmpParts.bmpCopy(bmpBack, setX, setY, FieldModeMain.PARTS_WINDOW_STARTX + FieldModeMain.SIZE_WINDOW_X * 9, FieldModeMain.PARTS_WINDOW_STARTY + FieldModeMain.SIZE_WINDOW_Y * 3, FieldModeMain.SIZE_WINDOW_X * 2, FieldModeMain.SIZE_WINDOW_Y);
			}
			else
			{
				this.bmpParts.bmpCopy(bmpBack, setX, setY, FieldModeMain.PARTS_WINDOW_STARTX + FieldModeMain.SIZE_WINDOW_X * 9, FieldModeMain.PARTS_WINDOW_STARTY + FieldModeMain.SIZE_WINDOW_Y * 2, FieldModeMain.SIZE_WINDOW_X * 2, FieldModeMain.SIZE_WINDOW_Y);
			}
		}
		#endregion protected void DrawBack(Bitmap bmpBack, int setX, int setY, bool IsInButton)
	}
}
