using System.Windows.Forms;
using CCWin;

namespace Remote.Controls.Forms
{
    /// <summary>Base of every dialog: the skinned form with the program's message boxes.</summary>
    public class FormBase : CCSkinMain
    {
        public void INFO(string msg, string caption = "提示")
        {
            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ERROR(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void OK(string msg, string caption = "成功")
        {
            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void EXCEPTION(string msg)
        {
            MessageBox.Show(msg, "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>A string of the program's string table (Remote.Resource).</summary>
        public string GetStringResource(string key)
        {
            return Remote.Resource.Resources.ResourceManager.GetString(key);
        }
    }
}
