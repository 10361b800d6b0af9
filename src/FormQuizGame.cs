/*
 * Provides the fixed 640×480 game window and turns its mouse events into state on a UserInterface
 * object, which other code reads through UIInput. A left or right press first clears the stored
 * input, then records the position and button. Mouse movement only updates the position. The form
 * paints nothing itself: OnPaint is empty and WndProc drops WM_ERASEBKGND.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
//コントローラー用ネームスペース
namespace QuizGameBase
{
	/// <summary>
	/// FormQuizGame の概要の説明です。
	/// </summary>
	public class FormQuizGame : System.Windows.Forms.Form
	{
        // キーボード関連のメンバ
		private UserInterface UIForm;
        private System.ComponentModel.Container components;
        public UserInterface UIInput				//キー入力受け取り変数
        {
            get
            {
                return this.UIForm;
            }
        }

        public FormQuizGame()
        {

            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // UIForm is created after InitializeComponent wires the mouse handlers that write to
            // it. Events are only dispatched after the constructor returns, so the handlers never
            // see a null UIForm.
            UIForm = new UserInterface();				// ユーザーインターフェース関連クラスコンストラクタ
            // ゲーム表示用窓定義関連
            this.SetStyle(ControlStyles.DoubleBuffer, true);//画像のちらつき防止
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//画像のちらつき防止
            this.SetStyle(ControlStyles.UserPaint, true);	//OnPaint定義の変更
        }


        /// <summary>
        /// Empty on purpose: with UserPaint and AllPaintingInWmPaint set, the form draws nothing of
        /// its own.
        /// </summary>
        override protected void OnPaint(PaintEventArgs e)
        {

        }


		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void FormQuizGame_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

		}
		//フォームのKeyUpイベント通過後の動作。キーが押し上げられた時
		private void FormQuizGame_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{

		}
		//フォームのMouseDownイベント通過後の動作。
		private void FormQuizGame_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//左クリックがやられたら
			if(e.Button== MouseButtons.Left)
			{
				//全フラグを初期化し
				UIForm.ClearInput(true);
				//新しいポイントを入力し
				UIForm.MousePoint=new Point(e.X,e.Y);
				//フラグを立てます。
				UIForm.LeftClick=true;

			}
			//右クリックがやられたら
			if(e.Button== MouseButtons.Right)
			{
				//全フラグを初期化し
				UIForm.ClearInput(true);
				//新しいポイントを入力し
				UIForm.MousePoint=new Point(e.X,e.Y);
				//フラグを立てます。
				UIForm.RightClick=true;
			}
		}
		//フォームのMouseMoveイベント通過後の動作
		private void FormQuizGame_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//新しいポイントを入力し
			UIForm.MousePoint=new Point(e.X,e.Y);
		}

        //入力状態を初期化します。
        public void ClearInput(bool blPtElase)
        {
            // The flag is passed through as given, so the form and UIInput share one input state.
            UIForm.ClearInput(blPtElase);			//インターフェース側を更新します。
        }
        protected override void WndProc(ref Message m)
        {
            // Message 0x14 is WM_ERASEBKGND. Not passing it on skips the background erase, so
            // nothing clears the window before drawing.
            if (m.Msg != 0x14)
            {
                base.WndProc(ref m);
            }
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormQuizGame));
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormQuizGame";
            this.Text = "QuizGame";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormQuizGame_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormQuizGame_MouseDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormQuizGame_KeyUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormQuizGame_MouseMove);
        }
	}
}
