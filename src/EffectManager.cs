/*
 * Plays a queue of AnimeStay effects one after another and draws the current one from a shared
 * sprite sheet. AddEffect appends to the queue, StartEffect rewinds to the first entry, and each
 * StepUpEffect advances only the current effect. Once that effect reports IsOnce, the queue moves
 * to the next one. IsOncePlay turns true when the queue runs past its end. After that, GetPoint
 * returns the origin, PlayObj returns null and DrawImage draws nothing.
 */
using System;
using System.Collections;
using System.Drawing;

namespace QuizGameBase
{
	public class EffectManager
	{
		private ArrayList asEffects;

		private int intObjCount;

		private int intNowPlayObj;

		private bool blOnce;

		private BitMapImage8Bit bmpRes;

		public Point GetPoint
		{
			get
			{
				AnimeStay animeStay = (this.intNowPlayObj < this.asEffects.Count ? this.asEffects[this.intNowPlayObj] : null) as AnimeStay;
				if (animeStay != null)
				{
					return animeStay.GetPoint();
				}
				return new Point(0, 0);
			}
		}

		public AnimeObject PlayObj
		{
			get
			{
				AnimeStay animeStay = (this.intNowPlayObj < this.asEffects.Count ? this.asEffects[this.intNowPlayObj] : null) as AnimeStay;
				if (animeStay != null)
				{
					return animeStay.AnimePicture;
				}
				return null;
			}
		}

		public bool IsOncePlay
		{
			get
			{
				return this.blOnce;
			}
		}

		public EffectManager(BitMapImage8Bit res)
		{
			this.bmpRes = res;
			this.asEffects = new ArrayList();
		}

		public void AddEffect(object Add)
		{
			// Objects that are not AnimeStay are dropped without error and are not counted.
			AnimeStay animeStay = Add as AnimeStay;
			if (animeStay == null)
			{
				return;
			}
			this.asEffects.Add(animeStay);
			this.intObjCount++;
		}

		/// <summary>
		/// Rewinds only the queue position; each effect's own frame counters are left as they are.
		/// </summary>
		public void StartEffect()
		{
			this.intNowPlayObj = 0;
			this.blOnce = false;
		}

		public void StepUpEffect()
		{
			if (this.intNowPlayObj >= this.asEffects.Count)
			{
				this.blOnce = true;
				return;
			}
			AnimeStay animeStay = this.asEffects[this.intNowPlayObj] as AnimeStay;
			if (animeStay == null)
			{
				this.blOnce = true;
				return;
			}
			animeStay.StepUp();
			if (animeStay.IsOnce)
			{
				this.intNowPlayObj++;
				// intObjCount grows with every accepted AddEffect, so it matches asEffects.Count.
				if (this.intNowPlayObj >= this.intObjCount)
				{
					this.blOnce = true;
				}
			}
		}

		public void DrawImage(Bitmap bmpBack)
		{
			if (this.intNowPlayObj < this.asEffects.Count)
			{
				AnimeStay animeStay = this.asEffects[this.intNowPlayObj] as AnimeStay;
				if (animeStay != null)
				{
					Point point = animeStay.GetPoint();
					Point startPicPoint = animeStay.AnimePicture.StartPicPoint;
					Size sizePicture = animeStay.AnimePicture.SizePicture;
					int nowFrameNumber = animeStay.AnimePicture.NowFrameNumber;
					// The sheet holds frames side by side: with start (0, 32), width 48 and frame
					// 2, the copy comes from x 96, y 32.
					this.bmpRes.bmpCopyMask(bmpBack, point.X, point.Y, startPicPoint.X + sizePicture.Width * nowFrameNumber, startPicPoint.Y, sizePicture.Width, sizePicture.Height, 2);
					return;
				}
			}
		}
	}
}
