/*
 * Carries one snapshot of mouse and key input that the game modes read; EquipSelect.Action, for
 * example, reads the pointer and the left click.
 */
using System.Drawing;

namespace QuizGameBase
{
	public class UserInterface
	{
		private bool blLeftClick;

		private bool blRightClick;

		private Point ptClick;

		private bool blKeyDownZ;

		public bool RightClick
		{
			get
			{
				return this.blRightClick;
			}
			set
			{
				this.blRightClick = value;
			}
		}

		public bool LeftClick
		{
			get
			{
				return this.blLeftClick;
			}
			set
			{
				this.blLeftClick = value;
			}
		}

		public Point MousePoint
		{
			get
			{
				return this.ptClick;
			}
			set
			{
				this.ptClick = value;
			}
		}

		public bool KeyDownZ
		{
			get
			{
				return this.blKeyDownZ;
			}
			set
			{
				this.blKeyDownZ = value;
			}
		}

		public UserInterface()
		{
			this.blLeftClick = false;
			this.blRightClick = false;
			this.blKeyDownZ = false;
			this.ptClick = new Point(0, 0);
		}

		/// <summary>
		/// Clears the button and key flags. The pointer is kept unless blPtErase is true, so the
		/// hover position can outlast a cleared click.
		/// </summary>
		public void ClearInput(bool blPtErase)
		{
			this.blRightClick = false;
			this.blLeftClick = false;
			this.blKeyDownZ = false;
			if (blPtErase)
			{
				this.ptClick = new Point(0, 0);
			}
		}
	}
}
