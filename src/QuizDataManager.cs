using System;
using System.Collections;

namespace QuizGameBase
{
	/// <summary>
	/// クイズデータを格納する配列のラッパークラス
	/// </summary>
	public class QuizDataManager
	{
		//----------------フィールド----------------.
		private ArrayList alistQuiz;


		/// <summary>
		/// Static fields are shared across all managers, so only one previous question is
		/// remembered for the whole game.
		/// </summary>
		public static int LastQuizPage;
		public static int LastQuizNumber;

		public static int NowQuizPage;
		public static int NowQuizNumber;

		/// <summary>最後に出した問題を初期化</summary>
		public static void Reset()
		{
			QuizDataManager.LastQuizPage		= 0;
			QuizDataManager.LastQuizNumber		= 0;
			QuizDataManager.NowQuizPage			= 0;
			QuizDataManager.NowQuizNumber		= 0;
		}

		/// <summary>現在の問題と、前の問題が同じかどうか</summary>
		public static bool IsSameQuestion()
		{
			if ((QuizDataManager.LastQuizPage==QuizDataManager.NowQuizPage)
				&&(QuizDataManager.LastQuizNumber==QuizDataManager.NowQuizNumber))
			{
				return true;
			}
			return false;
		}

		/// <summary>現在の問題を取っておく(SetData→PopDataの順序)</summary>
		public static void PopData()
		{
			QuizDataManager.LastQuizNumber		= QuizDataManager.NowQuizNumber;
			QuizDataManager.LastQuizPage		= QuizDataManager.NowQuizPage;
		}

		/// <summary>現在の問題を設定</summary>
		public static void SetData(int SelectPage,int SelectNumber)
		{
			QuizDataManager.NowQuizPage   = SelectPage;
			QuizDataManager.NowQuizNumber = SelectNumber;
		}

		/// <summary>
		/// クイズデータマネージャの初期化
		/// </summary>
		public QuizDataManager()
		{
			this.alistQuiz = new ArrayList();
		}

		/// <summary>
		/// クイズデータを追加する
		/// </summary>
		/// <param name="qdata">格納するクイズデータ</param>
		public void AddData(QuizData qdata)
		{
			this.alistQuiz.Add(qdata);
		}

		/// <summary>
		/// クイズデータを取り出す
		/// </summary>
		/// <param name="index">何番目のクイズデータか</param>
		/// <returns>取り出したクイズデータ</returns>
		public QuizData GetData(int index)
		{
			// An index out of range returns null rather than throwing, so callers must check for
			// null.
			if ((index<0)||(this.alistQuiz.Count<=index)) return null;
			return (QuizData)this.alistQuiz[index];
		}

		/// <summary>
		/// ランダムにクイズデータを取得する
		/// </summary>
		/// <param name="SelectNumber">選択クイズの番号</param>
		/// <returns>クイズデータ</returns>
		public QuizData GetQuizDataAtRandom(ref int SelectNumber)
		{
			//最初に初期化
			SelectNumber = -1;

			// Each call makes a new Random seeded from the clock, so calls in quick succession can
			// give the same sequence.
			Random rnd = new Random();
			QuizData qdatRet = new QuizData();

			// The loop keeps drawing until an entry with HasQuestion set comes up. With no such
			// entry (or no entry at all) it doesn't run: the empty QuizData comes back with -1.
			bool blAnyQuestion = false;
			foreach (QuizData qdat in this.alistQuiz) blAnyQuestion |= qdat.HasQuestion;
			while(blAnyQuestion && qdatRet.HasQuestion==false)
			{
				int intQuizNumber = rnd.Next(alistQuiz.Count);

				qdatRet = (QuizData)this.alistQuiz[intQuizNumber];
				SelectNumber = intQuizNumber;
			}

			return qdatRet;
		}
	}
}
