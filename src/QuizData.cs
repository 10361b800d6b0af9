using System;

#pragma warning disable CS8625, CS8618

namespace QuizGameBase
{
	/// <summary>
	/// クイズのデータ
	/// </summary>
	public class QuizData
	{
		/// <summary>
		/// phrase.datに登録してあるクイズ文章の数
		/// </summary>
		private const int QUESTION_TEXT = 80;

		/// <summary>
		/// 答えの文字数
		/// </summary>
		private const int SECTION_TEXT = 10;

		/// <summary>
		/// 選択方法の数
		/// </summary>
		private const int SECTION_NUMBER = 4;

		/// <summary>
		/// 選択方法が空な場合
		/// </summary>
		private const int ANS_EMPTY = -1;

		#region private int[] arTitle;
		/// <summary>
		/// 問題文
		/// </summary>
		private int[] arQuestion;
		#endregion private int[] arTitle;

		#region Quiz Sections
		/// <summary>
		/// 答えた場合の選択データ
		/// </summary>
		private int[] answer;
		/// <summary>
		/// ダミーの選択データ
		/// "からい","めたふぁー","えくすくろーど"
		/// 答え"カレー"
		/// </summary>
		private int[] dammy1;
		/// <summary>
		/// ダミーの選択データ
		/// </summary>
		private int[] dammy2;
		/// <summary>
		/// ダミーの選択データ
		/// </summary>
		private int[] dammy3;
		#endregion Quiz Sections

		#region Quiz Params
		/// <summary>
		/// クイズの種類
		/// </summary>
		private int intKind;
		/// <summary>
		/// クイズの難易度
		/// </summary>
		private int intDifficulty;
		#endregion Quiz Params

		// シャッフル後の正解する選択肢格納用　-1の場合は設定無し
		#region Shuffle after correct answer
		/// <summary>
		/// シャッフル後の１番目の答え
		/// </summary>
		private int Spparam1;
		/// <summary>
		/// シャッフル後の２番目の答え
		/// </summary>
		private int Spparam2;
		/// <summary>
		/// シャッフル後の３番目の答え
		/// </summary>
		private int Spparam3;
		/// <summary>
		/// シャッフル後の４番目の答え
		/// </summary>
		private int Spparam4;
		/// <summary>
		/// シャッフル後のデータ
		/// </summary>
		private int[] Quiz;
		#endregion Shuffle after correct answer

		#region Property
		#region public int[] Question
		/// <summary>
		/// 問題文
		/// </summary>
		public int[] Question
		{
			// The arrays are fixed-size buffers made in the constructor. The getters hand out
			// those same arrays, not copies.
			get
			{
				return arQuestion;
			}
			set
			{
				// This copies into the 80-slot buffer rather than replacing it, so a longer value
				// throws IndexOutOfRangeException. Unused tail slots keep older contents, zero on
				// a new object.
				for (int i = 0; i < value.Length; i++)
				{
					arQuestion[i] = value[i];
				}
			}
		}
		#endregion public int[] Question

		#region Quiz Sections
		#region public int[] Answer
		/// <summary>
		/// 選択データ
		/// </summary>
		public int[] Answer
		{
			get
			{
				return answer;
			}
			set
			{
				for (int i = 0; i < value.Length; i++)
				{
					answer[i] = value[i];
				}
			}
		}
		#endregion public int[] Answer

		#region public int[] Dummy1
		/// <summary>
		/// ダミー１の選択データ
		/// </summary>
		public int[] Dummy1
		{
			get
			{
				return dammy1;
			}
			set
			{
				for (int i = 0; i < value.Length; i++)
				{
					dammy1[i] = value[i];
				}
			}
		}
		#endregion public int[] Dummy1

		#region public int[] Dummy2
		/// <summary>
		/// ダミー２の選択データ
		/// </summary>
		public int[] Dummy2
		{
			get
			{
				return dammy2;
			}
			set
			{
				for (int i = 0; i < value.Length; i++)
				{
					dammy2[i] = value[i];
				}
			}
		}
		#endregion public int[] Dummy2

		#region public int[] Dummy3
		/// <summary>
		/// ダミー３の選択データ
		/// </summary>
		public int[] Dummy3
		{
			get
			{
				return dammy3;
			}
			set
			{
				for (int i = 0; i < value.Length; i++)
				{
					dammy3[i] = value[i];
				}
			}
		}
		#endregion public int[] Dummy3

		#endregion Quiz Sections
		#region public int Kind
		/// <summary>
		/// クイズの種類
		/// </summary>
		public int Kind
		{
			get
			{
				return intKind;
			}
			set
			{
				intKind = value;
			}
		}
		#endregion

		#region public int Difficulity
		/// <summary>
		/// クイズの難易度
		/// </summary>
		public int Difficulity
		{
			get
			{
				return intDifficulty;
			}
			set
			{
				intDifficulty = value;
			}
		}
		#endregion

		#region public bool HasQuestion
		/// <summary>
		/// 問題文があるかどうか判定
		/// </summary>
		public bool HasQuestion
		{
			get
			{
				// True means the question has text; see CheckQuestion.
				return CheckQuestion();
			}
		}
		#endregion
		#endregion Property
	
		#region public QuizData()
		public QuizData()
		{
			arQuestion	= new int[QUESTION_TEXT];

			answer		= new int[SECTION_TEXT];
			dammy1		= new int[SECTION_TEXT];
			dammy2		= new int[SECTION_TEXT];
			dammy3		= new int[SECTION_TEXT];

			// Quiz maps each of the 4 display slots to a choice source: 0 is the answer, 1 to 3
			// are dummies, -1 is unset.
			Quiz		= new int[QuizData.SECTION_NUMBER];
		}
		#endregion public QuizData()

		#region public int[] GetQuestion()
		/// <summary>
		/// クイズ本体のデータを送る
		/// </summary>
		/// <returns></returns>
		public int[] GetQuestion()
		{
			return arQuestion;
		}
		#endregion public int[] GetQuestion()

		#region public int GetAnswer()
		/// <summary>
		/// 返答したのがどれかを見つけて正解の値を返します
		/// </summary>
		/// <returns></returns>
		public int GetAnswer()
		{
			// This returns the display slot holding the correct answer. Before SetQuestion all
			// slots are 0, so it returns 0.
			for (int i = 0; i < Quiz.Length; i++)
			{
				if (Quiz[i] == 0)
				{
					return i;
				}
			}
			return 0;
		}
		#endregion public int GetAnswer()

		#region public int[] GetSection(int intindex)
		/// <summary>
		/// 選択肢の配列を返す
		/// </summary>
		/// <param name="intindex"></param>
		/// <returns></returns>
		public int[] GetSection(int intindex)
		{
			// この場合はbegin用　→　nullを送る
			if (intindex == QuizData.SECTION_NUMBER)
			{
				return null;
			}

			int intValue = Quiz[intindex];
			if (intValue == -1)
			{
				return null;
			}
			
			// The slot's code picks the source array, so the display order follows SetQuestion's
			// shuffle.
			switch(intValue)
			{
				case 0://回答
				{
					return answer;
				}
				case 1://ダミー１
				{
					return dammy1;
				}
				case 2://ダミー２
				{
					return dammy2;
				}
				case 3://ダミー３
				{
					return dammy3;
				}
				default:
				{
					return null;
				}
			}
		}
		#endregion public int[] GetSection(int intindex)

		#region public bool CheckAnswer(int intindex)
		/// <summary>
		/// 答え合わせする。intindexで選んだものが正解かどうか
		/// </summary>
		/// <param name="intindex"></param>
		/// <returns></returns>
		public bool CheckAnswer(int intindex)
		{
			// 特殊モードについて
			// 答えの場合のみ
			if (intindex >= 4)
			{
				// beginだけは処理を行わない。必ず正解を送る
				if (intindex == QuizData.SECTION_NUMBER)
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			int nAnswer = Quiz[intindex];
			if (nAnswer == 0)
			{
				return true;
			}
			return false;
		}
		#endregion public bool CheckAnswer(int intindex)

		#region public void SetQuestion()
		/// <summary>
		/// Dataの選択肢をランダムにシャッフルする。
		/// 回答は後から判定ができるようにする
		/// '0'が回答で'1',2,3'がダミー
		/// </summary>
		public void SetQuestion()
		{
			// 値を初期化
			for (int i = 0; i < QuizData.SECTION_NUMBER; i++)
			{
				Quiz[i] = QuizData.ANS_EMPTY;
			}

			// A new time-seeded Random is made on every call. Calls very close together can
			// produce the same order.
			Random num = new Random();

			// まず答えの位置を決定
			int nTag = num.Next(QuizData.SECTION_NUMBER);
			// The answer is placed first, so the dummies only fill the other three slots.
			Quiz[nTag] = 0;

			// 残りの位置にダミーをランダムに配置
			bool blEnd = false;
			int dummy = 1;

			while (blEnd == false)
			{
				int sNum = num.Next(QuizData.SECTION_NUMBER);
				if (Quiz[sNum] == QuizData.ANS_EMPTY)
				{
					// Dummy codes are handed out in fill order. After the third placement, dummy
					// has reached 4 and every slot is set, which ends the loop.
					Quiz[sNum] = dummy;
					dummy++;
				}

				// 全て設定されたかどうか
				blEnd = true;
				for (int i = 0; i < QuizData.SECTION_NUMBER; i++)
				{
					if (Quiz[i] == QuizData.ANS_EMPTY)
					{
						blEnd = false;
					}
				}
			}
		}
		#endregion public void SetQuestion()

		#region private bool CheckQuestion()
		/// <summary>
		/// 問題文があるかどうかでチェックをしておく
		/// これでデータがあるかどうか判定
		/// 
		/// 問題文が0＝＞falseを返す
		/// 問題文がある＝＞trueを返す
		/// </summary>
		/// <returns></returns>
		private bool CheckQuestion()
		{
			foreach (int nchar in this.arQuestion)
			{
				// Any non-zero code counts as text; a question of all zeros reads as empty.
				if (nchar != 0)
				{
					return true;
				}
			}

			return false;
		}
		#endregion private bool CheckQuestion()
	}
}
