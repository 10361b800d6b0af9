/*
 * Holds a fixed screen point and times an animation against a frame counter, so a subclass can
 * move the point by overriding GetPoint. SetStart resets the counters, then each StepUp plays the
 * attached AnimeObject and advances one frame every intFrameRate calls. IsOnce turns true after
 * the last frame and stays true until SetStart is called again.
 */
using System.Drawing;

namespace QuizGameBase
{
	public class AnimeStay
	{
		private Point ptStart;

		private int intFrameNum;

		private AnimeObject aoLoad;

		private int intFrameRate;

		private int count;

		private int intNowFrame;

		private bool blOnce;

		public bool IsOnce
		{
			get
			{
				return this.blOnce;
			}
		}

		public AnimeObject AnimePicture
		{
			get
			{
				return this.aoLoad;
			}
		}

		public int NowFrame
		{
			get
			{
				return this.intNowFrame;
			}
		}

		public int Frames
		{
			get
			{
				return this.intFrameNum;
			}
		}

		public AnimeStay(Point start, int frame, int framerate, AnimeObject load)
		{
			this.ptStart = start;
			this.intFrameNum = frame;
			this.intFrameRate = framerate;
			this.aoLoad = load;
		}

		public virtual Point GetPoint()
		{
			return this.ptStart;
		}

		public void SetStart()
		{
			this.intNowFrame = 0;
			this.count = this.intFrameRate;
			this.blOnce = false;
			this.aoLoad.SetStart(0);
		}

		public void StepUp()
		{
			this.aoLoad.AnimePlay();
			this.count--;
			// With rate 3 and 4 frames, one full pass takes 12 StepUp calls. The wrap back to
			// frame 0 also sends AnimeLine back to its start point.
			if (this.count <= 0)
			{
				this.count = this.intFrameRate;
				this.intNowFrame++;
				if (this.intNowFrame >= this.intFrameNum)
				{
					this.intNowFrame = 0;
					this.blOnce = true;
				}
			}
		}
	}
}
