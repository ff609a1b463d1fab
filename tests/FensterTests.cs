/*
 * NUnit tests for the help, info and settings windows opened from the main form. The help window
 * is expected to be a non-modal MeldForm that follows the control under the mouse and is built
 * anew once it is closed. The settings tests check that the dialog shows the current file, writes
 * the edited text, and that the form takes up the new values at once.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace TeldaTix.Tests
{
    [TestFixture]
    public class FensterTests : Pult
    {
        [Test]
        public void HilfeFolgtDerGruppeUnterDerMaus()
        {
            Klick(F, "hilfeToolStripButton_Click");
            MeldForm hilfe = (MeldForm)Feld(F, "hilfefenster");
            Assert.IsTrue(hilfe.Visible);
            StringAssert.StartsWith("Öffnen Sie den Windows-Explorer", hilfe.Meldung.Text);

            // Hovering over a group box switches the open help window's heading to that group's
            // topic.
            Klick(F, "CRZSGroupBox_MouseHover");
            Assert.AreEqual("Kopieren, umbenennen", ((Label)Feld(hilfe, "UeberschriftLabel")).Text);

            hilfe.Close();
            Klick(F, "TemplateTextBox_MouseEnter");
            Klick(F, "hilfeToolStripButton_Click");
            // After the old window is closed, the help button is expected to create a new window
            // rather than reuse it.
            Assert.AreNotSame(hilfe, Feld(F, "hilfefenster"));
            Assert.IsTrue(((Form)Feld(F, "hilfefenster")).Visible);
        }

        [Test]
        public void InfoZeigtNameVersionUndLizenz()
        {
            string text = null;
            Modal(delegate { Klick(F, "InfoToolStripButton_Click"); }, delegate(Form f)
            {
                text = ((Label)Feld(f, "NameLabel")).Text + "|" + ((Label)Feld(f, "VersionLabel")).Text + "|" + ((Label)Feld(f, "LizenzLabel")).Text;
            });
            // The name label must match the form's program name, and the license label must read
            // Freeware.
            Assert.AreEqual(Feld(F, "Programmname") + "|Version 200|Freeware", text);
        }

        [Test]
        public void GespeicherteEinstellungenWerdenGleichGelesen()
        {
            string edit = Bild("edit.png", 1, 1);
            Speichern("editapp=" + edit + Environment.NewLine + "imgpath=" + Ordner + Environment.NewLine);
            Assert.AreEqual(edit, Feld(F, "EditApp"));
            Assert.AreEqual(Ordner, Feld(F, "ImgPath"));
            // viewapp is absent from the saved text, so it is expected to be empty.
            Assert.AreEqual("", Feld(F, "ViewApp"));

            Speichern("editapp=" + edit + ".fehlt" + Environment.NewLine + "viewapp= intern");
            // An edit program whose file does not exist is expected to become empty, while viewapp
            // keeps "intern" without its leading space.
            Assert.AreEqual("", Feld(F, "EditApp"));
            Assert.AreEqual("intern", Feld(F, "ViewApp"));
        }

        void Speichern(string text)
        {
            Modal(delegate { Klick(F, "EinstellungenToolStripButton_Click"); }, delegate(Form f)
            {
                // The dialog must first show the file's current content unchanged.
                Assert.AreEqual(File.ReadAllText((string)Call(F, "GetConfigFileAndCreateIfNotExists")), ((TextBox)Feld(f, "ConfigTextBox")).Text);
                ((TextBox)Feld(f, "ConfigTextBox")).Text = text;
                Klick(f, "SpeichernButton_Click");
            });
        }

        [Test]
        public void OhneEinstellungsdateiWirdNichtsGespeichert()
        {
            using (ConfigEditSave f = new ConfigEditSave())
            {
                // An empty path cannot be read, so the dialog is expected to switch to its
                // read-only state.
                f.ConfigFile("");
                Assert.IsFalse(((Button)Feld(f, "SpeichernButton")).Enabled);
                StringAssert.Contains("nicht geöffnet", ((TextBox)Feld(f, "ConfigTextBox")).Text);
            }
        }
    }
}
