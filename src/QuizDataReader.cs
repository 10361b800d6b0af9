/*
 * Maps a quiz set number to a .qdat path and parses that file into a QuizDataManager holding
 * QuizData entries. The parser is a state machine that reads 2-byte characters until it sees '['.
 * It then gathers characters until CheckDataKind recognizes a whole tag such as "-Q[". Inside a
 * section it reads 6-byte records into LoadStr until a record's character is ']', and then stores
 * the ints in the current QuizData. A ']' that belongs to no tag adds the current QuizData to the
 * manager and starts a new one.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text;

#pragma warning disable CS8625, CS8601, CS8618, CS8600, CS8632

namespace QuizGameBase
{
	/// <summary>
	/// 
	/// データ構成について
	/// 
	/// [-Q[（小文字は文字コード）
	/// 文字コード
	/// ]-Q] // 問題
	/// 
	/// [-A[（小文字は文字コード）
	/// 文字コード
	/// ]-A] // 回答
	/// 
	/// [-C[（小文字は文字コード）
	/// 0-1000にて指定
	/// 
	/// [-L[（小文字は文字コード）
	/// 0-1000にて指定
	/// 
	/// []
	///	ここまで
	/// 
	/// </summary>
	public class QuizDataReader
	{
		/// <summary>
		/// データファイルの前方一致
		/// </summary>
		private const char Start = '[';

		/// <summary>
		/// データファイルの後方一致
		/// </summary>
		private const char EndSec = ']';

		/// <summary>
		/// 問題データが始まる
		/// </summary>
		private const string Start_Question = "-Q[";
		/// <summary>
		/// 答えデータが始まる
		/// </summary>
		private const string Start_Answer = "-A[";
		/// <summary>
		/// ダミーの答えデータ１
		/// </summary>
		private const string Start_Dummy1 = "-D1[";
		/// <summary>
		/// ダミーの答えデータ２
		/// </summary>
		private const string Start_Dummy2 = "-D2[";
		/// <summary>
		/// ダミーの答えデータ３
		/// </summary>
		private const string Start_Dummy3 = "-D3[";
		/// <summary>
		/// 問題分類データが始まる
		/// </summary>
		private const string Start_Category = "-C[";
		/// <summary>
		/// 難易度データが始まる
		/// </summary>
		private const string Start_Dificult = "-L[";

		/// <summary>
		/// パラメータの間隔
		/// </summary>
		private const char Param_Sep = ',';

		/// <summary>
		/// クイズデータを読み込むクラス
		/// </summary>
		public QuizDataReader()
		{
		}

		#region public static string GetQuizFileName(int num)
		/// <summary>
		/// クイズファイルのパスを入手
		/// </summary>
		/// <param name="num"></param>
		/// <returns></returns>
		public static string GetQuizFileName(int num)
		{
			// Any num outside 0 to 30 matches no case, so data stays String.Empty when it is
			// passed to UtilityCode.GetFilePath.
			String data = String.Empty;
			switch (num)
			{
				case 0:
				{
					data = "\\Quiz\\Tutorial.qdat";
					break;
				}
				case 1:
				{
					data = "\\Quiz\\JapaneseLv1.qdat";
					break;
				}
				case 2:
				{
					data = "\\Quiz\\JapaneseLv1Wt.qdat";
					break;
				}
				case 3:
				{
					data = "\\Quiz\\JapaneseLv2.qdat";
					break;
				}
				case 4:
				{
					data = "\\Quiz\\JapaneseLv2Wt.qdat";
					break;
				}
				case 5:
				{
					data = "\\Quiz\\JapaneseLv3.qdat";
					break;
				}
				case 6:
				{
					data = "\\Quiz\\JapaneseLv3Wt.qdat";
					break;
				}
				case 7:
				{
					data = "\\Quiz\\JapaneseLv4.qdat";
					break;
				}
				case 8:
				{
					data = "\\Quiz\\JapaneseLv4Wt.qdat";
					break;
				}
				case 9:
				{
					data = "\\Quiz\\JapaneseLv5.qdat";
					break;
				}
				case 10:
				{
					data = "\\Quiz\\JapaneseLv5Wt.qdat";
					break;
				}
				case 11:
				{
					data = "\\Quiz\\idiomLv1.qdat";
					break;
				}
				case 12:
				{
					data = "\\Quiz\\MeanLv1.qdat";
					break;
				}
				case 13:
				{
					data = "\\Quiz\\JapaneseLv6.qdat";
					break;
				}
				case 14:
				{
					data = "\\Quiz\\JapaneseLv6Wt.qdat";
					break;
				}
				case 15:
				{
					data = "\\Quiz\\JapaneseLv7.qdat";
					break;
				}
				case 16:
				{
					data = "\\Quiz\\JapaneseLv7Wt.qdat";
					break;
				}
				case 17:
				{
					data = "\\Quiz\\JapaneseLv8.qdat";
					break;
				}
				case 18:
				{
					data = "\\Quiz\\JapaneseLv8Wt.qdat";
					break;
				}
				case 19:
				{
					data = "\\Quiz\\JapaneseLv9.qdat";
					break;
				}
				case 20:
				{
					data = "\\Quiz\\JapaneseLv9Wt.qdat";
					break;
				}
				case 21:
				{
					data = "\\Quiz\\JapaneseLv10.qdat";
					break;
				}
				case 22:
				{
					data = "\\Quiz\\JapaneseLv11.qdat";
					break;
				}
				case 23:
				{
					data = "\\Quiz\\idiomLv2.qdat";
					break;
				}
				case 24:
				{
					data = "\\Quiz\\MeanLv2.qdat";
					break;
				}
				case 25:
				{
					// Cases 22, 25 and 26 all name this same file, so those three numbers load the
					// same quiz set.
					data = "\\Quiz\\JapaneseLv11.qdat";
					break;
				}
				case 26:
				{
					data = "\\Quiz\\JapaneseLv11.qdat";
					break;
				}
				case 27:
				{
					data = "\\Quiz\\JapaneseLv12.qdat";
					break;
				}
				case 28:
				{
					data = "\\Quiz\\JapaneseLv12Wt.qdat";
					break;
				}
				case 29:
				{
					data = "\\Quiz\\SpecialLv1.qdat";
					break;
				}
				case 30:
				{
					data = "\\Quiz\\SpecialLv1Wt.qdat";
					break;
				}
			}
			// This is the same helper that GameBase.GetFilePath calls, and it turns the relative
			// path into a full path.
			data = UtilityCode.GetFilePath(data);
			return data;
		}

		#endregion public static string GetQuizFileName(int num)

		#region public static QuizDataManager GetQuizDatas(string filename)
		/// <summary>
		/// クイズデータを読み込む
		/// </summary>
		/// <param name="filename"></param>
		/// <returns></returns>
		public static QuizDataManager GetQuizDatas(string filename)
		{
			// A missing file returns null rather than an empty manager, so callers have to check
			// for null.
			if (File.Exists(filename) == false)
			{
				return null;
			}

			QuizDataManager data = new QuizDataManager();
			using(FileStream fs = new FileStream(filename, System.IO.FileMode.Open, FileAccess.Read))
			{
				// offset counts bytes consumed, adding 2 for each character read in None or
				// QuizRead and 6 for each record read in a section mode.
				UInt32 offset = 0;
				QuizDataReadMode Mode = QuizDataReadMode.None;
				
				// Six bytes hold one section record, which is a 4-byte int followed by a 2-byte
				// char, as BitConverter reads them.
				byte[] buffer = new byte[6];
				// LoadStr collects the ints of the current section, and SearchChar collects the
				// tag characters that follow '['.
				ArrayList LoadStr = new ArrayList();
				StringBuilder SearchChar = new StringBuilder();

				// qd is the quiz being filled, and it is added to data only when a ']' outside any
				// tag appears, so fields set after the last such ']' never reach the manager.
				QuizData qd = new QuizData();

				while (offset <= fs.Length)
				{
					buffer.Initialize();
					switch (Mode)
					{
							// 初期状態
						case QuizDataReadMode.None:
						{
							// Characters are read as 2-byte UTF-16 units, and anything other than
							// '[' is skipped.
							fs.Read(buffer, 0, 2);
							char ch = BitConverter.ToChar(buffer, 0);

							if (ch.Equals(Start))
							{
								SearchChar.Remove(0, SearchChar.Length);
								Mode = QuizDataReadMode.QuizRead;
							}
							offset += 2;
							break;
						}
						case QuizDataReadMode.QuizRead:
						{
							fs.Read(buffer, 0, 2);
							SearchChar.Append(BitConverter.ToChar(buffer, 0));

							// While SearchChar is still a prefix of some tag, such as "-", "-D" or
							// "-D2", CheckDataKind keeps QuizRead, and on "-D2[" it switches to
							// Dummy2Read.
							Mode = CheckDataKind(SearchChar.ToString());
							offset += 2;
							// 完全に特定の文字が確認できない場合
							if (Mode != QuizDataReadMode.QuizRead)
							{
								// Clearing LoadStr here means the section about to be read starts
								// with no ints left over from the previous one.
								SearchChar.Remove(0, SearchChar.Length);
								LoadStr.Clear();
							}
							// 最初の[のみの場合 - > そこで一旦整理
							if (Mode == QuizDataReadMode.None)
							{
								// A ']' that fits no tag, as in "[]", closes the current quiz: it
								// is added to data and a fresh QuizData replaces it.
								data.AddData(qd);
								qd = new QuizData();
							}
							break;
						}
							// 答えの配列取得
						case QuizDataReadMode.AnswerRead:
						{
							// The int is kept even for the record whose character is ']', so that
							// closing record supplies the last value of the section.
							fs.Read(buffer, 0, 6);
							LoadStr.Add(BitConverter.ToInt32(buffer, 0));
							offset += 6;

							char ch = BitConverter.ToChar(buffer, 4);
							if (ch.Equals(EndSec))
							{
								// The Answer setter copies each element into QuizData's fixed
								// 10-element array, so an answer section holds at most 10 records,
								// and with fewer records the later slots keep their old values.
								qd.Answer = (int[])LoadStr.ToArray(typeof(Int32));
								Mode = QuizDataReadMode.QuizRead;
							}
							break;
						}
							// 問題の配列取得
						case QuizDataReadMode.QuestionRead:
						{
							fs.Read(buffer, 0, 6);
							LoadStr.Add(BitConverter.ToInt32(buffer, 0));
							offset += 6;

							char ch = BitConverter.ToChar(buffer, 4);
							if (ch.Equals(EndSec))
							{
								// A question section holds at most 80 records, which is the size
								// of QuizData's question array.
								qd.Question = (int[])LoadStr.ToArray(typeof(Int32));
								Mode = QuizDataReadMode.QuizRead;
							}
							break;
						}
							// ダミー１の配列取得
						case QuizDataReadMode.Dummy1Read:
						{
							fs.Read(buffer, 0, 6);
							LoadStr.Add(BitConverter.ToInt32(buffer, 0));
							offset += 6;

							char ch = BitConverter.ToChar(buffer, 4);
							if (ch.Equals(EndSec))
							{
								qd.Dummy1 = (int[])LoadStr.ToArray(typeof(Int32));
								Mode = QuizDataReadMode.QuizRead;
							}
							break;
						}
							// ダミー２の配列取得
						case QuizDataReadMode.Dummy2Read:
						{
							fs.Read(buffer, 0, 6);
							LoadStr.Add(BitConverter.ToInt32(buffer, 0));
							offset += 6;

							char ch = BitConverter.ToChar(buffer, 4);
							if (ch.Equals(EndSec))
							{
								qd.Dummy2 = (int[])LoadStr.ToArray(typeof(Int32));
								Mode = QuizDataReadMode.QuizRead;
							}
							break;
						}
							// ダミー３の配列取得
						case QuizDataReadMode.Dummy3Read:
						{
							fs.Read(buffer, 0, 6);
							LoadStr.Add(BitConverter.ToInt32(buffer, 0));
							offset += 6;

							char ch = BitConverter.ToChar(buffer, 4);
							if (ch.Equals(EndSec))
							{
								qd.Dummy3 = (int[])LoadStr.ToArray(typeof(Int32));
								Mode = QuizDataReadMode.QuizRead;
							}
							break;
						}
							// 分類を取得
						case QuizDataReadMode.CategoryRead:
						{
							fs.Read(buffer, 0, 6);
							LoadStr.Add(BitConverter.ToInt32(buffer, 0));
							offset += 6;

							char ch = BitConverter.ToChar(buffer, 4);
							if (ch.Equals(EndSec))
							{
								// Only the first record's int is kept as the category, and any
								// further records before ']' are read and discarded.
								qd.Kind = (int)LoadStr[0];
								Mode = QuizDataReadMode.QuizRead;
							}
							break;
						}
							// 難易度を取得
						case QuizDataReadMode.DifficutlyRead:
						{

							fs.Read(buffer, 0, 6);
							LoadStr.Add(BitConverter.ToInt32(buffer, 0));
							offset += 6;

							if (BitConverter.ToChar(buffer, 4).Equals(EndSec))
							{
								// As with the category, only the first record's int becomes the
								// difficulty.
								qd.Difficulity = (int)LoadStr[0];	// 難易度を保存
								Mode = QuizDataReadMode.QuizRead;
							}
							break;
						}
						default:
						{
							// This branch is reached only for a QuizDataReadMode value not handled
							// above, and Trace.Assert reports a failed assertion.
							Trace.Assert(false);
							break;
						}
					}						
				}
			}

			return data;
		}
		#endregion public static QuizDataManager GetQuizDatas(string filename)

		#region private static QuizDataReadMode CheckDataKind(string str)
		/// <summary>
		/// 現在のモード状態を判定
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		private static QuizDataReadMode CheckDataKind(string str)
		{
			// Tags are tried in this order, and since every tag starts with '-', a partial string
			// returns QuizRead at the first tag it is a prefix of, while an exact match returns
			// that section's mode.
			if (Start_Question.StartsWith(str))
			{
				if (Start_Question.Equals(str))
				{
					return QuizDataReadMode.QuestionRead;
				}
				else
				{
					return QuizDataReadMode.QuizRead;
				}
			}

			if (Start_Answer.StartsWith(str))
			{
				if (Start_Answer.Equals(str))
				{
					return QuizDataReadMode.AnswerRead;
				}
				else
				{
					return QuizDataReadMode.QuizRead;
				}
			}

			if (Start_Dificult.StartsWith(str))
			{
				if (Start_Dificult.Equals(str))
				{
					return QuizDataReadMode.DifficutlyRead;
				}
				else
				{
					return QuizDataReadMode.QuizRead;
				}
			}

			if (Start_Category.StartsWith(str))
			{
				if (Start_Category.Equals(str))
				{
					return QuizDataReadMode.CategoryRead;
				}
				else
				{
					return QuizDataReadMode.QuizRead;
				}
			}

			if (Start_Dummy1.StartsWith(str))
			{
				if (Start_Dummy1.Equals(str))
				{
					return QuizDataReadMode.Dummy1Read;
				}
				else
				{
					return QuizDataReadMode.QuizRead;
				}
			}

			if (Start_Dummy2.StartsWith(str))
			{
				if (Start_Dummy2.Equals(str))
				{
					return QuizDataReadMode.Dummy2Read;
				}
				else
				{
					return QuizDataReadMode.QuizRead;
				}
			}
			if (Start_Dummy3.StartsWith(str))
			{
				if (Start_Dummy3.Equals(str))
				{
					return QuizDataReadMode.Dummy3Read;
				}
				else
				{
					return QuizDataReadMode.QuizRead;
				}
			}

			// A string that fits no tag but contains ']' returns None, which makes GetQuizDatas
			// close the current quiz.
			if (str.IndexOf(EndSec) >= 0)
			{
				return QuizDataReadMode.None;
			}

			// Any other string, one that fits no tag and has no ']', falls through to
			// QuestionRead.
			return QuizDataReadMode.QuestionRead;
		}
		#endregion private static QuizDataReadMode CheckDataKind(string str)
	}
}
