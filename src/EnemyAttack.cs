/*
 * Picks the attack value an enemy uses, by one of three rules chosen at construction. SelectAttack
 * updates NowAttack in place. Fixed takes Max, Flex draws at random between Min and Max, and Shift
 * steps by the first FlexParam entry and wraps to Min.
 */
using System;

namespace QuizGameBase
{
	public class EnemyAttack
	{
		private int _NowAttack;
		private int _MaxAttack;
		private int _MinAttack;
		private int _AttackSkill;
		private AttackLevel _IsEnable;
		private FlexType _AttackType;
		private int[] _FlexTypeParam;

		public int NowAttack
		{
			get
			{
				return this._NowAttack;
			}
		}

		public int AttackSkill
		{
			get
			{
				return this._AttackSkill;
			}
		}

		public AttackLevel IsEnable
		{
			set
			{
				this._IsEnable = value;
			}
			get
			{
				return this._IsEnable;
			}
		}

		/// <summary>
		/// Marks the attack as not registered; the range, skill and type fields keep their default
		/// values.
		/// </summary>
		public EnemyAttack()
		{
			this._IsEnable = AttackLevel.NotRegistry;
		}

		public EnemyAttack(int Max, int Min, int AttackSkillIndex, FlexType Type, int[] FlexParam)
		{
			this._MaxAttack = Max;
			this._MinAttack = Min;
			this._AttackSkill = AttackSkillIndex;
			this._AttackType = Type;
			this._FlexTypeParam = FlexParam;
			this._IsEnable = AttackLevel.AttackOK;
		}

		public void SelectAttack()
		{
			if (this._AttackType == FlexType.Fixed)
			{
				this._NowAttack = this._MaxAttack;
			}
			else if (this._AttackType == FlexType.Flex)
			{
				// Random.Next(range) excludes range, so the result lies in [Min, Max-1] and Max is
				// never reached; Max equal to Min gives Min, and Max below Min throws.
				int range = this._MaxAttack - this._MinAttack;
				Random random = new Random();
				this._NowAttack = this._MinAttack + random.Next(range);
			}
			else if (this._AttackType == FlexType.Shift)
			{
				// NowAttack starts at 0, so the first step is not taken from Min. With Min 10, Max
				// 30 and step 8, the values run 8, 16, 24, and then 32 wraps to 10.
				this._NowAttack += this._FlexTypeParam[0];
				if (this._NowAttack >= this._MaxAttack)
				{
					this._NowAttack = this._MinAttack;
				}
			}
		}
	}
}
