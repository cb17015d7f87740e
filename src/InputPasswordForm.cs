/*
 * Modal dialog that writes the typed password, at most six characters, into the shared device
 * table when OK or Enter is pressed. Cancel or Escape closes it without writing anything.
 */
using System;
using System.Windows.Forms;

namespace ClientProgrammingSoftwave
{
    /// <summary>
    /// 输入编程密码 最多6个字符(帧中密码的长度) 确定后保存到MainForm.dtDeviceInfo的"ProgramPassword"
    /// </summary>
    public class InputPasswordForm : Form
    {
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;

        public InputPasswordForm()
        {
            InitializeComponent();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // dtDeviceInfo must already hold a row 0. Empty input is stored as an empty string.
            MainForm.dtDeviceInfo.Rows[0]["ProgramPassword"] = textBox_Password.Text;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Password
            // 
            this.label_Password.AutoSize = true;
            this.label_Password.Location = new System.Drawing.Point(25, 23);
            this.label_Password.Name = "label_Password";
            this.label_Password.Text = "编程密码:";
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(100, 20);
            this.textBox_Password.MaxLength = 6;
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(150, 21);
            this.textBox_Password.TabIndex = 0;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(50, 60);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(160, 60);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // InputPasswordForm
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(285, 100);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.label_Password);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputPasswordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "输入密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
