using System.Drawing.Imaging;
using System.Drawing;

namespace QuizGameBase
{
	/// <summary>
	/// AnimeBase の概要の説明です。
	/// </summary>
	public class AnimeBase
	{
		/// <summary>
		/// A plain data holder for an animation strip: start point, frame count and frame size. It
		/// checks no values.
		/// </summary>
		private Point ptStartPlace;		//始点	（プライベートフィールド）
		private int intFrameNumber;		//フレームの量	（プライベートフィールド）
		private Size sizePicture;		//画像大きさ（プライベートフィールド）
		/// <summary>
		/// 始点座標のプロパティ
		/// </summary>
		public Point StartPoint
		{
			get{return this.ptStartPlace;}		//始点	（アクセサ）
			set{this.ptStartPlace=value;}		//始点	（アクセサ）
		}
		/// <summary>
		/// コマ数のプロパティ
		/// </summary>
		public int FreamNumber
		{
			// FreamNumber is the count of frames. The constructor sets all three fields at once.
			get{return this.intFrameNumber;}		//フレームの量	（アクセサ）
			set{this.intFrameNumber=value;}		//フレームの量	（アクセサ）
		}
		/// <summary>
		/// サイズのプロパティ
		/// </summary>
		public Size FreamSize
		{
			get{return this.sizePicture;}		//画像大きさ（アクセサ）
			set{this.sizePicture=value;}		//画像大きさ（アクセサ）
		}
		/// <summary>
		/// データクラスでの空のコンストラクタ
		/// </summary>
		public AnimeBase()				//コンストラクタの定義
		{
		}

		/// <summary>
		/// データクラスでの全数を指定するコンストラクタ
		/// </summary>
		/// <param name="ptStart">始点ポイント</param>
		/// <param name="intFrame">全フレーム数</param>
		/// <param name="sizePic">サイズ</param>
		public AnimeBase(Point ptStart, int intFrame, Size sizePic)				//コンストラクタの定義
		{
			this.ptStartPlace=ptStart;		//始点の設定
			this.intFrameNumber=intFrame;		//フレーム数の設定
			this.sizePicture=sizePic;		//サイズの設定
		}	
	}
}
