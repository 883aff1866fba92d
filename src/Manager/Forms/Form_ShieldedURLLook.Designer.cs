namespace Remote.Manager.Forms
{
    partial class Form_ShieldedURLLook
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
            this.lvEmpsLook = new System.Windows.Forms.ListView();
            this.skinButGetUrl = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // lvEmpsLook
            // 
            this.lvEmpsLook.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvEmpsLook.FullRowSelect = true;
            this.lvEmpsLook.GridLines = true;
            this.lvEmpsLook.Location = new System.Drawing.Point(7, 49);
            this.lvEmpsLook.Name = "lvEmpsLook";
            this.lvEmpsLook.Size = new System.Drawing.Size(620, 426);
            this.lvEmpsLook.TabIndex = 15;
            this.lvEmpsLook.UseCompatibleStateImageBehavior = false;
            this.lvEmpsLook.View = System.Windows.Forms.View.List;
            // 
            // skinButGetUrl
            // 
            this.skinButGetUrl.BackColor = System.Drawing.Color.SkyBlue;
            this.skinButGetUrl.BaseColor = System.Drawing.SystemColors.Control;
            this.skinButGetUrl.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButGetUrl.DownBack = null;
            this.skinButGetUrl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButGetUrl.Location = new System.Drawing.Point(632, 114);
            this.skinButGetUrl.MouseBack = null;
            this.skinButGetUrl.Name = "skinButGetUrl";
            this.skinButGetUrl.NormlBack = null;
            this.skinButGetUrl.Size = new System.Drawing.Size(80, 52);
            this.skinButGetUrl.TabIndex = 55;
            this.skinButGetUrl.Text = "获取网址";
            this.skinButGetUrl.UseVisualStyleBackColor = false;
            this.skinButGetUrl.Click += new System.EventHandler(this.skinButGetUrl_Click);
            // 
            // Form_ShieldedURLLook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 494);
            this.Controls.Add(this.skinButGetUrl);
            this.Controls.Add(this.lvEmpsLook);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ShieldedURLLook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "已屏蔽网址查看";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_ShieldedURLLook_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvEmpsLook;
        private CCWin.SkinControl.SkinButton skinButGetUrl;
    }
}
