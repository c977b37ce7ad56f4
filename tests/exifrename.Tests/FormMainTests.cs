/*
 * Drives the main window the way a user would, by raising its drag-drop, button, menu and
 * double-click events and reading its private controls through reflection. Each test gets a fresh
 * temporary folder and a shown FormMain, and both are removed in Dispose. Actions that start a job
 * are followed by WaitStatus, which pumps messages until the status bar shows the expected text.
 * Modal dialogs block the calling code, so Answer must be armed before the click that opens one;
 * its timer then operates the dialog from inside the modal loop.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace exifrename.Tests
{
	/// <summary>
	/// FormMain の各ジョブを利用者の操作と同じイベントで確かめます
	/// </summary>
	public class FormMainTests : IDisposable
	{
		/// <summary>
		/// Write-time stamp given to every Touch file, so fallback names start with
		/// 20200102-030405_. It must stay declared above Started, because static fields initialise
		/// in textual order.
		/// </summary>
		private static readonly DateTime Time = new DateTime(2020, 1, 2, 3, 4, 5);
		/// <summary>
		/// Evaluated once, the first time the class is used, by running the whole program through
		/// Start.
		/// </summary>
		private static readonly string[] Started = Start();
		private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly FormMain _form = new FormMain();

		public FormMainTests()
		{
			Directory.CreateDirectory(_dir);
			_form.Show();
			// Lets the form finish showing before the test raises events on it.
			Application.DoEvents();
		}

		public void Dispose()
		{
			_form.Dispose();
			Directory.Delete(_dir, true);
		}

		/// <summary>
		/// Program.Main でプログラムを起動し、開いたメイン画面の題名、フォルダボタンの画像の有無、ステータスを返して閉じる
		/// </summary>
		private static string[] Start()
		{
			string[] started = null;
			// Armed before ExecuteAssembly because that call blocks until the program's window
			// closes. Passing null lets any visible form match.
			Answer(null, form =>
			{
				started = new[] { form.Text, (Field<ToolStripSplitButton>(form, "toolStripSplitButtonFolder").Image != null).ToString(), Field<ToolStripStatusLabel>(form, "toolStripStatusLabelMain").Text };
				form.Close();
			});
			AppDomain.CurrentDomain.ExecuteAssembly(typeof(FormMain).Assembly.Location);
			return started;
		}

		/// <summary>
		/// 権限のないフォルダを作るための libc の関数
		/// </summary>
		[DllImport("libc")]
		private static extern int chmod(string path, int mode);

		[DllImport("libc")]
		private static extern int seteuid(int euid);

		/// <summary>
		/// A wrong field name makes GetField return null, so GetValue then throws
		/// NullReferenceException.
		/// </summary>
		private static T Field<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		private T Field<T>(string name)
		{
			return Field<T>(_form, name);
		}

		private ListView List
		{
			get { return Field<ListView>("listView_main"); }
		}

		private string Status
		{
			get { return Field<ToolStripStatusLabel>("toolStripStatusLabelMain").Text; }
		}

		/// <summary>
		/// 更新日時を Time にしたテキストファイルを作る
		/// </summary>
		private string Touch(string name)
		{
			// Names may contain a subfolder, as in sub/d.txt, which is created first.
			string path = Path.Combine(_dir, name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// The content is just the name; only the write time matters to the renaming.
			File.WriteAllText(path, name);
			File.SetLastWriteTime(path, Time);
			return path;
		}

		/// <summary>
		/// DateTimeOriginal が 2019:05:01 12:34:56 の JPEG を置く
		/// </summary>
		private void Jpeg(string name)
		{
			// The sample is read from the test output folder, and File.Copy throws if name already
			// exists in the folder.
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "exif.jpg"), Path.Combine(_dir, name));
		}

		/// <summary>
		/// ステータスが text になるまでメッセージを処理し、ジョブの残りを待つ
		/// </summary>
		private void WaitStatus(string text)
		{
			DateTime end = DateTime.Now.AddSeconds(30);
			while (Status != text)
			{
				// Fails after 30 seconds and reports the status actually shown.
				Assert.True(DateTime.Now < end, Status);
				Application.DoEvents();
				Thread.Sleep(10);
			}
			// The status can change before the list is fully updated, so messages keep being
			// pumped for another half second.
			for (end = DateTime.Now.AddMilliseconds(500); DateTime.Now < end; Thread.Sleep(10))
			{
				Application.DoEvents();
			}
		}

		private void Drop(string status, params string[] paths)
		{
			var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			// Calls the protected OnDragDrop of the list view, which raises its DragDrop event
			// with the given file paths.
			typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(List, new object[] { e });
			WaitStatus(status);
		}

		/// <summary>
		/// main のほかに次に開く画面を act で操作する
		/// </summary>
		private static void Answer(Form main, Action<Form> act)
		{
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// The first visible form other than main is taken to be the dialog.
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != main && f.Visible);
				if (dialog != null)
				{
					// The timer is disposed before act runs, so a slow act or a nested dialog
					// cannot be handled twice.
					timer.Dispose();
					act(dialog);
				}
			};
			timer.Start();
		}

		private ListViewItem Row(string name)
		{
			// Matches on column 2, the name before renaming. Single throws unless exactly one row
			// matches, so the names in a test must be unique.
			return List.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == name);
		}

		/// <summary>
		/// 変更前が name の行の、番号より後の列の文字列
		/// </summary>
		private string[] Cells(string name)
		{
			// The resulting order is path, name before, name after, then the note column.
			return Row(name).SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text).ToArray();
		}

		[Fact]
		public void Start_ShowsVersionAndFolderButton()
		{
			Assert.Equal(new[] { "ファイル名を撮影日時に変換する version 1.0.0", "True", "ファイルをドロップしてください" }, Started);
		}

		[Fact]
		public void Drop_NamesFilesByExifDateElseWriteTime()
		{
			Jpeg("a.jpg");
			Jpeg("190501_b.jpg");
			Jpeg("20190501_c.jpg");
			Touch("sub/d.txt");
			using (var png = new Bitmap(1, 1))
			{
				png.Save(Path.Combine(_dir, "e.png"), ImageFormat.Png);
			}
			File.SetLastWriteTime(Path.Combine(_dir, "e.png"), Time);
			string locked = Directory.CreateDirectory(Path.Combine(_dir, "locked")).FullName;
			chmod(locked, 0);
			// The dropped folder holds five candidates plus an unreadable folder. The count of 4
			// shows that 20190501_c.jpg is left out and the scan still completes despite locked.
			seteuid(65534);//root でも locked が読めないよう nobody で走査する

			try
			{
				Drop("4 個の名前変更が追加されました", _dir);
			}
			finally
			{
				seteuid(0);
				chmod(locked, 448);//0700 に戻して後片付けできるようにする
			}
			Assert.Equal(new[] { "00000001", "00000002", "00000003", "00000004" }, List.Items.Cast<ListViewItem>().Select(i => i.Text));
			Assert.Equal(new[] { Path.Combine(_dir, "a.jpg"), "a.jpg", "20190501-123456_a.jpg", "" }, Cells("a.jpg"));
			Assert.Equal("20190501_b.jpg", Row("190501_b.jpg").SubItems[3].Text);
			Assert.Equal(new[] { Path.Combine(_dir, "sub", "d.txt"), "d.txt", "20200102-030405_d.txt", "ファイルの更新日時" }, Cells("d.txt"));
			Assert.Equal(new[] { "20200102-030405_e.png", "ファイルの更新日時" }, Cells("e.png").Skip(2));
			Assert.True(Field<ToolStripSplitButton>("toolStripSplitButton_cmd").Enabled);

			// A drop that yields nothing keeps the existing rows.
			Drop("対象となったファイルはありません", Path.Combine(_dir, "20190501_c.jpg"));
			Assert.Equal(4, List.Items.Count);
		}

		[Fact]
		public void Folder_AddsPickedFolder()
		{
			string path = Touch("a.txt");
			Field<FolderBrowserDialog>("folderBrowserDialog_main").SelectedPath = _dir;
			// The next visible form after the folder button is clicked is taken as the folder
			// picker and accepted with the preset path.
			Answer(_form, dialog => dialog.AcceptButton.PerformClick());
			Field<ToolStripSplitButton>("toolStripSplitButtonFolder").PerformButtonClick();

			WaitStatus("1 個の名前変更が追加されました");
			Assert.Equal(path, List.Items[0].SubItems[1].Text);
		}

		[Fact]
		public void Exec_RenamesFilesAndReportsFailures()
		{
			string a = Touch("a.txt");
			string b = Touch("b.txt");
			Drop("2 個の名前変更が追加されました", a, b);
			// Removing b after it is listed makes its rename fail while a's succeeds.
			File.Delete(b);

			Field<ToolStripSplitButton>("toolStripSplitButton_cmd").PerformButtonClick();
			WaitStatus("名前変更成功：1件");
			Assert.False(File.Exists(a));
			Assert.True(File.Exists(Path.Combine(_dir, "20200102-030405_a.txt")));
			Assert.Equal("成功しました", Row("a.txt").SubItems[4].Text);
			Assert.NotEqual("成功しました", Row("b.txt").SubItems[4].Text);
			// b's note is replaced by some failure text, not left as the write-time note.
			Assert.NotEqual("ファイルの更新日時", Row("b.txt").SubItems[4].Text);
		}

		[Fact]
		public void Delete_RemovesSelectedRowsAndRenumbers()
		{
			Drop("3 個の名前変更が追加されました", Touch("a.txt"), Touch("b.txt"), Touch("c.txt"));
			var delete = Field<ToolStripMenuItem>("toolStripMenuItem_delete");
			var edit = Field<ToolStripMenuItem>("toolStripMenuItem_edit");
			Assert.False(delete.Enabled);
			List.Items[0].Selected = true;
			Assert.True(delete.Enabled);
			Assert.True(edit.Enabled);
			List.Items[2].Selected = true;
			// Two selected rows keep delete enabled but disable edit.
			Assert.False(edit.Enabled);

			delete.PerformClick();
			WaitStatus("名前変更が1件になりました。");
			ListViewItem row = Assert.Single(List.Items.Cast<ListViewItem>());
			// Deleting rows 0 and 2 leaves b, which is renumbered to 00000001.
			Assert.Equal(new[] { "00000001", "b.txt" }, new[] { row.Text, row.SubItems[2].Text });

			row.Selected = true;
			delete.PerformClick();
			WaitStatus("名前変更がなくなりました");
			Assert.Empty(List.Items);
		}

		[Fact]
		public void SelectAll_SelectsEveryRow()
		{
			Drop("2 個の名前変更が追加されました", Touch("a.txt"), Touch("b.txt"));
			var allSelect = Field<ToolStripMenuItem>("toolStripMenuItem_allSelect");
			Assert.True(allSelect.Enabled);

			allSelect.PerformClick();
			// Selecting all leaves the status empty.
			WaitStatus("");
			Assert.All(List.Items.Cast<ListViewItem>(), i => Assert.True(i.Selected));
			Assert.False(allSelect.Enabled);
		}

		[Fact]
		public void Edit_PutsEditedNameIntoRow()
		{
			string path = Touch("a.txt");
			Drop("1 個の名前変更が追加されました", path);
			ListViewItem row = List.Items[0];
			row.Selected = true;
			string[] shown = null;
			Answer(_form, dialog =>
			{
				shown = new[] { "textBox_no", "textBox_path", "textBox_src", "textBox_rename" }.Select(n => dialog.Controls[n].Text).ToArray();
				dialog.Controls["textBox_rename"].Text = "edited.txt";
				dialog.AcceptButton.PerformClick();
			});
			// PerformClick returns only after the modal edit dialog closes, so the assertions that
			// follow can run without WaitStatus.
			Field<ToolStripMenuItem>("toolStripMenuItem_edit").PerformClick();
			Assert.Equal(new[] { "00000001", path, "a.txt", "20200102-030405_a.txt" }, shown);
			Assert.Equal(new[] { "edited.txt", "編集しました" }, new[] { row.SubItems[3].Text, row.SubItems[4].Text });

			Answer(_form, dialog =>
			{
				dialog.Controls["textBox_rename"].Text = "other.txt";
				dialog.CancelButton.PerformClick();
			});
			// The row is still selected, so a double-click on the list opens the same edit dialog.
			// Cancelling it must leave the edited name untouched.
			typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(List, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
			Assert.Equal("edited.txt", row.SubItems[3].Text);
		}
	}
}
