/*
 * Holds the game-wide state that the modes share: the 640×480 client size, the palette taken from
 * the title bitmap, the hero and enemy parameters, the current quiz, battle flags, and the list of
 * events being played. Most members are plain get/set pairs with no checks. The event members work
 * as a cursor: SetEventMode stores a non-empty array, EventStandby resets the index to 0,
 * SetNextEvent moves it within range, and GetNowEvent returns the element at it. The constructor
 * reads the palette first, because the hero parameters are created with it.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

namespace QuizGameBase
{
    /// <summary>
    /// ゲーム全体が持っているパラメータクラス
    /// </summary>
    public class GamePalam
    {
        /// <summary>
        /// タイトル画像
        /// </summary>
        public const string STR_TITLE = "\\Res\\Title.bmp";

        /// <summary>
        /// 問題プール
        /// とりあえず適当にしとく
        /// </summary>
        private const int MAX_QUIZPOOL = 10000;

        /// <summary>
        /// this は自分のクリエントサイズ
        /// </summary>
        private Size sizeClient;

        /// <summary>
        /// ゲーム全体が使う共用パレット
        /// </summary>
        private ColorPalette palApp;

        /// <summary>
        /// ゲームが終了してから、何分経ったかを返す
        /// </summary>
        private int _PastTime;
        /// <summary>
        /// 今使用してる背景の画像
        /// </summary>
        private BackGroundImages gimg;

        /// <summary>
        /// 最後にエンカウントした位置のX座標を保存しておく
        /// </summary>
        private int lastVisitX;

        /// <summary>
        /// 最後にエンカウントした位置のY座標を保存しておく
        /// </summary>
        private int lastVisitY;

        /// <summary>
        /// These battle flags hold no logic of their own; they are exposed only through the
        /// properties below, which store any value without checks.
        /// </summary>
        private bool blAnsSelect;
        private bool blQuestion;
        private bool blEnemyTurn;
        private SkillBase skAttack;

        private bool blIsMark;
        /// <summary>
        /// IsMarkSelect sets this to 95 or 90; any other value comes only through the MarkStart
        /// setter.
        /// </summary>
        private int _MarkStart;

        private bool _bManualHaste;

        private int intTime;
        private int intSelNumber;
        private bool blAnswer;
        private QuizData NowQuiz;
        /// <summary>
        /// SetParalyze picks this value, and it selects the array GetParalyzePattern returns; it
        /// starts at 0.
        /// </summary>
        private int _paralyze;

        private int _AcidPattern;
        private int _SmokePattern;

        private BattleState bsEffect;
        private bool blEnemyAttack;
        private bool blPlayerEffect;
        private bool blEnemyEffect;
        private bool isCriticalZone;

        /// <summary>
        /// クリティカルヒット中？
        /// </summary>
        public bool IsCriticalHitZone
        {
            get { return isCriticalZone; }
            set { isCriticalZone = value; }
        }


        /// <summary>
        /// 早打ちモード？
        /// </summary>
        public bool IsManualHasteMode
        {
            get { return _bManualHaste; }
            set { _bManualHaste = value; }
        }


        /// <summary>
        /// マーク準備してる？
        /// </summary>
        public bool IsMark
        {
            get { return blIsMark; }
            set { blIsMark = value; }
        }

        /// <summary>
        /// マーク開始
        /// </summary>
        public int MarkStart
        {
            get { return _MarkStart; }
            set { _MarkStart = value; }
        }

        /// <summary>
        /// 最後にエンカウントした位置のX座標を保存しておく
        /// </summary>
        public int LastVisitedX
        {
            get { return lastVisitX; }
            set { lastVisitX = value; }
        }

        /// <summary>
        /// 最後にエンカウントした位置のY座標を保存しておく
        /// </summary>
        public int LastVisitedY
        {
            get { return lastVisitY; }
            set { lastVisitY = value; }
        }

        /// <summary>
        /// ゲームが終了してから、何分経ったかを返す
        /// </summary>
        public int PastTime
        {
            get { return _PastTime; }
            set { _PastTime = value; }
        }
        /// <summary>
        /// AcidPattern and SmokePattern are only stored here; no method in this class reads them.
        /// </summary>
        public int AcidPattern
        {
            get { return _AcidPattern; }
            set { _AcidPattern = value; }
        }
        public int SmokePattern
        {
            get { return _SmokePattern; }
            set { _SmokePattern = value; }
        }

        /// <summary>
        /// 今エフェクトしてるかどうか
        /// </summary>
        public BattleState NowEffect
        {
            get { return bsEffect; }
            set { bsEffect = value; }
        }

        public bool IsEnemyAttack
        {
            get { return blEnemyAttack; }
            set { blEnemyAttack = value; }
        }

        public bool IsEnemyEffect
        {
            get { return blEnemyEffect; }
            set { blEnemyEffect = value; }
        }
        public bool IsHeroEffect
        {
            get { return blPlayerEffect; }
            set { blPlayerEffect = value; }
        }

        /// <summary>
        /// No range check is made on the slot number here.
        /// </summary>
        private int intSelectEquipSlot;
        public int SelectEquipSlot
        {
            get { return intSelectEquipSlot; }
            set { intSelectEquipSlot = value; }
        }

        /// <summary>
        /// プレイヤーが選んだスキルを保存
        /// </summary>
        public SkillBase AttackSkill
        {
            get { return skAttack; }
            set { skAttack = value; }
        }

        /// <summary>
        /// 今回の問題
        /// </summary>
        public QuizData NowQuestion
        {
            get { return NowQuiz; }
            set { NowQuiz = value; }
        }

        /// <summary>
        /// EventTalk passes this place id to EventResCreator.GetPlaceName to show the current
        /// place.
        /// </summary>
        private int intNowPlace;

        /// <summary>
        /// 今いる場所
        /// </summary>
        public int NowPlace
        {
            get { return intNowPlace; }
            set { intNowPlace = value; }
        }

        /// <summary>
        /// charHero is created in the constructor, while charEnemy stays null until EnemyParam is
        /// set.
        /// </summary>
        private CharParameter charHero;
        private EnemyParameter charEnemy;

        /// <summary>
        /// プレイヤーのパラメータ
        /// </summary>
        public CharParameter HeroParam
        {
            get { return charHero; }
            set { charHero = value; }
        }

        /// <summary>
        /// 敵のパラメータ
        /// </summary>
        public EnemyParameter EnemyParam
        {
            get { return charEnemy; }
            set { charEnemy = value; }
        }

        /// <summary>
        /// アプリで使用するパレット
        /// でも何で持ってるのか
        /// </summary>
        public ColorPalette AppPalette
        {
            // Read-only: set once in the constructor, and null when the title bitmap file does not
            // exist.
            get { return palApp; }
        }

        /// <summary>
        /// 背景パレット
        /// ここはGamePalamでいいや
        /// </summary>
        public BackGroundImages BackImage
        {
            // Null until BackGroundSetting is called for the first time.
            get { return gimg; }
        }

        /// <summary>
        /// 経過時間
        /// </summary>
        public int LastTime
        {
            get { return intTime; }
            set { intTime = value; }
        }

        /// <summary>
        /// 指定番号
        /// </summary>
        public int SelectNumber
        {
            get { return intSelNumber; }
            set { intSelNumber = value; }
        }

        /// <summary>
        /// 答えが正解かどうか
        /// </summary>
        public bool Answer
        {
            get { return blAnswer; }
            set { blAnswer = value; }
        }

        /// <summary>
        /// クイズ待ち受け中
        /// </summary>
        public bool IsQuestionMode
        {
            get { return blQuestion; }
            set { blQuestion = value; }
        }

        /// <summary>
        /// 答えを選択した
        /// </summary>
        public bool IsAnswerSelected
        {
            get { return blAnsSelect; }
            set { blAnsSelect = value; }
        }

        /// <summary>
        /// モンスターターン
        /// </summary>
        public bool IsEnemyTurn
        {
            get { return blEnemyTurn; }
            set { blEnemyTurn = value; }
        }



        /// <summary>
        /// イベント用スイッチ
        /// </summary>
        private GameSwitch GameSwitchs;
        public GameSwitch EventSwitch
        {
            get { return GameSwitchs; }
            set { GameSwitchs = value; }
        }

        /// <summary>
        /// ゲームパラメータクラスのコンストラクタ
        /// </summary>
        public GamePalam()
        {
            sizeClient = new Size(640, 480);
            // The palette has to be read before the hero is built, because CharParameter receives
            // palApp. QuizDataSet fills NowQuiz with fixed data.
            palApp = GetPalette();

            QuizDataSet();

            //主人公のパラメータをセットする
            charHero = new CharParameter(0, palApp);
            // The event switches start as a new GameSwitch, which the EventSwitch setter can
            // replace.
            GameSwitchs = new GameSwitch();
        }

        /// <summary>
        /// playEvents stays null until SetEventMode accepts an array; GetNowEvent and SetNextEvent
        /// both read it, so an event list must be set before they are used.
        /// </summary>
        private EventObject[] playEvents;
        private int intPlayEventIndex;

        /// <summary>
        /// 再生するイベントをセットする
        /// </summary>
        /// <param name="evObjs">イベント一覧</param>
        public void SetEventMode(EventObject[] evObjs)
        {
            // A null or empty array is ignored and the previous list is kept. The index is not
            // reset here; EventStandby sets it back to 0.
            if (evObjs == null)
            {
                return;
            }
            if (evObjs.Length == 0)
            {
                return;
            }
            playEvents = evObjs;
        }

        public void EventStandby()
        {
            intPlayEventIndex = 0;
        }
        public void SetNextEvent(int index)
        {
            // Out-of-range indexes are ignored: with five events, both -1 and 5 leave the current
            // index as it is.
            if (index < 0)
            {
                return;
            }
            if (playEvents.Length <= index)
            {
                return;
            }
            intPlayEventIndex = index;
        }

        public EventObject GetNowEvent()
        {
            // No bounds check here: this is valid only after SetEventMode, and only SetNextEvent
            // and EventStandby keep the index within the list.
            return playEvents[intPlayEventIndex];
        }

        /// <summary>
        /// マーク成功かどうか
        /// </summary>
        public void IsMarkSelect()
        {
            // A mark skill in any of the first three skill slots takes priority: the mark is set
            // with start 95, and the cloak is not checked at all.
            if (HeroParam.GetSkill(0).ID == (int)SKILL_KIND.FIV_MARK ||
                HeroParam.GetSkill(1).ID == (int)SKILL_KIND.FIV_MARK ||
                HeroParam.GetSkill(2).ID == (int)SKILL_KIND.FIV_MARK)
            {
                blIsMark = true;
                _MarkStart = 95;
                return;
            }

            // Without such a skill, the white cloak gives a 60% chance. Next(10000) returns 0 to
            // 9999, and 6000 of those values fall below 6000, which sets start 90. On a miss only
            // the flag is cleared, and _MarkStart keeps its previous value.
            if (HeroParam.ProtectKind == (int)PROTECTKIND.PROTECT_WHITECLOAK)
            {
                // A new Random is created on each call.
                Random rnd = new Random();

                int Ran = rnd.Next(10000);
                if (Ran < 6000)
                {
                    blIsMark = true;
                    _MarkStart = 90;
                }
                else
                {
                    blIsMark = false;
                }
                return;
            }

            // Neither the skill nor the cloak applies, so no mark is set.
            blIsMark = false;
        }

        /// <summary>
        /// パレットを仮読み込みして取得する
        /// </summary>
        /// <returns></returns>
        private ColorPalette GetPalette()
        {
            //そもそものパレットデータを読んでみるけどロックがかかってるのは考えてなかったかも
            // The title bitmap is read from Res under the executable's folder, and only its
            // palette is kept.
            string fn = UtilityCode.GetFilePath(STR_TITLE);

            // A missing title file gives a null palette. The constructor then passes that null on
            // to CharParameter, and BackGroundSetting passes it to BackGroundImages.
            if (!File.Exists(fn))
            {
                return null;
            }

            //パレットを取得しておく
            using (Bitmap bmpIn = new Bitmap(fn))
            {
                // The palette is read inside the using block, before the bitmap is disposed.
                return bmpIn.Palette;
            }
        }

        /// <summary>
        /// 背景画像をセットする
        /// BackGroundの番号はEnemyDataControllerの中に入っている
        /// </summary>
        public void BackGroundSetting(int BgCode)
        {
            // The previous background is disposed before it is replaced, so anything still holding
            // the old BackImage must stop using it.
            if (gimg != null)
            {
                gimg.Dispose();
            }

            gimg = new BackGroundImages(BgCode, palApp);
        }

        public void SetParalyze()
        {
            // Next(5) returns 0 to 4, which selects one of the patterns in GetParalyzePattern. A
            // new Random is created on every call.
            Random rnd = new Random();

            _paralyze = rnd.Next(5);
        }

        public bool[] GetParalyzePattern()
        {

            // Each listed pattern holds 25 flags; any value without a case falls through to an
            // array of 25 false flags.
            switch (_paralyze)
            {
                case 0:
                    return new bool[] {
                        false, true, true, true, false, false, true, false, true, false, 
                        false, false, true, true, false, false, true, false, true, false, 
                        false, true, false, false, false};
                case 1:
                    return new bool[] {
                        false, true, true, true, false, true, true, true, false, false, 
                        false, false, true, true, false, false, false, true, true, false, 
                        false, true, false, false, true};
                case 2:
                    return new bool[] {
                        true, true, false, true, false, false, false, true, true, true, 
                        true, true, true, false, false, false, false, false, true, true, 
                        true, true, false, false, false};
                case 3:
                    return new bool[] {
                        false, true, true, true, false, false, false, true, false, false, 
                        false, true, false, true, false, false, false, false, false, false, 
                        false, true, false, true, false};
                case 4:
                    return new bool[] {
                        true, true, false, true, false, true, false, true, true, false, 
                        true, false, true, false, false, true, false, false, false, false, 
                        true, false, false, false, false};
                case 5:
                    return new bool[] {
                        true, false, true, true, true, false, true, true, true, false, 
                        true, false, true, false, true, false, true, false, true, false, 
                        true, false, true, false, true};
            }
            return new bool[25];
        }

        private void QuizDataSet()
        {
            // NowQuiz is replaced by a new QuizData filled with fixed literal arrays; the
            // NowQuestion setter can swap it later.
            NowQuiz = new QuizData();

            //問題
            NowQuiz.Question = new int[] {
                1000, 1001, 1002, 1003, 1004, 
                1, 2, 3, 4, 5, 
                6, 7, 8, 9, 10, 
                111, 112, 113, 22, 22, 
                22, 22, 22, 22, 22, 
                22, 22, 22, 22, 22, 
                22, 22, 22, 22, 22, 25, 
                25, 25, 25, 25, 25, 
                25, 24, 44, 444, 444, 
                44, 444, 444, 2000, 2000, 
                2000, 122, 122, 122, 111, 
                1111, 2345, 833, 627, 611, 
                510, 512, 512, 440, 335};

            //正解
            NowQuiz.Answer = new int[] {
                100, 101, 102, 103, 104, 
                122, 123};

            //不正解
            NowQuiz.Dummy1 = new int[] {
                1000, 1001, 1002, 1003, 1004};

            // The arrays differ in length: Answer, Dummy2 and Dummy3 hold seven values each, while
            // Dummy1 holds five.
            NowQuiz.Dummy2 = new int[] {
                1000, 1001, 1002, 1003, 1004, 
                222, 223};

            NowQuiz.Dummy3 = new int[] {
                1000, 1001, 1002, 1003, 1004, 
                333, 333};
        }
    }
}
