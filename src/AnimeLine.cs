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
			// The multiply comes before the integer division, so a move shorter than its frame
			// count still advances: 2 px over 4 frames is 1 px at frame 2.
			return new Point(point.X + (this.ptEnd.X - point.X) * base.NowFrame / base.Frames, point.Y + (this.ptEnd.Y - point.Y) * base.NowFrame / base.Frames);
		}
	}
}
