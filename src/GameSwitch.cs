/*
 * Holds a fixed set of 300 on/off event flags addressed by index. Writes outside 0..299 are
 * silently ignored, but reads outside that range throw ArgumentOutOfRangeException, so callers
 * that read flags must stay below FlagCount.
 */
using System;

namespace QuizGameBase
{
	//
	//		ゲーム内スイッチ判定
	//
	public class GameSwitch
	{
		// フラグの最大数
		private const	int			FLAG_MAX	=	300;

		// フラグ配列
		private bool[]		EventFlags;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GameSwitch()
		{
            // 配列初期化
			EventFlags	=	new bool[FLAG_MAX];
		}

		//		プロパティ

        /// <summary>
        /// 値を返す
        /// </summary>
        public	int		FlagCount
		{
			// Reports the constant capacity, not how many flags are set.
			get
			{
				return FLAG_MAX;
			}
		}

		//		スイッチメソッド群

        /// <summary>
        /// フラグを変更します
        /// </summary>
        /// <param name="FlagNumber"></param>
        /// <param name="IsUp"></param>
		public void ChangeFlag( int FlagNumber , bool IsUp )
		{
			if( FlagNumber < 0 )
			{
				return;
			}

			if( EventFlags.Length <= FlagNumber )
			{
				return;
			}

			// スイッチ値を代入
			EventFlags[ FlagNumber ]	=	IsUp;
		}

		/// <summary>
		/// フラグを返す
		/// </summary>
		/// <param name="FlagNumber"></param>
		public	bool	GetFlagState( int FlagNumber )
		{
			if( FlagNumber < 0 )
			{
				throw new System.ArgumentOutOfRangeException();
			}

			if( EventFlags.Length <= FlagNumber  )
			{
				throw new System.ArgumentOutOfRangeException();
			}

			// スイッチ値を返す
			return EventFlags[ FlagNumber ];
		}

        /// <summary>
        /// Resets every flag through ChangeFlag, looping up to FlagCount so the whole array is
        /// always covered.
        /// </summary>
        public void FlagClear()
        {
            for (int i = 0; i < this.FlagCount; i++)
            {
                this.ChangeFlag(i, false);
            }
        }

    }
}
