using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace QuizGameBase
{
	/// <summary>
	/// UtilityCode の概略の説明です。
	/// </summary>
	public class UtilityCode
	{

		/// <summary>
		/// ハートを中心とした行動速度と、回復速度の正規化値Max
		/// </summary>
		public static int RandomMax
		{
			get
			{
				// Fixed scale that other code normalises speeds and recovery against; changing it
				// shifts every value derived from it.
				return 1000;
			}
		}

		/// <summary>
		/// 指定位置がRECT内にあるか
		/// </summary>
		/// <param name="rect"></param>
		/// <param name="pt"></param>
		/// <returns></returns>
		public static bool IsPointInRect( Rectangle rect , Point pt )
		{
			//上下の範囲内にあるかどうか
			if ( pt.Y <= rect.Top || rect.Bottom <= pt.Y )
			{
				// Both edges are exclusive: a point exactly on the top or bottom line counts as
				// outside.
				return false;
			}
			//左右の範囲にあるかどうか
			if ( pt.X <= rect.Left || rect.Right <= pt.X )
			{
				// Left and right edges are exclusive too, so Right is excluded, unlike
				// Rectangle.Contains which includes Left.
				return false;
			}

			return true;
		}

		/// <summary>
		/// 図ののる台を指定範囲で敷き詰める
		/// </summary>
		/// <param name="bmpDraw">パレットを持つビットマップ。8bppで描くこと。</param>
		/// <param name="intPalNo">パレット番号0～255。</param>
		/// <param name="intStartX">敷き詰め開始位置X</param>
		/// <param name="intStartY">敷き詰め開始位置Y</param>
		/// <param name="intWidth">敷き詰め幅</param>
		/// <param name="intHeight">敷き詰め高さ</param>
		public static unsafe void RectDraw8bitbmp( Bitmap bmpDraw , int intPalNo , int intStartX , int intStartY , int intWidth , int intHeight )
		{
			//縦サイズが範囲外の場合は描き終了
			if ( intStartY < 0 || bmpDraw.Height < intStartY + intHeight )
			{
				// Both edges are checked, so nothing is written outside the locked buffer.
				return;
			}
			//横サイズが範囲外の場合は描き終了
			if ( intStartX < 0 || bmpDraw.Width < intStartX + intWidth )
			{
				return;
			}

			//全範囲をロック。
			Rectangle rectBig = new Rectangle( 0 , 0 , bmpDraw.Width , bmpDraw.Height );
			//ビットマップデータのどこにどう書くかを司る構造体。
			//はっきり言って自番地にぺたぺた書くだけ。
			BitmapData bmpData = bmpDraw.LockBits( rectBig , ImageLockMode.ReadWrite , PixelFormat.Format8bppIndexed );

			//インデックス化できてるんだから、インデックス番号部分のみのぺた書きにして
			//処理速度稼ぐのは当然だと思われ。
			//address =番地
			byte* address = (byte*) bmpData.Scan0;
			// Each row restarts from Scan0 plus row times Stride, because Stride can be wider than
			// Width due to row padding.
			for ( int height = 0 ; height < intHeight ; height++ )
			{
				//実際の行。
				address = (byte*) bmpData.Scan0 + ( intStartY + height ) * bmpData.Stride;
				//列を飛ばして指定スタート地点に。
				address += intStartX;

				for ( int width = 0 ; width < intWidth ; width++ )
				{
					*address = (byte) intPalNo;
					address++;
				}
			}

			// The bitmap stays locked until this call; an exception in the loop above would leave
			// it locked.
			bmpDraw.UnlockBits( bmpData );
		}

		/// <summary>
		/// 図ののる台を指定範囲で敷き詰める
		/// </summary>
		/// <param name="bmpDraw">パレットを持つビットマップ。8bppで描くこと。</param>
		/// <param name="intPalNo">パレット番号0～255。</param>
		/// <param name="rectDraw">敷き詰める範囲を指定するRECT</param>
		public static void RectDraw8bitbmp( Bitmap bmpDraw , int intPalNo , Rectangle rectDraw )
		{
			// Forwards to the unsafe overload, so the same bounds check applies.
			RectDraw8bitbmp( bmpDraw , intPalNo , rectDraw.Left , rectDraw.Top , rectDraw.Width , rectDraw.Height );
		}

		/// <summary>
		/// アプリケーションのパスを返す
		/// </summary>
		/// <param name="strGet"></param>
		/// <returns></returns>
		public static string GetFilePath( string strGet )
		{
			//ファイル名を加えて返す
			StringBuilder sb = new StringBuilder();
			//ファイルのあるフォルダー
			string fname = Path.GetDirectoryName( Application.ExecutablePath );
			sb.Append( fname );
			// Plain concatenation with no separator added, so strGet must begin with a backslash,
			// as the map names do.
			sb.Append( strGet.Replace( '\\' , Path.DirectorySeparatorChar ) );

			return sb.ToString();
		}

		/// <summary>
		/// 小さいほうRECTを大きいほうに収める
		/// </summary>
		/// <param name="rectBig"></param>
		/// <param name="rectSmall"></param>
		/// <returns></returns>
		public static Rectangle FitRect( Rectangle rectBig , Rectangle rectSmall )
		{
			//位置と差分
			int addLeft = 0;
			// The add values move the start inward; the diff values shrink the far edge. All four
			// stay zero when nothing sticks out.
			int addTop = 0;
			int diffRight = 0;
			int diffBottom = 0;

			//左にはみ出し
			if ( rectBig.Left > rectSmall.Left )
			{
				// Example: big Left 10, small Left 4 gives addLeft 6, so the result starts at 10.
				addLeft = rectBig.Left - rectSmall.Left;
			}
			//右にはみ出し
			if ( rectBig.Right < rectSmall.Right )
			{
				// Example: big Right 100, small Right 108 gives diffRight 8, taken off the width.
				diffRight = rectSmall.Right - rectBig.Right;
			}
			//上にはみ出し
			if ( rectBig.Top > rectSmall.Top )
			{
				addTop = rectBig.Top - rectSmall.Top;
			}
			//下にはみ出し
			if ( rectBig.Bottom < rectSmall.Bottom )
			{
				diffBottom = rectSmall.Bottom - rectBig.Bottom;
			}

			//回収できないほどはみ出したらおしまい
			if ( addLeft + diffRight >= rectSmall.Width )
			{
				// Returns an empty rectangle at the origin when the horizontal overlap is zero or
				// less, so callers can test for zero size.
				return new Rectangle( 0 , 0 , 0 , 0 );
			}
			if ( addTop + diffBottom >= rectSmall.Height )
			{
				// Same empty result when nothing remains vertically.
				return new Rectangle( 0 , 0 , 0 , 0 );
			}

			//大きいほうがどう補完するか
			Rectangle answer = new Rectangle( addLeft + rectSmall.Left , addTop + rectSmall.Top , rectSmall.Width - ( addLeft + diffRight ) , rectSmall.Height - ( addTop + diffBottom ) );

			// Example: big (10,10,100,100), small (4,20,30,200): addLeft 6, diffBottom 110, giving
			// (10,20,24,90).
			return answer;
		}
		/// <summary>
		/// ハートを中心とした行動速度と、回復速度の正規化値Maxからゲージ位置を出す
		/// </summary>
		/// <param name="MaxGage"></param>
		/// <param name="GageVal"></param>
		/// <returns></returns>
		public static int GetTimePosition( int MaxGage , int GageVal )
		{
			//最大レベルからのゲージの割合。
			int intWidthSize = (int) ( ( ( (double) 416 / MaxGage ) * GageVal ) );
			//クリック位置計算
			int intPosition = ( 416 - intWidthSize - 16 ) / 4;

			// Example: MaxGage 1000, GageVal 500 gives width 208, then (416-208-16)/4 = 48. A
			// MaxGage of 0 gives an infinite double whose int cast is undefined.
			return intPosition;
		}

		
		/// <summary>
		/// 麻痺になっているか
		/// </summary>
		/// <param name="Pos"></param>
		/// <param name="gpal"></param>
		/// <returns></returns>
		public static bool ParalyzeCheck( int Pos , GamePalam gpal )
		{
			// The pattern is indexed by cell, one cell for each 4 position units.
			bool[] paralyzes = gpal.GetParalyzePattern();
			//マスごとの大きさを４個賭け算している。
			int intSelectPos = System.Math.Min( Pos / (16 / 4) , paralyzes.Length - 1 );

			// Example: Pos 13 gives index 3. The end of the gauge, Pos 100 (time ran out), reads
			// the last of the 25 cells.
			return paralyzes[ intSelectPos ];
		}

		/// <summary>
		/// 酸の海かどうか
		/// </summary>
		/// <param name="Pos"></param>
		/// <param name="gpal"></param>
		/// <returns></returns>
		public static bool AcidCheck( int Pos , GamePalam gpal )
		{
			bool[] acids = Util.GetAcidPattern( gpal.AcidPattern );
			//マスごとの大きさを４個賭け算している。
			int intSelectPos = System.Math.Min( Pos / ( 16 / 4 ) , acids.Length - 1 );
			// Same cell mapping as ParalyzeCheck: Pos 8 reads index 2, Pos 100 the last cell.
			return acids[ intSelectPos ];
		}


	}
}
