/*
 * A form whose constructor only builds its designer-defined controls.
 */
using System.Windows.Forms;

namespace DWL4500_Graphical_Display
{
    public partial class CountrySetting : Form
    {
        public CountrySetting()
        {
            InitializeComponent();
        }
    }
}
