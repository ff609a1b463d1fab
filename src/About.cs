/*
 * Shows the program name, version and license in a fixed dialog that OK or Escape closes. The
 * labels stay empty, and the title stays generic, until SetLabels fills them.
 */
using System;
using System.Windows.Forms;

namespace TeldaTix
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------------

        public void SetLabels(string Programmname, string Versioninfo, string Lizenz)
        {
            this.Text = "Info über " + Programmname;
            NameLabel.Text = Programmname;
            VersionLabel.Text = "Version " + Versioninfo;
            LizenzLabel.Text = Lizenz;
        }
    }
}
