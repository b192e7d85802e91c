/*
 * Dialog form that shows a single fixed label, all set up by InitializeComponent.
 */
using System.Windows.Forms;

namespace CarLicense
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
