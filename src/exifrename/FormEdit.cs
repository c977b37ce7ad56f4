using System.Windows.Forms;

namespace exifrename
{
	/// <summary>
	/// 名前変更の編集画面です
	/// </summary>
	public partial class FormEdit : Form
	{
		/// <summary>
		/// 編集された変更後のファイル名
		/// </summary>
		public string Rename
		{
			// Reads the box live, so after Cancel it still returns the typed text; callers must
			// check the dialog result first.
			get { return textBox_rename.Text; }
		}

		/// <summary>
		/// 編集するリストビューアイテムの値を表示する
		/// </summary>
		/// <param name="no">番号</param>
		/// <param name="path">元パス</param>
		/// <param name="src">変更前</param>
		/// <param name="rename">変更後</param>
		public FormEdit(string no, string path, string src, string rename)
		{
			InitializeComponent();

			textBox_no.Text = no;
			textBox_path.Text = path;
			textBox_src.Text = src;
			textBox_rename.Text = rename;
		}
	}
}
