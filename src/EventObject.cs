/*
 * Holds one quiz event: a kind code, a word array, the values of the next event after a correct
 * and an incorrect answer, and five kind-specific integer parameters. The constructor sets every
 * field at once, and each property reads or writes a single field with no checks, so any
 * validation is left to callers.
 */
namespace QuizGameBase
{
	/// <summary>
	/// イベント情報
	/// </summary>
	public class EventObject
	{
		//文字数
		private const int WORDS_MAX = 80;

		//イベントの種類 0:終了
		private int		intEvKind;
		//イベント文字
		private int[]	arWords;
		//もし正解の場合の次のイベント
		private int		intOKEvent;
		//もし不正解の場合の次のイベント
		private int		intNGEvent;

		//イベント固有の型
		private int		intEventControlValue1;		//第一パラメータ
		private int		intEventControlValue2;		//第二パラメータ
		private int		intEventControlValue3;		//第三パラメータ
		private int		intEventControlValue4;		//第四パラメータ
		private int		intEventControlValue5;		//第五パラメータ

		//プロパティ
		public int		Kind
		{
			get
			{
				return intEvKind;
			}
			set
			{
				intEvKind =	value;
			}
		}		
		/// <summary>
		/// The array reference is returned and stored as given, not copied, so changes made through
		/// it are seen by both this object and the caller.
		/// </summary>
		public int[]	Words{get{return arWords;} set{arWords = value;}}
		public int		OKNext
		{
			get
			{
				return intOKEvent;
			}
			set
			{
				intOKEvent = value;
			}
		}
		public int		NGNext
		{
			get
			{
				return intNGEvent;
			}
			set
			{
				intNGEvent = value;
			}
		}
		/// <summary>
		/// The meaning of Param1 to Param5 depends on Kind; this class stores them unchanged.
		/// </summary>
		public int		Param1{get{return intEventControlValue1;} set{intEventControlValue1 = value;}}
		public int		Param2{get{return intEventControlValue2;} set{intEventControlValue2 = value;}}
		public int		Param3{get{return intEventControlValue3;} set{intEventControlValue3 = value;}}
		public int		Param4{get{return intEventControlValue4;} set{intEventControlValue4 = value;}}
		public int		Param5{get{return intEventControlValue5;} set{intEventControlValue5 = value;}}
	
		public EventObject(int Kind, int[] Words, int OKNext, int NGNext
				, int param1, int param2, int param3, int param4, int param5)
		{
			intEvKind				= Kind;
			// Words is kept by reference and may be null, since nothing here tests it.
			arWords					= Words;
			intOKEvent				= OKNext;
			intNGEvent				= NGNext;
            
			intEventControlValue1	= param1;
			intEventControlValue2	= param2;
			intEventControlValue3	= param3;
			intEventControlValue4	= param4;
			intEventControlValue5	= param5;
		}
	}
}
