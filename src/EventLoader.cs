/*
 * Turns a map number into a map file path, then parses that file into a MapData whose item objects
 * carry their event lists. GetMapDatas walks the file as a state machine. In text modes it reads
 * one two-byte character at a time into a buffer and asks CheckDataKind whether the buffer now
 * spells a tag. In value modes it reads six-byte records: a four-byte integer followed by a
 * two-byte character. Blocks nest as map, object, event list and single event, and each closing
 * ']' commits the innermost block to its parent. The MapData is created when the -MN[ value
 * closes, and objects are copied into it only after the whole file has been read.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing.Imaging;
using System.Collections;

namespace QuizGameBase
{
	/// <summary>
	/// EventLoader の概略の説明です。
	/// </summary>
	public class EventLoader
	{
		#region "文字列定数"

		/// <summary>
		/// 始まりタグ
		/// </summary>
		private const char Start = '[';
		/// <summary>
		/// 終わり
		/// </summary>
		private const char EndSec = ']';

		//コメントには（改変最大数など）という記述もあるが
		//データ数の最大は宣言部分を増やせばいくらでも拡張可能なのて、大した制限では無い。
		//始まりタグ
		/// <summary>
		/// 地形を書いてくるタグ。これが一番最初に記述されている物とする
		/// </summary>
		private const string Start_MapData = "-MD[";
		/// <summary>
		/// ●●番目のデータだよと教えてくれるタグ
		/// </summary>
		private const string Start_MapNumber = "-MN[";
		/// <summary>
		/// 瓶を置く予定の場所
		/// </summary>
		private const string Start_MapObject = "-MO[";
		/// <summary>
		/// 瓶を置く予定の場所Ｘ座標
		/// </summary>
		private const string Start_ObjSetX = "-OX[";
		/// <summary>
		/// 瓶を置く予定の場所Ｙ座標
		/// </summary>
		private const string Start_ObjSetY = "-OY[";
		/// <summary>
		/// 瓶の画像番号
		/// </summary>
		private const string Start_ObjIcon = "-OI[";
		/// <summary>
		/// パラメーター１
		/// </summary>
		private const string Start_Param1 = "-OP0[";
		/// <summary>
		/// パラメーター２
		/// </summary>
		private const string Start_Param2 = "-OP1[";
		/// <summary>
		/// パラメーター３
		/// </summary>
		private const string Start_Param3 = "-OP2[";
		/// <summary>
		/// パラメーター４
		/// </summary>
		private const string Start_Param4 = "-OP3[";
		/// <summary>
		/// パラメーター５
		/// </summary>
		private const string Start_Param5 = "-OP4[";
		/// <summary>
		/// パラメーター６
		/// </summary>
		private const string Start_Param6 = "-OP5[";
		/// <summary>
		/// パラメーター７
		/// </summary>
		private const string Start_Param7 = "-OP6[";
		/// <summary>
		/// パラメーター８
		/// </summary>
		private const string Start_Param8 = "-OP7[";
		/// <summary>
		/// パラメーター９
		/// </summary>
		private const string Start_Param9 = "-OP8[";
		/// <summary>
		/// パラメーター１０
		/// </summary>
		private const string Start_Param10 = "-OP9[";
		/// <summary>
		/// パラメーター１１
		/// </summary>
		private const string Start_Param11 = "-OPA[";
		/// <summary>
		/// パラメーター１２
		/// </summary>
		private const string Start_Param12 = "-OPB[";
		/// <summary>
		/// パラメーター１３
		/// </summary>
		private const string Start_Param13 = "-OPC[";
		/// <summary>
		/// パラメーター１４
		/// </summary>
		private const string Start_Param14 = "-OPD[";
		/// <summary>
		/// パラメーター１５
		/// </summary>
		private const string Start_Param15 = "-OPE[";
		
		/// <summary>
		/// 瓶発動時のでかいタグ
		/// </summary>
		private const string Start_Event = "-EOS[";
		/// <summary>
		/// 一つ一つのイベント（単語か音楽か選択肢）
		/// </summary>
		private const string Start_EventObj = "-EO[";
		/// <summary>
		/// どんなイベントかの種類
		/// 選択肢数０で単語
		/// 選択肢数１～９で音楽
		/// 選択肢数＋１００で選択肢
		/// </summary>
		private const string Start_EventKind = "-EK[";
		/// <summary>
		/// 単語
		/// </summary>
		private const string Start_EventWord = "-EW[";
		/// <summary>
		/// 正しいとき
		/// </summary>
		private const string Start_EventYes = "-EY[";
		/// <summary>
		/// 間違ったとき
		/// </summary>
		private const string Start_EventNo = "-EN[";
		/// <summary>
		/// パラメーター１
		/// </summary>
		private const string Start_EventParam1 = "-EP1[";
		/// <summary>
		/// パラメーター２
		/// </summary>
		private const string Start_EventParam2 = "-EP2[";
		/// <summary>
		/// パラメーター３
		/// </summary>
		private const string Start_EventParam3 = "-EP3[";
		/// <summary>
		/// パラメーター４
		/// </summary>
		private const string Start_EventParam4 = "-EP4[";
		/// <summary>
		/// パラメーター５
		/// </summary>
		private const string Start_EventParam5 = "-EP5[";

		//区切りタグ
		/// <summary>
		/// パラメーター区切りタグ
		/// </summary>
		private const char Param_Sep = ',';
		#endregion

		/// <summary>
		/// Carries no state, since every member of the class is static, so callers use
		/// EventLoader.GetMapFileName and EventLoader.GetMapDatas directly.
		/// </summary>
		public EventLoader()
		{
		}

		/// <summary>
		/// マップ番号からファイル名を探す
		/// </summary>
		/// <param name="num">読み込むマップ番号</param>
		/// <returns>ファイルのアドレス</returns>
		public static string GetMapFileName( int num )
		{
			// Every case below, default included, assigns a name, so this empty starting value is
			// always replaced before the path is built.
			string mapFuleName = string.Empty; 

			switch ( num )
			{
					
			case 0:
				mapFuleName = @"\Map\test.mae";break;
			case 1:
				mapFuleName = @"\Map\2nd.mae";break;

			case 2:
				mapFuleName = @"\Map\2ndTownEnt.mae";break;

			case 3:
				mapFuleName = @"\Map\2ndTownEast.mae";break;

			case 4:
				mapFuleName = @"\Map\ForestEnt.mae";break;
			
			case 5:
				mapFuleName = @"\Map\ForestLake.mae";break;
			
			case 6:
				mapFuleName = @"\Map\2ndTownSouth.mae";break;

			case 7:
				mapFuleName = @"\Map\3rdTownPort.mae";break;

			case 8:
				mapFuleName = @"\Map\3rdTownCenter.mae";break;

			case 9:
				mapFuleName = @"\Map\MoonFieldFirst.mae";break;

			case 10:
				mapFuleName = @"\Map\MoonFieldSecond.mae";break;

			case 11:
				mapFuleName = @"\Map\DarkCaveEnter.mae";break;

			case 12:
				mapFuleName = @"\Map\DarkCaveDoor.mae";break;

			case 13:
				mapFuleName = @"\Map\DarkCaveBoss.mae";break;

			case 14:
				mapFuleName = @"\Map\DarkCaveStop.mae";break;

			case 15:
				mapFuleName = @"\Map\DarkCaveTurn.mae";break;

			case 16:
				mapFuleName = @"\Map\MountEnter.mae";break;

			case 17:
				mapFuleName = @"\Map\MountMiddle.mae";break;

			case 18:
				mapFuleName = @"\Map\MountUpper.mae";break;

			case 19:
				mapFuleName = @"\Map\StarLoad.mae";break;

			case 20:
				mapFuleName = @"\Map\StarField1.mae";break;

			case 21:
				mapFuleName = @"\Map\StarSouth.mae";break;

			case 22:
				mapFuleName = @"\Map\StarNorth.mae";break;

			case 23:
				mapFuleName = @"\Map\DragonLiveEnter.mae";break;

			case 24:
				mapFuleName = @"\Map\DragonLiveLoad.mae";break;

			case 25:
				mapFuleName = @"\Map\DragonLiveWind.mae";break;
			
			case 26:
				mapFuleName = @"\Map\DragonLiveForTop.mae";break;
			
			case 27:
				mapFuleName = @"\Map\DragonLiveOff.mae";break;

			case 28:
				mapFuleName = @"\Map\DragonLiveBoss.mae";break;

			case 29:
				mapFuleName = @"\Map\MiddleTown.mae";break;

			case 30:
				mapFuleName = @"\Map\MoonFieldThird.mae";break;

			case 31:
				mapFuleName = @"\Map\ForestAnother.mae";break;

			//特殊
			default:
				// Any number outside 0 to 31, negative ones too, lands here, so for example 32 or
				// -1 both load SpecialEvents.mae.
				mapFuleName = @"\Map\SpecialEvents.mae";break;

			}

			//フォルダーのパスを得る
			mapFuleName = UtilityCode.GetFilePath( mapFuleName );

			// UtilityCode.GetFilePath has joined the relative name to the executable's folder and
			// swapped its backslashes for the platform's directory separator, so map 4 becomes
			// that folder followed by Map and ForestEnt.mae.
			return mapFuleName;
		}

		/// <summary>
		/// マップを読み込んで戻る
		/// </summary>
		/// <param name="filename"></param>
		/// <param name="cpal"></param>
		/// <returns></returns>
		public static MapData GetMapDatas( string filename , ColorPalette cpal )
		{
			// A missing file yields null rather than an exception, so callers must check the
			// result before using it.
			if ( !( File.Exists( filename ) ) )
			{
				return null;
			}
			//現在調べている番地
			uint fpoint = 0;
			//読み込み目的地
			MapData mapdat = null;

			//カレントリードモード。
			MapDataReadMode mrm = MapDataReadMode.None;
			//とりあえず最大6個が一度に書かれていないことはないだろう
			//マップタグと、マップ番号の数値が見てる所は全部で6
			byte[] getRead = new byte[ 6 ];

			//数値読み込み用配列
			ArrayList addarray = new ArrayList();
			//文字列読み込み用ビルダー
			StringBuilder builder = new StringBuilder();
			
			//所属する番号付き瓶
			MapItemObject objEvent = null;
			//所属する小コマンド
			EventObject evtSmall = null;

			//マップ上にある瓶
			ArrayList arObj = new ArrayList();
			//瓶のコマンド
			ArrayList arEvt = new ArrayList();

			//読み込みファイルと対応付け
			using ( FileStream fs = new FileStream( filename , FileMode.Open , FileAccess.Read ) )
			{

				//ファイルの終わりまで行く。
				while ( fpoint <= fs.Length )
				{
					//読み込みバッファを初期化
					getRead.Initialize();

					//リードモードは次の文字が現われるたびに変更なのだ
					switch ( mrm )
					{
					// Outside any tag, two bytes are decoded as one UTF-16 character by
					// BitConverter.ToChar, which uses the machine's byte order, so the file's
					// characters must be stored in the host's order.
					case MapDataReadMode.None:
						fs.Read( getRead , 0 , 2 );
						// The buffer keeps every character since the last clear, so a tag is
						// recognised only when it starts right after a clear; for -MD[,
						// CheckDataKind sees -, -M, -MD and finally -MD[ on four passes.
						builder.Append( BitConverter.ToChar( getRead , 0 ) );
						//Newモードを調査
						mrm = CheckDataKind( builder.ToString() , mrm );
						// fpoint counts bytes requested, two per character and six per value
						// record, and the loop compares it with the file length; the stream
						// position itself is advanced by Read.
						fpoint += 2;

						// Clearing both buffers on every mode change lets the next tag be matched
						// from its first character. It also gives value modes an empty value list,
						// so entry 0 is their own number.
						if ( mrm != MapDataReadMode.None )
						{
							builder.Remove( 0 , builder.Length );
							addarray.Clear();
						}
						break;

					// Inside a map block only -MO[ needs extra work here; -MN[ or a closing ']'
					// just change the mode, and values are handled in the value cases.
					case MapDataReadMode.MapRead:
						//MapDataだったら２バイト

						fs.Read( getRead , 0 , 2 );
						builder.Append( BitConverter.ToChar( getRead , 0 ) );
						//Newモードを調査
						mrm = CheckDataKind( builder.ToString() , mrm );
						fpoint += 2;
						
						//瓶の配置が始まったため、作り直す
						if ( mrm == MapDataReadMode.ObjectRead )
						{
							//今から入れ直し
							objEvent = new MapItemObject();

							// A fresh MapItemObject is made for every -MO[ tag. It reaches arObj
							// only when its block closes with ']' in the ObjectRead case, so an
							// unclosed block is dropped when the next -MO[ replaces it.
							builder.Remove( 0 , builder.Length );
							addarray.Clear();
						}
						//別のモードに移ったなら、読み込みバッファと文字列バッファを初期化
						else if ( mrm != MapDataReadMode.MapRead )
						{
							builder.Remove( 0 , builder.Length );
							addarray.Clear();
						}
						break;

					// -MN[ takes one value record, and the MapData is created from it when the
					// record's character is ']'. Control then returns to MapRead, whichever mode
					// the tag was found in.
					case MapDataReadMode.MapNumberRead:
						//数値を読み込んで格納するだげ。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						// Bytes 0 to 3 of the record are the integer, read in the machine's byte
						// order; bytes 4 and 5 hold the character tested below.
						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						// A ']' in the character slot ends the value list; any other character
						// means another six-byte record follows and is appended. For single-value
						// tags only the first number is kept.
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//マップオブジェクトを作る
							mapdat = new MapData( (int) addarray[ 0 ] , cpal );

							//マップ情報を読み込んで戻る
							mrm = MapDataReadMode.MapRead;
						}
						break;

					// A complete object block reads as -MO[, -OX[v], -OY[v], -EOS[, -EO[, -EK[v]
					// and then three bare ']' with nothing between. Each value record carries its
					// own ']', and the three bare ones close the event, the event list and the
					// object in turn, landing back in MapRead.
					case MapDataReadMode.ObjectRead:
						//MapObjectだったら２バイト

						fs.Read( getRead , 0 , 2 );
						builder.Append( BitConverter.ToChar( getRead , 0 ) );
						//Newモードを調査
						mrm = CheckDataKind( builder.ToString() , mrm );
						fpoint += 2;

						//瓶の中身が始まったため、移動
						if ( mrm == MapDataReadMode.EventRead )
						{
							// Each object's event list starts empty. Clearing here leaves an
							// earlier object untouched, because its Events was filled from a new
							// array made by ArrayList.ToArray.
							arEvt.Clear();

							builder.Remove( 0 , builder.Length );
							addarray.Clear();
						}
						//別のモードに移ったなら、読み込みバッファと文字列バッファを初期化
						else if ( mrm != MapDataReadMode.ObjectRead )
						{
							builder.Remove( 0 , builder.Length );
							addarray.Clear();
						}

						//同時に入ってる
						if ( mrm == MapDataReadMode.None )
						{
							//マップモードにして
							mrm = MapDataReadMode.MapRead;

							//所属を大きくして
							arObj.Add( objEvent );	//個数も大きくする$i

							//バッファにとにかく溜まってる文字列はひでぶ
							builder.Remove( 0 , builder.Length );
							addarray.Clear();
						}
						// By this point a bare ']' has appended the object to arObj in file order,
						// and that order decides each object's index in the MapData at the end.
						break;

					// Inside -EOS[ each -EO[ starts a new event. A bare ']' ends the list, copies
					// the collected events into objEvent.Events and returns to the object, where
					// more object tags or its own ']' can follow.
					case MapDataReadMode.EventRead:
						//もう一度見たら瓶を見つけた。
						fs.Read( getRead , 0 , 2 );
						builder.Append( BitConverter.ToChar( getRead , 0 ) );
						//Newモードを調査
						mrm = CheckDataKind( builder.ToString() , mrm );
						fpoint += 2;

						//小さい中身が始まったため移動
						if ( mrm == MapDataReadMode.EventObjectRead )
						{
							//新しく作り直し
							evtSmall = new EventObject( 0 , new int[ 0 ] , 0 , 0 , 0 , 0 , 0 , 0 , 0 );

							//リセット
							builder.Remove( 0 , builder.Length );
							addarray.Clear();
						}
						//別のモードに移ったなら、読み込みバッファと文字列バッファを初期化
						else if ( mrm != MapDataReadMode.EventRead )
						{
							builder.Remove( 0 , builder.Length );
							addarray.Clear();
						}

						//瓶の配列を入れて
						if ( mrm == MapDataReadMode.None )
						{
							//宝物配列集約
							objEvent.Events = (EventObject[]) arEvt.ToArray( typeof( EventObject ) );
							//新しく始めて
							mrm = MapDataReadMode.ObjectRead;
							
							//バッファにとにかく溜まってる文字列はひでぶ
							builder.Remove( 0 , builder.Length );
							addarray.Clear();
						}
						// The ']' that ended the event list has been consumed, so the next
						// characters are read as object-level tags again.
						break;

					// The event tags -EK[, -EW[, -EY[, -EN[ and -EP1[ to -EP5[ leave this mode and
					// return to it after their values. A bare ']' appends the finished event to
					// arEvt and goes back to the event list.
					case MapDataReadMode.EventObjectRead:
						
						//もう一度見たら瓶を見つけた。
						fs.Read( getRead , 0 , 2 );
						builder.Append( BitConverter.ToChar( getRead , 0 ) );
						//Newモードを調査
						mrm = CheckDataKind( builder.ToString() , mrm );
						fpoint += 2;

						//また新たに瓶が始まった場合同じ瓶の続きは不可能
						if ( mrm != MapDataReadMode.EventObjectRead )
						{
							builder.Remove( 0 , builder.Length );
							addarray.Clear();
						}

						//後始末
						if ( mrm == MapDataReadMode.None )
						{
							//所属を大きくして
							arEvt.Add( evtSmall );	//個数も大きくする$i

							//小型瓶モードに戻す
							mrm = MapDataReadMode.EventRead;

							//バッファにとにかく溜まってる文字列をひでぶ
							builder.Remove( 0 , builder.Length );
							addarray.Clear();
						}
						break;

					// For example, -EK[ followed by the integer 2 and ']' sets Kind to 2 and
					// returns to the event. The buffer was cleared on entry, so a following bare
					// ']' closes the event.
					case MapDataReadMode.EventObjectKind:
						//値を受け取る。

						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							evtSmall.Kind = (int) addarray[ 0 ];

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.EventObjectRead;
						}
						break;

					// The word tag is the one field that keeps every value. A record of 5 and ','
					// followed by one of 7 and ']' gives a list of 5 and 7, so Words gets a
					// two-element array.
					case MapDataReadMode.EventObjectWord:
						//値を受け取る。

						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							// ToArray with typeof(int) unboxes every collected value into a new
							// int array. addarray was cleared when this mode began, so no earlier
							// values leak in.
							evtSmall.Words = (int[]) addarray.ToArray( typeof( int ) );

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.EventObjectRead;
						}
						break;

					// The Yes and No values, like the five event parameters below, keep only the
					// first number of their list.
					case MapDataReadMode.EventObjectYes:
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//両方の値が入った
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							evtSmall.OKNext = (int) addarray[ 0 ];

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.EventObjectRead;
						}
						break;

					case MapDataReadMode.EventObjectNo:
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//両方の値が入った
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							evtSmall.NGNext = (int) addarray[ 0 ];

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.EventObjectRead;
						}
						break;
						
					// The event parameter tags -EP1[ to -EP5[ map one to one onto Param1 to
					// Param5.
					case MapDataReadMode.EventObjectParam1:
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//両方の値が入った
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							evtSmall.Param1 =  (int) addarray[ 0 ];

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.EventObjectRead;
						}
						break;

					case MapDataReadMode.EventObjectParam2:
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//両方の値が入った
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							evtSmall.Param2 = (int) addarray[ 0 ];

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.EventObjectRead;
						}
						break;
					
					case MapDataReadMode.EventObjectParam3:
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//両方の値が入った
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							evtSmall.Param3 = (int) addarray[ 0 ];

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.EventObjectRead;
						}
						break;
					
					case MapDataReadMode.EventObjectParam4:
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//両方の値が入った
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							evtSmall.Param4 = (int) addarray[ 0 ];

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.EventObjectRead;
						}
						break;
					
					case MapDataReadMode.EventObjectParam5:
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//両方の値が入った
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							evtSmall.Param5 = (int) addarray[ 0 ];

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.EventObjectRead;
						}
						break;
					// -OI[ sets the object's icon number and, like the placement values below,
					// returns to ObjectRead. Object tags may therefore come in any order inside
					// the block, before or after the event list.
					case MapDataReadMode.ObjectKind:

						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//両方の値が入った
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.IconKind = (int) addarray[ 0 ];

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;

					// Placement coordinates from -OX[ and -OY[ are stored exactly as read, with no
					// range check against the map size.
					case MapDataReadMode.ObjectPutX:

						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//両方の値が入った
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.PutX = (int) addarray[ 0 ];

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;

					case MapDataReadMode.ObjectPutY:

						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//両方の値が入った
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.PutY = (int) addarray[ 0 ];

							//この部分の値は格納済みで、次の情報を読んでいい。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;

					// Object parameter tags count from zero: -OP0[ reaches ObjectParam1 and writes
					// Params[0], up to -OPE[, which writes Params[14].
					case MapDataReadMode.ObjectParam1:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 0 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;

					case MapDataReadMode.ObjectParam2:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 1 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;

					case MapDataReadMode.ObjectParam3:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 2 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;

					case MapDataReadMode.ObjectParam4:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 3 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;
					
					
					
					case MapDataReadMode.ObjectParam5:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 4 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;

					case MapDataReadMode.ObjectParam6:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 5 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;
					case MapDataReadMode.ObjectParam7:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 6 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;
					case MapDataReadMode.ObjectParam8:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 7 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;

					case MapDataReadMode.ObjectParam9:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 8 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;

					case MapDataReadMode.ObjectParam10:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 9 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;
					// -OPA[ is the eleventh parameter tag, so it fills Params[10]; the letters A
					// to E continue the digits 0 to 9.
					case MapDataReadMode.ObjectParam11:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 10 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;
					case MapDataReadMode.ObjectParam12:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 11 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;
					
					
					case MapDataReadMode.ObjectParam13:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 12 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;
					
					case MapDataReadMode.ObjectParam14:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 13 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;

					case MapDataReadMode.ObjectParam15:
						//値を受け取る。
						fs.Read( getRead , 0 , 6 );	//数値６桁なのでとにかく見ておく・・・が９桁あっても大丈夫だね。

						addarray.Add( BitConverter.ToInt32( getRead , 0 ) );
						fpoint += 6;

						//自分はEndで終わっているか。
						if ( BitConverter.ToChar( getRead , 4 ).Equals( EndSec ) )
						{
							//入れて
							objEvent.Params[ 14 ] = (int) addarray[ 0 ];

							//最初のデータを読み切ったので最初に戻る。
							mrm = MapDataReadMode.ObjectRead;
						}
						break;
					// Any mode without a case here is reported through Trace.Assert, and nothing
					// is read on that pass.
					default:
						System.Diagnostics.Trace.Assert( false );
						break;

					}
				}

				// A map file must yield at least 20 completed objects. With fewer, the load is
				// reported through Trace.Assert and null is returned, the same result as a missing
				// file.
				if ( arObj.Count < 20 )
				{
					System.Diagnostics.Trace.Assert( false );
					return null;
				}

				// Index i gets the i-th closed -MO[ block. mapdat exists only if a -MN[ value
				// closed earlier, arObj must hold at least ItemObjectNumber entries, and any extra
				// entries are not placed.
				for ( int i = 0 ; i < mapdat.ItemObjectNumber ; ++i )
				{
					mapdat.SetMapObject( (MapItemObject) arObj[ i ] , i );
				}
			}

			// The using block has already closed the stream; the result is the MapData built from
			// -MN[ with its objects set.
			return mapdat;

		}

		
		/// <summary>
		/// 読み込む種類を探し出して返す。
		/// </summary>
		/// <param name="str">タグかもしれない文字列</param>
		/// <param name="mr">現在の読み込みモード</param>
		/// <returns></returns>
		private static MapDataReadMode CheckDataKind( string str , MapDataReadMode mr )
		{
			//マップデータタグ
			if ( Start_MapData.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_MapData.Equals( str ) )
				{
					// Tags are matched by growing prefixes: while the buffer is a prefix of a tag
					// the mode stays as is, and only an exact match returns that tag's mode. The
					// same tag set is checked in every mode, so the caller decides what a tag
					// means where it appears. For example, -, -M and -MD keep the mode, and -MD[
					// returns MapRead.
					return MapDataReadMode.MapRead;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータナンバータグ
			if ( Start_MapNumber.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_MapNumber.Equals( str ) )
				{
					// -MN fails the -MD[ check above, since it is no prefix of -MD[, and so
					// reaches this one. Checks run in order and the first tag the buffer prefixes
					// decides; for -M that was -MD[, which still keeps the mode as needed.
					return MapDataReadMode.MapNumberRead;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			#region "続MapDataタグ"

			//ここから瓶だね。
      
			//ここから配置データだね。
			//マップデータタグ
			if ( Start_MapObject.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_MapObject.Equals( str ) )
				{
					return MapDataReadMode.ObjectRead;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}
			//マップデータタグ
			if ( Start_ObjSetX.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_ObjSetX.Equals( str ) )
				{
					// -O stops at this check, since -OX[ is the first tag it prefixes. -OP then
					// passes -OX[, -OY[ and -OI[ and stops at -OP0[, and the fourth character
					// tells the parameters apart.
					return MapDataReadMode.ObjectPutX;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//瓶の置く場所タグ
			if ( Start_ObjSetY.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_ObjSetY.Equals( str ) )
				{
					return MapDataReadMode.ObjectPutY;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータのアイコン指定
			if ( Start_ObjIcon.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_ObjIcon.Equals( str ) )
				{
					return MapDataReadMode.ObjectKind;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ１
			if ( Start_Param1.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param1.Equals( str ) )
				{
					// -OP1 fails here but prefixes the next tag, so -OP1[ returns ObjectParam2;
					// the character after -OP picks the parameter.
					return MapDataReadMode.ObjectParam1;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ２
			if ( Start_Param2.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param2.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam2;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ３
			if ( Start_Param3.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param3.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam3;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ４
			if ( Start_Param4.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param4.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam4;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ５
			if ( Start_Param5.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param5.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam5;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ６
			if ( Start_Param6.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param6.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam6;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ７
			if ( Start_Param7.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param7.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam7;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ８
			if ( Start_Param8.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param8.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam8;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ９
			if ( Start_Param9.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param9.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam9;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ１０
			if ( Start_Param10.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param10.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam10;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ１１
			if ( Start_Param11.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param11.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam11;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ１２
			if ( Start_Param12.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param12.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam12;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ１３
			if ( Start_Param13.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param13.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam13;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ１４
			if ( Start_Param14.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param14.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam14;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ１５
			if ( Start_Param15.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Param15.Equals( str ) )
				{
					return MapDataReadMode.ObjectParam15;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータタグ
			if ( Start_Event.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_Event.Equals( str ) )
				{
					// -EOS[ is checked before -EO[, so the partial text -EO keeps the mode here.
					// Only when the fourth character is '[' does the buffer fail this check and
					// match -EO[ below.
					return MapDataReadMode.EventRead;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータタグ
			if ( Start_EventObj.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_EventObj.Equals( str ) )
				{
					return MapDataReadMode.EventObjectRead;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			#endregion

			#region "続イベントタグ"

			//瓶中データタグ
			if ( Start_EventKind.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_EventKind.Equals( str ) )
				{
					// Event tags share only the leading -E with -EOS[, which already kept the mode
					// for -E, so from their third character these checks decide.
					return MapDataReadMode.EventObjectKind;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//瓶中データタグ
			if ( Start_EventWord.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_EventWord.Equals( str ) )
				{
					return MapDataReadMode.EventObjectWord;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}
			
			//瓶中データタグ
			if ( Start_EventYes.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_EventYes.Equals( str ) )
				{
					return MapDataReadMode.EventObjectYes;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//瓶中データタグ
			if ( Start_EventNo.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_EventNo.Equals( str ) )
				{
					return MapDataReadMode.EventObjectNo;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ１
			if ( Start_EventParam1.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_EventParam1.Equals( str ) )
				{
					// -EP is first prefixed by -EP1[, so all five event parameter tags keep the
					// current mode until their digit is read.
					return MapDataReadMode.EventObjectParam1;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ２
			if ( Start_EventParam2.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_EventParam2.Equals( str ) )
				{
					return MapDataReadMode.EventObjectParam2;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ３
			if ( Start_EventParam3.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_EventParam3.Equals( str ) )
				{
					return MapDataReadMode.EventObjectParam3;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ４
			if ( Start_EventParam4.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_EventParam4.Equals( str ) )
				{
					return MapDataReadMode.EventObjectParam4;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			//マップデータパラメータ５
			if ( Start_EventParam5.StartsWith( str ) )
			{
				//読み込みタグ発見
				if ( Start_EventParam5.Equals( str ) )
				{
					return MapDataReadMode.EventObjectParam5;
				}
				//データ読み込み中
				else
				{
					//モードを変更しない
					return mr;
				}
			}

			#endregion

			//終わりタグがあればタグ外に戻る
			if ( str.IndexOf( EndSec ) >= 0 )
			{
				// Text that prefixes no tag and holds ']' closes the current block. Buffers are
				// cleared on entering a mode, so a bare ']' right after a tag or value record is
				// seen alone and returns None, which the caller turns back into the parent mode.
				return MapDataReadMode.None;
			}
			else
			{
				// Other text that fits no tag leaves the mode unchanged. The caller clears the
				// buffer only on a mode change, so that text stays in front of later characters.
				return mr;
			}
		}
	}
}
