/*
 * Lets the user edit the settings file as plain text. ConfigFile loads the file into the editable
 * box. Speichern writes the box back and closes the dialog, and Abbrechen closes it without
 * writing. ConfigFile must run before the dialog is shown, because it sets the path that saving
 * uses. If reading fails, the box turns read-only and saving is disabled.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TeldaTix
{
    public partial class ConfigEditSave : Form
    {
        string Datei;   // Pfad der Einstellungsdatei, "" wenn sie nicht geöffnet werden kann

        public ConfigEditSave()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------------

        public void ConfigFile(string Pfad)
        {
            Datei = Pfad;
            try
            {
                // Any read failure lands in the catch below, including an empty path as the test
                // passes.
                ConfigTextBox.Text = File.ReadAllText(Datei);
            }
            catch (Exception)
            {
                // Without a readable file nothing can be saved, and the program goes on with
                // its defaults.
                Datei = "";
                ConfigTextBox.Text = "Die Einstellungsdatei kann nicht geöffnet werden.";
                ConfigTextBox.ReadOnly = true;
                SpeichernButton.Enabled = false;
            }
        }

        //--------------------------------------------------------------------------

        private void SpeichernButton_Click(object sender, EventArgs e)
        {
            try
            {
                // UTF-8, as GetConfigFileAndCreateIfNotExists writes the file.
                File.WriteAllText(Datei, ConfigTextBox.Text, System.Text.Encoding.GetEncoding(65001));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Die Einstellungen wurden nicht gespeichert!" + Environment.NewLine + ex.Message,
                                "Fehler", MessageBoxButtons.OK);
                // The dialog stays open with the edited text, so the user can try again or cancel.
                return;
            }
            Close();
        }

        //--------------------------------------------------------------------------

        private void AbbrechenButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
