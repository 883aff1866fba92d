namespace Remote.Manager.Forms
{
    partial class Form_Agent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Agent));
            this.tabAgent = new CCWin.SkinControl.SkinTabControl();
            this.pgVersionAgentPrice = new CCWin.SkinControl.SkinTabPage();
            this.skinGroupBox5 = new CCWin.SkinControl.SkinGroupBox();
            this.btnPurchase = new CCWin.SkinControl.SkinButton();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.lbAgentBalanceAfter = new CCWin.SkinControl.SkinLabel();
            this.lbAgentDiscount = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.lbAgentBalance = new CCWin.SkinControl.SkinLabel();
            this.skinLabel10 = new CCWin.SkinControl.SkinLabel();
            this.lbAgentDiscountAfter = new CCWin.SkinControl.SkinLabel();
            this.skinLabel12 = new CCWin.SkinControl.SkinLabel();
            this.lbAmount = new CCWin.SkinControl.SkinLabel();
            this.skinLabel14 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel11 = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox4 = new CCWin.SkinControl.SkinGroupBox();
            this.dgvVersionAgentPrice = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.充值金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.代理Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbAgentDiscountAfterLabel = new CCWin.SkinControl.SkinLabel();
            this.tabAgent.SuspendLayout();
            this.pgVersionAgentPrice.SuspendLayout();
            this.skinGroupBox5.SuspendLayout();
            this.skinGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVersionAgentPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // tabAgent
            // 
            this.tabAgent.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.tabAgent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.tabAgent.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.tabAgent.Controls.Add(this.pgVersionAgentPrice);
            this.tabAgent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAgent.HeadBack = null;
            this.tabAgent.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.tabAgent.ItemSize = new System.Drawing.Size(675, 36);
            this.tabAgent.ItemStretch = true;
            this.tabAgent.Location = new System.Drawing.Point(4, 28);
            this.tabAgent.Name = "tabAgent";
            this.tabAgent.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("tabAgent.PageArrowDown")));
            this.tabAgent.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("tabAgent.PageArrowHover")));
            this.tabAgent.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("tabAgent.PageCloseHover")));
            this.tabAgent.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("tabAgent.PageCloseNormal")));
            this.tabAgent.PageDown = ((System.Drawing.Image)(resources.GetObject("tabAgent.PageDown")));
            this.tabAgent.PageHover = ((System.Drawing.Image)(resources.GetObject("tabAgent.PageHover")));
            this.tabAgent.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.tabAgent.PageNorml = null;
            this.tabAgent.SelectedIndex = 0;
            this.tabAgent.Size = new System.Drawing.Size(678, 534);
            this.tabAgent.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabAgent.TabIndex = 0;
            // 
            // pgVersionAgentPrice
            // 
            this.pgVersionAgentPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.pgVersionAgentPrice.Controls.Add(this.skinGroupBox5);
            this.pgVersionAgentPrice.Controls.Add(this.skinGroupBox4);
            this.pgVersionAgentPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgVersionAgentPrice.Location = new System.Drawing.Point(0, 36);
            this.pgVersionAgentPrice.Name = "pgVersionAgentPrice";
            this.pgVersionAgentPrice.Size = new System.Drawing.Size(678, 498);
            this.pgVersionAgentPrice.TabIndex = 1;
            this.pgVersionAgentPrice.TabItemImage = null;
            this.pgVersionAgentPrice.Text = "代理充值";
            // 
            // skinGroupBox5
            // 
            this.skinGroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox5.BorderColor = System.Drawing.Color.Red;
            this.skinGroupBox5.Controls.Add(this.lbAgentDiscountAfterLabel);
            this.skinGroupBox5.Controls.Add(this.btnPurchase);
            this.skinGroupBox5.Controls.Add(this.skinLabel2);
            this.skinGroupBox5.Controls.Add(this.lbAgentBalanceAfter);
            this.skinGroupBox5.Controls.Add(this.lbAgentDiscount);
            this.skinGroupBox5.Controls.Add(this.skinLabel5);
            this.skinGroupBox5.Controls.Add(this.lbAgentBalance);
            this.skinGroupBox5.Controls.Add(this.skinLabel10);
            this.skinGroupBox5.Controls.Add(this.lbAgentDiscountAfter);
            this.skinGroupBox5.Controls.Add(this.skinLabel12);
            this.skinGroupBox5.Controls.Add(this.lbAmount);
            this.skinGroupBox5.Controls.Add(this.skinLabel14);
            this.skinGroupBox5.Controls.Add(this.skinLabel11);
            this.skinGroupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.skinGroupBox5.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox5.Location = new System.Drawing.Point(0, 295);
            this.skinGroupBox5.Name = "skinGroupBox5";
            this.skinGroupBox5.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox5.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox5.Size = new System.Drawing.Size(678, 203);
            this.skinGroupBox5.TabIndex = 5;
            this.skinGroupBox5.TabStop = false;
            this.skinGroupBox5.Text = "代理";
            this.skinGroupBox5.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox5.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox5.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // btnPurchase
            // 
            this.btnPurchase.BackColor = System.Drawing.Color.Transparent;
            this.btnPurchase.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnPurchase.DownBack = null;
            this.btnPurchase.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPurchase.Location = new System.Drawing.Point(544, 131);
            this.btnPurchase.MouseBack = null;
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.NormlBack = null;
            this.btnPurchase.Size = new System.Drawing.Size(97, 29);
            this.btnPurchase.TabIndex = 26;
            this.btnPurchase.Text = "购买";
            this.btnPurchase.UseVisualStyleBackColor = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.Location = new System.Drawing.Point(273, 32);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(116, 17);
            this.skinLabel2.TabIndex = 22;
            this.skinLabel2.Text = "当前折扣（百分率）";
            // 
            // lbAgentBalanceAfter
            // 
            this.lbAgentBalanceAfter.AutoSize = true;
            this.lbAgentBalanceAfter.BackColor = System.Drawing.Color.Transparent;
            this.lbAgentBalanceAfter.BorderColor = System.Drawing.Color.White;
            this.lbAgentBalanceAfter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAgentBalanceAfter.Location = new System.Drawing.Point(146, 143);
            this.lbAgentBalanceAfter.Name = "lbAgentBalanceAfter";
            this.lbAgentBalanceAfter.Size = new System.Drawing.Size(32, 17);
            this.lbAgentBalanceAfter.TabIndex = 19;
            this.lbAgentBalanceAfter.Text = "0.00";
            // 
            // lbAgentDiscount
            // 
            this.lbAgentDiscount.AutoSize = true;
            this.lbAgentDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lbAgentDiscount.BorderColor = System.Drawing.Color.White;
            this.lbAgentDiscount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAgentDiscount.Location = new System.Drawing.Point(402, 32);
            this.lbAgentDiscount.Name = "lbAgentDiscount";
            this.lbAgentDiscount.Size = new System.Drawing.Size(15, 17);
            this.lbAgentDiscount.TabIndex = 15;
            this.lbAgentDiscount.Text = "1";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.Location = new System.Drawing.Point(273, 32);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(12, 17);
            this.skinLabel5.TabIndex = 14;
            this.skinLabel5.Text = " ";
            // 
            // lbAgentBalance
            // 
            this.lbAgentBalance.AutoSize = true;
            this.lbAgentBalance.BackColor = System.Drawing.Color.Transparent;
            this.lbAgentBalance.BorderColor = System.Drawing.Color.White;
            this.lbAgentBalance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAgentBalance.Location = new System.Drawing.Point(146, 32);
            this.lbAgentBalance.Name = "lbAgentBalance";
            this.lbAgentBalance.Size = new System.Drawing.Size(32, 17);
            this.lbAgentBalance.TabIndex = 11;
            this.lbAgentBalance.Text = "0.00";
            // 
            // skinLabel10
            // 
            this.skinLabel10.AutoSize = true;
            this.skinLabel10.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel10.BorderColor = System.Drawing.Color.White;
            this.skinLabel10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel10.Location = new System.Drawing.Point(19, 32);
            this.skinLabel10.Name = "skinLabel10";
            this.skinLabel10.Size = new System.Drawing.Size(104, 17);
            this.skinLabel10.TabIndex = 10;
            this.skinLabel10.Text = "当前代理账户余额";
            // 
            // lbAgentDiscountAfter
            // 
            this.lbAgentDiscountAfter.AutoSize = true;
            this.lbAgentDiscountAfter.BackColor = System.Drawing.Color.Transparent;
            this.lbAgentDiscountAfter.BorderColor = System.Drawing.Color.White;
            this.lbAgentDiscountAfter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAgentDiscountAfter.Location = new System.Drawing.Point(402, 148);
            this.lbAgentDiscountAfter.Name = "lbAgentDiscountAfter";
            this.lbAgentDiscountAfter.Size = new System.Drawing.Size(15, 17);
            this.lbAgentDiscountAfter.TabIndex = 9;
            this.lbAgentDiscountAfter.Text = "1";
            // 
            // skinLabel12
            // 
            this.skinLabel12.AutoSize = true;
            this.skinLabel12.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel12.BorderColor = System.Drawing.Color.White;
            this.skinLabel12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel12.Location = new System.Drawing.Point(273, 148);
            this.skinLabel12.Name = "skinLabel12";
            this.skinLabel12.Size = new System.Drawing.Size(128, 17);
            this.skinLabel12.TabIndex = 8;
            this.skinLabel12.Text = "充值后折扣（百分率）";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.BackColor = System.Drawing.Color.Transparent;
            this.lbAmount.BorderColor = System.Drawing.Color.White;
            this.lbAmount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAmount.Location = new System.Drawing.Point(146, 86);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(32, 17);
            this.lbAmount.TabIndex = 7;
            this.lbAmount.Text = "0.00";
            // 
            // skinLabel14
            // 
            this.skinLabel14.AutoSize = true;
            this.skinLabel14.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel14.BorderColor = System.Drawing.Color.White;
            this.skinLabel14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel14.Location = new System.Drawing.Point(19, 86);
            this.skinLabel14.Name = "skinLabel14";
            this.skinLabel14.Size = new System.Drawing.Size(80, 17);
            this.skinLabel14.TabIndex = 6;
            this.skinLabel14.Text = "本次充值金额";
            // 
            // skinLabel11
            // 
            this.skinLabel11.AutoSize = true;
            this.skinLabel11.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel11.BorderColor = System.Drawing.Color.White;
            this.skinLabel11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel11.Location = new System.Drawing.Point(19, 143);
            this.skinLabel11.Name = "skinLabel11";
            this.skinLabel11.Size = new System.Drawing.Size(116, 17);
            this.skinLabel11.TabIndex = 0;
            this.skinLabel11.Text = "充值后代理账户余额";
            // 
            // skinGroupBox4
            // 
            this.skinGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox4.BorderColor = System.Drawing.Color.Red;
            this.skinGroupBox4.Controls.Add(this.dgvVersionAgentPrice);
            this.skinGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinGroupBox4.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.skinGroupBox4.Name = "skinGroupBox4";
            this.skinGroupBox4.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox4.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox4.Size = new System.Drawing.Size(678, 292);
            this.skinGroupBox4.TabIndex = 0;
            this.skinGroupBox4.TabStop = false;
            this.skinGroupBox4.Text = "充值代理价格";
            this.skinGroupBox4.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox4.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox4.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // dgvVersionAgentPrice
            // 
            this.dgvVersionAgentPrice.BackgroundColor = System.Drawing.Color.White;
            this.dgvVersionAgentPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVersionAgentPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.充值金额,
            this.折扣价,
            this.代理Note});
            this.dgvVersionAgentPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVersionAgentPrice.Location = new System.Drawing.Point(3, 17);
            this.dgvVersionAgentPrice.Name = "dgvVersionAgentPrice";
            this.dgvVersionAgentPrice.RowTemplate.Height = 23;
            this.dgvVersionAgentPrice.Size = new System.Drawing.Size(672, 272);
            this.dgvVersionAgentPrice.TabIndex = 0;
            this.dgvVersionAgentPrice.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVersionAgentPrice_CellClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Price";
            this.dataGridViewTextBoxColumn2.HeaderText = "价格";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "VersionName";
            this.dataGridViewTextBoxColumn3.HeaderText = "版本";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 300;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Price";
            this.dataGridViewTextBoxColumn4.HeaderText = "有效期";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 150;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ChargeAmount";
            this.dataGridViewTextBoxColumn5.HeaderText = "台数";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 80;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Discount";
            this.dataGridViewTextBoxColumn6.HeaderText = "充值金额";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 80;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "OriginalPrice";
            this.dataGridViewTextBoxColumn7.HeaderText = "折扣";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 80;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "DiscountPrice";
            this.dataGridViewTextBoxColumn8.HeaderText = "原价";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 80;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "折扣价";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 80;
            // 
            // 充值金额
            // 
            this.充值金额.DataPropertyName = "ChargeAmount";
            this.充值金额.HeaderText = "充值金额";
            this.充值金额.Name = "充值金额";
            this.充值金额.Width = 200;
            // 
            // 折扣价
            // 
            this.折扣价.DataPropertyName = "Discount";
            this.折扣价.HeaderText = "代理折扣";
            this.折扣价.Name = "折扣价";
            this.折扣价.Visible = false;
            this.折扣价.Width = 200;
            // 
            // 代理Note
            // 
            this.代理Note.DataPropertyName = "Note";
            this.代理Note.HeaderText = "代理拿货折扣";
            this.代理Note.Name = "代理Note";
            this.代理Note.Width = 200;
            // 
            // lbAgentDiscountAfterLabel
            // 
            this.lbAgentDiscountAfterLabel.AutoSize = true;
            this.lbAgentDiscountAfterLabel.BackColor = System.Drawing.Color.Transparent;
            this.lbAgentDiscountAfterLabel.BorderColor = System.Drawing.Color.White;
            this.lbAgentDiscountAfterLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAgentDiscountAfterLabel.Location = new System.Drawing.Point(461, 148);
            this.lbAgentDiscountAfterLabel.Name = "lbAgentDiscountAfterLabel";
            this.lbAgentDiscountAfterLabel.Size = new System.Drawing.Size(32, 17);
            this.lbAgentDiscountAfterLabel.TabIndex = 27;
            this.lbAgentDiscountAfterLabel.Text = "十折";
            // 
            // Form_Agent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(686, 566);
            this.Controls.Add(this.tabAgent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Agent";
            this.Text = "代理充值";
            this.Load += new System.EventHandler(this.Form_Agent_Load);
            this.tabAgent.ResumeLayout(false);
            this.pgVersionAgentPrice.ResumeLayout(false);
            this.skinGroupBox5.ResumeLayout(false);
            this.skinGroupBox5.PerformLayout();
            this.skinGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVersionAgentPrice)).EndInit();
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinTabControl tabAgent;
        private CCWin.SkinControl.SkinTabPage pgVersionAgentPrice;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox4;
        private System.Windows.Forms.DataGridView dgvVersionAgentPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox5;
        private CCWin.SkinControl.SkinLabel lbAgentBalance;
        private CCWin.SkinControl.SkinLabel skinLabel10;
        private CCWin.SkinControl.SkinLabel lbAmount;
        private CCWin.SkinControl.SkinLabel skinLabel14;
        private CCWin.SkinControl.SkinLabel skinLabel11;
        private CCWin.SkinControl.SkinLabel lbAgentBalanceAfter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private CCWin.SkinControl.SkinButton btnPurchase;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel lbAgentDiscount;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinLabel lbAgentDiscountAfter;
        private CCWin.SkinControl.SkinLabel skinLabel12;
        private System.Windows.Forms.DataGridViewTextBoxColumn 充值金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 代理Note;
        private CCWin.SkinControl.SkinLabel lbAgentDiscountAfterLabel;
    }
}
