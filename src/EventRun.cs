/*
 * Runs the current scripted event and picks one of two outcomes by its kind. Kinds that move to
 * another screen (text, yes/no text, battle, place move, field, title, end) only set gb.gmNextMode
 * and raise gb.blChangeFlag, then return false. Kinds that finish in place (parameter change,
 * condition, protect, save) choose the following event through gpal.SetNextEvent and return true,
 * so the caller can run that event at once.
 */
namespace QuizGameBase
{
	//
	//		イベント実行
	//
	public class EventRun
	{
		/// <summary>
		/// イベント実行
		/// </summary>
		public static bool PlayEvent( GamePalam gpal, GameBase gb )
		{
			// 次のイベントフラグを返す
			bool					IsNextEvent			=	false;

			// 実行するイベントを呼ぶ
			EventObject				eventCurrent		=	gpal.GetNowEvent();

			// Kinds are matched as bare numbers. A kind with no case changes nothing, and the
			// method returns false.
			switch( eventCurrent.Kind )
			{
				// テキスト表示イベント
				case	1:
					gb.gmNextMode			=	GameModeCode.MODE_EVENT_TALK;
					gb.blChangeFlag			=	true;
					break;

				// テキスト表示（YesNo)イベント
				case	2:
					gb.gmNextMode			=	GameModeCode.MODE_EVENT_TALKIF;
					gb.blChangeFlag			=	true;
					break;

				// 条件イベント
				case	4:
					// The three event parameters go to the analyzer unchanged, and its result
					// alone decides between OKNext and NGNext.
					if ( ParamConditionAnalyzer.ConditionCheck(	eventCurrent.Param1,
                                                                eventCurrent.Param2,
                                                                eventCurrent.Param3,
                                                                gpal) )
					{
						gpal.SetNextEvent(	eventCurrent.OKNext );
					}
					else
					{
						gpal.SetNextEvent(	eventCurrent.NGNext);
					}

					// 実行しない場合はすぐに実行する
					IsNextEvent			=	true;
					break;

				// パラメータ変更
				case 3:
					ParamConditionAnalyzer.ParamChange( eventCurrent.Param1,
                                                        eventCurrent.Param2, 
                                                        eventCurrent.Param3,
                                                        gpal);

					// 問答無用で無条件に次へ
					gpal.SetNextEvent(eventCurrent.OKNext );

					// 実行しない場合はすぐに実行する
					IsNextEvent			=	true;
					break;

				// 戦闘開始
				case	5:
					gb.gmNextMode			=	GameModeCode.MODE_QUIZSTANDBY;
					gb.blChangeFlag			=	true;
					break;

				// 中立化イベント
				case 6:
					ParamConditionAnalyzer.SetProtect( eventCurrent.Param1,
													   gpal);

					// 問答無用で無条件に次へ
					gpal.SetNextEvent(eventCurrent.OKNext);

					// 実行しない場合はすぐに実行する
					IsNextEvent = true;
					break;

                //場所を移動
                case 7:
                    // The place is written through gb.gpal, not the gpal argument, before the
                    // field menu is requested.
                    gb.gpal.NowPlace = eventCurrent.Param1;
                    gb.gmNextMode = GameModeCode.MODE_FIELDMENU;
                    gb.blChangeFlag = true;
                    break;

                //フィールドに戻る
                case 8:
                    gb.gmNextMode = GameModeCode.MODE_FIELDMENU;
                    gb.blChangeFlag = true;
                    break;

                //終了
                case 9:
                    //タイトルに戻る
                    gb.gmNextMode = GameModeCode.MODE_TITLE;
                    gb.blChangeFlag = true;

                    break;

                //ゲーム終わり
                case 10:
                    gb.gmNextMode = GameModeCode.MODE_END;
                    gb.blChangeFlag = true;
                    break;

                //ゲーム保存
                case 11:
                    // The file is written from gpal before SetNextEvent advances the event
                    // pointer.
                    GameDataIO.SaveFile(gpal);

                    // 問答無用で無条件に次へ
                    gpal.SetNextEvent(eventCurrent.OKNext);

                    // 実行しない場合はすぐに実行する
                    IsNextEvent = true;

                    break;
            }

			// True only for kinds 3, 4, 6 and 11, the kinds that have already set their next
			// event.
			return	IsNextEvent;
		}
	}
}
