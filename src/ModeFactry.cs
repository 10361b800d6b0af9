/*
 * Maps a GameModeCode to a new mode object and calls its LoadMode with the shared game parameters
 * before returning it, so a returned mode is already loaded. MODE_ESC returns null without
 * creating or loading anything, and a code with no case falls back to the title mode.
 */
namespace QuizGameBase
{
	public class ModeFactry
	{
		public ModeFactry()
		{
		}

		// ゲームモード生成メソッド
		public static GameBase Create(GameModeCode modeCode, GamePalam gpal )
		{
			GameBase retb = null;	//生成モード

			switch (modeCode)
			{
				case GameModeCode.MODE_TITLE:
					retb = new GameModeTitle();
					break;

				case GameModeCode.MODE_QUIZMAIN:
					retb = new QuizMode();
					break;
				case GameModeCode.MODE_QUIZSTANDBY:
					retb = new QuizStandby();
					break;
				case GameModeCode.MODE_QUIZANSWER:
					retb = new QuizModeAns();
					break;
				case GameModeCode.MODE_QUIZBATTLE:
					retb = new QuizBattle();
					break;
				case GameModeCode.MODE_QUIZFIN:
					retb = new QuizFinish();
					break;

				case GameModeCode.MODE_FIELDMENU:
					retb = new FieldModeMenu();
					break;
				case GameModeCode.MODE_MONSTER:
					retb = new MonsterFigure();
					break;
				case GameModeCode.MODE_STATUS:
					retb = new StatusMenu();
					break;

				// Callers must handle a null result here, and LoadMode is not reached on this
				// path.
				case GameModeCode.MODE_ESC:

					return null;

				case GameModeCode.MODE_EVENT_TALK:

					retb = new EventTalk();
					break;
				case GameModeCode.MODE_EQUIP:

					retb = new EquipMain();
					break;
				case GameModeCode.MODE_EQUIPSELECT:

					retb = new EquipSelect();
					break;
				case GameModeCode.MODE_EVENT_TALKIF:

					retb = new EventTalkIf();
					break;
				case GameModeCode.MODE_SAVE:

					retb = new SaveMode();
					break;
				case GameModeCode.MODE_LOAD:

					retb = new DataLoadMode();
					break;

				case GameModeCode.MODE_EFFECT:

					retb = new QuizEffect();
					break;
				case GameModeCode.MODE_END:

					retb = new EventEndRoll();
					break;
				case GameModeCode.MONE_ENDCHECK:

					retb = new FieldModeEnd();
					break;

				// The fallback is also loaded by the LoadMode call below.
				default:
					retb = new GameModeTitle();
					break;
			}
			retb.LoadMode(gpal);

			// 生成したモードを返す
			return retb;
		}
	}
}
