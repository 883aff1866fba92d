using CCWin.SkinControl;
namespace Remote.Manager.Forms
{
    partial class Form_ShieldedURL
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtShieldeUrl = new System.Windows.Forms.TextBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinButton2 = new CCWin.SkinControl.SkinButton();
            this.lbUrlJump = new CCWin.SkinControl.SkinLabel();
            this.urljump = new System.Windows.Forms.TextBox();
            this.listBoxurl = new System.Windows.Forms.ListBox();
            this.skinButton3 = new CCWin.SkinControl.SkinButton();
            this.skinButSave = new CCWin.SkinControl.SkinButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtShieldeUrl
            // 
            this.txtShieldeUrl.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtShieldeUrl.Location = new System.Drawing.Point(7, 50);
            this.txtShieldeUrl.Multiline = true;
            this.txtShieldeUrl.Name = "txtShieldeUrl";
            this.txtShieldeUrl.Size = new System.Drawing.Size(302, 33);
            this.txtShieldeUrl.TabIndex = 52;
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.ForeColor = System.Drawing.Color.Red;
            this.skinLabel3.Location = new System.Drawing.Point(7, 27);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(239, 17);
            this.skinLabel3.TabIndex = 53;
            this.skinLabel3.Text = "请输入要屏蔽的网址(注意录入http,https)：";
            // 
            // skinButton2
            // 
            this.skinButton2.BackColor = System.Drawing.Color.SkyBlue;
            this.skinButton2.BaseColor = System.Drawing.SystemColors.Control;
            this.skinButton2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton2.DownBack = null;
            this.skinButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton2.Location = new System.Drawing.Point(617, 50);
            this.skinButton2.MouseBack = null;
            this.skinButton2.Name = "skinButton2";
            this.skinButton2.NormlBack = null;
            this.skinButton2.Size = new System.Drawing.Size(79, 33);
            this.skinButton2.TabIndex = 55;
            this.skinButton2.Text = "添加";
            this.skinButton2.UseVisualStyleBackColor = false;
            this.skinButton2.Click += new System.EventHandler(this.skinButton2_Click);
            // 
            // lbUrlJump
            // 
            this.lbUrlJump.AutoSize = true;
            this.lbUrlJump.BackColor = System.Drawing.Color.Transparent;
            this.lbUrlJump.BorderColor = System.Drawing.Color.Transparent;
            this.lbUrlJump.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbUrlJump.ForeColor = System.Drawing.Color.Red;
            this.lbUrlJump.Location = new System.Drawing.Point(325, 27);
            this.lbUrlJump.Name = "lbUrlJump";
            this.lbUrlJump.Size = new System.Drawing.Size(267, 17);
            this.lbUrlJump.TabIndex = 57;
            this.lbUrlJump.Text = "请输入要跳转的网址(跳转网址目前只支持http)：";
            // 
            // urljump
            // 
            this.urljump.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.urljump.Location = new System.Drawing.Point(325, 50);
            this.urljump.Multiline = true;
            this.urljump.Name = "urljump";
            this.urljump.Size = new System.Drawing.Size(278, 33);
            this.urljump.TabIndex = 56;
            // 
            // listBoxurl
            // 
            this.listBoxurl.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBoxurl.FormattingEnabled = true;
            this.listBoxurl.ItemHeight = 12;
            this.listBoxurl.Location = new System.Drawing.Point(3, 17);
            this.listBoxurl.Name = "listBoxurl";
            this.listBoxurl.Size = new System.Drawing.Size(596, 502);
            this.listBoxurl.TabIndex = 58;
            // 
            // skinButton3
            // 
            this.skinButton3.BackColor = System.Drawing.Color.SkyBlue;
            this.skinButton3.BaseColor = System.Drawing.SystemColors.Control;
            this.skinButton3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton3.DownBack = null;
            this.skinButton3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton3.Location = new System.Drawing.Point(617, 139);
            this.skinButton3.MouseBack = null;
            this.skinButton3.Name = "skinButton3";
            this.skinButton3.NormlBack = null;
            this.skinButton3.Size = new System.Drawing.Size(79, 33);
            this.skinButton3.TabIndex = 59;
            this.skinButton3.Text = "删除";
            this.skinButton3.UseVisualStyleBackColor = false;
            this.skinButton3.Click += new System.EventHandler(this.skinButton3_Click);
            // 
            // skinButSave
            // 
            this.skinButSave.BackColor = System.Drawing.Color.SkyBlue;
            this.skinButSave.BaseColor = System.Drawing.SystemColors.Control;
            this.skinButSave.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButSave.DownBack = null;
            this.skinButSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButSave.Location = new System.Drawing.Point(617, 295);
            this.skinButSave.MouseBack = null;
            this.skinButSave.Name = "skinButSave";
            this.skinButSave.NormlBack = null;
            this.skinButSave.Size = new System.Drawing.Size(79, 33);
            this.skinButSave.TabIndex = 60;
            this.skinButSave.Text = "保存";
            this.skinButSave.UseVisualStyleBackColor = false;
            this.skinButSave.Click += new System.EventHandler(this.skinButSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtShieldeUrl);
            this.groupBox1.Controls.Add(this.skinLabel3);
            this.groupBox1.Controls.Add(this.skinButton2);
            this.groupBox1.Controls.Add(this.urljump);
            this.groupBox1.Controls.Add(this.lbUrlJump);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(4, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(711, 106);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "添加";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listBoxurl);
            this.groupBox2.Controls.Add(this.skinButton3);
            this.groupBox2.Controls.Add(this.skinButSave);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(4, 134);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(711, 522);
            this.groupBox2.TabIndex = 62;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "列表";
            // 
            // Form_ShieldedURL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 660);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ShieldedURL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "屏蔽网址-设置";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_ShieldedURL_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtShieldeUrl;
        private SkinLabel skinLabel3;
        private SkinButton skinButton2;
        private SkinLabel lbUrlJump;
        private System.Windows.Forms.TextBox urljump;
        private System.Windows.Forms.ListBox listBoxurl;
        private SkinButton skinButton3;
        private SkinButton skinButSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
