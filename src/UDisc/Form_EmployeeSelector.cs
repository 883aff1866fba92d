using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using Remote.Controls.Forms;
using Remote.Model;

namespace Remote.UDisc
{
    /// <summary>选择员工端: every employee with a check box, those selected before checked.</summary>
    public class Form_EmployeeSelector : FormBase
    {
        /// <summary>The employees checked when OK was clicked.</summary>
        public List<Employee> _selectedlist = new List<Employee>();
        private readonly List<Employee> employees;
        private CheckedListBox lstEmployees;
        private SkinButton btnOK;

        /// <summary>
        /// Items are added in the order of all, which lets btnOK map checked indices back to
        /// employees by position.
        /// </summary>
        public Form_EmployeeSelector(List<Employee> all, List<Employee> selected)
        {
            employees = all;
            InitializeComponent();
            foreach (Employee employee in all)
                lstEmployees.Items.Add(employee.UserName + "  " + employee.ComputerName, selected.Exists(s => s.EID == employee.EID));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checked indices come in list order, so the result keeps the order of all.
            _selectedlist = lstEmployees.CheckedIndices.Cast<int>().Select(i => employees[i]).ToList();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lstEmployees = new CheckedListBox { Location = new Point(12, 12), Size = new Size(300, 240), CheckOnClick = true };
            btnOK = new SkinButton { Text = "确定", Location = new Point(12, 262), Size = new Size(87, 27) };
            btnOK.Click += btnOK_Click;
            Controls.Add(lstEmployees);
            Controls.Add(btnOK);
            ClientSize = new Size(324, 300);
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择员工端";
        }
    }
}
