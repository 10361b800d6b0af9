/*
 * Draws 24-pixel glyphs cut from one 8-bit sheet, choosing the tile from an integer code and
 * copying it through a palette mask.
 */
using System.Drawing.Imaging;
using System.Drawing;

namespace QuizGameBase
{
	/// <summary>
	/// PopFont の概要の説明です。
	/// </summary>
	public class PopFont
	{
        private BitMapImage8Bit bmpText;
		private int FONT_SIZE=24;
		private int CHAR_SECTION=100;
		private int MASK_PALETTE=2;
		public PopFont(string strFileName, ColorPalette pal)
		{
			bmpText=new BitMapImage8Bit(strFileName,pal);
		}
        /// <summary>
        /// 指定した座標に文字画像を表示するメソッド
        /// </summary>
        /// <param name="bmpBack">ビットマップ・カードビジュアル</param>
        /// <param name="backStartX">背景の始点X座標</param>
        /// <param name="backStartY">背景の始点Y座標</param>
        /// <param name="intChar">文字</param>
		public void DrawChar(Bitmap bmpBack, int backStartX, int backStartY, int intChar)
		{
			Point ptShare=AnalyzeChar(intChar);
			// The glyph's tile is copied 24×24 onto bmpBack at the given point, with palette index
			// 2 passed as the mask argument.
			bmpText.bmpCopyMask(bmpBack,backStartX,backStartY,ptShare.X*FONT_SIZE,ptShare.Y*FONT_SIZE,FONT_SIZE,FONT_SIZE,MASK_PALETTE);
		}
		private Point AnalyzeChar(int intchar)
		{
			int intChar_Horizontal;
			int intChar_Vertical;
			// The hundreds and above give the column and the last two digits give the row. For
			// example, code 1523 gives column 15 and row 23, which DrawChar reads from (360, 552).
			intChar_Horizontal=intchar / CHAR_SECTION;
			intChar_Vertical=intchar % CHAR_SECTION;
			return new Point(intChar_Horizontal,intChar_Vertical);
		}
	}
}
