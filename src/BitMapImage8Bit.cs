using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase
{
    /// <summary>
    /// 8Bitビットマップイメージクラス
    /// </summary>
    public class BitMapImage8Bit
    {
        /// <summary>
        /// イメージ名
        /// </summary>
        string strImageName;

        /// <summary>
        /// BMPイメージクラス
        /// </summary>
        Bitmap bmpImage;

        /// <summary>
        /// パレットイメージクラス
        /// </summary>
        ColorPalette cpalImage;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BitMapImage8Bit()
        {
            // The image stays unloaded here; copies before LoadBitmap would touch a null bitmap.
            this.strImageName = "";
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="strFileName">ファイル名</param>
        /// <param name="cpalSel">各画像のパレット</param>
        public BitMapImage8Bit(string strFileName, ColorPalette cpalSel)
        {
            this.strImageName = strFileName;
            this.cpalImage = cpalSel;
            // Loading happens at construction, so a missing file throws right here.
            this.LoadBitmap(this.strImageName);
        }

        /// <summary>
        /// イメージの取得
        /// </summary>
        /// <returns>返却値</returns>
        public bool LoadBitmap()
        {
            // The file is read into a temporary bitmap and cloned, so the disposed temporary does
            // not keep the file stream in use.
            using (Bitmap tempBmp = new Bitmap(this.strImageName))
            {
                this.bmpImage = (Bitmap)tempBmp.Clone();
            }
            return true;
        }

        /// <summary>
        /// イメージの取得
        /// </summary>
        /// <param name="strFileName">Bitmap画像ファイル名</param>
        /// <returns>返却値</returns>
        public bool LoadBitmap(string strFileName)
        {
            this.strImageName = strFileName;
            using (Bitmap tempBmp = new Bitmap(strFileName))
            {
                this.bmpImage = (Bitmap)tempBmp.Clone();
            }
            return true;
        }

        /// <summary>
        /// 外部からパレットの設定をセットする
        /// </summary>
        /// <param name="cpalSel">パレット</param>
        public void SetPalette(ColorPalette cpalSel)
        {
            this.cpalImage = cpalSel;
        }

        /// <summary>
        /// 渡されたパレットをそのまま返す
        /// </summary>
        /// <param name="cpalSel">パレット</param>
        /// <returns>渡されたパレット</returns>
        public ColorPalette GetPalette(ColorPalette cpalSel)
        {
            return cpalSel;
        }

        /// <summary>
        /// BitmapのCopy
        /// </summary>
        /// <param name="bmpBase">背景</param>
        /// <param name="intBaseX">背景X</param>
        /// <param name="intBaseY">背景Y</param>
        /// <param name="intSrcX">画像X</param>
        /// <param name="intSrcY">画像Y</param>
        /// <param name="intWidth">幅</param>
        /// <param name="intHeight">高さ</param>
        public unsafe void bmpCopy(Bitmap bmpBase, int intBaseX, int intBaseY, int intSrcX, int intSrcY, int intWidth, int intHeight)
        {
            // When the source or destination goes past any edge, nothing is drawn at all; there
            // is no clipping.
            if (intBaseY < 0 || intBaseY + intHeight > bmpBase.Height)
            {
                return;
            }
            if (intBaseX < 0 || intBaseX + intWidth > bmpBase.Width)
            {
                return;
            }
            if (intSrcX < 0 || intSrcX + intWidth > this.bmpImage.Width)
            {
                return;
            }
            if (intSrcY < 0 || intSrcY + intHeight > this.bmpImage.Height)
            {
                return;
            }

            Rectangle rectBase = new Rectangle(intBaseX, intBaseY, intWidth, intHeight);
            Rectangle rectSrc = new Rectangle(intSrcX, intSrcY, intWidth, intHeight);

            
            // Only the copied rectangles are locked, as 8bpp, so each byte is one palette index and
            // Scan0 is the rectangle's top-left pixel.
            BitmapData bmpData = bmpBase.LockBits(rectBase, ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);
            BitmapData sorData = this.bmpImage.LockBits(rectSrc, ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);

            byte* bmpAddress = (byte*)bmpData.Scan0;
            byte* sorAddress = (byte*)sorData.Scan0;
            //配列を高速に処理するために仮変数を用意する
            int bmpStride = bmpData.Stride;
            int sorStride = sorData.Stride;

            byte* bmpLine = (byte*)bmpData.Scan0;
            byte* sorLine = (byte*)sorData.Scan0;

            for (int Y = 0; Y < intHeight; Y++)
            {
                // Stride is used for every row because rows can be padded past the width.
                bmpLine = bmpAddress + (Y * bmpStride);
                sorLine = sorAddress + (Y * sorStride);
                for (int X = 0; X < intWidth; X++)
                {
                    *bmpLine = *sorLine;
                    bmpLine++;
                    sorLine++;
                }
            }

            // Both locks have to be released before the bitmaps are drawn or locked again.
            bmpBase.UnlockBits(bmpData);
            this.bmpImage.UnlockBits(sorData);
        }

        /// <summary>
        /// 切り抜いた画像をマスクしながら描画
        /// </summary>
        /// <param name="bmpBase">背景</param>
        /// <param name="intBaseX">X</param>
        /// <param name="intBaseY">Y</param>
        /// <param name="intSrcX">画像X</param>
        /// <param name="intSrcY">画像Y</param>
        /// <param name="intWidth">幅</param>
        /// <param name="intHeight">高さ</param>
        /// <param name="intMaskPalNo">マスクパレット番号</param>
        public unsafe void bmpCopyMask(Bitmap bmpBase, int intBaseX, int intBaseY, int intSrcX, int intSrcY, int intWidth, int intHeight, int intMaskPalNo)
        {
            // Unlike bmpCopy, this clips the rectangle to the destination, and a fully outside
            // rectangle returns early.
            Rectangle retClip = UtilityCode.FitRect(
                    new Rectangle(0, 0, bmpBase.Width, bmpBase.Height),
                    new Rectangle(intBaseX, intBaseY, intWidth, intHeight));
            if (retClip.Width == 0)
            {
                return;
            }
            // When clipped on the left or top, the source start moves by the part that was cut: x
            // -10 moves the source right by 10, whatever is cut on the far side.
            if (intBaseX < retClip.Left)
            {
                intSrcX = intSrcX + (retClip.Left - intBaseX);
            }
            if (intBaseY < retClip.Top)
            {
                intSrcY = intSrcY + (retClip.Top - intBaseY);
            }
            // From here on, only the visible part is copied.
            intBaseX = retClip.Left;
            intBaseY = retClip.Top;
            intWidth = retClip.Width;
            intHeight = retClip.Height;

            Rectangle rectBase = new Rectangle(intBaseX, intBaseY, intWidth, intHeight);
            Rectangle rectSrc = new Rectangle(intSrcX, intSrcY, intWidth, intHeight);
            
            
            BitmapData bmpData = bmpBase.LockBits(rectBase, ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);
            BitmapData sorData = this.bmpImage.LockBits(rectSrc, ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);

            byte* bmpAddress = (byte*)bmpData.Scan0;
            byte* sorAddress = (byte*)sorData.Scan0;
            //配列を高速に処理するために仮変数を用意する
            int bmpStride = bmpData.Stride;
            int sorStride = sorData.Stride;

            byte* bmpLine = (byte*)bmpData.Scan0;
            byte* sorLine = (byte*)sorData.Scan0;

            for (int Y = 0; Y < intHeight; Y++)
            {
                bmpLine = bmpAddress + (Y * bmpStride);
                sorLine = sorAddress + (Y * sorStride);
                for (int X = 0; X < intWidth; X++)
                {
                    // Pixels equal to the mask index are skipped, so the background shows through.
                    if (*sorLine != intMaskPalNo)
                    {
                        *bmpLine = *sorLine;
                    }
                    bmpLine++;
                    sorLine++;
                }
            }

            bmpBase.UnlockBits(bmpData);
            this.bmpImage.UnlockBits(sorData);
        }
    }
}
