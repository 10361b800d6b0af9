/*
 * Holds a skill's fixed data and hit zone, plus a separate upgrade record type. SkillBase gets
 * every value through its constructor, which stores start and end as given. The HitStart and
 * HitEnd setters raise negative values to 0. Skills built with istag true get a critical zone, and
 * ResetCriticalZone places it at random inside the hit zone; until that call, CriticalPlace is 0.
 */
using System;

namespace QuizGameBase
{
	public class SkillBase
	{
		private const int Hit_Min = 0;
		private const int Hit_Max = 100;

		private int[] aSkillName;				// 技の名前
		private int[] aSummary;					// スキル概要
		private int intID;						// 技id
		private int intHitStart;				// 打点開始位置
		private int intHitEnd;					// 打点終了位置
		private int intPower;					// 技威力
		private int intCategory;				// 技分類
		private int intEffectNo;				// エフェクト番号
		private int intResNo;					// リソース番号
		private int intSpecialEffect1;			// 特殊効果
		private int intSkillGread;				// 技の練度
		private bool blDamageVisible;
		private bool blTarget;					// false:自分 true:対象
		private bool HaveCriticalZone;
		private int _CriticalPlace;
		private static Random rnd = new Random();

		public bool IsCriticalZone
		{
			get { return HaveCriticalZone; }
		}

		public int CriticalPlace
		{
			get { return _CriticalPlace; }
		}

		// スキル概要を返す
		public int[] SkillSummary
		{
			get { return aSummary; }
		}
		public bool DamageVisible
		{
			get { return blDamageVisible; }
			set { blDamageVisible = value; }
		}
		public bool Target
		{
			get { return blTarget; }
			set { blTarget = value; }
		}
		public int ID
		{
			get { return intID; }
		}
		public int Power
		{
			set { intPower = value; }
			get { return intPower; }
		}
		/// <summary>
		/// Negative values become Hit_Min, 0; no upper limit is applied here.
		/// </summary>
		public int HitStart
		{
			set
			{
				if (value < Hit_Min)
				{
					value = Hit_Min;
				}
				intHitStart = value;
			}
			get { return intHitStart; }
		}
		/// <summary>
		/// Width in hit units: end 20 and start 10 give 10, and an end below the start gives a
		/// negative width.
		/// </summary>
		public int HitWidth
		{
			get { return intHitEnd - intHitStart; }
		}
		public int HitEnd
		{
			set
			{
				if(value < Hit_Min)
				{
					value = Hit_Min;
				}
				intHitEnd = value;
			}
			get { return intHitEnd; }
		}
		public int Category
		{
			get { return intCategory; }
		}
		public int ResourceNumber
		{
			get { return intResNo; }
		}
		public int EffectNumber
		{
			get { return intEffectNo; }
		}
		public int[] SkillName
		{
			get { return aSkillName; }
		}
		public int SpecialEffect1
		{
			set { intSpecialEffect1 = value; }
			get { return intSpecialEffect1; }
		}
		public int SkillGread
		{
			get { return intSkillGread; }
		}

		/// <summary>
		/// The name and summary arrays are stored by reference, so later changes to the caller's
		/// arrays show through.
		/// </summary>
		public SkillBase(int[] name, int id, int start, int end, int pow, int cat, int resNo, int efeNo,
			int sp1, int gread, bool damvis, bool istag, int[] summary )
		{
			intID = id;
			aSkillName = name;
			intHitStart = start;
			intHitEnd = end;
			intPower = pow;
			intEffectNo = efeNo;
			intCategory = cat;
			intResNo = resNo;
			intSpecialEffect1 = sp1;
			intSkillGread = gread;
			blDamageVisible = damvis;
			blTarget = istag;
			aSummary = summary;

			// The critical zone follows istag at construction only; setting Target afterwards
			// leaves HaveCriticalZone unchanged.
			if (blTarget == true)
			{
				HaveCriticalZone = true;
			}
			else
			{
				HaveCriticalZone = false;
			}

		}

		public void ResetCriticalZone()
		{
			if (HaveCriticalZone)
			{
				// Random.Next's upper bound is exclusive: start 10, end 20 gives a place from 10
				// to 19. Width 0 always gives HitStart; a negative width (end before start) makes
				// Random.Next throw. One generator serves every skill, so skills reset in the same
				// tick still get independent places.
				int Width = HitEnd - HitStart;
				_CriticalPlace = rnd.Next(0, Width) + HitStart;
			}
		}

	}

	/// <summary>
	/// Read-only upgrade record: StartPlus, EndPlus, PowPlus, newSp and Level from the constructor
	/// come back through GreadUpStartStart, GreadUpEnd, GreadUpPow, GreadNewSp and Level.
	/// </summary>
	public class SkillGreadUp
	{
		private int _Start;
		private int _End;
		private int _Pow;
		private int _NewSp;
		private int _Level;

		public int GreadUpStartStart
		{
			get { return _Start; }
		}
		public int GreadUpEnd
		{
			get { return _End; }
		}
		public int GreadUpPow
		{
			get { return _Pow; }
		}
		public int GreadNewSp
		{
			get { return _NewSp; }
		}
		public int Level
		{
			get { return _Level; }
		}

		public SkillGreadUp(int StartPlus, int EndPlus, int PowPlus, int newSp, int Level)
		{
			_Start = StartPlus;
			_End = EndPlus;
			_Pow = PowPlus;
			_NewSp = newSp;
			_Level = Level;
		}
	}
}
