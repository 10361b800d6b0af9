/*
 * Holds one battle enemy's stats, five skill slots, five attack slots, battle-state counters and a
 * stop-turn counter, and passes animation and drawing to an AnimeCharctor that the constructor
 * builds from the id and palette. Attack slots run in a cycle: setAttackPoint registers a slot,
 * SelectAttackAll draws values for registered slots, GetAttackPoint and GetAttackSkill read them,
 * ShutAttackSingle marks one slot used, and RecoverAttackAll enables the registered slots again.
 * State counters are indexed by BattleState. Each StateCountDown call lowers them by one, except
 * at three fixed indices. Out-of-range indices are ignored or answered with null, 0 or
 * NotRegistry, not with an exception.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Threading;

using System.IO;
namespace QuizGameBase
{
    /// <summary>
    /// 敵キャラクターのステータスを定義するクラス
    /// </summary>
    public class EnemyParameter : IDisposable
    {
        /// <summary>
        /// 気合状態の最大値(pts)
        /// </summary>
        private const int MAX_ATTACKPOINT = 100;
        /// <summary>
        /// 気合状態(攻撃シークエンス)の最大値
        /// </summary>
        private const int MAX_ATTACK = 5;
        /// <summary>
        /// 技配列
        /// </summary>
        private const int MAX_SKILLS = 5;
        /// <summary>
        /// 技の平常使用
        /// </summary>
        private const int NORMALSKILL = 0;
        /// <summary>
        /// 技の失敗行動
        /// </summary>
        private const int FAILSKILL = 1;
        /// <summary>
        /// 重複制限のあるHashtableの最大値
        /// </summary>
        private const int MAX_QUIZBASE = 5;
        /// <summary>
        /// キャラクターの名前の定義
        /// </summary>
        private string charName;
        /// <summary>
        /// キャラクターの最大生命力
        /// </summary>
        private int intMaxLifePoint;
        /// <summary>
        /// キャラクターの現在生命力
        /// </summary>
        private int intNowLifePoint;
        /// <summary>
        /// キャラクターのレベル
        /// </summary>
        private int intLevel;
        /// <summary>
        /// キャラクター所有経験値
        /// </summary>
        private int intExp;
        /// <summary>
        /// キャラクター攻撃力
        /// </summary>
        private int intMag;
        /// <summary>
        /// キャラクター知力
        /// </summary>
        private int intInt;
        /// <summary>
        /// キャラクター戦闘技術
        /// </summary>
        private int intTec;
        /// <summary>
        /// キャラクター精神力
        /// </summary>
        private int intIde;
        /// <summary>
        /// キャラクター所有魔力
        /// </summary>
        private int intTaf;
        /// <summary>
        /// 保持しているお金量（参加賞：プレイヤーのみ使用）
        /// </summary>
        private int intGold;
        /// <summary>
        /// キャラクター技配列
        /// </summary>
        private SkillBase[] EnemySkill;
        /// <summary>
        /// キャラクターの攻撃配列
        /// </summary>
        private EnemyAttack[] AttackGage;
        /// <summary>
        /// 使用した技の番号を保管する値
        /// </summary>
        private int[] AttackSkillIndex;
        /// <summary>
        /// キャラクタ識別子
        /// </summary>
        private int charID;
        /// <summary>
        /// 使用問題文幅を読み込むスタック
        /// </summary>
        private int[] QuizBases;
        /// <summary>
        /// キャラクター描画メンバ
        /// </summary>
        private AnimeCharctor animechar;

        /// <summary>
        /// 便宜上、状態を保持するテーブル
        /// </summary>
        private int[] _State;

        /// <summary>
        /// 便宜上、キャラクターの名前を保持する配列
        /// </summary>
        private int[] _Name;
        /// <summary>
        /// Only CheckStopCount and ResetStopCount write this flag, and callers can only read it. It
        /// becomes true when the current stop count has reached StopCount.
        /// </summary>
        private bool _IsStop;
        /// <summary>
        /// 停止状態の継続ターンカウント
        /// </summary>
        private int _StopCount;
        /// <summary>
        /// Nothing in this class raises this counter; callers set it through NowStopCount.
        /// CheckStopCount and ResetStopCount put it back to 0.
        /// </summary>
        private int _NowStopCount;

        /// <summary>
        /// 動き止まっているかどうかのプロパティ
        /// </summary>
        public bool IsStop
        {
            get { return _IsStop; }
        }
        /// <summary>
        /// 現在の停止ターンカウント数
        /// </summary>
        public int NowStopCount
        {
            get { return _NowStopCount; }
            set { _NowStopCount = value; }
        }
        /// <summary>
        /// 停止状態の継続ターンカウント
        /// </summary>
        public int StopCount
        {
            get { return _StopCount; }
            set { _StopCount = value; }
        }

        /// <summary>
        /// 最大生命力のプロパティ
        /// </summary>
        public int MaxHp
        {
            // No clamping ties MaxHp and NowHp together, so NowHp can be set above MaxHp or below
            // zero.
            get { return intMaxLifePoint; }
            set { intMaxLifePoint = value; }
        }

        /// <summary>
        /// 現在の生命力のプロパティ
        /// </summary>
        public int NowHp
        {
            get { return intNowLifePoint; }
            set { intNowLifePoint = value; }
        }

        /// <summary>
        /// 魔力部のプロパティ
        /// </summary>
        public int Mag
        {
            get { return intMag; }
            set { intMag = value; }
        }

        public int Int
        {
            get { return intInt; }
            set { intInt = value; }
        }

        public int Tec
        {
            get { return intTec; }
            set { intTec = value; }
        }

        public int Ide
        {
            get { return intIde; }
            set { intIde = value; }
        }

        public int Exp
        {
            get { return intExp; }
            set { intExp = value; }
        }

        public int Gold
        {
            get { return intGold; }
            set { intGold = value; }
        }

        /// <summary>
        /// 攻撃ポイントの最大値を指定する値
        /// </summary>
        public int MaxAttackPoint
        {
            // This returns MAX_ATTACK (5), which matches the number of AttackGage slots. The 0–100
            // limit on attack values is the separate MAX_ATTACKPOINT constant that setAttackPoint
            // checks.
            get { return MAX_ATTACK; }
        }

        /// <summary>
        /// キャラクタの使用する問題集の読み込むプロパティ
        /// </summary>
        public int[] EquipQuizBase
        {
            // The array is stored and returned by reference. GetQuizPage reads only its first four
            // entries, so it needs at least four before that call.
            get { return QuizBases; }
            set { QuizBases = value; }
        }

        public int[] Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// EnemyParameter クラスコンストラクタ（表示準備不要型）
        /// </summary>
        /// <param name="charID">エネミーの認識タグ</param>
        /// <param name="pal">カラーパレット</param>
        public EnemyParameter(int charID, ColorPalette pal)
        {
            // Every animation and drawing method below calls through animechar, and this is the
            // only place it is assigned.
            this.animechar = CharFactory.Create(charID, pal);		//キャラクター作成

            // Skill slots stay null until SetSkill fills them, so GetSkill returns null for unset
            // slots.
            this.EnemySkill = new SkillBase[MAX_SKILLS];
            this.AttackGage = new EnemyAttack[MAX_SKILLS];
            // Each attack slot gets a default EnemyAttack, so the loops below can read IsEnable on
            // every slot without a null check.
            for (int i = 0; i < this.AttackGage.Length; i++)
            {
                this.AttackGage[i] = new EnemyAttack();
            }

            // A new enemy has 100 of 100 HP until MaxHp and NowHp are set.
            this.intNowLifePoint = 100;
            this.intMaxLifePoint = 100;
            // State counters are indexed by the BattleState value. That value must stay below
            // STATE_MAXMIZE or SetState and GetState index out of range.
            this._State = new int[(int)BattleState.STATE_MAXMIZE];
        }
        /// <summary>
        /// キャラクターの初期値の指定
        /// </summary>
        public void AnimeStandby(int animePattern)
        {
            // The pattern number restarts from frame 0. AnimeChange does the same with a
            // CharActionTable value cast to int.
            this.animechar.SetStart(animePattern, 0);							//キャラクターを待機状態
        }

        /// <summary>
        /// キャラクターのカウンター進行メソッド
        /// </summary>
        public void AnimeMove()
        {
            // One frame step per call; the caller's loop sets the pace, together with FrameRate.
            this.animechar.StepUpFrame();							//キャラクターを移動
        }

        /// <summary>
        /// 割り当てられた技を取得する
        /// </summary>
        /// <param name="index"></param>
        /// <returns>指定の技デー</returns>
        public SkillBase GetSkill(int index)
        {
            // Indices outside 0–4 return null, the same as an empty slot, so null alone does not
            // show which case happened.
            if (index < 0)
            {
                return null;
            }
            if (MAX_SKILLS <= index)
            {
                return null;
            }
            return this.EnemySkill[index];
        }

        /// <summary>
        /// 割り当てられた技を設置する
        /// </summary>
        public void SetSkill(SkillBase sklSet, int index)
        {
            // An out-of-range index is ignored without notice, and a null sklSet clears the slot.
            if (index < 0)
            {
                return;
            }
            if (MAX_SKILLS <= index)
            {
                return;
            }
            this.EnemySkill[index] = sklSet;
        }
        /// <summary>
        /// キャラクターの描画
        /// </summary>
        public void DrawChar(Bitmap bmpBack, int setX, int setY)
        {
            this.animechar.DrawChar(bmpBack, setX, setY);	//キャラクター描画
        }

        /// <summary>
        /// バトルポジションを切り替えるメソッド
        /// </summary>
        public void AnimeChange(CharActionTable stateNum)
        {
            this.animechar.SetStart((int)stateNum, 0);
        }

        /// <summary>
        /// 繰り返し再生後の状態を調べるメソッド
        /// </summary>
        /// <returns></returns>
        public bool AnimePlayOnce()
        {
            // This reports IsFinishOnce from the animation, so it only has meaning after
            // AnimeStandby or AnimeChange has started a pattern.
            return this.animechar.IsFinishOnce;
        }
        /// <summary>
        /// ユーザーフレンドリな開放と　ファイナライザの指定子
        /// </summary>
        public void Dispose()
        {
            // No resources are released here; the call only stops the finalizer from running
            // later.
            System.GC.SuppressFinalize(this);	//ファイナライズを抑制
        }

        /// <summary>
        /// ファイナライズ (削除指定) 指定子
        /// </summary>
        ~EnemyParameter()
        {
            // The finalizer calls Dispose, which only calls SuppressFinalize on the object already
            // being finalized.
            Dispose();	//破壊処理
        }

        /// <summary>
        /// このインスタンスの画像カウンタの切り替えレートを秒単位(°)で変更する
        /// </summary>
        /// <param name="newrate">新しいレート</param>
        public void ChangeAnimeFrameRate(int newrate)
        {
            this.animechar.FrameRate = newrate;									//入力フレームレートに変更
        }

        /// <summary>
        /// 気合の攻撃パターンを設置できるプロパティ
        /// </summary>
        /// <param name="index">設置配列位置</param>
        public void setAttackPoint(int atvaluemax, int atvaluemin, int index, int SkillIndex, FlexType AttackType, int[] FlexParam)
        {
            // Both values are checked on their own against 0–100. Any failed check leaves the slot
            // as it was. For example, (80, 20) is stored, but (120, 20) is dropped. The order of
            // max and min is passed to EnemyAttack as given.
            if (index < 0)
            {
                return;
            }
            if (this.AttackGage.Length <= index)
            {
                return;
            }
            if (atvaluemax > MAX_ATTACKPOINT)
            {
                return;
            }
            if (atvaluemax < 0)
            {
                return;
            }
            if (atvaluemin > MAX_ATTACKPOINT)
            {
                return;
            }
            if (atvaluemin < 0)
            {
                return;
            }
            this.AttackGage[index] = new EnemyAttack(atvaluemax, atvaluemin, SkillIndex, AttackType, FlexParam);

        }

        /// <summary>
        /// １ケのみ攻撃済みにする。
        /// </summary>
        public void ShutAttackSingle(int index)
        {
            if (index < 0)
            {
                return;
            }
            if (this.AttackGage.Length <= index)
            {
                return;
            }
            // Only a slot in AttackOK becomes AttackNG. A NotRegistry slot stays as it is, so an
            // unregistered slot never turns into a used one.
            if (this.AttackGage[index].IsEnable == AttackLevel.AttackOK)
            {
                this.AttackGage[index].IsEnable = AttackLevel.AttackNG;
            }
        }
        /// <summary>
        /// 指定された攻撃順序の攻撃可能フラグを取得する
        /// </summary>
        public AttackLevel GetAttackFlag(int index)
        {
            // An out-of-range index reports NotRegistry, the same as an unregistered slot.
            if (index < 0 || AttackGage.Length <= index)
            {
                return AttackLevel.NotRegistry;
            }
            return this.AttackGage[index].IsEnable;
        }

        /// <summary>
        /// 攻撃配列を初期状態に戻す。
        /// </summary>
        public void RecoverAttackAll()
        {
            for (int i = 0; i < this.AttackGage.Length; i++)
            {
                // Every registered slot returns to AttackOK, whether it was AttackNG or already
                // OK. Unregistered slots are skipped.
                if (this.AttackGage[i].IsEnable != AttackLevel.NotRegistry)
                {
                    this.AttackGage[i].IsEnable = AttackLevel.AttackOK;
                }
            }
        }
        /// <summary>
        /// 攻撃値をすべて抽選する
        /// </summary>
        public void SelectAttackAll()
        {
            for (int i = 0; i < this.AttackGage.Length; i++)
            {
                if (this.AttackGage[i].IsEnable != AttackLevel.NotRegistry)
                {
                    // Only registered slots draw a new value, and the rest keep whatever NowAttack
                    // they had.
                    this.AttackGage[i].SelectAttack();
                    // The thread pauses 10 ms after each registered slot, so five registered slots
                    // block the calling thread for at least 50 ms.
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
        /// <summary>
        /// 抽選された値を返す
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public int GetAttackPoint(int index)
        {
            // An out-of-range index returns 0, which cannot be told apart from a drawn value of 0.
            if (index < 0)
            {
                return 0;
            }
            if (this.AttackGage.Length <= index)
            {
                return 0;
            }
            return AttackGage[index].NowAttack;
        }

        /// <summary>
        /// 抽選された技を返す
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public int GetAttackSkill(int index)
        {
            // An out-of-range index returns 0, which is also a valid index for GetSkill.
            if (index < 0)
            {
                return 0;
            }
            if (this.AttackGage.Length <= index)
            {
                return 0;
            }
            return AttackGage[index].AttackSkill;
        }

        /// <summary>
        /// 戦闘の際に使用する、指定する問題ブロックを戻す
        /// </summary>
        /// <returns>問題ブロックの添字</returns>
        public int GetQuizPage()
        {
            // A new Random is made on each call. Next(4) gives 0–3, so only the first four entries
            // of QuizBases can be chosen. A null array or one with fewer entries throws here.
            Random rnd = new Random();
            return this.QuizBases[rnd.Next(4)];									//プレイヤーの場合はデー表を参照する
        }

        /// <summary>
        /// 指定した状態のカウンタを指定状態にセットするメソッド
        /// </summary>
        /// <param name="st">状態名</param>
        /// <param name="count">カウント数</param>
        public void SetState(BattleState st, int count)
        {
            // Enum.IsDefined drops numeric values that the enum does not name, so a casted stray
            // int is ignored instead of indexing the array.
            if (!Enum.IsDefined(typeof(BattleState), st))
            {
                return;												//何もしない
            }
            this._State[(int)st] = count;
        }

        /// <summary>
        /// 指定した状態のカウンタを返すメソッド
        /// </summary>
        /// <param name="st"></param>
        /// <returns></returns>
        public int GetState(BattleState st)
        {
            // An undefined value returns 0, the same as a state that is not active.
            if (!Enum.IsDefined(typeof(BattleState), st))
            {
                return 0;
            }
            return this._State[(int)st];
        }

        /// <summary>
        /// 状態ステートを初期化するメソッド
        /// </summary>
        public void StateClear()
        {
            // Every counter is reset to 0, including the three that StateCountDown never lowers.
            for (int i = 0; i < this._State.Length; i++)
            {
                this._State[i] = 0;
            }
        }

        /// <summary>
        /// 遅い状態のとき
        /// </summary>
        public bool IsSlow()
        {
            // Any positive count counts as active. StateCountDown lowers it by one per call, so a
            // count of 3 stays active for three calls. IsSpeed works the same way.
            if (GetState(BattleState.Slow) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 早い状態のとき
        /// </summary>
        public bool IsSpeed()
        {
            if (GetState(BattleState.Speed) > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 停止ターンの確認メソッド
        /// </summary>
        public void CheckStopCount()
        {
            //もし、現在停止ターンが指定値に達していたら
            if (this.NowStopCount >= this.StopCount)
            {
                // The flag is set when the count has reached the limit, and the counter is reset.
                // For example, with StopCount 3 and NowStopCount 3, IsStop becomes true and the
                // count goes to 0. The next call then finds 0 < 3 and clears IsStop. With
                // StopCount left at 0, every call sets IsStop.
                this._IsStop = true;	//trueで停止の解除
                this._NowStopCount = 0;	//カウンタ初期化
                return;			//処理を抜ける
            }
            this._IsStop = false;		//stopをoffに
        }
        /// <summary>
        /// 停止ターン数を初期化し、停止解除
        /// </summary>
        public void ResetStopCount()
        {
            // This goes through the NowStopCount setter and clears the flag directly, without
            // waiting for CheckStopCount.
            this.NowStopCount = 0;
            this._IsStop = false;
        }

        /// <summary>
        /// 状態カウンタの減算メソッド
        /// </summary>
        /// <remarks>寝る、停止、バリアは減算しないことにしました</remarks>
        public void StateCountDown()
        {
            // The counters at indices 6, 4 and 5 are kept; their order in this array does not
            // matter.
            int[] cons = { 6, 4, 5 };
            bool blCount = false;
            for (int i = 0; i < this._State.Length; i++)
            {
                // The flag is reset for each index before the inner loop checks whether that index
                // is one of the kept ones.
                blCount = true;
                for (int j = 0; j < cons.Length; j++)
                {
                    if (cons[j] == i)
                    {
                        blCount = false;
                    }
                }
                if (blCount)
                {
                    // Each other counter drops by one and stops at zero. For example, a counter of
                    // 2 goes to 1, then 0, and stays at 0.
                    if (this._State[i] > 0)
                    {
                        this._State[i] = this._State[i] - 1;
                    }
                }
            }
        }
    }//Class
}//NameSpape
