/*
 * A resizable message window with a bold heading docked on top, a read-only scrolling text filling
 * the rest and a close button at the bottom, which Escape also triggers. SetLabels fills all three
 * texts.
 */
using System;
using System.Windows.Forms;

namespace TeldaTix
{
    public partial class MeldForm : Form
    {
        public MeldForm()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------------

        public void SetLabels(string Titel, string Ueberschrift, string Text)
        {
            this.Text = Titel;
            UeberschriftLabel.Text = Ueberschrift;
            Meldung.Text = Text;
            // The text is shown from its start, not selected.
            Meldung.Select(0, 0);
        }

        //--------------------------------------------------------------------------

        private void SchliessenButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
