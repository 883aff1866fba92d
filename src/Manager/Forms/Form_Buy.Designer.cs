namespace Remote.Manager.Forms
{
    partial class Form_Buy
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Buy));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabAgent = new CCWin.SkinControl.SkinTabControl();
            this.pgVersionPrice = new CCWin.SkinControl.SkinTabPage();
            this.gbPurchaseDetail = new CCWin.SkinControl.SkinGroupBox();
            this.butCalPrice = new CCWin.SkinControl.SkinButton();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.skinLabel15 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel13 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.lbHaveCount = new CCWin.SkinControl.SkinLabel();
            this.lbHaveVersion = new CCWin.SkinControl.SkinLabel();
            this.txtControlCount = new System.Windows.Forms.TextBox();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel9 = new CCWin.SkinControl.SkinLabel();
            this.lbPurchaseAmount = new CCWin.SkinControl.SkinLabel();
            this.btnPurchase = new CCWin.SkinControl.SkinButton();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox2 = new CCWin.SkinControl.SkinGroupBox();
            this.dgvSoftPrice = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabAgent.SuspendLayout();
            this.pgVersionPrice.SuspendLayout();
            this.gbPurchaseDetail.SuspendLayout();
            this.skinGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSoftPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // tabAgent
            // 
            this.tabAgent.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.tabAgent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.tabAgent.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.tabAgent.Controls.Add(this.pgVersionPrice);
            this.tabAgent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAgent.HeadBack = null;
            this.tabAgent.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.tabAgent.ItemSize = new System.Drawing.Size(523, 36);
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
            this.tabAgent.Size = new System.Drawing.Size(526, 394);
            this.tabAgent.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabAgent.TabIndex = 0;
            // 
            // pgVersionPrice
            // 
            this.pgVersionPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.pgVersionPrice.Controls.Add(this.gbPurchaseDetail);
            this.pgVersionPrice.Controls.Add(this.skinGroupBox2);
            this.pgVersionPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgVersionPrice.Location = new System.Drawing.Point(0, 36);
            this.pgVersionPrice.Name = "pgVersionPrice";
            this.pgVersionPrice.Size = new System.Drawing.Size(526, 358);
            this.pgVersionPrice.TabIndex = 0;
            this.pgVersionPrice.TabItemImage = null;
            this.pgVersionPrice.Text = "在线购买 版本升级";
            // 
            // gbPurchaseDetail
            // 
            this.gbPurchaseDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbPurchaseDetail.BorderColor = System.Drawing.Color.White;
            this.gbPurchaseDetail.Controls.Add(this.butCalPrice);
            this.gbPurchaseDetail.Controls.Add(this.linkLabel1);
            this.gbPurchaseDetail.Controls.Add(this.skinLabel15);
            this.gbPurchaseDetail.Controls.Add(this.skinLabel13);
            this.gbPurchaseDetail.Controls.Add(this.skinLabel6);
            this.gbPurchaseDetail.Controls.Add(this.lbHaveCount);
            this.gbPurchaseDetail.Controls.Add(this.lbHaveVersion);
            this.gbPurchaseDetail.Controls.Add(this.txtControlCount);
            this.gbPurchaseDetail.Controls.Add(this.skinLabel8);
            this.gbPurchaseDetail.Controls.Add(this.skinLabel9);
            this.gbPurchaseDetail.Controls.Add(this.lbPurchaseAmount);
            this.gbPurchaseDetail.Controls.Add(this.btnPurchase);
            this.gbPurchaseDetail.Controls.Add(this.skinLabel3);
            this.gbPurchaseDetail.Controls.Add(this.skinLabel1);
            this.gbPurchaseDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPurchaseDetail.ForeColor = System.Drawing.Color.Black;
            this.gbPurchaseDetail.Location = new System.Drawing.Point(0, 187);
            this.gbPurchaseDetail.Name = "gbPurchaseDetail";
            this.gbPurchaseDetail.RectBackColor = System.Drawing.Color.White;
            this.gbPurchaseDetail.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gbPurchaseDetail.Size = new System.Drawing.Size(526, 171);
            this.gbPurchaseDetail.TabIndex = 3;
            this.gbPurchaseDetail.TabStop = false;
            this.gbPurchaseDetail.Text = "购买";
            this.gbPurchaseDetail.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.gbPurchaseDetail.TitleRectBackColor = System.Drawing.Color.White;
            this.gbPurchaseDetail.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // butCalPrice
            // 
            this.butCalPrice.BackColor = System.Drawing.Color.Transparent;
            this.butCalPrice.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.butCalPrice.DownBack = null;
            this.butCalPrice.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butCalPrice.Location = new System.Drawing.Point(397, 82);
            this.butCalPrice.MouseBack = null;
            this.butCalPrice.Name = "butCalPrice";
            this.butCalPrice.NormlBack = null;
            this.butCalPrice.Size = new System.Drawing.Size(97, 29);
            this.butCalPrice.TabIndex = 25;
            this.butCalPrice.Text = "计算价格";
            this.butCalPrice.UseVisualStyleBackColor = false;
            this.butCalPrice.Click += new System.EventHandler(this.butCalPrice_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.Location = new System.Drawing.Point(405, 45);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(89, 19);
            this.linkLabel1.TabIndex = 24;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "查看价格";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // skinLabel15
            // 
            this.skinLabel15.AutoSize = true;
            this.skinLabel15.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel15.BorderColor = System.Drawing.Color.White;
            this.skinLabel15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel15.Location = new System.Drawing.Point(219, 128);
            this.skinLabel15.Name = "skinLabel15";
            this.skinLabel15.Size = new System.Drawing.Size(23, 20);
            this.skinLabel15.TabIndex = 23;
            this.skinLabel15.Text = "元";
            // 
            // skinLabel13
            // 
            this.skinLabel13.AutoSize = true;
            this.skinLabel13.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel13.BorderColor = System.Drawing.Color.White;
            this.skinLabel13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel13.Location = new System.Drawing.Point(219, 108);
            this.skinLabel13.Name = "skinLabel13";
            this.skinLabel13.Size = new System.Drawing.Size(23, 20);
            this.skinLabel13.TabIndex = 22;
            this.skinLabel13.Text = "台";
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel6.Location = new System.Drawing.Point(219, 87);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(37, 20);
            this.skinLabel6.TabIndex = 21;
            this.skinLabel6.Text = "版本";
            // 
            // lbHaveCount
            // 
            this.lbHaveCount.AutoSize = true;
            this.lbHaveCount.BackColor = System.Drawing.Color.Transparent;
            this.lbHaveCount.BorderColor = System.Drawing.Color.White;
            this.lbHaveCount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHaveCount.ForeColor = System.Drawing.Color.Red;
            this.lbHaveCount.Location = new System.Drawing.Point(123, 108);
            this.lbHaveCount.Name = "lbHaveCount";
            this.lbHaveCount.Size = new System.Drawing.Size(17, 20);
            this.lbHaveCount.TabIndex = 20;
            this.lbHaveCount.Text = "0";
            // 
            // lbHaveVersion
            // 
            this.lbHaveVersion.AutoSize = true;
            this.lbHaveVersion.BackColor = System.Drawing.Color.Transparent;
            this.lbHaveVersion.BorderColor = System.Drawing.Color.White;
            this.lbHaveVersion.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHaveVersion.ForeColor = System.Drawing.Color.Red;
            this.lbHaveVersion.Location = new System.Drawing.Point(123, 87);
            this.lbHaveVersion.Name = "lbHaveVersion";
            this.lbHaveVersion.Size = new System.Drawing.Size(45, 20);
            this.lbHaveVersion.TabIndex = 19;
            this.lbHaveVersion.Text = "         ";
            // 
            // txtControlCount
            // 
            this.txtControlCount.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtControlCount.ForeColor = System.Drawing.Color.Red;
            this.txtControlCount.Location = new System.Drawing.Point(205, 36);
            this.txtControlCount.Name = "txtControlCount";
            this.txtControlCount.Size = new System.Drawing.Size(164, 29);
            this.txtControlCount.TabIndex = 17;
            this.txtControlCount.Text = "3";
            this.txtControlCount.TextChanged += new System.EventHandler(this.txtControlCount_TextChanged);
            this.txtControlCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControlCount_KeyPress);
            this.txtControlCount.Leave += new System.EventHandler(this.txtControlCount_Leave);
            // 
            // skinLabel8
            // 
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.White;
            this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel8.Location = new System.Drawing.Point(18, 108);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(93, 20);
            this.skinLabel8.TabIndex = 14;
            this.skinLabel8.Text = "您目前已购买";
            // 
            // skinLabel9
            // 
            this.skinLabel9.AutoSize = true;
            this.skinLabel9.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel9.BorderColor = System.Drawing.Color.White;
            this.skinLabel9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel9.Location = new System.Drawing.Point(18, 87);
            this.skinLabel9.Name = "skinLabel9";
            this.skinLabel9.Size = new System.Drawing.Size(93, 20);
            this.skinLabel9.TabIndex = 10;
            this.skinLabel9.Text = "您目前已购买";
            // 
            // lbPurchaseAmount
            // 
            this.lbPurchaseAmount.AutoSize = true;
            this.lbPurchaseAmount.BackColor = System.Drawing.Color.Transparent;
            this.lbPurchaseAmount.BorderColor = System.Drawing.Color.White;
            this.lbPurchaseAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPurchaseAmount.ForeColor = System.Drawing.Color.Red;
            this.lbPurchaseAmount.Location = new System.Drawing.Point(123, 128);
            this.lbPurchaseAmount.Name = "lbPurchaseAmount";
            this.lbPurchaseAmount.Size = new System.Drawing.Size(17, 20);
            this.lbPurchaseAmount.TabIndex = 5;
            this.lbPurchaseAmount.Text = "0";
            // 
            // btnPurchase
            // 
            this.btnPurchase.BackColor = System.Drawing.Color.Transparent;
            this.btnPurchase.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnPurchase.DownBack = null;
            this.btnPurchase.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPurchase.Location = new System.Drawing.Point(397, 128);
            this.btnPurchase.MouseBack = null;
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.NormlBack = null;
            this.btnPurchase.Size = new System.Drawing.Size(97, 29);
            this.btnPurchase.TabIndex = 4;
            this.btnPurchase.Text = "购买";
            this.btnPurchase.UseVisualStyleBackColor = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.Location = new System.Drawing.Point(18, 128);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(95, 20);
            this.skinLabel3.TabIndex = 3;
            this.skinLabel3.Text = "您 应 补 差 价";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.Location = new System.Drawing.Point(17, 40);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(164, 25);
            this.skinLabel1.TabIndex = 0;
            this.skinLabel1.Text = "您想购买的员工数";
            // 
            // skinGroupBox2
            // 
            this.skinGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox2.BorderColor = System.Drawing.Color.White;
            this.skinGroupBox2.Controls.Add(this.dgvSoftPrice);
            this.skinGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.skinGroupBox2.Name = "skinGroupBox2";
            this.skinGroupBox2.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox2.Size = new System.Drawing.Size(526, 187);
            this.skinGroupBox2.TabIndex = 2;
            this.skinGroupBox2.TabStop = false;
            this.skinGroupBox2.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.skinGroupBox2.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // dgvSoftPrice
            // 
            this.dgvSoftPrice.AllowUserToAddRows = false;
            this.dgvSoftPrice.AllowUserToDeleteRows = false;
            this.dgvSoftPrice.AllowUserToResizeColumns = false;
            this.dgvSoftPrice.AllowUserToResizeRows = false;
            this.dgvSoftPrice.BackgroundColor = System.Drawing.Color.White;
            this.dgvSoftPrice.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSoftPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSoftPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSoftPrice.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSoftPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSoftPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSoftPrice.GridColor = System.Drawing.Color.White;
            this.dgvSoftPrice.Location = new System.Drawing.Point(3, 17);
            this.dgvSoftPrice.MultiSelect = false;
            this.dgvSoftPrice.Name = "dgvSoftPrice";
            this.dgvSoftPrice.ReadOnly = true;
            this.dgvSoftPrice.RowHeadersVisible = false;
            this.dgvSoftPrice.RowTemplate.Height = 23;
            this.dgvSoftPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSoftPrice.ShowCellErrors = false;
            this.dgvSoftPrice.ShowCellToolTips = false;
            this.dgvSoftPrice.ShowEditingIcon = false;
            this.dgvSoftPrice.ShowRowErrors = false;
            this.dgvSoftPrice.Size = new System.Drawing.Size(520, 167);
            this.dgvSoftPrice.TabIndex = 0;
            this.dgvSoftPrice.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSoftPrice_CellFormatting);
            this.dgvSoftPrice.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSoftPrice_CellMouseClick);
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
            // Form_Buy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(534, 426);
            this.Controls.Add(this.tabAgent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Buy";
            this.Text = "购买或代理";
            this.Load += new System.EventHandler(this.Form_Buy_Load);
            this.tabAgent.ResumeLayout(false);
            this.pgVersionPrice.ResumeLayout(false);
            this.gbPurchaseDetail.ResumeLayout(false);
            this.gbPurchaseDetail.PerformLayout();
            this.skinGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSoftPrice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinTabControl tabAgent;
        private CCWin.SkinControl.SkinTabPage pgVersionPrice;
        private CCWin.SkinControl.SkinGroupBox gbPurchaseDetail;
        private CCWin.SkinControl.SkinButton btnPurchase;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox2;
        private CCWin.SkinControl.SkinLabel lbPurchaseAmount;
        private CCWin.SkinControl.SkinLabel skinLabel9;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.TextBox txtControlCount;
        private CCWin.SkinControl.SkinLabel lbHaveCount;
        private CCWin.SkinControl.SkinLabel lbHaveVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinLabel skinLabel15;
        private CCWin.SkinControl.SkinLabel skinLabel13;
        private System.Windows.Forms.DataGridView dgvSoftPrice;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private CCWin.SkinControl.SkinButton butCalPrice;
    }
}
