/*
 * Holds one character's numbers, skills, mastery, battle states, mark flags and animation. Setters
 * ignore values above the caps, so an out-of-range write leaves the old value. Skills come from
 * SkillFactory, and animation calls go to the AnimeCharctor built by CharFactory in the
 * constructor. Level-up, experience cost and knockout count are all worked out from the five
 * ability values. The battle state array is indexed by BattleState values, and StateCountDown
 * steps those counts down once per turn.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase
{
    /// <summary>
    /// キャラクター情報のメモリ格納クラス
    /// 
    /// </summary>
    public class CharParameter
    {
        int intMaxLifePoint;	//最大ＨＰ
        int intNowLifePoint;	//現在ＨＰ
        int intLevel;		//レベル
        int intExp;		//経験値
        int intGold;		//所持金

        int intMag;		//魔術系の能力
        int intInt;		//知能系の能力
        int intTec;		//技巧系の能力
        int intIde;		//秘伝系の能力
        int intTaf;		//こんじょう系の能力

        SkillBase[] skills;	//技格納
        int[] Mastery;

        int charID;		//キャラクタＩＤ
        /// <summary>
        /// Sets the length of the skills array and the upper bound that SetSkill and GetSkill check
        /// slot numbers against.
        /// </summary>
        int MAX_SKILL = 3; 	//設定できる技の最大数
        /// <summary>
        /// Upper cap used by the MaxHp, Mag, Int, Tec, Ide, Taf and Level setters; there is no
        /// lower cap, so negative values are stored.
        /// </summary>
        int MAX_PARAM = 999;     //能力値の最大
        /// <summary>
        /// Used as the cap for both Exp and Gold.
        /// </summary>
        int MAX_EXP= 99999;      //マキシマムの値
        int MAX_MASTERY = 999;     //マスタリー値の最大
        AnimeCharctor animechar;        //キャラクター構成構造体
        /// <summary>
        /// Indexed directly by BattleState values; its length is STATE_MAXMIZE (14), so only the
        /// status effects 0 to 13 have a slot and the weapon marks (100 and up) do not.
        /// </summary>
        int[] _State;   //各状態コレクション
        Protect _Protect;   //持っている属性の印
        /// <summary>
        /// Filled by SelectSpecialPlace with a value from 0 to 99.
        /// </summary>
        int _SpecialPlace;  //マルの中に入っている特別な印
        bool _isGetSun;      //太陽の印の所有
        bool _isGetStar;     //星の印の所有
        bool _isGetMoon;     //月の印の所有
        /// <summary>
        /// マルの印を返すプロパティ
        /// </summary>
        public int SpecialPlace
        {
            get
            {
                return _SpecialPlace;
            }
        }
        /// <summary>
        /// 太陽アイテムをキャラが所持しているかどうか返す
        /// </summary>
        public bool IsSun
        {
            get
            {
                return _isGetSun;
            }
            set
            {
                _isGetSun = value;
            }
        }
        /// <summary>
        /// 星アイテムをキャラが所持しているかどうか返す
        /// </summary>
        public bool IsStar
        {
            get
            {
                return _isGetStar;
            }
            set
            {
                _isGetStar = value;
            }
        }
        /// <summary>
        /// 月アイテムをキャラが所持しているかどうか返す
        /// </summary>
        public bool IsMoon
        {
            get
            {
                return _isGetMoon;
            }
            set
            {
                _isGetMoon = value;
            }
        }
        /// <summary>
        /// 最大HPを返すプロパティ
        /// </summary>
        public int MaxHp
        {
            get
            {
                return intMaxLifePoint;
            }
            // A value above MAX_PARAM is silently dropped, not clamped, so setting 1200 keeps the
            // previous maximum HP.
            set
            {
                if (value <= MAX_PARAM)
                {
                    intMaxLifePoint = value;
                }
            }
        }
        /// <summary>
        /// 魔力を返すプロパティ
        /// </summary>
        public int Mag
        {
            get
            {
                return intMag;
            }
            set
            {
                if (value <= MAX_PARAM)
                {
                    intMag = value;
                }
            }
        }
        /// <summary>
        /// 知力を返すプロパティ
        /// </summary>
        public int Int
        {
            get
            {
                return intInt;
            }
            set
            {
                if (value <= MAX_PARAM)
                {
                    intInt = value;
                }
            }
        }
        /// <summary>
        /// 技巧を返すプロパティ
        /// </summary>
        public int Tec
        {
            get
            {
                return intTec;
            }
            set
            {
                if (value <= MAX_PARAM)
                {
                    intTec = value;
                }
            }
        }
        /// <summary>
        /// 秘伝を返すプロパティ
        /// </summary>
        public int Ide
        {
            get
            {
                return intIde;
            }
            set
            {
                if (value <= MAX_PARAM)
                {
                    intIde = value;
                }
            }
        }
        /// <summary>
        /// 経験値を返すプロパティ
        /// </summary>
        public int Exp
        {
            get
            {
                return intExp;
            }
            set
            {
                if (value <= MAX_EXP)
                {
                    intExp = value;
                }
            }
        }
        /// <summary>
        /// 根性を返すプロパティ
        /// </summary>
        public int Taf
        {
            get
            {
                return intTaf;
            }
            set
            {
                if (value <= MAX_PARAM)
                {
                    intTaf = value;
                }
            }
        }
        /// <summary>
        /// 所持金を返すプロパティ
        /// </summary>
        public int Gold
        {
            get
            {
                return intGold;
            }
            set
            {
                // Gold shares the experience cap, so it can hold up to 99999 rather than 999.
                if (value <= MAX_EXP)
                {
                    intGold = value;
                }
            }
        }
        /// <summary>
        /// 現在HPを返すプロパティ
        /// </summary>
        public int NowHp
        {
            get
            {
                return intNowLifePoint;
            }
            // Unlike MaxHp, this setter has no check, so current HP can go above the maximum or
            // below zero.
            set
            {
                intNowLifePoint = value;
            }
        }
        /// <summary>
        /// レベルを返すプロパティ
        /// </summary>
        public int Level
        {
            get
            {
                return intLevel;
            }
            set
            {
                if (value <= MAX_PARAM)
                {
                    intLevel = value;
                }
            }
        }
        /// <summary>
        /// 持っている属性を返すプロパティ
        /// 1=太陽・2=白月・3=星
        /// </summary>
        public int ProtectKind
        {
            get
            {
                return (int)_Protect;
            }
            // Any integer is cast to Protect without a range check, so values outside None to
            // Earth are stored as they are.
            set
            {
                _Protect = (Protect)value;
            }
        }

        #region クラスコンストラクタの設定
        /// <summary>
        /// クラスコンストラクタ
        /// </summary>
        /// <param name="charID">キャラID</param>
        public CharParameter(int charID,ColorPalette gpal)
        {
            // The animation object depends on both the character ID and the palette; every Anime
            // and DrawChar method below goes through it.
            animechar = CharFactory.Create(charID,gpal);		//キャラクタ構成構造体初期値
            // Slots start as null until SetSkill fills them, so GetSkill can return null for a
            // valid slot number.
            skills = new SkillBase[MAX_SKILL];	//技格納初期値
            Mastery = new int[32];         //技の熟練度初期値
            intNowLifePoint = 50;			//最低ＨＰを50に設定しておく
            intMaxLifePoint = 50;			//最低ＨＰを50に設定しておく
            intMag = 100;			//最低魔力を設定
            intInt = 100;			//最低知を設定
            intTec = 100;			//最低技を設定
            // Taf is not set here and so starts at 0, which makes the starting ability total 400.
            intIde = 100;			//最低秘を設定
            intLevel = 1;			//最初のレベルを設定
            _Protect = Protect.None; //何属性も指定しない
            _State = new int[(int)BattleState.STATE_MAXMIZE];   //各ステータスの格納領域の定義
        }
        #endregion

        #region メソッドの宣言
        /// <summary>
        /// マルの中に入っている特別な印を抽選して、メンバ変数へ格納する処理
        /// </summary>
        public void SelectSpecialPlace()
        {
            Random ran = new Random();
            // The upper bound of Random.Next is exclusive, so the mark is 0 to 99.
            _SpecialPlace = ran.Next(0, 100);
        }
        /// <summary>
        /// 思考時間の取得を返却するメソッド
        /// </summary>
        /// <param name="category">カテゴリー</param>
        /// <returns>返却値は　10,000から秘伝と技巧に依存した値が返却される</returns>
        public int GetTimeGage(int category)
        {
            int baseTime = 10000;
            // With the starting Ide 100 and Tec 100: 10000 - 1000 + 500 = 9500; higher Ide
            // shortens the time and higher Tec lengthens it.
            return baseTime - (Ide * 10) + (Tec * 5);
        }
        /// <summary>
        /// インスタンスメソッド
        /// 引数に指定した情報を該当する技欄に追加する
        /// </summary>
        /// <param name="num">技番号</param>
        /// <param name="mastary">技熟練度</param>
        /// <param name="pos">技位置</param>
        public void SetSkill(int num, int mastary, int pos)
        {
            // Out-of-range positions are ignored and leave every slot unchanged.
            if (0 > pos || pos >= MAX_SKILL)
            {
                return;
            }
            skills[pos] = SkillFactory.CreateSkill(num, mastary);
        }
        /// <summary>
        /// 指定したマスタリー値を返却するメソッド
        /// </summary>
        /// <param name="index">マスタリー格納インデックス値</param>
        /// <returns></returns>
        public int GetMastery(int index)
        {
            // Mastery holds 32 entries; the save layout gives them positions 14 through 46 of
            // CharPlamType.
            if (0 > index || index >= 32)
            {
                return 0;       //範囲外のインデックスは無視（０を返す）
            }
            return Mastery[index];
        }
        /// <summary>
        /// 指定したマスタリー値の配列情報を設定するメソッド
        /// </summary>
        /// <param name="index">マスタリー格納インデックス値</param>
        public void SetMastery(int index,int NewMastery)
        {
            if (0 > index || index >= 32)
            {
                return;       //範囲外のインデックスは無視
            }
            // A mastery above 999 is dropped and the old value kept; there is no lower bound.
            if (NewMastery <= MAX_MASTERY)
            {
                Mastery[index] = NewMastery;
            }
        }
        /// <summary>
        /// インスタンスメソッド
        /// 技の情報を返す
        /// </summary>
        /// <param name="num">技の配列上の格納位置</param>
        /// <returns>指定した技位置の技情報</returns>
        public SkillBase GetSkill(int num)
        {
            if (0 > num || num >= MAX_SKILL)
            {
                return null;
            }
            return skills[num];
        }
        /// <summary>
        /// アニメーションの始め処理
        /// </summary>
        public void AnimeStandby(int animePattern)
        {
            // The second argument restarts the pattern at frame 0, the same call AnimeChange makes
            // with an enum value.
            animechar.SetStart(animePattern,0);
        }
        /// <summary>
        /// アニメーションを１フレームすすめる
        /// </summary>
        public void AnimeMove()
        {
            animechar.StepUpFrame();
        }
        /// <summary>
        /// アニメーションを描画を行う
        /// </summary>
        /// <param name="bmpBack">描画を行うビットマップ</param>
        /// <param name="setX">指定したXの座標に描画を行う</param>
        /// <param name="setY">指定したYの座標に描画を行う</param>
        public void DrawChar(Bitmap bmpBack,int setX,int setY)
        {
            animechar.DrawChar(bmpBack, setX, setY);
        }
        /// <summary>
        /// パラメータでキャラクターの状態変更指定
        /// メソッドを呼ぶ度に頭から始まるアニメーションになります
        /// </summary>
        /// <param name="stateNum">状態タイプのenumを指定してください</param>
        public void AnimeChange(CharActionTable stateNum)
        {
            animechar.SetStart((int)stateNum, 0);
        }
        /// <summary>
        /// アニメーションの描画処理が一度終わっているかどうか返します
        /// </summary>
        /// <returns></returns>
        public bool AnimePlayOnce()
        {
            return animechar.IsFinishOnce; 
        }
        /// <summary>
        /// クラスが保持しているアニメーションのフレームレートを変更します。
        /// </summary>
        /// <param name="newrate">新しいレートの指定</param>
        public void ChangeAnimeFrameRate(int newrate)
        {
            animechar.FrameRate = newrate;
        }
        /// <summary>
        /// all parameter Add  all
        /// </summary>
        /// <returns></returns>
        public int AllParameterAdd()
        {
            // Sums the five abilities, excluding HP, level, experience and gold.
            return intMag + intTec + intIde + intInt + intTaf;
        }
        /// <summary>
        /// Level Up Check
        /// </summary>
        /// <returns></returns>
        public bool CheckLevelUp(int NowLevel)
        {
            int AllParam = AllParameterAdd();
            // The threshold grows by 5 per level; at NowLevel 1 it is 10, so the starting total of
            // 400 leaves 390, which passes the check of 5 or more.
            int LevelUpParam = (NowLevel * 5) + 5;
            AllParam = AllParam - LevelUpParam;
            if (AllParam >= 5)
            {
                // Only the stored level goes up; the NowLevel argument is not changed, so the
                // caller passes the new level on the next check.
                intLevel++;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the experience cost of raising one ability; a higher share of that ability in
        /// the total makes it more expensive.
        /// </summary>
        public int GetParamUpExp(StaIconMode ico)
        {
            int objParam = 0;
            switch (ico)
            {
                case StaIconMode.TecUp:
                    objParam = intTec;
                    break;
                case StaIconMode.IdeUp:
                    objParam = intIde;
                    break;
                case StaIconMode.IntUp:
                    objParam = intInt;
                    break;
                case StaIconMode.MagUp:
                    objParam = intMag;
                    break;
                case StaIconMode.TafUp:
                    objParam = intTaf;
                    break;
                default:
                    // Any icon that is not one of the five ability raises gets 99999, the
                    // experience cap, as its cost.
                    return 99999;
            }
            //指定した能力値の高さによって、得る経験値は可変する
            return (intLevel * 10) + (int)((intLevel * 20) * ((double)objParam / AllParameterAdd()));
        }
        /// <summary>
        /// 外部から呼ばれて、状態を初期化する
        /// </summary>
        public void StateClear()
        {
            // Sets every count to zero, including Rush, Charge and Sheild, which StateCountDown
            // leaves alone.
            for (int i = 0; i < _State.Length; i++)
            {
                _State[i] = 0;
            }
        }
        /// <summary>
        /// 指定した状態に指定した値を格納する
        /// Enum.IsDefinedは、指定したenumが存在すればtrue,存在しないならfalseを返す、格納の前に値のチェク
        /// </summary>
        /// <param name="st">状態コード</param>
        /// <param name="count">状態の値</param>
        public void SetState(BattleState st, int count)
        {
            // IsDefined rejects values with no enum name, and the length check rejects
            // STATE_MAXMIZE and the mark values of 100 and up, which are defined but have no slot.
            if (!Enum.IsDefined(typeof(BattleState), st) || (int)st >= _State.Length)
            {
                return;
            }
            _State[(int)st] = count;
        }
        /// <summary>
        /// 指定した状態の値を返す
        /// </summary>
        /// <param name="st">状態コード</param>
        /// <returns>状態のカウント値</returns>
        public int GetState(BattleState st)
        {
            // Uses the same checks as SetState, so a state without a slot always reads as 0.
            if (!Enum.IsDefined(typeof(BattleState), st) || (int)st >= _State.Length)
            {
                return 0;
            }
            return _State[(int)st];
        }
        /// <summary>
        /// スローかどうかを返す
        /// </summary>
        /// <returns>スローならtrue</returns>
        public bool IsSlow()
        {
            // Any positive count means the state is active; the count is the number of turns left,
            // which StateCountDown reduces.
            if (this.GetState(BattleState.Slow) > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// スピードかどうかを返す
        /// </summary>
        /// <returns>スピードならtrue</returns>
        public bool IsSpeed()
        {
            if (this.GetState(BattleState.Speed) > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 技のスキルスロットリセット
        /// </summary>
        public void ResetSkillStat()
        {
            // Every slot must have been filled by SetSkill first, because empty slots are null.
            for (int i = 0; i < skills.Length; i++)
            {
                skills[i].ResetCriticalZone();
            }
        }
        /// <summary>
        /// 失神数を返す
        /// </summary>
        /// <returns></returns>
        public int GetKnockOutCount()
        {
            // The knockout count is chosen only from Mag by thresholds; for example the starting
            // Mag of 100 falls into the last branch and gives 4.
            if (intMag < 15) //不精
            {
                return 0;
            }
            else if (intMag < 30) //あまり
            {
                return 1;
            }
            else if (intMag < 50) //よい
            {
                return 2;
            }
            else if (intMag < 75) //たいへん
            {
                return 3;
            }
            else //ものすごく
            {
                return 4;
            }
        }
        /// <summary>
        /// 次のターンの状態値を１カウントダウン。カウントが1なら0に書き換えて、ステータスの解除を行う
        /// </summary>
        public void StateCountDown()
        {
            // These three states are held until they are set again or cleared by StateClear,
            // rather than running out by turn.
            int[] CheckLim = new int[]{(int)BattleState.Rush,
                                    (int)BattleState.Charge,
                                    (int)BattleState.Sheild};
            bool Countok = false;
            for (int i = 0; i < _State.Length; i++)
            {
                // Reset for each state, so one excluded state does not stop the states after it
                // from being counted down.
                Countok = true;
                //除外リストと照らし合わせて、カウントを減らさない状態をよける
                for (int j = 0; j < CheckLim.Length; j++)
                {
                    if (CheckLim[j] == i)
                    {
                        Countok = false;
                    }
                }
                //カウントを減らす
                if (Countok)
                {
                    // Counts stop at zero; a Poison count of 2 becomes 1, then 0, and a count of 0
                    // stays 0.
                    if (_State[i] > 0)
                    {
                        _State[i] = _State[i] - 1;
                    }
                }
            }
        }
        #endregion

    }
}
