namespace exifrename
{
	partial class FormEdit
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
			this.label_no = new System.Windows.Forms.Label();
			this.label_path = new System.Windows.Forms.Label();
			this.label_src = new System.Windows.Forms.Label();
			this.label_rename = new System.Windows.Forms.Label();
			this.textBox_no = new System.Windows.Forms.TextBox();
			this.textBox_path = new System.Windows.Forms.TextBox();
			this.textBox_src = new System.Windows.Forms.TextBox();
			this.textBox_rename = new System.Windows.Forms.TextBox();
			this.button_ok = new System.Windows.Forms.Button();
			this.button_cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_no
			// 
			this.label_no.AutoSize = true;
			this.label_no.Location = new System.Drawing.Point(12, 15);
			this.label_no.Name = "label_no";
			this.label_no.Text = "番号";
			// 
			// label_path
			// 
			this.label_path.AutoSize = true;
			this.label_path.Location = new System.Drawing.Point(12, 42);
			this.label_path.Name = "label_path";
			this.label_path.Text = "元パス";
			// 
			// label_src
			// 
			this.label_src.AutoSize = true;
			this.label_src.Location = new System.Drawing.Point(12, 69);
			this.label_src.Name = "label_src";
			this.label_src.Text = "変更前";
			// 
			// label_rename
			// 
			this.label_rename.AutoSize = true;
			this.label_rename.Location = new System.Drawing.Point(12, 96);
			this.label_rename.Name = "label_rename";
			this.label_rename.Text = "変更後";
			// 
			// textBox_no
			// 
			this.textBox_no.Location = new System.Drawing.Point(72, 12);
			this.textBox_no.Name = "textBox_no";
			this.textBox_no.ReadOnly = true;
			this.textBox_no.Size = new System.Drawing.Size(100, 19);
			this.textBox_no.TabStop = false;
			// 
			// textBox_path
			// 
			this.textBox_path.Location = new System.Drawing.Point(72, 39);
			this.textBox_path.Name = "textBox_path";
			this.textBox_path.ReadOnly = true;
			this.textBox_path.Size = new System.Drawing.Size(400, 19);
			this.textBox_path.TabStop = false;
			// 
			// textBox_src
			// 
			this.textBox_src.Location = new System.Drawing.Point(72, 66);
			this.textBox_src.Name = "textBox_src";
			this.textBox_src.ReadOnly = true;
			this.textBox_src.Size = new System.Drawing.Size(400, 19);
			this.textBox_src.TabStop = false;
			// 
			// textBox_rename
			// 
			this.textBox_rename.Location = new System.Drawing.Point(72, 93);
			this.textBox_rename.Name = "textBox_rename";
			this.textBox_rename.Size = new System.Drawing.Size(400, 19);
			this.textBox_rename.TabIndex = 0;
			// 
			// button_ok
			// 
			this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_ok.Location = new System.Drawing.Point(316, 124);
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(75, 23);
			this.button_ok.TabIndex = 1;
			this.button_ok.Text = "OK";
			// 
			// button_cancel
			// 
			this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancel.Location = new System.Drawing.Point(397, 124);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(75, 23);
			this.button_cancel.TabIndex = 2;
			this.button_cancel.Text = "キャンセル";
			// 
			// FormEdit
			// 
			this.AcceptButton = this.button_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_cancel;
			this.ClientSize = new System.Drawing.Size(484, 159);
			this.Controls.Add(this.label_no);
			this.Controls.Add(this.label_path);
			this.Controls.Add(this.label_src);
			this.Controls.Add(this.label_rename);
			this.Controls.Add(this.textBox_no);
			this.Controls.Add(this.textBox_path);
			this.Controls.Add(this.textBox_src);
			this.Controls.Add(this.textBox_rename);
			this.Controls.Add(this.button_ok);
			this.Controls.Add(this.button_cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "名前変更の編集";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label_no;
		private System.Windows.Forms.Label label_path;
		private System.Windows.Forms.Label label_src;
		private System.Windows.Forms.Label label_rename;
		private System.Windows.Forms.TextBox textBox_no;
		private System.Windows.Forms.TextBox textBox_path;
		private System.Windows.Forms.TextBox textBox_src;
		private System.Windows.Forms.TextBox textBox_rename;
		private System.Windows.Forms.Button button_ok;
		private System.Windows.Forms.Button button_cancel;
	}
}
