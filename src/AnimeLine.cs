using System.Drawing;

namespace QuizGameBase
{
	/// <summary>
	/// An effect that moves from start to end as its frames advance.
	/// </summary>
	public class AnimeLine : AnimeStay
	{
		private Point ptEnd;

		public AnimeLine(Point start, Point end, int frame, int rate, AnimeObject loadObj) : base(start, frame, rate, loadObj)
		{
			this.ptEnd = end;
		}

		public override Point GetPoint()
		{
			Point point = base.GetPoint();
			// Integer division comes before the multiply, so any remainder is lost: a 100-px move
			// over 3 frames steps 33 at a time and never reaches the end point.
			return new Point(point.X + (this.ptEnd.X - point.X) / base.Frames * base.NowFrame, point.Y + (this.ptEnd.Y - point.Y) / base.Frames * base.NowFrame);
		}
	}
}
