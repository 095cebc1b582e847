/*
 * Creates the configuration form; InitializeComponent builds its menu strip and fill-docked layout
 * panel.
 */
namespace Configure2
{
    public partial class Configure : Form
    {
        public Configure()
        {
            InitializeComponent();
        }
    }
}
