namespace Remote.UserModel.Forms
{
    partial class Form_RegFreeAccountNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RegFreeAccountNew));
            this.skinButReg = new CCWin.SkinControl.SkinButton();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.textuser = new System.Windows.Forms.TextBox();
            this.textpwd = new System.Windows.Forms.TextBox();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.textconpwd = new System.Windows.Forms.TextBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.textqq = new System.Windows.Forms.TextBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnSend = new CCWin.SkinControl.SkinButton();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.rdbtnMail = new System.Windows.Forms.RadioButton();
            this.rdbtnMobile = new System.Windows.Forms.RadioButton();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // skinButReg
            // 
            this.skinButReg.BackColor = System.Drawing.Color.SkyBlue;
            this.skinButReg.BaseColor = System.Drawing.SystemColors.Control;
            this.skinButReg.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButReg.DownBack = null;
            resources.ApplyResources(this.skinButReg, "skinButReg");
            this.skinButReg.MouseBack = null;
            this.skinButReg.Name = "skinButReg";
            this.skinButReg.NormlBack = null;
            this.skinButReg.UseVisualStyleBackColor = false;
            this.skinButReg.Click += new System.EventHandler(this.skinButReg_Click);
            // 
            // skinLabel2
            // 
            resources.ApplyResources(this.skinLabel2, "skinLabel2");
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel2.Name = "skinLabel2";
            // 
            // textuser
            // 
            resources.ApplyResources(this.textuser, "textuser");
            this.textuser.Name = "textuser";
            // 
            // textpwd
            // 
            resources.ApplyResources(this.textpwd, "textpwd");
            this.textpwd.Name = "textpwd";
            // 
            // skinLabel1
            // 
            resources.ApplyResources(this.skinLabel1, "skinLabel1");
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel1.Name = "skinLabel1";
            // 
            // textconpwd
            // 
            resources.ApplyResources(this.textconpwd, "textconpwd");
            this.textconpwd.Name = "textconpwd";
            // 
            // skinLabel3
            // 
            resources.ApplyResources(this.skinLabel3, "skinLabel3");
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel3.Name = "skinLabel3";
            // 
            // textqq
            // 
            resources.ApplyResources(this.textqq, "textqq");
            this.textqq.Name = "textqq";
            // 
            // skinLabel4
            // 
            resources.ApplyResources(this.skinLabel4, "skinLabel4");
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel4.Name = "skinLabel4";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.SkyBlue;
            this.btnSend.BaseColor = System.Drawing.SystemColors.Control;
            this.btnSend.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSend.DownBack = null;
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.MouseBack = null;
            this.btnSend.Name = "btnSend";
            this.btnSend.NormlBack = null;
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // skinLabel5
            // 
            resources.ApplyResources(this.skinLabel5, "skinLabel5");
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel5.Name = "skinLabel5";
            // 
            // txtMail
            // 
            resources.ApplyResources(this.txtMail, "txtMail");
            this.txtMail.Name = "txtMail";
            // 
            // skinLabel6
            // 
            resources.ApplyResources(this.skinLabel6, "skinLabel6");
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel6.Name = "skinLabel6";
            // 
            // txtCode
            // 
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            // 
            // rdbtnMail
            // 
            resources.ApplyResources(this.rdbtnMail, "rdbtnMail");
            this.rdbtnMail.Checked = true;
            this.rdbtnMail.Name = "rdbtnMail";
            this.rdbtnMail.TabStop = true;
            this.rdbtnMail.UseVisualStyleBackColor = true;
            // 
            // rdbtnMobile
            // 
            resources.ApplyResources(this.rdbtnMobile, "rdbtnMobile");
            this.rdbtnMobile.Name = "rdbtnMobile";
            this.rdbtnMobile.UseVisualStyleBackColor = true;
            // 
            // skinLabel7
            // 
            resources.ApplyResources(this.skinLabel7, "skinLabel7");
            this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel7.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel7.Name = "skinLabel7";
            // 
            // txtMobile
            // 
            resources.ApplyResources(this.txtMobile, "txtMobile");
            this.txtMobile.Name = "txtMobile";
            // 
            // skinLabel8
            // 
            resources.ApplyResources(this.skinLabel8, "skinLabel8");
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel8.Name = "skinLabel8";
            // 
            // Form_RegFreeAccountNew
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.skinLabel8);
            this.Controls.Add(this.rdbtnMail);
            this.Controls.Add(this.rdbtnMobile);
            this.Controls.Add(this.skinLabel7);
            this.Controls.Add(this.textqq);
            this.Controls.Add(this.skinLabel4);
            this.Controls.Add(this.textconpwd);
            this.Controls.Add(this.skinLabel3);
            this.Controls.Add(this.textpwd);
            this.Controls.Add(this.skinLabel1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.skinLabel6);
            this.Controls.Add(this.txtMail);
            this.Controls.Add(this.skinLabel5);
            this.Controls.Add(this.textuser);
            this.Controls.Add(this.skinLabel2);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.skinButReg);
            this.EffectCaption = CCWin.TitleType.Title;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Mobile = CCWin.MobileStyle.Mobile;
            this.Name = "Form_RegFreeAccountNew";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CCWin.SkinControl.SkinButton skinButReg;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private System.Windows.Forms.TextBox textuser;
        private System.Windows.Forms.TextBox textpwd;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private System.Windows.Forms.TextBox textconpwd;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private System.Windows.Forms.TextBox textqq;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox txtCode;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private System.Windows.Forms.TextBox txtMail;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinButton btnSend;
        private System.Windows.Forms.TextBox txtMobile;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        private System.Windows.Forms.RadioButton rdbtnMail;
        private System.Windows.Forms.RadioButton rdbtnMobile;
        private CCWin.SkinControl.SkinLabel skinLabel7;
    }
}
