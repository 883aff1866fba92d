namespace Remote.UDisc
{
    partial class FrmUDisc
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUDisc));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUDisc = new Remote.Manager.DataGridViewEx();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.btnDeviceEdit = new CCWin.SkinControl.SkinButton();
            this.btnDeviceDel = new CCWin.SkinControl.SkinButton();
            this.btnDeviceAdd = new CCWin.SkinControl.SkinButton();
            this.dgvUDiscP = new Remote.Manager.DataGridViewEx();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnUserDel = new CCWin.SkinControl.SkinButton();
            this.btnUserAdd = new CCWin.SkinControl.SkinButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUDiscP)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "ComputerName";
            this.dataGridViewTextBoxColumn8.HeaderText = "ComputerName";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dgvUDisc
            // 
            this.dgvUDisc.AllowUserToAddRows = false;
            this.dgvUDisc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvUDisc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUDisc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUDisc.BackgroundColor = System.Drawing.Color.White;
            this.dgvUDisc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUDisc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.Column2,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn3,
            this.Column1});
            this.dgvUDisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUDisc.Location = new System.Drawing.Point(3, 67);
            this.dgvUDisc.Margin = new System.Windows.Forms.Padding(0);
            this.dgvUDisc.MultiSelect = false;
            this.dgvUDisc.Name = "dgvUDisc";
            this.dgvUDisc.ReadOnly = true;
            this.dgvUDisc.RowTemplate.Height = 23;
            this.dgvUDisc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUDisc.Size = new System.Drawing.Size(863, 180);
            this.dgvUDisc.TabIndex = 57;
            this.dgvUDisc.SelectionChanged += new System.EventHandler(this.dgvUDisc_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Guid";
            this.dataGridViewTextBoxColumn9.HeaderText = "ID";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.DataPropertyName = "Index";
            this.Column2.HeaderText = "序号";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "UDiscID";
            this.dataGridViewCheckBoxColumn2.FillWeight = 30F;
            this.dataGridViewCheckBoxColumn2.HeaderText = "硬件ID";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.Width = 140;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "UName";
            this.dataGridViewTextBoxColumn10.FillWeight = 91.76414F;
            this.dataGridViewTextBoxColumn10.HeaderText = "设备名称";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 200;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "USize";
            this.dataGridViewCheckBoxColumn1.FillWeight = 25F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "设备容量";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.Visible = false;
            this.dataGridViewCheckBoxColumn1.Width = 120;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "Memo";
            this.dataGridViewCheckBoxColumn3.FillWeight = 30F;
            this.dataGridViewCheckBoxColumn3.HeaderText = "备注";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "MangerID";
            this.Column1.HeaderText = "MangerID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // bindingNavigator2
            // 
            this.bindingNavigator2.AddNewItem = null;
            this.bindingNavigator2.AutoSize = false;
            this.bindingNavigator2.CanOverflow = false;
            this.bindingNavigator2.CountItem = null;
            this.bindingNavigator2.CountItemFormat = "";
            this.bindingNavigator2.DeleteItem = null;
            this.bindingNavigator2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.bindingNavigator2.Location = new System.Drawing.Point(4, 533);
            this.bindingNavigator2.Margin = new System.Windows.Forms.Padding(0, 0, 33, 0);
            this.bindingNavigator2.MoveFirstItem = null;
            this.bindingNavigator2.MoveLastItem = null;
            this.bindingNavigator2.MoveNextItem = null;
            this.bindingNavigator2.MovePreviousItem = null;
            this.bindingNavigator2.Name = "bindingNavigator2";
            this.bindingNavigator2.PositionItem = null;
            this.bindingNavigator2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bindingNavigator2.Size = new System.Drawing.Size(869, 25);
            this.bindingNavigator2.TabIndex = 5;
            this.bindingNavigator2.Text = "bindingNavigator1";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "OperateSystem";
            this.dataGridViewTextBoxColumn7.HeaderText = "OperateSystem";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "MacAddress";
            this.dataGridViewTextBoxColumn6.HeaderText = "MacAddress";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "IPAddress";
            this.dataGridViewTextBoxColumn5.HeaderText = "IPAddress";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Position";
            this.dataGridViewTextBoxColumn4.HeaderText = "Position";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "OnLineTime";
            this.dataGridViewTextBoxColumn3.FillWeight = 12.81921F;
            this.dataGridViewTextBoxColumn3.HeaderText = "上线时间";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 492.2569F;
            this.dataGridViewTextBoxColumn2.HeaderText = "员工端";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 500;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 570;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Code";
            this.dataGridViewTextBoxColumn1.HeaderText = "Code";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "online1.png");
            this.imageList1.Images.SetKeyName(1, "staff1.png");
            this.imageList1.Images.SetKeyName(2, "liuliang1.png");
            this.imageList1.Images.SetKeyName(3, "usb1.png");
            this.imageList1.Images.SetKeyName(4, "file1.png");
            this.imageList1.Images.SetKeyName(5, "ie1.png");
            this.imageList1.Images.SetKeyName(6, "qq1.png");
            this.imageList1.Images.SetKeyName(7, "email1.png");
            this.imageList1.Images.SetKeyName(8, "process1.png");
            this.imageList1.Images.SetKeyName(9, "online2.png");
            this.imageList1.Images.SetKeyName(10, "staff2.png");
            this.imageList1.Images.SetKeyName(11, "liuliang2.png");
            this.imageList1.Images.SetKeyName(12, "usb2.png");
            this.imageList1.Images.SetKeyName(13, "file2.png");
            this.imageList1.Images.SetKeyName(14, "ie2.png");
            this.imageList1.Images.SetKeyName(15, "qq2.png");
            this.imageList1.Images.SetKeyName(16, "email2.png");
            this.imageList1.Images.SetKeyName(17, "process2.png");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.linkLabel3);
            this.panel2.Controls.Add(this.btnDeviceEdit);
            this.panel2.Controls.Add(this.btnDeviceDel);
            this.panel2.Controls.Add(this.btnDeviceAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(863, 46);
            this.panel2.TabIndex = 58;
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel3.LinkColor = System.Drawing.Color.Red;
            this.linkLabel3.Location = new System.Drawing.Point(315, 5);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(489, 40);
            this.linkLabel3.TabIndex = 27;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "默认不进行管控,只有添加了设备和员工端才启用管控,\r\n添加后员工端需要重新启动系统才生效。\r\n";
            // 
            // btnDeviceEdit
            // 
            this.btnDeviceEdit.BackColor = System.Drawing.Color.LightGray;
            this.btnDeviceEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDeviceEdit.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.btnDeviceEdit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(118)))), ((int)(((byte)(156)))));
            this.btnDeviceEdit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDeviceEdit.Create = true;
            this.btnDeviceEdit.DownBack = null;
            this.btnDeviceEdit.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnDeviceEdit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnDeviceEdit.ForeColor = System.Drawing.Color.Black;
            this.btnDeviceEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeviceEdit.Location = new System.Drawing.Point(108, 6);
            this.btnDeviceEdit.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeviceEdit.MouseBack = null;
            this.btnDeviceEdit.Name = "btnDeviceEdit";
            this.btnDeviceEdit.NormlBack = null;
            this.btnDeviceEdit.Palace = true;
            this.btnDeviceEdit.Size = new System.Drawing.Size(80, 32);
            this.btnDeviceEdit.TabIndex = 21;
            this.btnDeviceEdit.Text = "修改设备";
            this.btnDeviceEdit.UseVisualStyleBackColor = false;
            this.btnDeviceEdit.Click += new System.EventHandler(this.btnDeviceEdit_Click);
            // 
            // btnDeviceDel
            // 
            this.btnDeviceDel.BackColor = System.Drawing.Color.LightGray;
            this.btnDeviceDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDeviceDel.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.btnDeviceDel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(118)))), ((int)(((byte)(156)))));
            this.btnDeviceDel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDeviceDel.Create = true;
            this.btnDeviceDel.DownBack = null;
            this.btnDeviceDel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnDeviceDel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnDeviceDel.ForeColor = System.Drawing.Color.Black;
            this.btnDeviceDel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeviceDel.Location = new System.Drawing.Point(203, 6);
            this.btnDeviceDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeviceDel.MouseBack = null;
            this.btnDeviceDel.Name = "btnDeviceDel";
            this.btnDeviceDel.NormlBack = null;
            this.btnDeviceDel.Palace = true;
            this.btnDeviceDel.Size = new System.Drawing.Size(80, 32);
            this.btnDeviceDel.TabIndex = 20;
            this.btnDeviceDel.Text = "删除设备";
            this.btnDeviceDel.UseVisualStyleBackColor = false;
            this.btnDeviceDel.Click += new System.EventHandler(this.btnDeviceDel_Click);
            // 
            // btnDeviceAdd
            // 
            this.btnDeviceAdd.BackColor = System.Drawing.Color.LightGray;
            this.btnDeviceAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDeviceAdd.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.btnDeviceAdd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(118)))), ((int)(((byte)(156)))));
            this.btnDeviceAdd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDeviceAdd.Create = true;
            this.btnDeviceAdd.DownBack = null;
            this.btnDeviceAdd.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnDeviceAdd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnDeviceAdd.ForeColor = System.Drawing.Color.Black;
            this.btnDeviceAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeviceAdd.Location = new System.Drawing.Point(6, 6);
            this.btnDeviceAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeviceAdd.MouseBack = null;
            this.btnDeviceAdd.Name = "btnDeviceAdd";
            this.btnDeviceAdd.NormlBack = null;
            this.btnDeviceAdd.Palace = true;
            this.btnDeviceAdd.Size = new System.Drawing.Size(80, 32);
            this.btnDeviceAdd.TabIndex = 19;
            this.btnDeviceAdd.Text = "添加设备";
            this.btnDeviceAdd.UseVisualStyleBackColor = false;
            this.btnDeviceAdd.Click += new System.EventHandler(this.btnDeviceAdd_Click);
            // 
            // dgvUDiscP
            // 
            this.dgvUDiscP.AllowUserToAddRows = false;
            this.dgvUDiscP.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvUDiscP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUDiscP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUDiscP.BackgroundColor = System.Drawing.Color.White;
            this.dgvUDiscP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUDiscP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.Column3,
            this.Column7,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvUDiscP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUDiscP.Location = new System.Drawing.Point(3, 64);
            this.dgvUDiscP.Margin = new System.Windows.Forms.Padding(0);
            this.dgvUDiscP.MultiSelect = false;
            this.dgvUDiscP.Name = "dgvUDiscP";
            this.dgvUDiscP.RowTemplate.Height = 23;
            this.dgvUDiscP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUDiscP.Size = new System.Drawing.Size(863, 188);
            this.dgvUDiscP.TabIndex = 59;
            this.dgvUDiscP.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUDiscP_CellEndEdit);
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Guid";
            this.dataGridViewTextBoxColumn11.HeaderText = "ID";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Visible = false;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Remark";
            this.dataGridViewTextBoxColumn13.FillWeight = 91.76414F;
            this.dataGridViewTextBoxColumn13.HeaderText = "员工端名称";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 200;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "UName";
            this.dataGridViewTextBoxColumn14.FillWeight = 25F;
            this.dataGridViewTextBoxColumn14.HeaderText = "设备名称";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn14.Width = 120;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn15.DataPropertyName = "OnlyRead";
            this.dataGridViewTextBoxColumn15.FillWeight = 30F;
            this.dataGridViewTextBoxColumn15.HeaderText = "只读";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn15.Width = 70;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn16.DataPropertyName = "OnlyWrite";
            this.dataGridViewTextBoxColumn16.FillWeight = 30F;
            this.dataGridViewTextBoxColumn16.HeaderText = "写入";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn16.Width = 70;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column3.DataPropertyName = "Forbid";
            this.Column3.HeaderText = "禁止";
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column3.Width = 70;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "Eid";
            this.Column7.HeaderText = "Eid";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "UDiscGuid";
            this.Column4.HeaderText = "UDiscGuid";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "UDiscID";
            this.Column5.HeaderText = "UDiscID";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "ComputerName";
            this.Column6.HeaderText = "ComputerName";
            this.Column6.Name = "Column6";
            this.Column6.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnUserDel);
            this.panel3.Controls.Add(this.btnUserAdd);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(863, 43);
            this.panel3.TabIndex = 60;
            // 
            // btnUserDel
            // 
            this.btnUserDel.BackColor = System.Drawing.Color.LightGray;
            this.btnUserDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUserDel.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.btnUserDel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(118)))), ((int)(((byte)(156)))));
            this.btnUserDel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnUserDel.Create = true;
            this.btnUserDel.DownBack = null;
            this.btnUserDel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnUserDel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUserDel.ForeColor = System.Drawing.Color.Black;
            this.btnUserDel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUserDel.Location = new System.Drawing.Point(114, 7);
            this.btnUserDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnUserDel.MouseBack = null;
            this.btnUserDel.Name = "btnUserDel";
            this.btnUserDel.NormlBack = null;
            this.btnUserDel.Palace = true;
            this.btnUserDel.Size = new System.Drawing.Size(80, 32);
            this.btnUserDel.TabIndex = 20;
            this.btnUserDel.Text = "删除用户";
            this.btnUserDel.UseVisualStyleBackColor = false;
            this.btnUserDel.Click += new System.EventHandler(this.btnUserDel_Click);
            // 
            // btnUserAdd
            // 
            this.btnUserAdd.BackColor = System.Drawing.Color.LightGray;
            this.btnUserAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUserAdd.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.btnUserAdd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(118)))), ((int)(((byte)(156)))));
            this.btnUserAdd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnUserAdd.Create = true;
            this.btnUserAdd.DownBack = null;
            this.btnUserAdd.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnUserAdd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUserAdd.ForeColor = System.Drawing.Color.Black;
            this.btnUserAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUserAdd.Location = new System.Drawing.Point(6, 7);
            this.btnUserAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnUserAdd.MouseBack = null;
            this.btnUserAdd.Name = "btnUserAdd";
            this.btnUserAdd.NormlBack = null;
            this.btnUserAdd.Palace = true;
            this.btnUserAdd.Size = new System.Drawing.Size(80, 32);
            this.btnUserAdd.TabIndex = 19;
            this.btnUserAdd.Text = "添加用户";
            this.btnUserAdd.UseVisualStyleBackColor = false;
            this.btnUserAdd.Click += new System.EventHandler(this.btnUserAdd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvUDisc);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(4, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(869, 250);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备管理";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvUDiscP);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(4, 278);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(869, 255);
            this.groupBox2.TabIndex = 62;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "员工端";
            // 
            // FrmUDisc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 562);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bindingNavigator2);
            this.Name = "FrmUDisc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "U盘管控";
            ((System.ComponentModel.ISupportInitialize)(this.dgvUDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUDiscP)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.BindingNavigator bindingNavigator2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.ImageList imageList1;
        private Remote.Manager.DataGridViewEx dgvUDisc;
        private System.Windows.Forms.Panel panel2;
        private CCWin.SkinControl.SkinButton btnDeviceEdit;
        private CCWin.SkinControl.SkinButton btnDeviceDel;
        private CCWin.SkinControl.SkinButton btnDeviceAdd;
        private System.Windows.Forms.Panel panel3;
        private CCWin.SkinControl.SkinButton btnUserDel;
        private CCWin.SkinControl.SkinButton btnUserAdd;
        private Remote.Manager.DataGridViewEx dgvUDiscP;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
    }
}
