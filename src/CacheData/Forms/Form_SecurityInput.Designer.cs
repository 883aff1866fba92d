namespace Remote.CacheData.Forms
{
    partial class Form_SecurityInput
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SecurityInput));
            this.textBoxId = new CCWin.SkinControl.SkinTextBox();
            this.btn_Ok = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // textBoxId
            // 
            this.textBoxId.BackColor = System.Drawing.Color.Transparent;
            this.textBoxId.DownBack = null;
            this.textBoxId.Icon = ((System.Drawing.Image)(resources.GetObject("textBoxId.Icon")));
            this.textBoxId.IconIsButton = true;
            this.textBoxId.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.textBoxId.IsPasswordChat = '●';
            this.textBoxId.IsSystemPasswordChar = true;
            this.textBoxId.Lines = new string[0];
            this.textBoxId.Location = new System.Drawing.Point(29, 30);
            this.textBoxId.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxId.MaxLength = 32767;
            this.textBoxId.MinimumSize = new System.Drawing.Size(28, 28);
            this.textBoxId.MouseBack = null;
            this.textBoxId.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.textBoxId.Multiline = false;
            this.textBoxId.Name = "textBoxId";
            this.textBoxId.NormlBack = null;
            this.textBoxId.Padding = new System.Windows.Forms.Padding(5, 5, 74, 5);
            this.textBoxId.ReadOnly = false;
            this.textBoxId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxId.Size = new System.Drawing.Size(232, 28);
            // 
            // 
            // 
            this.textBoxId.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxId.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxId.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.textBoxId.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.textBoxId.SkinTxt.Name = "BaseText";
            this.textBoxId.SkinTxt.PasswordChar = '●';
            this.textBoxId.SkinTxt.Size = new System.Drawing.Size(153, 18);
            this.textBoxId.SkinTxt.TabIndex = 0;
            this.textBoxId.SkinTxt.UseSystemPasswordChar = true;
            this.textBoxId.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.textBoxId.SkinTxt.WaterText = "控制密码";
            this.textBoxId.TabIndex = 36;
            this.textBoxId.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxId.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.textBoxId.WaterText = "控制密码";
            this.textBoxId.WordWrap = true;
            this.textBoxId.IconClick += new System.EventHandler(this.textBoxId_IconClick);
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_Ok.BaseColor = System.Drawing.Color.Empty;
            this.btn_Ok.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Ok.DownBack = null;
            this.btn_Ok.Location = new System.Drawing.Point(278, 31);
            this.btn_Ok.MouseBack = null;
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.NormlBack = null;
            this.btn_Ok.Size = new System.Drawing.Size(87, 27);
            this.btn_Ok.TabIndex = 37;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Form_SecurityInput
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(97, 159, 215);
            this.ClientSize = new System.Drawing.Size(388, 88);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.textBoxId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SecurityInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "控制密码输入";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_SecurityInput_Load);
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinTextBox textBoxId;
        private CCWin.SkinControl.SkinButton btn_Ok;
    }
}
