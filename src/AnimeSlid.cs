/*
 * Moves a picture rectangle's drawing position in fixed steps and wraps it around a drawing range.
 * The constructor stores the range, the picture size, the start point, the per-step offset and the
 * frame count. Each Move call counts down, and one step is applied every FrameRate+1 calls.
 * Callers read StartPoint and MovePicture to draw the current position.
 */
using System.Drawing;


namespace QuizGameBase
{
	/// <summary>
	/// うにょアニメーションを作成できるクラス
	/// </summary>
	public class AnimeSlid
	{
		//------------------------------------------------
		//						Field
		//------------------------------------------------
		/// <summary>描画可能範囲</summary>
		private Rectangle	rectDrawRange;
		/// <summary>動かす画像の範囲</summary>
		private Rectangle	rectMovePicture;
		/// <summary>Frame数</summary>
		private int			intFrameRate;
		/// <summary>カウント</summary>
		private int			intcount;
		/// <summary>動く方向</summary>
		private Point		ptArrow;
		/// <summary>描画開始地点</summary>
		private Point		ptDrawStart;
		
		//------------------------------------------------
		//						Property
		//------------------------------------------------
		/// <summary>動かす画像の範囲</summary>
		public Rectangle MovePicture
		{
			get{return this.rectMovePicture;}
		}

		/// <summary>開始地点</summary>
		public Point StartPoint
		{
			get{return this.ptDrawStart;}
		}

		/// <summary>
		/// AnimeSlidクラスの初期化
		/// </summary>
		/// <param name="range">描画範囲</param>
		/// <param name="Picture">描画画像</param>
		/// <param name="ptStart">描画開始地点</param>
		/// <param name="ptMove">移動方向</param>
		/// <param name="FrameRate">描画フレーム数</param>
		public AnimeSlid(Rectangle range,Rectangle Picture,Point ptStart,Point ptMove,int FrameRate)
		{
			this.rectMovePicture = Picture;
			this.rectDrawRange   = range;
			this.ptDrawStart	 = ptStart;
			this.ptArrow		 = ptMove;
			this.intFrameRate    = FrameRate;
			// The counter starts full, so the first step also waits the whole period. With
			// FrameRate 2, the counter goes 2→1→0→-1, and the step happens on the third Move.
			this.intcount		 = FrameRate;
		}

		/// <summary>
		/// 移動させる
		/// </summary>
		public void SetMove()
		{
			// Restarts the countdown, which delays the next step by a full period.
			this.intcount = this.intFrameRate;
		}

		/// <summary>
		/// 移動を実行
		/// </summary>
		public void Move()
		{
			this.intcount--;

			//カウントが0になったら
			if (intcount<0)
			{
				this.intcount = this.intFrameRate;

				// Both axes step together, so a diagonal ptMove moves the picture diagonally.
				this.ptDrawStart.X += ptArrow.X;
				this.ptDrawStart.Y += ptArrow.Y;

				//空白のないように連続して移動する
				if (this.ptDrawStart.X<=this.rectDrawRange.Left-this.rectMovePicture.Width)
					this.ptDrawStart.X = this.rectDrawRange.Right+this.rectMovePicture.Width;
				else if (this.ptDrawStart.X>=this.rectDrawRange.Right+this.rectMovePicture.Width)
					this.ptDrawStart.X = this.rectDrawRange.Left-this.rectMovePicture.Width;
			
				// Once the picture is a full width or height past one edge, it jumps to the same
				// distance beyond the opposite edge. With Left 0, Right 640 and Width 100, X
				// reaching -100 becomes 740.
				if (this.ptDrawStart.Y<this.rectDrawRange.Top-this.rectMovePicture.Height)
					this.ptDrawStart.Y = this.rectDrawRange.Bottom+this.rectMovePicture.Height;
				else if (this.ptDrawStart.Y>this.rectDrawRange.Bottom+this.rectMovePicture.Height)
					this.ptDrawStart.Y = this.rectDrawRange.Top-this.rectMovePicture.Height;
			}
		}
	}
}
