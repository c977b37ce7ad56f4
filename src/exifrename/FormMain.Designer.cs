namespace exifrename
{
	partial class FormMain
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.listView_main = new System.Windows.Forms.ListView();
			this.c_no = new System.Windows.Forms.ColumnHeader();
			this.c_path = new System.Windows.Forms.ColumnHeader();
			this.c_fn_src = new System.Windows.Forms.ColumnHeader();
			this.c_fn_dst = new System.Windows.Forms.ColumnHeader();
			this.c_status = new System.Windows.Forms.ColumnHeader();
			this.statusStripMain = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelMain = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBarMain = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripSplitButton_cmd = new System.Windows.Forms.ToolStripSplitButton();
			this.toolStripMenuItem_delete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_edit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_allSelect = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSplitButtonFolder = new System.Windows.Forms.ToolStripSplitButton();
			this.folderBrowserDialog_main = new System.Windows.Forms.FolderBrowserDialog();
			this.statusStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView_main
			// 
			this.listView_main.AllowDrop = true;
			this.listView_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listView_main.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.c_no,
			this.c_path,
			this.c_fn_src,
			this.c_fn_dst,
			this.c_status});
			this.listView_main.FullRowSelect = true;
			this.listView_main.Location = new System.Drawing.Point(12, 12);
			this.listView_main.Name = "listView_main";
			this.listView_main.Size = new System.Drawing.Size(600, 390);
			this.listView_main.TabIndex = 0;
			this.listView_main.UseCompatibleStateImageBehavior = false;
			this.listView_main.View = System.Windows.Forms.View.Details;
			this.listView_main.SelectedIndexChanged += new System.EventHandler(this.listView_main_SelectedIndexChanged);
			this.listView_main.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_main_DragDrop);
			this.listView_main.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_main_DragEnter);
			this.listView_main.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_main_MouseDoubleClick);
			// 
			// c_no
			// 
			this.c_no.Text = "番号";
			// 
			// c_path
			// 
			this.c_path.Text = "元パス";
			// 
			// c_fn_src
			// 
			this.c_fn_src.Text = "変更前";
			// 
			// c_fn_dst
			// 
			this.c_fn_dst.Text = "変更後";
			// 
			// c_status
			// 
			this.c_status.Text = "状態";
			// 
			// statusStripMain
			// 
			this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabelMain,
			this.toolStripProgressBarMain,
			this.toolStripSplitButton_cmd,
			this.toolStripSplitButtonFolder});
			this.statusStripMain.Location = new System.Drawing.Point(0, 418);
			this.statusStripMain.Name = "statusStripMain";
			this.statusStripMain.Size = new System.Drawing.Size(624, 24);
			this.statusStripMain.TabIndex = 3;
			this.statusStripMain.Text = "statusStrip1";
			// 
			// toolStripStatusLabelMain
			// 
			this.toolStripStatusLabelMain.Name = "toolStripStatusLabelMain";
			this.toolStripStatusLabelMain.Size = new System.Drawing.Size(407, 19);
			this.toolStripStatusLabelMain.Spring = true;
			this.toolStripStatusLabelMain.Text = "ファイルをドロップしてください";
			this.toolStripStatusLabelMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripProgressBarMain
			// 
			this.toolStripProgressBarMain.Name = "toolStripProgressBarMain";
			this.toolStripProgressBarMain.Size = new System.Drawing.Size(100, 18);
			this.toolStripProgressBarMain.Visible = false;
			// 
			// toolStripSplitButton_cmd
			// 
			this.toolStripSplitButton_cmd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripSplitButton_cmd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem_delete,
			this.toolStripMenuItem_edit,
			this.toolStripMenuItem_allSelect});
			this.toolStripSplitButton_cmd.Enabled = false;
			this.toolStripSplitButton_cmd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton_cmd.Image")));
			this.toolStripSplitButton_cmd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSplitButton_cmd.Name = "toolStripSplitButton_cmd";
			this.toolStripSplitButton_cmd.Size = new System.Drawing.Size(48, 22);
			this.toolStripSplitButton_cmd.Text = "実行";
			this.toolStripSplitButton_cmd.ButtonClick += new System.EventHandler(this.toolStripSplitButton_cmd_ButtonClick);
			// 
			// toolStripMenuItem_delete
			// 
			this.toolStripMenuItem_delete.Enabled = false;
			this.toolStripMenuItem_delete.Name = "toolStripMenuItem_delete";
			this.toolStripMenuItem_delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.toolStripMenuItem_delete.Size = new System.Drawing.Size(171, 22);
			this.toolStripMenuItem_delete.Text = "削除";
			this.toolStripMenuItem_delete.Click += new System.EventHandler(this.ToolStripMenuItem_delete_Click);
			// 
			// toolStripMenuItem_edit
			// 
			this.toolStripMenuItem_edit.Enabled = false;
			this.toolStripMenuItem_edit.Name = "toolStripMenuItem_edit";
			this.toolStripMenuItem_edit.Size = new System.Drawing.Size(171, 22);
			this.toolStripMenuItem_edit.Text = "編集";
			this.toolStripMenuItem_edit.Click += new System.EventHandler(this.ToolStripMenuItem_edit_Click);
			// 
			// toolStripMenuItem_allSelect
			// 
			this.toolStripMenuItem_allSelect.Enabled = false;
			this.toolStripMenuItem_allSelect.Name = "toolStripMenuItem_allSelect";
			this.toolStripMenuItem_allSelect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.toolStripMenuItem_allSelect.Size = new System.Drawing.Size(171, 22);
			this.toolStripMenuItem_allSelect.Text = "全て選択";
			this.toolStripMenuItem_allSelect.Click += new System.EventHandler(this.toolStripMenuItem_allSelect_Click);
			// 
			// toolStripSplitButtonFolder
			// 
			this.toolStripSplitButtonFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripSplitButtonFolder.DropDownButtonWidth = 0;
			this.toolStripSplitButtonFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonFolder.Image")));
			this.toolStripSplitButtonFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSplitButtonFolder.Name = "toolStripSplitButtonFolder";
			this.toolStripSplitButtonFolder.Size = new System.Drawing.Size(21, 22);
			this.toolStripSplitButtonFolder.Text = "フォルダから";
			this.toolStripSplitButtonFolder.ButtonClick += new System.EventHandler(this.toolStripSplitButtonFolder_ButtonClick);
			// 
			// folderBrowserDialog_main
			// 
			this.folderBrowserDialog_main.Description = "選択したフォルダをスキャンします。";
			this.folderBrowserDialog_main.ShowNewFolderButton = false;
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 442);
			this.Controls.Add(this.statusStripMain);
			this.Controls.Add(this.listView_main);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMain";
			this.Text = "ファイル名を撮影日時に変換する";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.statusStripMain.ResumeLayout(false);
			this.statusStripMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ListView listView_main;
		private System.Windows.Forms.ColumnHeader c_path;
		private System.Windows.Forms.ColumnHeader c_fn_src;
		private System.Windows.Forms.ColumnHeader c_fn_dst;
		private System.Windows.Forms.StatusStrip statusStripMain;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMain;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton_cmd;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_delete;
		private System.Windows.Forms.ColumnHeader c_status;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarMain;
		private System.Windows.Forms.ColumnHeader c_no;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_edit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_allSelect;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_main;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonFolder;
	}
}
