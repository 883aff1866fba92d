using System.Windows.Forms;

namespace Remote.Manager
{
    /// <summary>The grids of the USB-drive dialog: a DataGridView.</summary>
    public class DataGridViewEx : DataGridView
    {
    }
}
