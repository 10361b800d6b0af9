using System;

namespace QuizGameBase
{
    #region ゲームの画面状態を表すenum 
    /// <summary>
    /// ゲームの画面状態を表す
    /// </summary>
    public enum GameModeCode
    {
        /// <summary>
        /// gameMode定義　-0：タイトル画面表示処理無し
        /// </summary>
        MODE_TITLE = 0,
        /// <summary>
        /// gameMode定義　-3：クイズ回答後、メッセージ表示処理
        /// </summary>
        MODE_QUIZSTANDBY = 3,
        /// <summary>
        /// gameMode定義　-1：クイズメイン
        /// </summary>
        MODE_QUIZMAIN = 1,
        /// <summary>
        /// gameMode定義　-2：答え描画処理
        /// </summary>
        MODE_QUIZANSWER = 2,
        /// <summary>
        /// gameMode定義　-4：バトルシステム移行処理
        /// </summary>
        MODE_QUIZBATTLE = 4,
        /// <summary>
        /// gameMode定義　-5：クイズ終了時の一般システムに戻る処理
        /// </summary>
        MODE_QUIZFIN = 5,
        /// <summary>
        /// gameMode定義　-6：イベント後　フィールドメニュー
        /// </summary>
        MODE_FIELDMENU = 6,
        /// <summary>
        /// gameMode定義　-7：ステータスメニュー
        /// </summary>
        MODE_STATUS = 7,
        /// <summary>
        /// gameMode定義　-8：装備メニュー
        /// </summary>
        MODE_EQUIP = 8,
        /// <summary>
        /// gameMode定義　-9：装備を外すか行わない
        /// </summary>
        MODE_EQUIPSELECT = 9,
        /// <summary>
        /// gameMode定義　-10：フィールド上でのNPCとの会話
        /// </summary>
        MODE_EVENT_TALK = 10,
        /// <summary>
        /// gameMode定義　-11：フィールド上でのNPCとの会話　分岐付き
        /// </summary>
        MODE_EVENT_TALKIF = 11,
        /// <summary>
        /// gameMode定義　-13：ステータスメニューのセーブ
        /// </summary>
        MODE_SAVE = 13,
        /// <summary>
        /// gameMode定義　-14：ステータスメニューのロード
        /// </summary>
        MODE_LOAD = 14,
        /// <summary>
        /// gameMode定義　-15：汎用的なエフェクト演出処理
        /// </summary>
        MODE_EFFECT = 15,
        /// <summary>
        /// gameMode定義　-16: 終了チェック
        /// </summary>
        MONE_ENDCHECK = 16,
        /// <summary>
        /// gameMode定義　-17: ニセモンスタークイズ
        /// </summary>
        MODE_MONSTER = 17,
        /// <summary>
        /// gameMode定義　-20：ゲーム終了表示
        /// </summary>
        MODE_END = 20,
        /// <summary>
        /// gameMode定義　-21：ESCによる終了
        /// </summary>
        MODE_ESC = 21,
    };
    #endregion
    #region 特殊イベント用のenum
    /// <summary>
    /// グループ　=>　IDの指定
    /// </summary>
    public enum PARAMS_GROUP
    {
        /// <summary>
        /// キャラクタ情報の参照、条件分岐
        /// </summary>
        Switchkind = 0,
        /// <summary>
        /// 現在値の操作
        /// </summary>
        ParamKind = 1,
        /// <summary>
        /// 参照値　（最大、最小値に調整が入る）
        /// </summary>
        ParamValue = 2,
    };
    /// <summary>
    /// キャラクタ情報の参照
    /// </summary>
    public enum PARAM_KIND
    {
        /// <summary>
        /// HP
        /// </summary>
        Hp = 0,
        /// <summary>
        /// Level
        /// </summary>
        Level = 1,
        /// <summary>
        /// Mag
        /// </summary>
        Mag = 2,
        /// <summary>
        /// Taf
        /// </summary>
        Taf = 3,
        /// <summary>
        /// Ide
        /// </summary>
        Ide = 4,
        /// <summary>
        /// Tec
        /// </summary>
        Tec = 5,
        /// <summary>
        /// 所持金
        /// </summary>
        Gold = 6,
        /// <summary>
        /// Int
        /// </summary>
        Int = 7,
        /// <summary>
        /// 経験値
        /// </summary>
        Exp = 8,
        /// <summary>
        /// 独自の技の印
        /// </summary>
        Protect = 10,

        /// <summary>
        /// ここから分岐パラメータ
        /// </summary>
        Random = 50,
        /// <summary>
        /// 自機スイッチ（状態異常はここから
        /// </summary>
        Switch = 100,
    };
    /// <summary>
    /// パラメータ比較の種類
    /// </summary>
    public enum PARAM_SWITCH
    {
        /// <summary>
        /// Equal is 1 and Big is 0, so the numbers do not follow the listed order; data files must
        /// use the numbers.
        /// </summary>
        Equal = 1,
        Big = 0,
        Small = 2,
        Not = 3,
        MoreBig = 4,
        MoreSmall = 5,
        Swap = 6,
    };
    /// <summary>
    /// ADD/SUBTRACT情報の処理
    /// </summary>
    public enum PARAM_CODE
    {
        Plus = 0,      //プラス
        Minus = 1,      //マイナス
    };
    /// <summary>
    /// 状態異常
    /// </summary>
    public enum BattleState
    {
        /// <summary>
        /// 毒 
        /// </summary>
        Poison = 0,
        /// <summary>
        /// 麻痺 
        /// </summary>
        Palalyze = 1,
        /// <summary>
        /// 煙
        /// </summary>
        Smoke = 2,
        /// <summary>
        /// 麻酔
        /// </summary>
        Shock = 3,
        /// <summary>
        /// 魔状態
        /// </summary>
        Charge = 4,
        /// <summary>
        /// シールド
        /// </summary>
        Sheild = 5,
        /// <summary>
        /// 突撃
        /// </summary>
        Rush = 6,
        /// <summary>
        /// せめカウンター
        /// </summary>
        Weak = 7,
        /// <summary>
        /// 延毒
        /// </summary>
        Acid = 8,
        /// <summary>
        /// 速状態
        /// </summary>
        Speed = 9,
        /// <summary>
        /// 鈍足
        /// </summary>
        Slow = 10,
        /// <summary>
        /// プロテクト（赤）
        /// </summary>
        Protect_Red = 11,
        /// <summary>
        /// プロテクト（黄）
        /// </summary>
        Protect_Yellow = 12,
        /// <summary>
        /// 炎状態
        /// </summary>
        Burn = 13,
        /// <summary>
        /// Array size for per-character battle states; codes below it have a countdown slot, codes
        /// after it do not.
        /// </summary>
        STATE_MAXMIZE = 14,
        /// <summary>
        /// 武具の印「スラム」
        /// </summary>
        Shuffle = 100,
        /// <summary>
        /// 武具の印「ジャンプ」
        /// </summary>
        Skip = 101,
        /// <summary>
        /// 武具の印「ファンタジア」
        /// </summary>
        Purify = 102,
        /// <summary>
        /// 武具の印「ハイハイ」
        /// </summary>
        Critical = 103,

    };
    /// <summary>
    /// イベント
    /// </summary>
    public enum EVENTKIND
    {
        None = 0,
        Talk = 1,       //会話
        TalkIf = 2,     //会話＋分岐
        ParamChange = 3,    //キャラパラメータチェンジ
        ParamIf = 4,        //パラメータ比較分岐
        Battle = 5,     //戦闘開始
        Protect = 6,        //特殊な印の指定
        Move = 7,       //指定した位置へ移動
        EndEvent = 8,       //～～～ガラガラ～～～
        EndGame = 9,        //ゲーム終了
        EndRoll = 10,        //ドドンラドンラー
        SaveMode = 11,      //ゲームのセーブ
    };
    #endregion
    #region コマンドメニュー用のenum
    /// <summary>
    /// ステータスメニューのアイコンの並び順をあらわす
    /// </summary>
	public enum MENUMODE
	{
        /// <summary>
        /// システム用に使用
        /// </summary>
        MENU_NONE = 999,
        /// <summary>
        /// キャラ情報
        /// </summary>
        MENU_STATUS = 0,
        /// <summary>
        /// 装備設定
        /// </summary>
        MENU_EQUIP = 1,
        /// <summary>
        /// 記録
        /// </summary>
        MENU_SAVE = 2,
        /// <summary>
        /// クイズを終了する
        /// </summary>
        MENU_EXIT = 3,
        /// <summary>
        /// 経験値モンスタークイズ
        /// </summary>
        MENU_MONSTER = 4,
        /// <summary>
        /// 表示するメニューの最大値（MAXMIZE）
        /// </summary>
        MENU_MAX = 5, 
        /// <summary>
        /// マップオブジェクトが　５オフセットされて格納されている
        /// </summary>
        MENU_MAPOBJSTART = 20,

	};
    /// <summary>
    /// パラメータ画面メニューのアイコンの並び順をあらわす
    /// </summary>
    public enum PARAMICONLIST
    {
        /// <summary>
        /// Ability order here differs from PARAM_KIND and CharPlamType, so convert by name, not
        /// by number.
        /// </summary>
        ICO_MAG =    0,
        ICO_TEC =    1,
        ICO_INT =    2,
        ICO_IDE =    3,
        ICO_HP =     4,
        ICO_GOLD =   5,
        ICO_LEVEL =  6,
        ICO_TAF =    7,
        ICO_NAME =   8,
        ICO_EXP  =   9,
        ICO_PLACE =  10,
        ICO_PROTECT = 11,
        /// <summary>
        /// Count of status screen icons; the order here is the screen order, not the order of
        /// PARAM_KIND.
        /// </summary>
        ICO_MAXMIZE = 12,
    };
    /// <summary>
    /// マップ上のイベントオブジェクトの種類
    /// </summary>
    public enum MAPICONLIST
    {
        /// <summary>
        /// 戦闘
        /// </summary>
        ICO_BATTLE = 0,
        /// <summary>
        /// 会話
        /// </summary>
        ICO_EVENT = 1,
        /// <summary>
        /// ショップ
        /// </summary>
        ICO_SHOP = 2,
        /// <summary>
        /// 切り替えポイント
        /// </summary>
        ICO_MOVE = 3,
        /// <summary>
        /// ボスバトル
        /// </summary>
        ICO_BOSS = 4,
        ICO_EVENT2 = 5,
        ICO_EVENT3 = 6,
        ICO_EVENT4 = 7,
    };
    /// <summary>
    /// ステータススキルアイコンの戻り値
    /// </summary>
    public enum StaIconMode
    {
        None = 0,
        TafUp = 1,
        MagUp = 2,
        IntUp = 3,
        IdeUp = 4,
        TecUp = 5,
        Back = 6,
        Special = 7,
        /// <summary>
        /// Item codes begin at 100 so they never collide with the ability and menu icons.
        /// </summary>
        Item_Start = 100,
    };
    #endregion
    #region マップデータ読込のenum
    /// <summary>
    /// マップデータが読み込みを正常に行えているかどうか
    /// また、読み込み中の状態
    /// </summary>
    public enum MapDataReadMode
    {
        None = 0,
        MapRead = 1,
        MapNumberRead = 2,
        /// <summary>
        /// Object reading codes start at 10 and event codes at 100, leaving space for extra
        /// parameters between groups.
        /// </summary>
        ObjectRead = 10,
        ObjectPutX = 11,
        ObjectPutY = 12,
        ObjectKind = 13,
        ObjectParam1 = 14,
        ObjectParam2 = 15,
        ObjectParam3 = 16,
        ObjectParam4 = 17,
        ObjectParam5 = 18,
        ObjectParam6 = 19,
        ObjectParam7 = 20,
        ObjectParam8 = 21,
        ObjectParam9 = 22,
        ObjectParam10 = 23,
        ObjectParam11 = 24,
        ObjectParam12 = 25,
        ObjectParam13 = 26,
        ObjectParam14 = 27,
        ObjectParam15 = 28,
        EventRead = 100,
        EventObjectRead = 101,
        EventObjectKind = 102,
        EventObjectWord = 103,
        EventObjectYes = 104,
        EventObjectNo = 105,
        EventObjectParam1 = 106,
        EventObjectParam2 = 107,

        EventObjectParam3 = 108,
        EventObjectParam4 = 109,
        EventObjectParam5 = 110,
    }
    #endregion
    #region セーブデータ読込のenum
    /// <summary>
    /// セーブデータが読み込みを正常に行えているかどうか
    /// また、読み込み中の状態
    /// </summary>
    public enum DataReadMode
    {
        None = 0,
        ParamRead = 2,
        SwitchRead =3,
    }
    /// <summary>
    /// セーブデータのパラメータ格納位置
    /// </summary>
    public enum CharPlamType
    {
        MaxHp = 0,
        NowLife = 1,
        Lebel = 2,
        Exp = 3,
        Gold = 4,
        Mag = 5,
        Int = 6,
        Tec = 7,
        Inde = 8,
        Taf = 9,
        SkillID0 = 10,
        SkillID1 = 11,
        SkillID2 = 12,
        NowPosition = 13,
        MasteryMagPure = 14,
        /// <summary>
        /// 32 mastery entries would fill 14 to 45, yet End is 46 and the total count is 47.
        /// </summary>
        MasteryEtceOther = 46,
        /// <summary>
        /// Total number of parameter entries in one save record.
        /// </summary>
        MAX = 47,
    }
    #endregion
    #region クイズデータ読込のenum
    /// <summary>
    /// クイズデータが読み込みを正常に行えているかどうか
    /// また、読み込み中の状態
    /// </summary>
    public enum QuizDataReadMode
    {
        None = 0,
        QuizRead = 1,
        QuestionRead = 2,
        AnswerRead = 3,
        Dummy1Read = 4,
        Dummy2Read = 5,
        Dummy3Read = 6,
        CategoryRead = 7,
        DifficutlyRead = 8,
    }
    #endregion
    #region バトルシステム用のenum
    /// <summary>
    /// 攻撃処理の実行時間の区切りを表す
    /// </summary>
    public enum Section
    {
        Before = 0,         //攻撃前準備
        Attacking = 1,      //攻撃中
        After = 2,          //攻撃終了直後
        Damager = 3,        //ダメージ処理
        Finish = 4,         //最終処理
        Critical = 5,       //クリティカルセクション
        State_Burn = 6,     //烙印所持でかかる演出
    };
    /// <summary>
    /// 攻撃の可否
    /// </summary>
    public enum AttackLevel
    {
        NotRegistry = 0,
        AttackOK = 1,
        AttackNG = 2,
    };
    /// <summary>
    /// 攻撃結果の格納先
    /// </summary>
    public enum AttackMode
    {
        Normal = 0,
        Critical = 1,
        Fool = 2,
    };
    /// <summary>
    /// ダメージ種別
    /// </summary>
    public enum SkillKind
    {
        TecType = 0,
        IntType =1,
        IdeType = 2,
    };
    /// <summary>
    /// 敗北時の格納先
    /// </summary>
    public enum LoseSection
    {
        Dying = 0,
        Dead = 1,
        End = 2,
    }
    /// <summary>
    /// クリティカル判定）
    /// </summary>
    public enum FlexType
    {
        Fixed = 0,
        Flex = 1,
        Shift = 2,
    }
    /// <summary>
    /// 戦闘背景（バトルイベントのP1）
    /// </summary>
    public enum StageListNum
    {
        Plane = 0,
        Plane2 = 1,
        Town = 2,
        Forest = 3,
        Plane3 = 4,
        Cave = 5,
        Mount = 6,
        StarCave = 7,
        MountHigh = 8,
        MountTop = 9,
    }
    /// <summary>
    /// 技の属性（SkillBase.Category）
    /// </summary>
    public class ELEMENT
    {
        public const int None = 0;
        public const int Red = 1;
        public const int Yellow = 2;
    }
    /// <summary>
    /// クイズの難易度（QuizData.Difficulity）
    /// </summary>
    public class Difficulity
    {
        public const int NORMAL = (int)AttackMode.Normal;
    }
    /// <summary>
    /// 汎用の数値
    /// </summary>
    public class CommonConst
    {
        public const int INT_ZERO = 0;
        public const int INT_ONE = 1;
    }
    /// <summary>
    /// 技のリソース番号とエフェクト番号（EffectFactoryの番号）
    /// </summary>
    public class SKILLLIST
    {
        public enum SKILLICON
        {
            SICON_SWORD_ATTACK_HERO_PHY = 0,
            SICON_MG_FIRE = 1,
            SICON_USER_SKILL = 2,
            SICON_DIAMONDDUST = 3,
            SICON_MISS = 4,
            SICON_RECOVER = 5,
            SICON_SWORD_ATTACK_HERO_FIRE = 6,
            SICON_MONSTER_PHYSICAL_RANGE = 7,
            SICON_SWORD_ATTACK_HERO_WIND = 8,
            SICON_INSTRUMENT_PUREA = 9,
            SICON_INSTRUMENT_PUREB = 10,
            SICON_MONSTER_PHYSICAL_NEAR = 11,
            SICON_GIGA_THUNDBOLT = 12,
            SICON_SWORD_ATTACK_HERO_CURSE = 13,
            SICON_HEAL_EFFECT = 14,
            SICON_REVERSEARMOUR = 15,
            SICON_BOW_ARROW = 16,
            SICON_DISTORTION = 17,
            SICON_CROAKING_SKIN = 18,
            SICON_INSTRUMENT_BROKEN = 19,
            SICON_CURE_POISON = 20,
            SICON_EARTH_CRUSH = 21,
            SICON_MONSTER_WIND = 22,
            SICON_INSTRUMENT_BEye = 23,
            SICON_INSTRUMENT_PEACE = 24,
            SICON_INSTRUMENT_MGFIRE = 25,
            SICON_POISON_CLOUD = 26,
            SICON_ADMIRE = 27,
            SICON_REST = 28,
            SICON_LIFE_DRAIN = 29,
            SICON_MONSTER_MAGIC_FIRE = 30,
            SICON_ORIGIN = 31,
            SICON_ETERNAL_SANCTUARY = 32,
            SICON_INSTRUMENT_SPEED = 33,
            SICON_MEGA_REVERSE = 34,
            SICON_ONLYONE = 35,
            SICON_RING_L = 36,
            SICON_PREEMPTION = 37,
            SICON_DESTROY = 38,
            SICON_INSTRUMENT_REVERSE_MAGS = 39,
            SICON_SWORD_ATTACK_HERO_ICE = 40,
            SICON_INSTRUMENT_REVERSE_PHY = 41,
            SICON_SLOW = 42,
            SICON_WINDREVIVE = 43,
            SICON_INSTRUMENT_WIND = 44,
            SICON_INSTRUMENT_HOLY_PHY = 45,
            SICON_INSTRUMENT_REVERSE_MAG = 46,
            SICON_MYSTERY_MAGIC = 47,
            SICON_INSTRUMENT_CURSE = 48,
            SICON_ASSASSIN = 49,
            SICON_INSTRUMENT_MEMORIZE = 50,
            SICON_ALIVE = 52,
            SICON_MONSTER_FIRE_BRUSH = 53,
            SICON_SWORD_ATTACK_HERO_WIND_LIGHT = 54,
            SICON_ARSONIST = 55,
            SICON_INSTRUMENT_HOLY_MAG = 56,
            SICON_SWORD_ATTACK_HERO_DARK = 57,
            SICON_GOLD_DUNGEON = 58,
            SICON_BELL_MAG_HOLY = 59,
            SICON_EARTH_AVALANCE = 60,
            SICON_INSTRUMENT_FATAL = 61,
            SICON_MAGITEC_VAMPIRE = 62,
            SICON_PRESIDENT = 63,
            SICON_BELL_PHY_HOLY = 64,
            SICON_GREAT_RECOVER = 65,
            SICON_REVERSE_DUNGEON = 66,
            SICON_PASS = 67,
            SICON_FIRE_BRUSH = 68,
        }
    }
    /// <summary>
    /// 特別な働きをする技のID
    /// </summary>
    public enum SKILL_KIND
    {
        /// <summary>
        /// 正解に印が出る技（オンリーワン）
        /// </summary>
        FIV_MARK = 15,
    }
    #endregion
    #region キャラ用のenum
    /// <summary>
    /// キャラクターのアニメーションの状態指定
    /// </summary>
    public enum CharActionTable
    {
        Wait = 0,
        StartAttack = 1,
        Attacking = 2,
        EndAttack = 3,
        Damage = 4,
        Dying = 5,
        Dead = 6,
        StartAttacksp = 7,
        Attackingsp = 8,
        EndAttacksp = 9,
    };
    /// <summary>
    /// 特殊な印
    /// </summary>
    public enum Protect
    {
        /// <summary>
        /// Moon is 2 and Star is 3 here, while the ProtectKind comment lists Star third as 3 and
        /// Moon as 2 under another name; the numbers here are what is stored.
        /// </summary>
        None =0,    //なし
        Sun  =1,    //太陽
        Moon =2,    //月
        Star =3,     //星
        Earth = 4,
    };
    /// <summary>
    /// 印を出す防具（CharParameter.ProtectKind）
    /// </summary>
    public enum PROTECTKIND
    {
        PROTECT_WHITECLOAK = Protect.Moon,
    }
    /// <summary>
    /// 装備アイテムスロットの印情報
    /// </summary>
    public enum EquipSelectMode
    {
        None = 0,       //通常
        Skill1st = 1,   //第1スキル
        Skill2nd = 2,   //第2スキル
        Skill3rd = 3,   //第3スキル
        BackButton = 4, //戻るボタン
    }
    #endregion
    #region メッセージ用のenum
    /// <summary>
    /// WORDS.bmpの文字コード（数字）
    /// </summary>
    public enum PartsBasic
    {
        Width0 = 2400,
        Width1 = 2401,
        Width2 = 2402,
        Width3 = 2403,
        Width4 = 2404,
        Width5 = 2500,
        Width6 = 2501,
        Width7 = 2502,
        Width8 = 2503,
        Width9 = 2504,
    }
    /// <summary>
    /// 文字列中の制御コード
    /// </summary>
    public enum Command
    {
        Linefeed = 3444,
    }
    /// <summary>
    /// 透過色のパレット番号
    /// </summary>
    public enum PIXEL
    {
        IMAGETAG = 2,
    }
    /// <summary>
    /// システムデータの参照時の戻り値
    /// </summary>
    public enum TalkIfSelect
    {
        None = 0,
        YesSelect = 1,
        NoSelect = 2,
    }
    /// <summary>
    /// システムデータの参照時の戻り値
    /// </summary>
    public enum LoadSelect
    {
        None = 0,
        YesSelect = 1,
        NoSelect = 2,
    }
    /// <summary>
    /// システムデータの参照時の戻り値
    /// </summary>
    public enum SaveSelect
    {
        None = 0,
        YesSelect = 1,
        NoSelect = 2,
    }
    #endregion
    #region 汎用演出
    /// <summary>
    /// 汎用エフェクト的な仕様の作業フロー
    /// </summary>
    public enum EffectWorkFlow
    {
        Effect = 0,
        DamageDisp = 1,
        FinMode = 2,
    }

    #endregion

}
