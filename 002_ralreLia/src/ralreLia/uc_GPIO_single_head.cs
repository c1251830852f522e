using System.Windows.Forms;

namespace ralreLia
{
    /// <summary>
    /// The caption row over the uc_GPIO_single_v3 columns of one kind of pin.
    /// </summary>
    public partial class uc_GPIO_single_head : UserControl
    {
        public uc_GPIO_single_head(GPIOPinMode mode, int width)
        {
            InitializeComponent();
            float[] widths = uc_GPIO_single_v3.ColumnWidths(mode);
            for (int i = 0; i < widths.Length; i++)
            {
                tableLayoutPanel1.ColumnStyles[i].Width = widths[i];
            }
            this.Width = width;
        }
    }
}
