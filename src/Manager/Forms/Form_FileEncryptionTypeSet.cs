/*
 * Loads every file-type row from FileTypeDal.QueryAll into a grid of seven designer-made columns,
 * each text column bound by DataPropertyName, and lets the user start editing a row's type name
 * from its edit link. The constructor builds the controls, turns off automatic columns, then binds
 * the table once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Remote.Controls.Forms;
using Remote.Comm;
using Remote.Model;
using System.Collections.Generic;
using Remote.CacheData;
using Remote.Manager.SQLiteDAL;
using CCWin.SkinClass;
using CCWin.SkinControl;

namespace Remote.Manager.Forms
{
    public class Form_FileEncryptionTypeSet : FormBase
    {
        private SkinGroupBox skinGroupBox1;
        private SkinButton btnSendFilePolicy;
        private SkinGroupBox skinGroupBox2;
        private SkinButton skinButton1;
        private DataGridView gvFileType;
        private DataGridViewTextBoxColumn TypeID;
        private DataGridViewTextBoxColumn TypeName;
        private DataGridViewTextBoxColumn ProcName;
        private DataGridViewTextBoxColumn HardEncExt;
        private DataGridViewTextBoxColumn Note;
        private DataGridViewTextBoxColumn PassPath;
        private DataGridViewLinkColumn Update;
        private System.ComponentModel.IContainer components = null;

        public Form_FileEncryptionTypeSet()
        {
            InitializeComponent();
            // Without this, DataTable columns that match no DataPropertyName would be appended as
            // extra grid columns.
            gvFileType.AutoGenerateColumns = false;
            BindList();
        }
        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindList()
        {
            FileTypeDal dal = new FileTypeDal();
            DataTable dt= dal.QueryAll();
            // Assigning the table replaces whatever the grid held before.
            gvFileType.DataSource = dt;
        }

        private void gvFileType_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on column or row headers report -1, which would throw when used to index Rows
            // or Columns.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            string col = gvFileType.Columns[e.ColumnIndex].Name;
            switch (col)
            {
                case "Update":
                    // A link cell cannot be edited, so the edit moves to the clicked row's type
                    // name; true selects its whole text.
                    gvFileType.CurrentCell = gvFileType.Rows[e.RowIndex].Cells["TypeName"];
                    gvFileType.BeginEdit(true);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds only the container made in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Update link column has no DataPropertyName and shows its Text in every row because
        /// UseColumnTextForLinkValue is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle typeNameCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle procNameCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle updateCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_FileEncryptionTypeSet));
            this.skinGroupBox1 = new SkinGroupBox();
            this.skinGroupBox2 = new SkinGroupBox();
            this.skinButton1 = new SkinButton();
            this.gvFileType = new DataGridView();
            this.TypeID = new DataGridViewTextBoxColumn();
            this.TypeName = new DataGridViewTextBoxColumn();
            this.ProcName = new DataGridViewTextBoxColumn();
            this.HardEncExt = new DataGridViewTextBoxColumn();
            this.Note = new DataGridViewTextBoxColumn();
            this.PassPath = new DataGridViewTextBoxColumn();
            this.Update = new DataGridViewLinkColumn();
            this.btnSendFilePolicy = new SkinButton();
            this.skinGroupBox1.SuspendLayout();
            this.skinGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvFileType)).BeginInit();
            this.SuspendLayout();
            // 
            // skinGroupBox1
            // 
            this.skinGroupBox1.BackColor = Color.Transparent;
            this.skinGroupBox1.BorderColor = Color.White;
            this.skinGroupBox1.Controls.Add(this.skinGroupBox2);
            this.skinGroupBox1.Controls.Add(this.gvFileType);
            this.skinGroupBox1.Controls.Add(this.btnSendFilePolicy);
            this.skinGroupBox1.Dock = DockStyle.Top;
            this.skinGroupBox1.ForeColor = Color.Black;
            this.skinGroupBox1.Location = new Point(4, 28);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.RectBackColor = Color.White;
            this.skinGroupBox1.RoundStyle = RoundStyle.All;
            this.skinGroupBox1.Size = new Size(567, 339);
            this.skinGroupBox1.TabIndex = 1;
            this.skinGroupBox1.TabStop = false;
            this.skinGroupBox1.Text = "加密策略";
            this.skinGroupBox1.TitleBorderColor = Color.FromArgb(128, 208, 255);
            this.skinGroupBox1.TitleRectBackColor = Color.White;
            this.skinGroupBox1.TitleRoundStyle = RoundStyle.All;
            // 
            // skinGroupBox2
            // 
            this.skinGroupBox2.BackColor = Color.Transparent;
            this.skinGroupBox2.BorderColor = Color.White;
            this.skinGroupBox2.Controls.Add(this.skinButton1);
            this.skinGroupBox2.ForeColor = Color.Black;
            this.skinGroupBox2.Location = new Point(394, 561);
            this.skinGroupBox2.Name = "skinGroupBox2";
            this.skinGroupBox2.RectBackColor = Color.White;
            this.skinGroupBox2.RoundStyle = RoundStyle.All;
            this.skinGroupBox2.Size = new Size(248, 218);
            this.skinGroupBox2.TabIndex = 2;
            this.skinGroupBox2.TabStop = false;
            this.skinGroupBox2.Text = "加密策略";
            this.skinGroupBox2.TitleBorderColor = Color.FromArgb(128, 208, 255);
            this.skinGroupBox2.TitleRectBackColor = Color.White;
            this.skinGroupBox2.TitleRoundStyle = RoundStyle.All;
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = Color.Transparent;
            this.skinButton1.ControlState = ControlState.Normal;
            this.skinButton1.DownBack = null;
            this.skinButton1.Location = new Point(108, 744);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormlBack = null;
            this.skinButton1.Size = new Size(90, 23);
            this.skinButton1.TabIndex = 6;
            this.skinButton1.Text = "下发加密策略";
            this.skinButton1.UseVisualStyleBackColor = false;
            // 
            // gvFileType
            // 
            this.gvFileType.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvFileType.Columns.AddRange(new DataGridViewColumn[] {
            this.TypeID,
            this.TypeName,
            this.ProcName,
            this.HardEncExt,
            this.Note,
            this.PassPath,
            this.Update});
            this.gvFileType.Location = new Point(3, 10);
            this.gvFileType.Name = "gvFileType";
            this.gvFileType.RowTemplate.Height = 23;
            this.gvFileType.Size = new Size(561, 300);
            this.gvFileType.TabIndex = 7;
            this.gvFileType.CellClick += new DataGridViewCellEventHandler(this.gvFileType_CellClick);
            // 
            // TypeID
            // 
            this.TypeID.DataPropertyName = "TypeID";
            this.TypeID.HeaderText = "类型ID";
            this.TypeID.Name = "TypeID";
            // 
            // TypeName
            // 
            this.TypeName.DataPropertyName = "TypeName";
            typeNameCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.TypeName.DefaultCellStyle = typeNameCellStyle;
            this.TypeName.HeaderText = "文件类型";
            this.TypeName.Name = "TypeName";
            this.TypeName.Width = 83;
            // 
            // ProcName
            // 
            this.ProcName.DataPropertyName = "ProcName";
            procNameCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ProcName.DefaultCellStyle = procNameCellStyle;
            this.ProcName.HeaderText = "进程";
            this.ProcName.Name = "ProcName";
            this.ProcName.Width = 82;
            // 
            // HardEncExt
            // 
            this.HardEncExt.DataPropertyName = "HardEncExt";
            this.HardEncExt.HeaderText = "扩展名";
            this.HardEncExt.Name = "HardEncExt";
            // 
            // Note
            // 
            this.Note.DataPropertyName = "Note";
            this.Note.HeaderText = "备注";
            this.Note.Name = "Note";
            // 
            // PassPath
            // 
            this.PassPath.DataPropertyName = "PassPath";
            this.PassPath.HeaderText = "排除加密目录";
            this.PassPath.Name = "PassPath";
            // 
            // Update
            // 
            updateCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Update.DefaultCellStyle = updateCellStyle;
            this.Update.HeaderText = "编辑";
            this.Update.Name = "Update";
            this.Update.Text = "编辑";
            this.Update.UseColumnTextForLinkValue = true;
            this.Update.Width = 82;
            // 
            // btnSendFilePolicy
            // 
            this.btnSendFilePolicy.BackColor = Color.Transparent;
            this.btnSendFilePolicy.ControlState = ControlState.Normal;
            this.btnSendFilePolicy.DownBack = null;
            this.btnSendFilePolicy.Location = new Point(108, 744);
            this.btnSendFilePolicy.MouseBack = null;
            this.btnSendFilePolicy.Name = "btnSendFilePolicy";
            this.btnSendFilePolicy.NormlBack = null;
            this.btnSendFilePolicy.Size = new Size(90, 23);
            this.btnSendFilePolicy.TabIndex = 6;
            this.btnSendFilePolicy.Text = "下发加密策略";
            this.btnSendFilePolicy.UseVisualStyleBackColor = false;
            // 
            // Form_FileEncryptionTypeSet
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(128, 208, 255);
            this.ClientSize = new Size(575, 630);
            this.Controls.Add(this.skinGroupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_FileEncryptionTypeSet";
            this.Text = "文件加密类型设置";
            this.skinGroupBox1.ResumeLayout(false);
            this.skinGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvFileType)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
