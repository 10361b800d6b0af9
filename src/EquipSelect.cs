/*
 * Runs the screen for choosing which skill goes into the hero's currently selected equip slot.
 * LoadMode builds a grid of 32 skill cells (8 columns by 4 rows) and a back button. Action maps
 * the mouse to an unlocked skill cell, builds a SkillBase for it, and applies the choice on a left
 * click. Draw renders a fresh 640x480 8-bit frame from that state: windows, a side gauge with the
 * equipped skills, the skill grid, the back button, the title and, when a cell is hovered, the
 * skill's details. A skill is shown and selectable only while event flag 100 plus its number is
 * set.
 */
using System;
using System.Drawing;

namespace QuizGameBase
{
	public class EquipSelect : GameModeQuizMain
	{
		private const int BTN_HEIGHT = 48;

		private const int BTN_WIDTH = 96;

		private const int MAX_SKILLS = 32;

		private const int SIZE_SETX = 61;

		private const int SIZE_SETY = 66;

		private const int START_SETX = 12;

		private const int START_SETY = 76;

		private const int SELECT_NONE = -1;

		private const string STR_SKILL_IMG = "\\Res\\SkillPlate.bmp";

		private BitMapImage8Bit bmpSkillImage;

		private Rectangle rectBack;

		private SkillBase sbSelect;

		private Rectangle[] rectSkills;

		private int SelectSkillNo;

		private bool blBackSelect;

		private int[] EquipTitle;

		public EquipSelect()
		{
		}

		public override void Action(UserInterface UIInput)
		{
			// Recomputed on every call, so the selection follows the mouse pointer rather than a
			// click.
			this.SelectSkillNo = this.GetSelectSkill(UIInput.MousePoint);
			if (this.SelectSkillNo != -1)
			{
				// sbSelect is replaced only while a cell is hovered, so it keeps the last hovered
				// skill after the mouse leaves the grid; DrawSingleGage reads it in that state.
				this.sbSelect = SkillFactory.CreateSkill(this.SelectSkillNo, this.gpal.HeroParam.GetMastery(this.SelectSkillNo));
			}
			this.blBackSelect = UtilityCode.IsPointInRect(this.rectBack, UIInput.MousePoint);
			// The click is handled after the hover state is updated, so it acts on whatever is
			// under the pointer at that moment.
			if (UIInput.LeftClick)
			{
				this.ModeChange();
			}
		}

		public override void Draw(Graphics grp, out Bitmap background)
		{
			// The frame is drawn into an indexed bitmap that uses the app palette, copied onto
			// grp, and handed back through background.
			Bitmap bitmap = new Bitmap(640, 480, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
			bitmap.Palette = this.gpal.AppPalette;
			this.DrawBackWindow(bitmap, 0, 0, 16, 2, 128, 0);
			this.DrawBackWindow(bitmap, 0, 64, 16, 9, 128, 0);
			this.DrawBackWindow(bitmap, 0, 352, 16, 4, 128, 0);
			this.DrawSingleGage(bitmap, 62);
			this.DrawSkillPlates(bitmap, 16, 80, this.SelectSkillNo);
			this.DrawBackButton(bitmap, this.rectBack, this.blBackSelect);
			this.DrawChar(bitmap, this.EquipTitle, 16, 16);
			// Here sbSelect matches SelectSkillNo, because Action rebuilt it for the same hover.
			if (this.SelectSkillNo != -1)
			{
				int mastery = this.gpal.HeroParam.GetMastery(this.sbSelect.ID);
				this.DrawSkillInfo(bitmap, 0, 352, this.sbSelect, mastery, SkillGreadUpFactory.CreateGreadUp(this.sbSelect.ID, mastery));
			}
			grp.DrawImage(bitmap, 0, 0);
			background = bitmap;
		}

		public override void LoadMode(GamePalam gp)
		{
			base.LoadMode(gp);
			this.bmpSkillImage = new BitMapImage8Bit(this.GetFilePath("\\Res\\SkillPlate.bmp"), gp.AppPalette);
			this.rectBack = new Rectangle(384, 8, 96, 48);
			this.rectSkills = new Rectangle[32];
			for (int i = 0; i < 32; i++)
			{
				// Cell i sits at column i % 8 and row i / 8; for i = 9 that gives (73, 142), 61
				// wide by 66 high.
				this.rectSkills[i] = new Rectangle(12 + 61 * (i % 8), 76 + 66 * (i / 8), 61, 66);
			}
			// Character codes passed to DrawChar for the title drawn at (16, 16).
			this.EquipTitle = new int[]
			{
				1000,
				1400,
				504,
				303,
				1004,
				400,
				202
			};
		}

		public override void Move()
		{
		}

		public void DrawSingleGage(Bitmap bmpBack, int backColor)
		{
			Rectangle start_Rect = new Rectangle(START_BAR_X, START_BAR_Y, SIZE_BAR_WIDTH, SIZE_BAR_HEIGHT);
			UtilityCode.RectDraw8bitbmp(bmpBack, backColor, start_Rect);
			int row = 0;
			// Draws a column of fifteen 128x32 tiles at x 512. The first tile comes from source
			// row 0, tiles 1 through 13 from row 1, and the last from row 2, because row is bumped
			// after drawing tiles 0 and 13.
			for (int i = 0; i < 15; i++)
			{
				this.bmpParts.bmpCopyMask(bmpBack, 512, i * 32, 0, row * 32, 128, 32, 2);
				if (i == 0)
				{
					row++;
				}
				else if (i == 13)
				{
					row++;
				}
			}
			SkillBase skillBase = null;
			for (int j = 0; j < 3; j++)
			{
				// Every slot except the one being edited shows its equipped skill. The edited slot
				// previews the hovered skill instead, and stays blank if no skill has been hovered
				// yet.
				if (this.gpal.SelectEquipSlot != j)
				{
					skillBase = this.gpal.HeroParam.GetSkill(j);
					if (skillBase != null)
					{
						this.DrawSkillPlate(bmpBack, skillBase.HitStart, skillBase.HitWidth, skillBase.Category);
					}
				}
				else if (this.sbSelect != null)
				{
					this.DrawSkillPlateSelect(bmpBack, this.sbSelect.HitStart, this.sbSelect.HitWidth);
				}
			}
		}

		public void DrawSkillPlates(Bitmap bmpBack, int setX, int setY, int SelectNo)
		{
			// GetSkill(n).ID is read directly for all three slots, so each slot must hold a skill
			// when this runs.
			int[] equippedIds = new int[3];
			equippedIds[0] = this.gpal.HeroParam.GetSkill(0).ID;
			equippedIds[1] = this.gpal.HeroParam.GetSkill(1).ID;
			equippedIds[2] = this.gpal.HeroParam.GetSkill(2).ID;
			bool blEquipped = false;
			for (int i = 0; i < 32; i++)
			{
				if (this.gpal.EventSwitch.GetFlagState(100 + i))
				{
					// Plates are drawn 4 pixels inside the hit cells that LoadMode lays out from
					// (12, 76), since the caller passes (16, 80) with the same 61 by 66 pitch.
					this.DrawSkillImage(bmpBack, setX + 61 * (i % 8), setY + 66 * (i / 8), i);
					blEquipped = false;
					for (int j = 0; j < equippedIds.Length; j++)
					{
						if (equippedIds[j] == i)
						{
							blEquipped = true;
						}
					}
					if (blEquipped)
					{
						// An equipped skill gets the equip icon at offset (24, 24) over its plate.
						this.DrawEquipIcon(bmpBack, setX + 61 * (i % 8) + 24, setY + 66 * (i / 8) + 24);
					}
				}
				if (SelectNo != -1)
				{
					// Four 16x16 corner pieces frame the selected plate, placed 4 pixels outside
					// its 48x48 image at offsets -4 and +36.
					this.bmpParts.bmpCopyMask(bmpBack, setX + 61 * (SelectNo % 8) - 4, setY + 66 * (SelectNo / 8) - 4, 240, 408, 16, 16, 2);
					this.bmpParts.bmpCopyMask(bmpBack, setX + 61 * (SelectNo % 8) + 36, setY + 66 * (SelectNo / 8) - 4, 256, 408, 16, 16, 2);
					this.bmpParts.bmpCopyMask(bmpBack, setX + 61 * (SelectNo % 8) - 4, setY + 66 * (SelectNo / 8) + 36, 272, 408, 16, 16, 2);
					this.bmpParts.bmpCopyMask(bmpBack, setX + 61 * (SelectNo % 8) + 36, setY + 66 * (SelectNo / 8) + 36, 288, 408, 16, 16, 2);
				}
			}
		}

		public void DrawSkillImage(Bitmap bmpBack, int setX, int setY, int SkillNumber)
		{
			// The skill sheet holds ten 48x48 images per row; skill 13 comes from (144, 48).
			this.bmpSkillImage.bmpCopyMask(bmpBack, setX, setY, 48 * (SkillNumber % 10), 48 * (SkillNumber / 10), 48, 48, 2);
		}

		public void DrawAtkIcon(Bitmap bmpBack, int setX, int setY)
		{
			this.bmpParts.bmpCopyMask(bmpBack, setX, setY, 160, 424, 32, 32, 2);
		}

		public void DrawSkillIcon(Bitmap bmpBack, int setX, int setY)
		{
			this.bmpParts.bmpCopyMask(bmpBack, setX, setY, 192, 424, 32, 32, 2);
		}

		public void DrawKindIcon(Bitmap bmpBack, int setX, int setY, int kindtype)
		{
			this.bmpParts.bmpCopyMask(bmpBack, setX, setY, 96 + kindtype * 32, 456, 32, 32, 2);
		}

		public void DrawSkillNote(Bitmap bmpback, int setX, int setY)
		{
			this.bmpParts.bmpCopyMask(bmpback, setX, setY, 224, 424, 32, 32, 2);
		}

		public void DrawEquipIcon(Bitmap bmpBack, int setX, int setY)
		{
			this.bmpParts.bmpCopyMask(bmpBack, setX, setY, 192, 456, 32, 32, 2);
		}

		public int GetSelectSkill(Point ptGet)
		{
			for (int i = 0; i < 32; i++)
			{
				// Locked skills are skipped even when under the pointer. The cells do not overlap,
				// so at most one can match.
				if (this.gpal.EventSwitch.GetFlagState(100 + i) && UtilityCode.IsPointInRect(this.rectSkills[i], ptGet))
				{
					return i;
				}
			}
			return -1;
		}

		private void DrawBackButton(Bitmap bmpBack, Rectangle rect, bool ishover)
		{
			int setX = 0;
			int setY = 544;
			if (ishover)
			{
				// The hover image sits 96 pixels to the right of the normal one, which is the
				// width of the button.
				setX += 96;
			}
			this.bmpParts.bmpCopy(bmpBack, rect.Left, rect.Top, setX, setY, 96, 48);
		}

		private void DrawSkillInfo(Bitmap bmpBack, int setX, int setY, SkillBase skill, int Mastery, SkillGreadUp gup)
		{
			this.DrawSkillImage(bmpBack, setX + 24, setY + 40, skill.ID);
			this.DrawLine(bmpBack, setX + 96, setY + 57, 6);
			this.DrawSkillIcon(bmpBack, setX + 96, setY + 27);
			this.DrawKindIcon(bmpBack, setX + 136, setY + 27, skill.Category);
			this.DrawChar(bmpBack, skill.SkillName, setX + 176, setY + 33);
			this.DrawLine(bmpBack, setX + 96, setY + 85, 3);
			this.DrawAtkIcon(bmpBack, setX + 96, setY + 55);
			this.DrawNumberText(bmpBack, skill.Power, setX + 200, setY + 63);
			// The summary row and its note icon are drawn only when the skill has a summary.
			if (skill.SkillSummary != null)
			{
				this.DrawLine(bmpBack, setX + 16, setY + 115, 10);
				this.DrawSkillNote(bmpBack, setX + 16, setY + 87);
				this.DrawChar(bmpBack, skill.SkillSummary, setX + 52, setY + 93);
			}
		}

		private void ModeChange()
		{
			if (this.SelectSkillNo != -1)
			{
				int[] equippedIds = new int[3];
				equippedIds[0] = this.gpal.HeroParam.GetSkill(0).ID;
				equippedIds[1] = this.gpal.HeroParam.GetSkill(1).ID;
				equippedIds[2] = this.gpal.HeroParam.GetSkill(2).ID;
				bool blEquipped = false;
				int equippedSlot = 0;
				for (int i = 0; i < equippedIds.Length; i++)
				{
					if (equippedIds[i] == this.SelectSkillNo)
					{
						blEquipped = true;
						equippedSlot = i;
					}
				}
				// If the chosen skill is already equipped, the two slots swap: the skill in the
				// edited slot moves to where the chosen one was, then the chosen skill goes into
				// the edited slot. For example, if the slots hold 4, 7, 9 and slot 0 is being
				// edited, picking 9 leaves 9, 7, 4.
				if (blEquipped)
				{
					this.gpal.HeroParam.SetSkill(equippedIds[this.gpal.SelectEquipSlot], this.gpal.HeroParam.GetMastery(equippedIds[this.gpal.SelectEquipSlot]), equippedSlot);
					this.gmNextMode = GameModeCode.MODE_EQUIP;
					this.blChangeFlag = true;
					this.gpal.HeroParam.SetSkill(this.SelectSkillNo, this.gpal.HeroParam.GetMastery(this.SelectSkillNo), this.gpal.SelectEquipSlot);
					this.gmNextMode = GameModeCode.MODE_EQUIP;
					this.blChangeFlag = true;
				}
				else
				{
					this.gpal.HeroParam.SetSkill(this.SelectSkillNo, this.gpal.HeroParam.GetMastery(this.SelectSkillNo), this.gpal.SelectEquipSlot);
					this.gmNextMode = GameModeCode.MODE_EQUIP;
					this.blChangeFlag = true;
				}
			}
			// Both the skill choice and the back button lead to MODE_EQUIP; a click on neither
			// changes nothing.
			if (this.blBackSelect)
			{
				this.gmNextMode = GameModeCode.MODE_EQUIP;
				this.blChangeFlag = true;
			}
		}
	}
}
