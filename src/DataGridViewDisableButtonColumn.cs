/*
 * Button column whose new cells are copied from a DataGridViewDisableButtonCell template, so each
 * cell can be disabled.
 */
using System.Windows.Forms;

namespace NetworkMoniteringnitRenvivel
{
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            this.CellTemplate = new DataGridViewDisableButtonCell();
        }
    }
}
