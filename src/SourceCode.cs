/*
 * Four classes share the GamePalam game state without calling one another. GameDataIO writes the
 * hero's stats and the event switches to a binary save file and reads them back. AnimeCharctor
 * plays rows of sprite frames cut from one bitmap. QuizFinish is the game mode that closes a quiz
 * battle. It plays the loser's dying animation, waits for a left click, then applies rewards or a
 * retry and runs events. MapItemObject is a 32-pixel map icon that is hit-tested against a point
 * and shown only while all five of its condition triples pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase
{
    /// <summary>
    /// game save data load save class
    /// </summary>
    public class GameDataIO
    {
        /// <summary>
        /// Passed through UtilityCode.GetFilePath, both when loading and when saving, so LoadFile
        /// and SaveFile always use the same file.
        /// </summary>
        private const string FilePath   = "\\Data\\savedata.dat";
        private const char Start        = '[';
        private const char EndSec       = ']';
        /// <summary>
        /// The two section tags both start with '-'. Each tag is written as three 2-byte chars, and
        /// LoadFile matches them one char at a time.
        /// </summary>
        private const string CharParam  = "-C[";
        private const string Switch     = "-S[";
        /// <summary>
        /// In the file, each int is followed by a 2-byte char: this separator, or EndSec after the
        /// last value. Every value record is therefore 6 bytes, which is the chunk size LoadFile
        /// reads.
        /// </summary>
        private const char Param_Sep    = ',';

        /// <summary>
        /// データファイルを読み込む
        /// </summary>
        /// <param name="gpal">各クラスの基底となるクラス</param>
        /// <returns>読み込みに成功したならtrue、失敗したならfalse</returns>
        public static bool LoadFile(GamePalam gpal)
        {
            // A missing file returns false before anything in gpal is changed.
            if (System.IO.File.Exists(UtilityCode.GetFilePath(FilePath)) == false)
            {
                return false;
            }

            uint ReadCount;
            DataReadMode ReadMode;
            // Six bytes is the largest read: a 4-byte int followed by its 2-byte trailing char.
            // Tag chars use only the first 2 bytes.
            byte[] PeekByteData = new byte[6];
            System.Collections.ArrayList listParam = new System.Collections.ArrayList();
            System.Text.StringBuilder strbuf = new System.Text.StringBuilder();

            using (System.IO.FileStream fs = new System.IO.FileStream(UtilityCode.GetFilePath(FilePath), System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                ReadCount = 0;
                ReadMode = DataReadMode.None;
                // ReadCount counts the bytes consumed in 2- and 6-byte steps and is checked
                // against the file length on every pass.
                while (ReadCount <= fs.Length)
                {
                    PeekByteData.Initialize();
                    switch (ReadMode)
                    {
                        // Outside a section, one char is read at a time and appended to strbuf
                        // until the text forms a full tag. For a file starting with "-C[", strbuf
                        // becomes "-", then "-C", then "-C[", and after 6 bytes the mode switches
                        // to ParamRead.
                        case DataReadMode.None:
                            fs.Read(PeekByteData, 0, 2);
                            // BitConverter.ToChar reads 2 bytes, matching the 2-byte chars that
                            // BitConverter.GetBytes(char) writes in SaveFile.
                            strbuf.Append(BitConverter.ToChar(PeekByteData, 0));
                            ReadMode = CheckDataKind(strbuf.ToString());
                            ReadCount += 2;
                            if (ReadMode != DataReadMode.None)
                            {
                                // The buffer and list are emptied only once a tag is recognised,
                                // so the values of the new section start from an empty list.
                                strbuf.Remove(0, strbuf.Length);
                                listParam.Clear();
                            }
                            break;

                        // Each 6-byte record gives an int from bytes 0 to 3 and its trailing char
                        // from bytes 4 and 5. Values keep piling up until that char is EndSec.
                        // Then the whole list is applied, and reading goes back to looking for a
                        // tag.
                        case DataReadMode.ParamRead:
                            fs.Read(PeekByteData, 0, 6);
                            listParam.Add(BitConverter.ToInt32(PeekByteData, 0));
                            ReadCount += 6;
                            char chr = BitConverter.ToChar(PeekByteData, 4);
                            if (chr.Equals(EndSec))
                            {
                                // If the record count does not match what FitParamData expects,
                                // LoadFile returns false at once. Fields set before that point,
                                // and any later sections, are left as they are.
                                if (FitParamData((int[])listParam.ToArray(typeof(int)), gpal) == false)
                                {
                                    return false;
                                }
                                ReadMode = DataReadMode.None;
                            }
                            break;

                        // Same 6-byte record layout as the parameter section. Each int holds one
                        // event flag, written by SaveFile as 1 or 0.
                        case DataReadMode.SwitchRead:
                            fs.Read(PeekByteData, 0, 6);
                            listParam.Add(BitConverter.ToInt32(PeekByteData, 0));
                            ReadCount += 6;
                            chr = BitConverter.ToChar(PeekByteData, 4);
                            if (chr.Equals(EndSec))
                            {
                                if (FitSwitchData((int[])listParam.ToArray(typeof(int)), gpal) == false)
                                {
                                    return false;
                                }
                                ReadMode = DataReadMode.None;
                            }
                            break;

                        default:
                            System.Diagnostics.Trace.Assert(false);
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// データをゲームデータに設定する
        /// </summary>
        /// <param name="alist">設定したい値が入ったリスト</param>
        /// <param name="gpal">各クラスの基底となるクラス</param>
        /// <returns>読み込みが正しかったならtrue、不正ならfalse</returns>
        private static bool FitParamData(int[] alist, GamePalam gpal)
        {
            // The save must hold exactly CharPlamType.MAX values, the same count SaveFile writes.
            // If the count differs, nothing in gpal is changed.
            if (alist.Length != (int)CharPlamType.MAX)
            {
                return false;
            }
            gpal.HeroParam.NowHp    = alist[(int)CharPlamType.NowLife];
            gpal.HeroParam.MaxHp    = alist[(int)CharPlamType.MaxHp];
            gpal.HeroParam.Level    = alist[(int)CharPlamType.Lebel];
            gpal.HeroParam.Exp      = alist[(int)CharPlamType.Exp];
            gpal.HeroParam.Gold     = alist[(int)CharPlamType.Gold];
            gpal.HeroParam.Ide      = alist[(int)CharPlamType.Inde];
            gpal.HeroParam.Int      = alist[(int)CharPlamType.Int];
            gpal.HeroParam.Mag      = alist[(int)CharPlamType.Mag];
            gpal.HeroParam.Taf      = alist[(int)CharPlamType.Taf];
            gpal.HeroParam.Tec      = alist[(int)CharPlamType.Tec];
            gpal.NowPlace           = alist[(int)CharPlamType.NowPosition];

            // Mastery slots are stored side by side from MasteryMagPure to MasteryEtceOther. Each
            // array index is shifted so the first mastery lands in slot 0. This loop runs before
            // the skill lines below because they read masteries back through GetMastery.
            for (int intLoop = (int)CharPlamType.MasteryMagPure;
                intLoop <= (int)CharPlamType.MasteryEtceOther;
                intLoop++)
            {
                gpal.HeroParam.SetMastery(intLoop - (int)CharPlamType.MasteryMagPure, alist[intLoop]);
            }

            // Each skill slot is rebuilt from its saved ID. The value passed with it is
            // GetMastery, called with that same skill ID as the index.
            gpal.HeroParam.SetSkill(alist[(int)CharPlamType.SkillID0], gpal.HeroParam.GetMastery(alist[(int)CharPlamType.SkillID0]), 0);
            gpal.HeroParam.SetSkill(alist[(int)CharPlamType.SkillID1], gpal.HeroParam.GetMastery(alist[(int)CharPlamType.SkillID1]), 1);
            gpal.HeroParam.SetSkill(alist[(int)CharPlamType.SkillID2], gpal.HeroParam.GetMastery(alist[(int)CharPlamType.SkillID2]), 2);

            return true;
        }

        /// <summary>
        /// リストをイベントのスイッチに設定する
        /// </summary>
        /// <param name="alist">設定したい内容のリスト</param>
        /// <param name="gpal">各クラスの基底となるクラス</param>
        /// <returns>設定に成功したならtrue、失敗ならfalse</returns>
        private static bool FitSwitchData(int[] alist, GamePalam gpal)
        {
            // The save must hold one value per flag that currently exists. If the count differs,
            // the load fails and no flag is changed.
            if (alist.Length != gpal.EventSwitch.FlagCount)
            {
                return false;
            }

            for (int intLoop = 0; intLoop < gpal.EventSwitch.FlagCount; intLoop++)
            {
                // Only the value 1 sets a flag; 0 and any other number clear it.
                if (alist[intLoop] == 1)
                {
                    gpal.EventSwitch.ChangeFlag(intLoop, true);
                }
                else
                {
                    gpal.EventSwitch.ChangeFlag(intLoop, false);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns a read mode only when strChk equals a whole tag. A partial match such as "-" or
        /// "-S" returns None, and LoadFile keeps adding chars to it. "-" alone enters the CharParam
        /// branch first, because both tags start with that char.
        /// </summary>
        private static DataReadMode CheckDataKind(string strChk)
        {
            if (CharParam.StartsWith(strChk))
            {
                if (CharParam.Equals(strChk))
                {
                    return DataReadMode.ParamRead;
                }
                // 条件を満たしているがマッチしていない場合の処理
                return DataReadMode.None;
            }
            else if (Switch.StartsWith(strChk))
            {
                if (Switch.Equals(strChk))
                {
                    return DataReadMode.SwitchRead;
                }
                // 条件を満たしているがマッチしていない場合の処理
                return DataReadMode.None;
            }
            // Text that is not a prefix of either tag gives None. LoadFile then does not clear its
            // buffer.
            return DataReadMode.None;
        }

        /// <summary>
        /// データファイルを書き込む
        /// </summary>
        /// <param name="gpal">各クラスの基底となるクラス</param>
        public static void SaveFile(GamePalam gpal)
        {
            // Debug.Assert only checks in debug builds; in release builds a null gpal is not
            // caught here.
            System.Diagnostics.Debug.Assert(gpal != null);
            // The values are put into a fixed array in CharPlamType order. FitParamData reads them
            // back by the same indexes, so both methods must list the same fields.
            int[] intParam = new int[(int)CharPlamType.MAX];

            intParam[(int)CharPlamType.NowLife] = gpal.HeroParam.NowHp;
            intParam[(int)CharPlamType.MaxHp] = gpal.HeroParam.MaxHp;
            intParam[(int)CharPlamType.Lebel] = gpal.HeroParam.Level;
            intParam[(int)CharPlamType.Exp] = gpal.HeroParam.Exp;
            intParam[(int)CharPlamType.Gold] = gpal.HeroParam.Gold;
            intParam[(int)CharPlamType.Inde] = gpal.HeroParam.Ide;
            intParam[(int)CharPlamType.Int] = gpal.HeroParam.Int;
            intParam[(int)CharPlamType.Mag] = gpal.HeroParam.Mag;
            intParam[(int)CharPlamType.Taf] = gpal.HeroParam.Taf;
            intParam[(int)CharPlamType.Tec] = gpal.HeroParam.Tec;
            intParam[(int)CharPlamType.SkillID0] = gpal.HeroParam.GetSkill(0).ID;
            intParam[(int)CharPlamType.SkillID1] = gpal.HeroParam.GetSkill(1).ID;
            intParam[(int)CharPlamType.SkillID2] = gpal.HeroParam.GetSkill(2).ID;
            intParam[(int)CharPlamType.NowPosition] = gpal.NowPlace;

            for (int intLoop = (int)CharPlamType.MasteryMagPure;
                intLoop <= (int)CharPlamType.MasteryEtceOther;
                intLoop++)
            {
                intParam[intLoop] = gpal.HeroParam.GetMastery(intLoop - (int)CharPlamType.MasteryMagPure);
            }

            // FileMode.Create replaces any existing save file. The whole file is rewritten each
            // time.
            using (System.IO.FileStream fs = System.IO.File.Open(UtilityCode.GetFilePath(FilePath), System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                byte[] chr = null;
                int intLoop;
                // BitConverter.GetBytes(char) gives 2 bytes per char, so the "-C[" tag takes 6
                // bytes. This is the 2-byte step that LoadFile reads while in None mode.
                for (intLoop = 0; intLoop < CharParam.Length; intLoop++)
                {
                    chr = BitConverter.GetBytes(CharParam[intLoop]);
                    fs.Write(chr, 0, chr.Length);
                }

                // Writes each int (4 bytes) with a ',' after every value except the last. The last
                // value is followed by EndSec, which gives every value the 6-byte record layout.
                // For example, 3 values take 3 × 6 = 18 bytes.
                for (intLoop = 0; intLoop < intParam.Length; intLoop++)
                {
                    chr = BitConverter.GetBytes(intParam[intLoop]);
                    fs.Write(chr, 0, chr.Length);
                    // A separator is skipped after the last value, so EndSec, written next, is the
                    // trailing char of that value's record.
                    if (intLoop != (intParam.Length - 1))
                    {
                        chr = BitConverter.GetBytes(Param_Sep);
                        fs.Write(chr, 0, chr.Length);
                    }
                }
                // EndSec ends the parameter section. LoadFile uses it to decide when to call
                // FitParamData.
                chr = BitConverter.GetBytes(EndSec);
                fs.Write(chr, 0, chr.Length);

                // The switch section follows directly, using the same tag, separator and end
                // layout as the parameter section.
                for (intLoop = 0; intLoop < Switch.Length; intLoop++)
                {
                    chr = BitConverter.GetBytes(Switch[intLoop]);
                    fs.Write(chr, 0, chr.Length);
                }
                int intTemp = 0;
                // Each flag is stored as a full 4-byte int, 1 or 0, so it fits the same 6-byte
                // record as the parameters.
                for (intLoop = 0; intLoop < gpal.EventSwitch.FlagCount; intLoop++)
                {
                    if (gpal.EventSwitch.GetFlagState(intLoop))
                    {
                        intTemp = 1;
                    }
                    else
                    {
                        intTemp = 0;
                    }
                    chr = BitConverter.GetBytes(intTemp);
                    fs.Write(chr, 0, chr.Length);
                    if (intLoop != (gpal.EventSwitch.FlagCount - 1))
                    {
                        chr = BitConverter.GetBytes(Param_Sep);
                        fs.Write(chr, 0, chr.Length);
                    }
                }
                // Without this closing EndSec, LoadFile would never apply the switch section.
                chr = BitConverter.GetBytes(EndSec);
                fs.Write(chr, 0, chr.Length);
            }
        }
    }

    /// <summary>
    /// A simle Array animation charctor program
    /// 1 program -> 1 charctor
    /// </summary>
    public class AnimeCharctor
    {
        /// <summary>
        /// Up to ten animation patterns can be registered. AddFrame ignores any more.
        /// </summary>
        private const int MAX_SECTION = 10;
        /// <summary>
        /// Default for intFrameRate: the number of StepUpFrame calls that pass before the picture
        /// moves on by one frame.
        /// </summary>
        private const int COUNT = 15;
        /// <summary>
        /// アニメーションのフレーム群の配列
        /// </summary>
        private AnimeBase[] arFrame;
        /// <summary>
        /// Index of the pattern that is playing. It stays 0 until SetStart accepts another, so
        /// GetPoint, GetSize and DrawChar read pattern 0 by default.
        /// </summary>
        private int intSelectPattern;
        /// <summary>
        /// Number of patterns added so far. It is also the index of the next free slot in arFrame.
        /// </summary>
        private int FrameNum;
        /// <summary>
        /// 現在のフレーム
        /// </summary>
        private int NowFrame;
        /// <summary>
        /// フレームレート
        /// 1秒で何フレーム動くのか
        /// </summary>
        private int intFrameRate;
        /// <summary>
        /// NowCountはこのキャラクタの現在の総フレーム数
        /// </summary>
        private int intNowCount;
        /// <summary>
        /// アクションのリソースビットマップ
        /// </summary>
        private BitMapImage8Bit bmpRes;
        /// <summary>
        /// 一度行った命令を終了しているか
        /// </summary>
        private bool blOnce;

        /// <summary>
        /// 現在選択しているフレーム郡
        /// </summary>
        public int SelectPattern
        {
            get { return intSelectPattern; }
        }

        /// <summary>
        /// 現在のフレーム数
        /// </summary>
        public int NowFrameCount
        {
            get { return NowFrame; }
        }

        /// <summary>
        /// フレームを一通り回っているかを取得する
        /// </summary>
        public bool IsFinishOnce
        {
            get { return blOnce; }
        }

        /// <summary>
        /// 動作速度の取得及び設定
        /// </summary>
        public int FrameRate
        {
            get
            {
                return intFrameRate;
            }
            set
            {
                intFrameRate = value;
            }
        }

        /// <summary>
        /// 動作アニメのリソースと使用するパレット情報を指定してインスタンスを生成する。
        /// </summary>
        /// <param name="FileName">画像リソースファイル名</param>
        /// <param name="clrPal">利用するパレット</param>
        public AnimeCharctor(string FileName, ColorPalette clrPal)
        {
            bmpRes = new BitMapImage8Bit(FileName, clrPal);
            // Every slot is filled with an AnimeBase at once, so AddFrame can set fields without a
            // null check.
            arFrame = new AnimeBase[MAX_SECTION];
            blOnce = false;
	        //初期化
	        for ( int intLoop = 0 ; intLoop < arFrame.Length ; intLoop ++ ) {
		        arFrame[intLoop] = new AnimeBase();
	        }
	        // intNowCount is not set here. The countdown starts properly only after SetStart loads
	        // it from the frame rate.
	        intFrameRate = COUNT;
            FrameNum = 0;
        }

        /// <summary>
        /// アニメーションフレームを追加する
        /// 連番でない場合は追加できない
        /// </summary>
        /// <param name="ptPicStart">キャラ絵の開始座標</param>
        /// <param name="frame">アニメフレーム数</param>
        /// <param name="picsize">キャラのサイズ</param>
        public void AddFrame(Point ptPicStart, int frame, Size picsize)
        {
            // Patterns are stored in the order they are added. When all ten slots are full, the
            // call does nothing and gives no error.
            if (FrameNum >= MAX_SECTION)
            {
                return;
            }
            arFrame[FrameNum].StartPoint = ptPicStart;
            arFrame[FrameNum].FreamNumber = frame;
            arFrame[FrameNum].FreamSize = picsize;
            FrameNum++;
        }

        /// <summary>
        /// 開始座標を返す
        /// </summary>
        /// <returns>開始座標</returns>
        public Point GetPoint()
        {
            // Returns the start point of the selected pattern, not the position of the current
            // frame within it.
            return arFrame[SelectPattern].StartPoint;
        }

        /// <summary>
        /// 現在のサイズを返す
        /// </summary>
        /// <returns>キャラクタのサイズ</returns>
        public Size GetSize()
        {
            return arFrame[SelectPattern].FreamSize;
        }

        /// <summary>
        /// 指定したフレームのフレーム数を取得する
        /// </summary>
        /// <param name="intIndex">対象</param>
        /// <returns>フレーム数</returns>
        public int GetFrameNum(int intIndex)
        {
            // An index with no pattern added yet reports 0 frames. SetStart uses this to reject
            // such an index, since any start frame of 0 or more is then too large.
            if (intIndex >= FrameNum)
            {
                return 0;
            }
            return arFrame[intIndex].FreamNumber;
        }

        /// <summary>
        /// 動作フレームと開始フレームを設定する
        /// </summary>
        /// <param name="FrameIndex">動作フレーム番号</param>
        /// <param name="StartFrame">特定の動作フレームにおける開始フレーム</param>
        /// <returns>動作フレームが特定数を超えた場合はfalse</returns>
        public bool SetStart(int FrameIndex, int StartFrame)
        {
            // フレームの特定数を超えた場合
            if (FrameIndex >= MAX_SECTION)
            {
                return false;
            }

            // 開始位置のフレームインデックスがアニメフレームを超えていた場合
            if (StartFrame >= GetFrameNum(FrameIndex))
            {
                return false;
            }
            // Choosing a pattern clears blOnce and resets the countdown, so IsFinishOnce reports
            // only on the new run.
            intSelectPattern = FrameIndex;
            blOnce = false;
            NowFrame = StartFrame;
            // The countdown starts full, so the first frame stays on screen for a whole
            // intFrameRate calls.
            intNowCount = intFrameRate;
            return true;
        }

        /// <summary>
        /// 現在のアニメーションフレームを1コマ進める
        /// </summary>
        public void StepUpFrame()
        {
            // Counts down once per call and moves to the next frame when the count reaches 0. With
            // FrameRate 15 and a 4-frame pattern, the frame changes every 15 calls, wraps to 0
            // after 60 calls, and sets blOnce on that wrap.
            intNowCount--;
            if (intNowCount <= 0)
            {
                // 現在のフレームをステップアップ
                NowFrame++;
                // フレーム番号がアニメフレームを超えた場合
                if (NowFrame >= GetFrameNum(SelectPattern))
                {
                    // blOnce stays true after the first wrap until SetStart is called again; later
                    // loops do not clear it.
                    blOnce = true;
                    NowFrame = 0;
                }
                intNowCount = intFrameRate;
            }
        }

        /// <summary>
        /// 現在の最大フレーム数を取得する
        /// </summary>
        /// <returns>最大フレーム数</returns>
        public int SelFrameMax()
        {
            return GetFrameNum(intSelectPattern);
        }

        /// <summary>
        /// 指定した座標を基準にキャラクターを描画する
        /// </summary>
        /// <param name="bmpBase">下地のビットマップ</param>
        /// <param name="baseX">描画基準座標</param>
        /// <param name="baseY">描画基準座標</param>
        public void DrawChar(Bitmap bmpBase, int baseX, int baseY)
        {
            // Frames of a pattern sit side by side in one row of the source bitmap, so the source
            // X moves one frame width per frame. For a pattern at (0, 64) with width 32, frame 2
            // is copied from (64, 64).
            bmpRes.bmpCopyMask(bmpBase,
                baseX, baseY,
                arFrame[SelectPattern].StartPoint.X+arFrame[SelectPattern].FreamSize.Width*NowFrame,
                arFrame[SelectPattern].StartPoint.Y,
                arFrame[SelectPattern].FreamSize.Width,
                arFrame[SelectPattern].FreamSize.Height,
                2);
        }
    }

    /// <summary>
    /// クイズに勝利した際のゲーム処理モード
    /// </summary>
    public class QuizFinish: GameModeQuizMain
    {
        /// <summary>
        /// 負けた際の表示文字列
        /// </summary>
        private int[] strLose;
        /// <summary>
        /// 勝った際の文字列
        /// </summary>
        private int[] strWin;
        /// <summary>
        /// 勝敗結果通知文字
        /// </summary>
        private int[] strMessage;
        /// <summary>
        /// 負けた処理における進捗セクション
        /// </summary>
        private LoseSection lsec;
        /// <summary>
        /// 終了イベントを取得しておく
        /// </summary>
        private EventObject evNow;
        /// <summary>
        /// 最後にかかっていた加護を取得しておく
        /// </summary>
        private Protect LostProtect;
        /// <summary>
        /// 最後に獲得する経験値を計算しておく
        /// </summary>
        private int GetExp;

        /// <summary>
        /// 決戦モード終端処理クラスのインスタンスを生成する
        /// </summary>
        public QuizFinish()
        {
            // These int arrays are character codes for the inherited DrawChar that draws text.
            // strLose and strWin are the headings, and strMessage is the line above the reward
            // display.
            strLose = new int[]{ 700, 203, 400 };
            strWin = new int[] { 200, 1103, 400 };
            strMessage = new int[] { 2636, 3545, 3441 };
        }

        /// <summary>
        /// (非単発使用) なにかやる
        /// </summary>
        /// <param name="UIInput"></param>
        public override void Action(UserInterface UIInput)
        {
            // Clicks are ignored until the loser's dying animation has finished and lsec has
            // reached Dead. That is also when the click prompt appears.
            if ((lsec == LoseSection.Dead) && (UIInput.LeftClick))
            {
                ModeChange();
            }
        }

        /// <summary>
        /// ゲーム画面の描画処理
        /// </summary>
        /// <param name="grp">出力先オブジェクト</param>
        /// <param name="background">背景画像</param>
        public override void Draw(System.Drawing.Graphics grp, out System.Drawing.Bitmap background)
        {
            // Each frame is drawn from scratch onto a new 640×480 indexed bitmap that uses the
            // shared app palette.
            Bitmap bmpTemp = new System.Drawing.Bitmap(640, 480, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            bmpTemp.Palette = gpal.AppPalette;
            DrawBattleSpace(bmpTemp);

            DrawLifeGageEnemy(bmpTemp);
            DrawLifeGageMan(bmpTemp);

            // HP及びステータス表示ウィンドウ
            DrawBackWindow(bmpTemp, 0, 0, 16, 5, 128, 0);

            // 敵プロフィール情報表示ウィンドウ
            DrawBackWindow(bmpTemp, 0, 352, 16, 4, 128, 0);

            // 味方が負けた場合
            if (gpal.IsEnemyTurn)
            {
                // IsEnemyTurn was set by LoadMode to mean the hero lost. A loss shows only the
                // heading and the text for the lost protection.
                DrawChar(bmpTemp, strLose, 8, 8);
                DrawChar(bmpTemp, GetLostProtectText(LostProtect), 8, 32);
            }
            else
            {
                DrawChar(bmpTemp, strWin, 8, 8);
                DrawChar(bmpTemp, GetLostProtectText(LostProtect), 8, 32);
                // A win also shows the enemy's gold and GetExp. These are the same amounts that
                // ModeChange adds to the hero after the click.
                DrawChar(bmpTemp, strMessage, 8, 360);
                DrawLine(bmpTemp, 32, 420, 4);
                DrawGoldIcon(bmpTemp, 32, 392);
                DrawNumberText(bmpTemp, gpal.EnemyParam.Gold, 188, 400);
                DrawLine(bmpTemp, 32, 454, 4);
                DrawExpIcon(bmpTemp, 32, 424);
                DrawNumberText(bmpTemp, GetExp, 188, 432);
            }
            // The inherited gauge is drawn in both outcomes, with gpal.LastTime as its value.
            DrawGage(bmpTemp, gpal.LastTime, 62, 57, true);
            if (lsec == LoseSection.Dead)
            {
                LeftClickShow(bmpTemp);
            }
            ManualHasteSwitchShow(bmpTemp);
            grp.DrawImage(bmpTemp, 0, 0);
            // The finished frame is drawn to grp and also handed back to the caller as the
            // background bitmap.
            background = bmpTemp;
        }

        /// <summary>
        /// モードが遷移されて初めて実行される命令<br />
        /// 画面データのロードに利用する<br />
        /// インスタンス生成時に呼ばれ、引数に与えられたものをそのままローカル変数に設定すればい<br /><br />
        /// ※このメソッドが呼ばれたら、
        /// 次回からゲーム終了までは遷移先のモードからは呼ばれなくなるため<br />
        /// このメソッドでしか生成されないリソースの解放はMode側で行う必要がある
        /// </summary>
        /// <param name="gp">ゲーム大局共通クラスのインスタンス</param>
        public override void LoadMode(GamePalam gp)
        {
            base.LoadMode(gp);
            // The current event is stored here because ModeChange picks its next event from it
            // later.
            evNow = gpal.GetNowEvent();
            lsec = LoseSection.Dying;

            // The hero's protection is stored and then cleared, so it is used up by this battle
            // whatever the result. The stored value chooses the text shown and the Moon experience
            // bonus.
            LostProtect = (Protect)gpal.HeroParam.ProtectKind;
            gpal.HeroParam.ProtectKind = (int)Protect.None;

            // The experience reward is fixed when the mode starts. It is the enemy's Exp, doubled
            // if any of the three skill slots holds ID 30 and doubled again for Moon. For example,
            // 50 becomes 100 with either bonus and 200 with both.
            GetExp = gpal.EnemyParam.Exp;
            // All three skill slots are checked. One match doubles the reward once, even if the ID
            // appears in more than one slot.
            if (gpal.HeroParam.GetSkill(0).ID == 30 ||
                gpal.HeroParam.GetSkill(1).ID == 30 ||
                gpal.HeroParam.GetSkill(2).ID == 30)
            {
                GetExp *= 2;
            }
            // This bonus is checked after the protection was cleared above, so it uses the stored
            // LostProtect value.
            if (LostProtect == Protect.Moon)
            {
                GetExp *= 2;
            }

            // 決着判定
            if (gpal.HeroParam.NowHp <= 0)
            {
                // The hero's HP is checked first, so if both sides are at 0 HP or below, the
                // battle counts as a loss. If neither is, IsEnemyTurn keeps the value it already
                // had.
                gpal.IsEnemyTurn = true;
            }
            else if (gpal.EnemyParam.NowHp <= 0)
            {
                // An enemy at 0 HP or below counts as a win; the hero's HP was checked first.
                gpal.IsEnemyTurn = false;
            }

            // Only the loser gets the Dying animation at frame rate 5. The other side waits. Move
            // watches the loser's animation to know when to go on.
            if (gpal.IsEnemyTurn)
            {
                gpal.EnemyParam.AnimeChange(CharActionTable.Wait);
                gpal.HeroParam.AnimeChange(CharActionTable.Dying);
                gpal.HeroParam.ChangeAnimeFrameRate(5);
            }
            else
            {
                gpal.EnemyParam.AnimeChange(CharActionTable.Dying);
                gpal.HeroParam.AnimeChange(CharActionTable.Wait);
                gpal.EnemyParam.ChangeAnimeFrameRate(5);
            }
        }

        /// <summary>
        /// 処理セクションのメインインデックスを視聴法によって決定する。
        /// </summary>
        public override void Move()
        {
            // Both animations advance every tick. Only the loser's animation can move lsec on.
            base.Move();

            // AnimeMove is called before the state check, so a dying animation that ends on this
            // tick is seen at once.
            gpal.HeroParam.AnimeMove();
            gpal.EnemyParam.AnimeMove();
            // 死んだ後のフレームを決定
            if (!gpal.IsEnemyTurn)
            {
                ChangeEnemyState();
            }
            else
            {
                ChangeHeroState();
            }
        }

        /// <summary>
        /// 敵キャラクタのアニメーションが一通り終わっていたらそのインデックスを進める
        /// </summary>
        protected void ChangeEnemyState()
        {
            // This acts only while lsec is Dying. Once the dying animation has played through
            // once, lsec moves to the next LoseSection member, and the enemy switches to a Dead
            // animation with a slower frame rate of 10.
            if (lsec == LoseSection.Dying)
            {
                // アニメーションが一周終わっていない場
                if (gpal.EnemyParam.AnimePlayOnce() == false)
                {
                    return;
                }
                // Action and Draw react only when lsec equals LoseSection.Dead; this step moves it
                // there from Dying.
                lsec++;
                gpal.EnemyParam.AnimeChange(CharActionTable.Dead);
                gpal.EnemyParam.ChangeAnimeFrameRate(10);
            }
        }

        /// <summary>
        /// 味方キャラクタのアニメーションが一通り終わっていたらそのインデックスを進める
        /// </summary>
        protected void ChangeHeroState()
        {
            if (lsec == LoseSection.Dying)
            {
                if (gpal.HeroParam.AnimePlayOnce() == false)
                {
                    return;
                }
                // Same step as in ChangeEnemyState, for the hero when the hero has lost.
                lsec++;
                gpal.HeroParam.AnimeChange(CharActionTable.Dead);
                gpal.HeroParam.ChangeAnimeFrameRate(10);
            }
        }

        /// <summary>
        ///  次のゲームモードへ移行する
        /// </summary>
        protected void ModeChange()
        {
            // 敵のターンが有効だった場合
            if (gpal.IsEnemyTurn)
            {
                // クリア条件に不正に漏れたと判断したための再挑戦
                gpal.SetNextEvent(evNow.NGNext);
            }
            else
            {
                // クリア条件に到達できたため、素直に経験値フェイズへ
                gpal.HeroParam.Exp += GetExp;
                // Rewards are added only on a win, and only once, when the click calls this. On a
                // loss, the NGNext branch adds nothing.
                gpal.HeroParam.Gold += gpal.EnemyParam.Gold;
                gpal.SetNextEvent(evNow.OKNext);
            }
            // The loop has an empty body. It keeps calling EventRun.PlayEvent with this mode until
            // the call returns false.
            do
            {

            } while (EventRun.PlayEvent(gpal, this) == true);
        }

        /// <summary>
        /// 失われた加護に対しての描画文字列を返す
        /// </summary>
        /// <param name="lost">このターンに消費させた加護の種類</param>
        /// <returns>加護に対しての文字列</returns>
        protected int[] GetLostProtectText(Protect lost)
        {
            // Returns a code array for DrawChar that names the protection just used up. None, and
            // any value not listed, gives null.
            switch (lost)
            {
                case Protect.None:
                    return null;
                    // にて
                case Protect.Sun:
                    // Each protection has its own one to three leading codes. The remaining codes
                    // are the same in every case. A new array is built on every call.
                    return new int[]{
                    139, 1545, 504,
                    614, 2823, 600, 4332, 4416, 1002, 3030, 103, 403, 1432, 103, 419, 1103, 400,
                    801,801
                    };
                    // の加護によって
                case Protect.Moon:
                    return new int[]{ 
                    122, 504,    
                    614, 2823, 600, 4332, 4416, 1002, 3030, 103, 403, 1432, 103, 419, 1103, 400,
                    801, 801
                    };
                    // の加護によって、
                case Protect.Star:
                    return new int[]{
                    1535, 504, 
                    614, 2823, 600, 4332, 4416, 1002, 3030, 103, 403, 1432, 103, 419, 1103, 400,
                    801, 801
                    };
                    // によって、
                case Protect.Earth:
                    return new int[]{ 
                    2539, 3701, 504,
                    614, 2823, 600, 4332, 4416, 1002, 3030, 103, 403, 1432, 103, 419, 1103, 400,
                    801, 801
                    };
                // Any other Protect value is treated like None.
                default:
                    return null;
            }
        }
    }

    /// <summary>
    /// RPGマップページで表示される文字を持ったオブジェクト
    /// </summary>
    public class MapItemObject
    {
        /// <summary>
        /// Width and height of the square hit area used by IsInPoint.
        /// </summary>
        const int ICON_SIZE = 32;
        /// <summary>
        /// Holds five conditions of three ints each; IsShowObject reads indexes 0 to 14.
        /// </summary>
        const int MAX_PARAMS = 15;
        /// <summary>
        /// アイテムオブジェクトの座標X
        /// </summary>
        private int intPutX;
        public int PutX { get { return intPutX; } set { intPutX = value; } }
        /// <summary>
        /// アイテムオブジェクトの座標Y
        /// </summary>
        private int intPutY;
        public int PutY { get { return intPutY; } set { intPutY = value; } }
        /// <summary>
        /// アイテムの描画種類
        /// </summary>
        private int intIconType;
        public int IconKind { get { return intIconType; } set { intIconType = value; } }
        /// <summary>
        /// アイテムを選択した際に進むイベント文字列
        /// </summary>
        private EventObject[] playEvent;
        public EventObject[] Events { get { return playEvent; } set { playEvent = value; } }
        /// <summary>
        /// システムスイッチなどの比較パラメタ
        /// </summary>
        private int[] intParams;
        public int[] Params { get { return intParams; } set { intParams = value; } }

        /// <summary>
        /// このクラスの新しいインスタンスを初期化する
        /// </summary>
        public MapItemObject()
        {
            // Starts at (-1, -1), so the hit area sits partly off-screen until a position is set.
            PutX = -1;
            PutY = -1;
            playEvent = null;
            // A fresh array of MAX_PARAMS ints is made for each object. Setting the Params
            // property replaces it, and IsShowObject needs at least 15 entries.
            intParams = new int[MAX_PARAMS];
        }

        /// <summary>
        /// 描画する表現がマウスカーソルと帯状かどうか
        /// </summary>
        /// <param name="check">被験存在座標</param>
        /// <returns>真偽値</returns>
        public bool IsInPoint(Point check)
        {
            // The hit area is a 32×32 square whose top-left corner is the icon's position, so the
            // point is tested against the drawn icon's area.
            System.Drawing.Rectangle rctEvent = new System.Drawing.Rectangle(intPutX, intPutY, ICON_SIZE, ICON_SIZE);
            return UtilityCode.IsPointInRect(rctEvent, check);
        }

        /// <summary>
        /// 表現を行うかどうか
        /// </summary>
        /// <param name="gpal">大局クラス</param>
        /// <returns>真偽値</returns>
        public bool IsShowObject(GamePalam gpal)
        {
            // 条件0から3までのパラメタをチェックする
            if (!ParamConditionAnalyzer.ConditionCheck(
                intParams[0], intParams[1], intParams[2], gpal)) 
            {
                // The five triples are checked in order, and the first one that fails hides the
                // object. Later triples are then not checked.
                return false;
            }
            // 条件3から6までのパラメタをチェックする
            if (!ParamConditionAnalyzer.ConditionCheck(
                intParams[3], intParams[4], intParams[5], gpal))
            {
                return false;
            }
            // 条件6から9までのパラメタをチェックする
            if (!ParamConditionAnalyzer.ConditionCheck(
                intParams[6], intParams[7], intParams[8], gpal))
            {
                return false;
            }
            // 条件9から12までのパラメタをチェックする
            if (!ParamConditionAnalyzer.ConditionCheck(
                intParams[9], intParams[10], intParams[11], gpal))
            {
                return false;
            }
            // 条件12から15までのパラメタをチェックする
            if (!ParamConditionAnalyzer.ConditionCheck(
                intParams[12], intParams[13], intParams[14], gpal))
            {
                return false;
            }
            // The object is shown only when all five triples pass
            // ParamConditionAnalyzer.ConditionCheck.
            return true;
        }
    }
}
