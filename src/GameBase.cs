using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

#pragma warning disable CS8632

namespace QuizGameBase
{
	#region public abstract class GameBase
	/// <summary>
	/// ゲームのベースクラス
	/// </summary>
	public abstract class GameBase
	{
		#region Phase変更に関する変数
		/// <summary>
		/// モード変更時にもとネクストのモードの変更を行う
		/// </summary>
		public GameModeCode gmNextMode;
		/// <summary>
		/// モードを変更するかどうかのフラグ
		/// </summary>
		public bool blChangeFlag;
		#endregion

		/// <summary>
		/// GameManagerからの共通パラメータ
		/// </summary>
		public GamePalam gpal;

		#region public virtual void Draw(Graphics grp, out Bitmap backGround)
		/// <summary>
		/// 仮想関数の設定
		/// 毎回、０から表示を始発にする
		/// </summary>
		/// <param name="grp">描画用オブジェクト</param>
		/// <param name="backGround">背景</param>
		public virtual void Draw(Graphics grp, out Bitmap backGround)
		{
			// デフォルトなら背景用の何も書かれていない画像を返す
			backGround = new Bitmap(640, 480);
		}
		#endregion public virtual void Draw(Grapchics grp,out BitMap backGround)

		#region public virtuall void Move()
		/// <summary>
		/// フレーム毎に処理を分けることが可能にする
		/// ゲーム内部のアニメ処理を行う
		/// </summary>
		public virtual void Move()
		{
		}
		#endregion public virtual void Move()

		#region public virtual void Action(UserInterfae UIInput)
		/// <summary>
		/// 入力に関して。入力内容関して、状態を変える。
		/// </summary>
		/// <param name="UIInput">キーボード入力情報</param>
		public virtual void Action(UserInterface UIInput)
		{
		}
		#endregion public virtual void Action(UserInterfae UIInput)

		#region public virtual void LoadMode(GamePalam gp)
		/// <summary>
		/// モード読み込み時に共通パラメータを受け取る
		/// </summary>
		/// <param name="gp"></param>
		public virtual void LoadMode(GamePalam gp)
		{
			// Subclasses call this first, because they read gpal right after it.
			gpal = gp;
		}
		#endregion public virtual void LoadMode(GamePalam gp)

		#region protected string GetFilePath(string strGet)
		/// <summary>
		/// 実行ファイルのフォルダを基準に、指定したファイルパスを取得
		/// </summary>
		/// <param name="strGet"></param>
		/// <returns></returns>
		protected string GetFilePath(string strGet)
		{
			// The argument is appended with no separator, so it must begin with a backslash, as in
			// "\\Res\\WORDS.bmp".
			return UtilityCode.GetFilePath(strGet);
		}
		#endregion protected string GetFilePath(string strGet)
	}
	#endregion public class GameBase
}
