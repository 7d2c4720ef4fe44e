using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PasswordCheck
{
    partial class ResultForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.indexNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.message = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.sendBtn = new System.Windows.Forms.Button();
            this.pnl_Sender = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.telTextBox0 = new System.Windows.Forms.TextBox();
            this.telTextBox2 = new System.Windows.Forms.TextBox();
            this.telTextBox1 = new System.Windows.Forms.TextBox();
            this.tel8_lbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.helpBtn = new System.Windows.Forms.Button();
            this.label_Header = new System.Windows.Forms.Label();
            this.pnl_body = new System.Windows.Forms.Panel();
            this.btn_elearn = new System.Windows.Forms.Button();
            this.btn_PassCheck = new System.Windows.Forms.Button();
            this.cancelBtn2 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnl_Sender.SuspendLayout();
            this.pnl_Header.SuspendLayout();
            this.pnl_body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeight = 30;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.indexNum,
            this.CBox,
            this.fName,
            this.password,
            this.status,
            this.message});
            this.dataGridView1.Location = new System.Drawing.Point(17, 49);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 62;
            this.dataGridView1.RowTemplate.Height = 37;
            this.dataGridView1.Size = new System.Drawing.Size(1233, 287);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // indexNum
            // 
            this.indexNum.HeaderText = "連番";
            this.indexNum.MinimumWidth = 8;
            this.indexNum.Name = "indexNum";
            this.indexNum.ReadOnly = true;
            this.indexNum.Visible = false;
            this.indexNum.Width = 60;
            // 
            // CBox
            // 
            this.CBox.HeaderText = "選択";
            this.CBox.MinimumWidth = 8;
            this.CBox.Name = "CBox";
            this.CBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CBox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CBox.Width = 60;
            // 
            // fName
            // 
            this.fName.HeaderText = "ファイル名";
            this.fName.MinimumWidth = 8;
            this.fName.Name = "fName";
            this.fName.ReadOnly = true;
            this.fName.Width = 400;
            // 
            // password
            // 
            this.password.HeaderText = "パスワード";
            this.password.MinimumWidth = 8;
            this.password.Name = "password";
            this.password.Width = 170;
            // 
            // status
            // 
            this.status.HeaderText = "状態";
            this.status.MinimumWidth = 8;
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Visible = false;
            this.status.Width = 150;
            // 
            // message
            // 
            this.message.HeaderText = "メッセージ";
            this.message.MinimumWidth = 8;
            this.message.Name = "message";
            this.message.ReadOnly = true;
            this.message.Width = 600;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(440, 300);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(700, 250);
            this.label1.TabIndex = 1;
            this.label1.Text = "お知らせ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sendBtn
            // 
            this.sendBtn.BackColor = System.Drawing.SystemColors.Control;
            this.sendBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sendBtn.Font = new System.Drawing.Font("Meiryo UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sendBtn.Location = new System.Drawing.Point(123, 477);
            this.sendBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sendBtn.Name = "sendBtn";
            this.sendBtn.Size = new System.Drawing.Size(111, 51);
            this.sendBtn.TabIndex = 1;
            this.sendBtn.Text = "送　信";
            this.sendBtn.UseVisualStyleBackColor = false;
            this.sendBtn.Click += new System.EventHandler(this.sendBtn_Click);
            // 
            // pnl_Sender
            // 
            this.pnl_Sender.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Sender.Controls.Add(this.label5);
            this.pnl_Sender.Controls.Add(this.telTextBox0);
            this.pnl_Sender.Controls.Add(this.telTextBox2);
            this.pnl_Sender.Controls.Add(this.telTextBox1);
            this.pnl_Sender.Controls.Add(this.tel8_lbl);
            this.pnl_Sender.Controls.Add(this.label4);
            this.pnl_Sender.Controls.Add(this.nameTextBox);
            this.pnl_Sender.Controls.Add(this.label3);
            this.pnl_Sender.Controls.Add(this.label2);
            this.pnl_Sender.Location = new System.Drawing.Point(16, 358);
            this.pnl_Sender.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_Sender.Name = "pnl_Sender";
            this.pnl_Sender.Size = new System.Drawing.Size(360, 110);
            this.pnl_Sender.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(15, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 15);
            this.label5.TabIndex = 10;
            this.label5.Text = "(携帯番号）";
            // 
            // telTextBox0
            // 
            this.telTextBox0.Location = new System.Drawing.Point(109, 72);
            this.telTextBox0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.telTextBox0.Name = "telTextBox0";
            this.telTextBox0.Size = new System.Drawing.Size(60, 28);
            this.telTextBox0.TabIndex = 9;
            // 
            // telTextBox2
            // 
            this.telTextBox2.Location = new System.Drawing.Point(265, 72);
            this.telTextBox2.Name = "telTextBox2";
            this.telTextBox2.Size = new System.Drawing.Size(80, 28);
            this.telTextBox2.TabIndex = 8;
            this.telTextBox2.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // telTextBox1
            // 
            this.telTextBox1.Location = new System.Drawing.Point(192, 72);
            this.telTextBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.telTextBox1.Name = "telTextBox1";
            this.telTextBox1.Size = new System.Drawing.Size(60, 28);
            this.telTextBox1.TabIndex = 6;
            this.telTextBox1.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // tel8_lbl
            // 
            this.tel8_lbl.AutoSize = true;
            this.tel8_lbl.Location = new System.Drawing.Point(173, 75);
            this.tel8_lbl.Name = "tel8_lbl";
            this.tel8_lbl.Size = new System.Drawing.Size(93, 20);
            this.tel8_lbl.TabIndex = 7;
            this.tel8_lbl.Text = "-              -";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "氏階級";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(106, 32);
            this.nameTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(240, 28);
            this.nameTextBox.TabIndex = 5;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "内線番号";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "【送信者情報】";
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cancelBtn.Location = new System.Drawing.Point(1220, 5);
            this.cancelBtn.Margin = new System.Windows.Forms.Padding(0);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(30, 30);
            this.cancelBtn.TabIndex = 7;
            this.cancelBtn.Text = "×";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.Cancelbtn_Click);
            // 
            // pnl_Header
            // 
            this.pnl_Header.BackColor = System.Drawing.Color.DarkBlue;
            this.pnl_Header.Controls.Add(this.cancelBtn);
            this.pnl_Header.Controls.Add(this.helpBtn);
            this.pnl_Header.Controls.Add(this.label_Header);
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(1260, 40);
            this.pnl_Header.TabIndex = 8;
            this.pnl_Header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_Header_MouseDown);
            // 
            // helpBtn
            // 
            this.helpBtn.Location = new System.Drawing.Point(1149, 5);
            this.helpBtn.Name = "helpBtn";
            this.helpBtn.Size = new System.Drawing.Size(61, 30);
            this.helpBtn.TabIndex = 9;
            this.helpBtn.Text = "ヘルプ";
            this.helpBtn.UseVisualStyleBackColor = true;
            this.helpBtn.Click += new System.EventHandler(this.helpBtn_Click);
            // 
            // label_Header
            // 
            this.label_Header.AutoSize = true;
            this.label_Header.BackColor = System.Drawing.Color.DarkBlue;
            this.label_Header.Font = new System.Drawing.Font("Meiryo UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Header.ForeColor = System.Drawing.Color.White;
            this.label_Header.Location = new System.Drawing.Point(0, 0);
            this.label_Header.Name = "label_Header";
            this.label_Header.Padding = new System.Windows.Forms.Padding(20, 3, 0, 0);
            this.label_Header.Size = new System.Drawing.Size(396, 33);
            this.label_Header.TabIndex = 6;
            this.label_Header.Text = "メールチェック機能　060326検証版";
            this.label_Header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Header_MouseDown);
            // 
            // pnl_body
            // 
            this.pnl_body.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_body.Controls.Add(this.btn_elearn);
            this.pnl_body.Controls.Add(this.btn_PassCheck);
            this.pnl_body.Controls.Add(this.cancelBtn2);
            this.pnl_body.Controls.Add(this.pictureBox2);
            this.pnl_body.Controls.Add(this.pnl_Sender);
            this.pnl_body.Controls.Add(this.label1);
            this.pnl_body.Controls.Add(this.sendBtn);
            this.pnl_body.Location = new System.Drawing.Point(0, 41);
            this.pnl_body.Name = "pnl_body";
            this.pnl_body.Size = new System.Drawing.Size(1260, 558);
            this.pnl_body.TabIndex = 9;
            this.pnl_body.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_body_Paint);
            // 
            // btn_elearn
            // 
            this.btn_elearn.Location = new System.Drawing.Point(222, 303);
            this.btn_elearn.Name = "btn_elearn";
            this.btn_elearn.Size = new System.Drawing.Size(200, 40);
            this.btn_elearn.TabIndex = 10;
            this.btn_elearn.Text = "②パスワード通知不要設定";
            this.btn_elearn.UseVisualStyleBackColor = true;
            this.btn_elearn.Click += new System.EventHandler(this.btn_elearn_Click);
            // 
            // btn_PassCheck
            // 
            this.btn_PassCheck.Location = new System.Drawing.Point(16, 303);
            this.btn_PassCheck.Name = "btn_PassCheck";
            this.btn_PassCheck.Size = new System.Drawing.Size(200, 40);
            this.btn_PassCheck.TabIndex = 9;
            this.btn_PassCheck.Text = "①パスワードを検証";
            this.btn_PassCheck.UseVisualStyleBackColor = true;
            this.btn_PassCheck.Click += new System.EventHandler(this.btn_PassCheck_Click);
            // 
            // cancelBtn2
            // 
            this.cancelBtn2.BackColor = System.Drawing.SystemColors.Control;
            this.cancelBtn2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn2.Font = new System.Drawing.Font("Meiryo UI", 16F, System.Drawing.FontStyle.Bold);
            this.cancelBtn2.Location = new System.Drawing.Point(300, 477);
            this.cancelBtn2.Name = "cancelBtn2";
            this.cancelBtn2.Size = new System.Drawing.Size(111, 51);
            this.cancelBtn2.TabIndex = 8;
            this.cancelBtn2.Text = "キャンセル";
            this.cancelBtn2.UseVisualStyleBackColor = false;
            this.cancelBtn2.Click += new System.EventHandler(this.Cancelbtn_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::PasswordCheck.Properties.Resources.icon180;
            this.pictureBox2.Location = new System.Drawing.Point(1160, 460);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(90, 90);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // ResultForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1260, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pnl_body);
            this.Controls.Add(this.pnl_Header);
            this.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ResultForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "パスワード通知機能";
            this.Load += new System.EventHandler(this.ResultForm_Load);
            this.Shown += new System.EventHandler(this.ResultForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnl_Sender.ResumeLayout(false);
            this.pnl_Sender.PerformLayout();
            this.pnl_Header.ResumeLayout(false);
            this.pnl_Header.PerformLayout();
            this.pnl_body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DataGridView dataGridView1;
        private Label label1;
        private Button sendBtn;
        private Panel pnl_Sender;
        private Label label3;
        private Label label2;
        private TextBox telTextBox1;
        private TextBox nameTextBox;
        private Label label4;
        private Button cancelBtn;
        private Panel pnl_Header;
        private DataGridViewTextBoxColumn indexNum;
        private DataGridViewCheckBoxColumn CBox;
        private DataGridViewTextBoxColumn fName;
        private DataGridViewTextBoxColumn password;
        private DataGridViewTextBoxColumn status;
        private DataGridViewTextBoxColumn message;
        private Button helpBtn;
        private Panel pnl_body;
        private Label label_Header;
        private PictureBox pictureBox2;
        private Button cancelBtn2;
        private TextBox telTextBox2;
        private Label tel8_lbl;
        private TextBox telTextBox0;
        private Button btn_PassCheck;
        private Button btn_elearn;
        private Label label5;
    }
}
