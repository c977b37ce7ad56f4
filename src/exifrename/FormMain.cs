/*
 * Collects files dropped on the list or found under a chosen folder, recursing into subfolders,
 * and works out a new name for each from the image's embedded capture time or, failing that, the
 * file's last-write time. The rows are listed, and the files are renamed when the user runs the
 * command. Scanning, deleting rows, selecting all and renaming each run on a new thread. Those
 * threads reach controls through small helpers that re-run themselves on the UI thread with Invoke
 * when InvokeRequired is true. The list view is the only store of pending renames, and ExecMain
 * reads the source path and new name back from each row. Menu item enabled states are recomputed
 * from item and selection counts after changes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace exifrename
{
	/// <summary>
	/// メイン画面です
	/// </summary>
	public partial class FormMain : Form
	{
		/// <summary>
		/// Set by the drop handler or the folder button just before a dragdropMain thread starts,
		/// which then reads it.
		/// </summary>
		private string[] _files;//!ドロップで受け取った可能性のあるもの

		/// <summary>
		/// Each delegate matches the signature of a helper below, so that helper can pass itself to
		/// Invoke and rerun on the UI thread when called from a worker thread.
		/// </summary>
		private delegate void DelegateAddItem(ListViewItem lvi);
		private delegate int DelegateGetListItemCount();
		private delegate _tagItemInfo DelegateGetListViewItem(int index);
		private delegate int[] DelegateGetSelectItems();
		private delegate void DelegateListRemoveAtItem(int index);
		private delegate void DelegateListViewColumnAutoResize();
		private delegate void DelegateProgressBarHidden();
		private delegate void DelegateProgressBarInit(int p);
		private delegate void DelegateSetListViewItemStatus(int index, string szMsg);
		private delegate void DelegateSetStatusText(string str);
		private delegate void DelegateUpdateButtonAllSelect();
		private delegate void DelegateUpdateButtonCmd();
		private delegate void DelegateUpdateButtonDelete();
		private delegate void DelegateUpdateButtonEdit();
		private delegate void DelegateUpdateFlagListView(bool bEna);
		private delegate void DelegateUpdateListViewItemNumber();

		public FormMain()
		{
			//
			// Windows フォーム デザイナーのサポートに必要です。
			//
			InitializeComponent();

			// Replaces the designer image of the folder button with the folder icon from the
			// resources, converted to a bitmap.
			toolStripSplitButtonFolder.Image = Properties.Resources.folder.ToBitmap();
		}

		/// <summary>
		/// FormMainがロードされた時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormMain_Load(object sender, EventArgs e)
		{
			// Appends the entry assembly's description attribute to the window title; without that
			// attribute the title stays as the designer set it.
			Assembly asm = Assembly.GetEntryAssembly();
			string version = "-";
			object[] objs = asm.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
			if ((objs != null) && (objs.Length > 0))
			{
				version = ((AssemblyDescriptionAttribute)objs[0]).Description;
				Text = Text + " version " + version;
			}
		}

		/// <summary>
		/// 選択されたアイテムが変わった時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listView_main_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Re-evaluates the three menu items that depend on the current selection.
			UpdateButtonDelete();
			UpdateButtonEdit();
			UpdateButtonAllSelect();
		}

		/// <summary>
		/// 削除ボタンの有効を更新する
		/// </summary>
		private void UpdateButtonDelete()
		{
			if (InvokeRequired)
			{
				Invoke(new DelegateUpdateButtonDelete(UpdateButtonDelete));
				return;
			}
			// Delete works on any non-empty selection.
			toolStripMenuItem_delete.Enabled = (listView_main.SelectedIndices.Count > 0);
		}
		/// <summary>
		/// 編集ボタンの有効を更新する
		/// </summary>
		private void UpdateButtonEdit()
		{
			if (InvokeRequired)
			{
				Invoke(new DelegateUpdateButtonEdit(UpdateButtonEdit));
				return;
			}
			// Editing opens a single row, so it is enabled only when exactly one row is selected.
			toolStripMenuItem_edit.Enabled = (listView_main.SelectedIndices.Count == 1);
		}

		/// <summary>
		/// 全て選択ボタンの有効を更新する
		/// </summary>
		private void UpdateButtonAllSelect()
		{
			if (InvokeRequired)
			{
				Invoke(new DelegateUpdateButtonAllSelect(UpdateButtonAllSelect));
				return;
			}
			// Enabled only when the list has items and not every item is already selected; an
			// empty list disables it.
			bool result = (listView_main.Items.Count > 0);
			if (result)
			{
				result = (listView_main.SelectedIndices.Count != listView_main.Items.Count);
			}
			toolStripMenuItem_allSelect.Enabled = result;
		}

		/// <summary>
		/// リストビューのドラッグ制御を実施する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listView_main_DragEnter(object sender, DragEventArgs e)
		{
			// Only file-list drags get the copy effect; other data keeps the default effect, so
			// the drop is refused.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		/// <summary>
		/// リストビューにドロップされた時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listView_main_DragDrop(object sender, DragEventArgs e)
		{
			SetStatusText("ドロップされたファイルを解析中");
			// Scanning can open many files, so it runs on a separate thread to keep the window
			// responsive.
			_files = (string[])e.Data.GetData(DataFormats.FileDrop);
			Thread th = new Thread(new ThreadStart(dragdropMain));
			th.Start();
		}

		/// <summary>
		/// ステータスラベルにテキストを設定する
		/// </summary>
		/// <param name="str"></param>
		private void SetStatusText(string str = "")
		{
			if (InvokeRequired)
			{
				// On a worker thread this re-enters itself through Invoke, which blocks until the
				// UI thread has set the text.
				Invoke(new DelegateSetStatusText(SetStatusText), str);
				return;
			}
			toolStripStatusLabelMain.Text = str;
		}

		/// <summary>
		/// ファイルがドロップされた時の動作のスレッド関数
		/// </summary>
		private void dragdropMain()
		{
			int n, idx;
			// The item count before the scan; the difference afterwards is the number of rows
			// added, since files already named with their date add nothing.
			n = listView_main.Items.Count;
			idx = 0;
			// Redraw stays suspended for the whole batch and is resumed by the matching
			// UpdateFlagListView(true) at the end.
			UpdateFlagListView(false);
			ProgressBarInit(_files.Count());
			foreach (string f in _files)
			{
				SetStatusText(string.Format("[{0} / {1}]", idx, _files.Count()));
				listviewAdd(f);
				// Progress counts top-level entries, so a dropped folder advances the bar by one
				// however many files it holds.
				ProgressBarSetValue(++idx);
			}
			ProgressBarHidden();
			if ((listView_main.Items.Count - n) > 0)
			{
				SetStatusText(string.Format("{0} 個の名前変更が追加されました", listView_main.Items.Count - n));
			}
			else
			{
				SetStatusText("対象となったファイルはありません");
			}
			ListViewColumnAutoResize();
			UpdateButtonCmd();
			UpdateButtonAllSelect();
			UpdateFlagListView(true);
		}

		/// <summary>
		/// 実行ボタンを更新します
		/// </summary>
		private void UpdateButtonCmd()
		{
			if (InvokeRequired)
			{
				Invoke(new DelegateUpdateButtonCmd(UpdateButtonCmd));
				return;
			}
			toolStripSplitButton_cmd.Enabled = (listView_main.Items.Count > 0);
		}

		/// <summary>
		/// リストビューのカラムのサイズを整理する
		/// </summary>
		private void ListViewColumnAutoResize()
		{
			if(InvokeRequired)
			{
				Invoke(new DelegateListViewColumnAutoResize(ListViewColumnAutoResize));
				return;
			}
			// Only the two name columns and the status column are fitted to their content; the
			// number and path columns keep their widths.
			listView_main.Columns[(int)_didx.idxSrcFileName].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
			listView_main.Columns[(int)_didx.idxDstFileName].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
			listView_main.Columns[(int)_didx.idxStatus].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
		}

		/// <summary>
		/// プログレスバーを初期化する
		/// </summary>
		/// <param name="p"></param>
		private void ProgressBarInit(int p)
		{
			if (InvokeRequired)
			{
				Invoke(new DelegateProgressBarInit(ProgressBarInit), p);
				return;
			}

			toolStripProgressBarMain.Visible = true;
			toolStripProgressBarMain.Minimum = 0;
			// Maximum equals the entry count, so the last ProgressBarSetValue call, made with that
			// count, fills the bar.
			toolStripProgressBarMain.Maximum = p;
			toolStripProgressBarMain.Value = 0;
		}

		/// <summary>
		/// プログレスバーの値を設定する
		/// </summary>
		/// <param name="p"></param>
		private void ProgressBarSetValue(int p)
		{
			if (InvokeRequired)
			{
				// Reuses DelegateProgressBarInit because the signature, one int, is the same.
				Invoke(new DelegateProgressBarInit(ProgressBarSetValue), p);
				return;
			}
			toolStripProgressBarMain.Value = p;
		}

		/// <summary>
		/// プログレスバーを隠す
		/// </summary>
		private void ProgressBarHidden()
		{
			if (InvokeRequired)
			{
				Invoke(new DelegateProgressBarHidden(ProgressBarHidden));
				return;
			}
			toolStripProgressBarMain.Visible = false;
		}

		/// <summary>
		/// ファイルやディレクトリが指定された時にそれを追加する
		/// </summary>
		/// <param name="f"></param>
		void listviewAdd(string f)
		{
			// A path that is neither an existing file nor an existing directory is ignored.
			if (File.Exists(f))
			{
				list_view_add_fileinfo(new FileInfo(f));
				return;
			}

			if (Directory.Exists(f))
			{
				listview_add_directory(new DirectoryInfo(f));
			}
		}

		/// <summary>
		/// ディレクトリが指定された時の処理
		/// </summary>
		/// <param name="di"></param>
		void listview_add_directory(DirectoryInfo di)
		{
			try
			{
				// A directory's files are added before recursing into its subdirectories, so rows
				// follow a depth-first order.
				foreach (FileInfo fi in di.GetFiles())
				{
					list_view_add_fileinfo(fi);
				}

				foreach (DirectoryInfo dir in di.GetDirectories())
				{
					listview_add_directory(dir);
				}
			}
			catch (UnauthorizedAccessException)
			{
				//読み取りを許可されていないディレクトリは飛ばす
			}
		}

		/// <summary>
		/// リストビューにファイルを追加する
		/// </summary>
		/// <param name="fi"></param>
		void list_view_add_fileinfo(FileInfo fi)
		{
			ListViewItem lvi = new ListViewItem();

			Bitmap b = null;
			bool bErr = false;

			// The last-write time is the fallback when the file is not an image or lacks property
			// 36867.
			DateTime dt = fi.LastWriteTime;
			string strExif = string.Empty;
			string status = "ファイルの更新日時";
			int n = -1;//Exifデータのインデックス
			try
			{
				SetStatusText(string.Format("画像判定中。:{0}", fi.Name));
				// bErr is true only while the Bitmap constructor runs; if it throws, the file
				// counts as a non-image and status keeps the fallback text instead of the
				// exception message.
				bErr = true;
				using (b = new Bitmap(fi.FullName))
				{
					bErr = false;
					int[] ids = b.PropertyIdList;
					// The value of property 36867 must begin with 19 characters of the form
					// yyyy:MM:dd HH:mm:ss. Otherwise Substring or ParseExact throws, the message
					// becomes the status, and dt keeps the last-write time.
					n = Array.IndexOf<int>(ids, 36867);
					if (n != -1)
					{
						PropertyItem pi = b.PropertyItems[n];
						strExif = System.Text.Encoding.ASCII.GetString(pi.Value);
						dt = DateTime.ParseExact(strExif.Substring(0, 19), "yyyy:MM:dd HH:mm:ss", null);
						// An empty status marks a name taken from the image itself.
						status = string.Empty;
					}
				}
			}
			catch(Exception ex)
			{
				if(bErr==false)
				{
					status = ex.Message;
				}
			}

			// strExif is reused for the target stamp: eight date digits, a hyphen and six time
			// digits.
			strExif = dt.ToString("yyyyMMdd-HHmmss");
			// A file whose name already begins with the eight date digits gets no row at all.
			if (!fi.Name.StartsWith(strExif.Substring(0, 8)))
			{
				string renameEx = string.Empty;
				// Substring(2, 6) is the date without its first two year digits. A name starting
				// with it only gets those two digits prepended; any other name gets the whole
				// stamp and an underscore in front.
				if (fi.Name.StartsWith(strExif.Substring(2, 6)))
				{
					renameEx = strExif.Substring(0, 2) + fi.Name;
				}
				else
				{
					renameEx = string.Format("{0}_{1}", strExif, fi.Name);
				}
				// The row number is one-based and zero-padded to eight digits, so 5 becomes
				// "00000005"; rows are renumbered after deletions.
				lvi.Text = string.Format("{0:d8}", listView_main.Items.Count + 1);
				// The order of these subitems must match _didx.
				lvi.SubItems.Add(fi.FullName);
				lvi.SubItems.Add(fi.Name);
				lvi.SubItems.Add(renameEx);
				lvi.SubItems.Add(status);

				AddItem(lvi);
			}
		}

		/// <summary>
		/// リストビューにアイテムを追加する処理
		/// </summary>
		/// <param name="lvi"></param>
		private void AddItem(ListViewItem lvi)
		{
			if (InvokeRequired)
			{
				Invoke(new DelegateAddItem(AddItem), lvi);
				return;
			}
			listView_main.Items.Add(lvi);
		}

		/// <summary>
		/// リストビューアイテム数を取得する
		/// </summary>
		/// <returns></returns>
		private int GetListItemCount()
		{
			if (InvokeRequired)
			{
				// Returns the count read on the UI thread through Invoke's return value.
				return (int)Invoke(new DelegateGetListItemCount(GetListItemCount));
			}
			return listView_main.Items.Count;
		}

		/// <summary>
		/// リストビューの更新フラグを設定する
		/// </summary>
		/// <param name="bEna"></param>
		private void UpdateFlagListView(bool bEna)
		{
			if (InvokeRequired)
			{
				Invoke(new DelegateUpdateFlagListView(UpdateFlagListView), bEna);
				return;
			}
			// BeginUpdate and EndUpdate must be paired; callers pass false before a batch and true
			// after it.
			if (bEna)
			{
				listView_main.EndUpdate();
			}
			else
			{
				listView_main.BeginUpdate();
			}
		}

		/// <summary>
		/// Indexes into ListViewItem.SubItems, where index 0 is the item text. The order matches
		/// the designer's columns and the SubItems.Add calls in list_view_add_fileinfo.
		/// </summary>
		private enum _didx
		{
			idxNo = 0,
			idxSrcPath,
			idxSrcFileName,
			idxDstFileName,
			idxStatus
		}

		/// <summary>
		/// 削除のクリックハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuItem_delete_Click(object sender, EventArgs e)
		{
			// Runs on a worker thread so the status text can update while rows are removed.
			Thread th = new Thread(new ThreadStart(DeleteSelectItems));
			th.Start();
		}

		/// <summary>
		/// リストビューの選択されたアイテムを削除する
		/// </summary>
		private void DeleteSelectItems()
		{
			SetStatusText("削除対象カウント中");
			int[] selectItems = GetSelectItems();
			SetStatusText("");
			if (selectItems.Count() > 0)
			{
				UpdateFlagListView(false);
				// Walking the selected indexes from the end keeps the lower ones valid, so for {1,
				// 3, 4} rows 4, 3 and 1 are removed in that order.
				for (int i = selectItems.Count() - 1; i >= 0; i--)
				{
					ListRemoveAtItem(selectItems[i]);
					SetStatusText(string.Format("残り削除対象数：{0}", i));
				}
				
				UpdateListViewItemNumber();//リストビューアイテムの連番を更新
				UpdateFlagListView(true);
				int n = GetListItemCount();
				SetStatusText((n > 0) ? string.Format("名前変更が{0}件になりました。", n) : "名前変更がなくなりました");
				UpdateButtonCmd();
				UpdateButtonDelete();
				UpdateButtonEdit();
				UpdateButtonAllSelect();
			}
		}

		/// <summary>
		/// リストビューの選択されたインデックスを取得する
		/// </summary>
		/// <returns></returns>
		private int[] GetSelectItems()
		{
			int[] idxs = null;
			if (InvokeRequired)
			{
				// On a worker thread the array is built on the UI thread and returned through
				// Invoke.
				return (int[])Invoke(new DelegateGetSelectItems(GetSelectItems));
			}
			else
			{
				int nCount = listView_main.SelectedIndices.Count;
				idxs = new int[nCount];
				for (int i = 0; i < nCount; i++)
				{
					idxs[i] = listView_main.SelectedIndices[i];
				}
			}
			return idxs;
		}


		/// <summary>
		/// リストビューのアイテムを削除する
		/// </summary>
		/// <param name="index"></param>
		private void ListRemoveAtItem(int index)
		{
			if (InvokeRequired)
			{
				Invoke(new DelegateListRemoveAtItem(ListRemoveAtItem), index);
				return;
			}

			listView_main.Items.RemoveAt(index);
		}

		/// <summary>
		/// 実行ボタンが押された時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripSplitButton_cmd_ButtonClick(object sender, EventArgs e)
		{
			Thread th = new Thread(new ThreadStart(ExecMain));
			th.Start();
		}

		/// <summary>
		/// リストビューのアイテム情報を取得する情報
		/// </summary>
		private struct _tagItemInfo
		{
			/// <summary>
			/// False when the requested index is past the last row; ExecMain uses this to end its
			/// loop.
			/// </summary>
			public bool enable;
			public string source;
			public string rename;
		};

		/// <summary>
		/// インデックスのアイテム情報を取得する
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		private _tagItemInfo GetListViewItem(int index)
		{
			_tagItemInfo ret;
			ret.enable = false;
			ret.source = null;
			ret.rename = null;
			if (InvokeRequired)
			{
				return (_tagItemInfo)Invoke(new DelegateGetListViewItem(GetListViewItem), index);
			}
			// An index at or beyond Count yields the default struct with enable set to false
			// instead of throwing.
			if (listView_main.Items.Count > index)
			{
				ListViewItem lvi = listView_main.Items[index];
				ret.enable = true;
				ret.source = lvi.SubItems[(int)_didx.idxSrcPath].Text;
				ret.rename = lvi.SubItems[(int)_didx.idxDstFileName].Text;
			}
			return ret;
		}

		/// <summary>
		/// リストビューのステータスを更新します
		/// </summary>
		/// <param name="index"></param>
		/// <param name="szMsg"></param>
		private void SetListViewItemStatus(int index, string szMsg)
		{
			if (InvokeRequired)
			{
				Invoke(new DelegateSetListViewItemStatus(SetListViewItemStatus), index, szMsg);
				return;
			}
			ListViewItem lvi = listView_main.Items[index];
			lvi.SubItems[(int)_didx.idxStatus].Text = szMsg;
		}

		/// <summary>
		/// リストビューアイテムの連番を更新する
		/// </summary>
		private void UpdateListViewItemNumber()
		{
			if (InvokeRequired)
			{
				Invoke(new DelegateUpdateListViewItemNumber(UpdateListViewItemNumber));
				return;
			}

			int n = 0;
			for (n = 0; n < listView_main.Items.Count; n++)
			{
				ListViewItem lvi = listView_main.Items[n];
				lvi.SubItems[(int)_didx.idxNo].Text = string.Format("{0:d8}", n + 1);
			}
		}

		/// <summary>
		/// 名前変更を実施する
		/// </summary>
		private void ExecMain()
		{
			int n;
			int cnt;
			int nCount;

			nCount = GetListItemCount();
			cnt = 0;
			UpdateFlagListView(false);
			ProgressBarInit(nCount);
			// The loop has no bound of its own; it stops at the first index GetListViewItem
			// reports as absent.
			for (n = 0; true; n++)
			{
				SetStatusText(string.Format("[{0} / {1}]名前変更中", n, nCount));
				ProgressBarSetValue(n);
				_tagItemInfo lvi = GetListViewItem(n);
				if (!lvi.enable)
				{
					break;
				}
				var fi = new FileInfo(lvi.source);
				string srcFullName = fi.FullName;
				// The folder part is FullName with Name cut from its end: C:\p\a.jpg (10
				// characters) minus a.jpg (5) gives C:\p\, to which the new name is appended.
				string rName = srcFullName.Substring(0, fi.FullName.Count() - fi.Name.Count()) + lvi.rename;

				try
				{
					// A failed move writes the exception message into that row's status and the
					// loop goes on; rows stay in the list either way.
					File.Move(srcFullName, rName);
					SetListViewItemStatus(n, "成功しました");
					cnt++;
				}
				catch (Exception ex)
				{
					SetListViewItemStatus(n, ex.Message);
				}
			}
			SetStatusText(string.Format("名前変更成功：{0}件", cnt));
			ProgressBarHidden();
			UpdateFlagListView(true);

		}

		/// <summary>
		/// 編集をクリックされた
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripMenuItem_edit_Click(object sender, EventArgs e)
		{
			// Runs on the UI thread. The dialog is modal, and only an OK result writes the edited
			// name back into the new-name column.
			var items = listView_main.SelectedIndices;
			if (items.Count == 1)
			{
				SetStatusText("名前変更編集中");
				var item = listView_main.Items[items[0]];
				FormEdit f = new FormEdit(
					item.SubItems[(int)_didx.idxNo].Text,
					item.SubItems[(int)_didx.idxSrcPath].Text,
					item.SubItems[(int)_didx.idxSrcFileName].Text,
					item.SubItems[(int)_didx.idxDstFileName].Text);
				if (f.ShowDialog() == DialogResult.OK)
				{
					item.SubItems[(int)_didx.idxDstFileName].Text = f.Rename;
					SetListViewItemStatus(items[0], "編集しました");
				}
				SetStatusText("");
			}
		}


		/// <summary>
		/// リストビューアイテムがダブルクリックされた時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listView_main_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Hands off to the edit menu item, so a double-click goes through the same
			// single-selection check.
			toolStripMenuItem_edit.PerformClick();
		}

		/// <summary>
		/// 全て選択がクリックされた時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItem_allSelect_Click(object sender, EventArgs e)
		{
			Thread th = new Thread(new ThreadStart(SelectAllMain));
			th.Start();
		}

		/// <summary>
		/// 全て選択実行のスレッド
		/// </summary>
		private void SelectAllMain()
		{
			int i;
			int nMax;
			nMax = GetListItemCount();
			UpdateFlagListView(false);
			ProgressBarInit(nMax);
			// Selects rows one at a time through SetSelectItem so the progress bar and status text
			// advance per row.
			for (i = 0; i < nMax; i++)
			{
				SetStatusText(string.Format("[{0} / {1}]名前変更選択中", i, nMax)); 
				ProgressBarSetValue(i);
				SetSelectItem(i);
			}

			SetStatusText("");
			ProgressBarHidden();
			UpdateFlagListView(true);
		}

		/// <summary>
		/// リストビューの指定アイテムの選択フラグを有効にする
		/// </summary>
		/// <param name="index"></param>
		private void SetSelectItem(int index)
		{
			if (InvokeRequired)
			{
				// Reuses DelegateListRemoveAtItem because it has the same single-int signature.
				Invoke(new DelegateListRemoveAtItem(SetSelectItem), index);
				return;
			}

			listView_main.Items[index].Selected = true;
		}

		/// <summary>
		/// フォルダからをクリックされた時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripSplitButtonFolder_ButtonClick(object sender, EventArgs e)
		{
			if (DialogResult.OK == folderBrowserDialog_main.ShowDialog(this))
			{
				SetStatusText("選択されたフォルダを解析中");
				// A chosen folder goes through the same scan as a drop, with the folder as the
				// only entry.
				_files = new string[] { folderBrowserDialog_main.SelectedPath };
				Thread th = new Thread(new ThreadStart(dragdropMain));
				th.Start();
			}
			
		}
	}

}
