/*
 * Tests renaming or copying of the files on the grid. Most tests write PNGs of distinct widths,
 * drop them on the first cell, set the template and press start through Modal. The status text is
 * checked for an error count, and the widths read back from the result paths show which source
 * ended where. The last tests cover the template buttons and the output folder controls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace TeldaTix.Tests
{
    [TestFixture]
    public class UmbenennenTests : Pult
    {
        /// <summary>
        /// Looks the text box up by reflection on each access.
        /// </summary>
        string Vorlage { set { ((TextBox)Feld(F, "TemplateTextBox")).Text = value; } get { return ((TextBox)Feld(F, "TemplateTextBox")).Text; } }

        // Start button; returns the text of the status window, or the caption of a message box.
        string Start()
        {
            string text = null;
            // A status window yields its message text; any other window, such as a refusal box,
            // yields its caption; null if nothing modal appeared.
            Modal(delegate { Klick(F, "DoItButton_Click"); },
                  delegate(Form f) { text = f is MeldForm ? ((MeldForm)f).Meldung.Text : f.Text; });
            return text;
        }

        string P(string name) { return Path.Combine(Ordner, name); }

        /// <summary>
        /// The using releases the file lock that Image.FromFile holds, so later renames and
        /// teardown can touch the file.
        /// </summary>
        int Breite(string datei) { using (Image i = Image.FromFile(datei)) { return i.Width; } }

        [Test]
        public void UmbenennenNachVorlage()
        {
            string a = Bild("x.png", 1, 1), b = Bild("y.PNG", 2, 2), c = Bild("z.png", 3, 3);
            // Dropped as c, a, b, so the expected widths 3, 1, 2 show numbering follows grid
            // order, not file names.
            Drop(DGV.Rows[0].Cells[0], c, a, b);
            // [ex] lower-cases the extension, so y.PNG is expected as Bild_3.png.
            Vorlage = "Bild_[#].[ex]";

            StringAssert.Contains("errors=0", Start());

            Assert.AreEqual(3, Breite(P("Bild_1.png")));
            Assert.AreEqual(1, Breite(P("Bild_2.png")));
            Assert.AreEqual(2, Breite(P("Bild_3.png")));
            Assert.IsFalse(File.Exists(a));
            // The grid's tooltips are expected to follow the files to their new paths.
            CollectionAssert.AreEqual(new[] { P("Bild_1.png"), P("Bild_2.png"), P("Bild_3.png") }, Dateien());
        }

        [Test]
        public void KopierenInDenZielordner()
        {
            string a = Bild("x.png", 1, 1), b = Bild("y.png", 2, 2);
            string ziel = Directory.CreateDirectory(P("ziel")).FullName;
            Drop(DGV.Rows[0].Cells[0], a, b);
            ((CheckBox)Feld(F, "RenameCheckBox")).Checked = false;
            // With renaming unchecked the folder combo is enabled and the files are expected to be
            // copied there.
            ComboBox ordner = (ComboBox)Feld(F, "OutputDirectoryComboBox");
            ordner.Items.Add(ziel);
            ordner.SelectedIndex = ordner.FindStringExact(ziel);
            // [Na] and [Ex] keep the original case, giving 1_x.png.
            Vorlage = "[#]_[Na].[Ex]";

            StringAssert.Contains("errors=0", Start());

            Assert.AreEqual(1, Breite(Path.Combine(ziel, "1_x.png")));
            Assert.AreEqual(2, Breite(Path.Combine(ziel, "2_y.png")));
            Assert.IsTrue(File.Exists(a) && File.Exists(b));
        }

        [Test]
        public void ZweiDateienTauschenIhreNamen()
        {
            string eins = Bild("1.png", 1, 1), zwei = Bild("2.png", 2, 2);
            // zwei goes first and gets 1.png, so the names must be exchanged without one file
            // overwriting the other.
            Drop(DGV.Rows[0].Cells[0], zwei, eins);
            Vorlage = "[#].[ex]";

            StringAssert.Contains("errors=0", Start());

            Assert.AreEqual(2, Breite(eins));
            Assert.AreEqual(1, Breite(zwei));
        }

        [Test]
        public void FremdeDateiAmZielnamenBleibtErhalten()
        {
            string a = Bild("x.png", 1, 1);
            // An unrelated file already holds the target name; it is expected under the _alt1
            // suffix with no error counted.
            Bild("Bild_1.png", 5, 5);
            Drop(DGV.Rows[0].Cells[0], a);
            Vorlage = "Bild_[#].[ex]";

            StringAssert.Contains("errors=0", Start());

            Assert.AreEqual(1, Breite(P("Bild_1.png")));
            Assert.AreEqual(5, Breite(P("Bild_1_alt1.png")));
        }

        [Test]
        public void FehlendeQuelleIstEinFehlerDieAnderenLaufen()
        {
            string a = Bild("x.png", 1, 1), b = Bild("y.png", 2, 2), c = Bild("z.png", 3, 3);
            Drop(DGV.Rows[0].Cells[0], a, b, c);
            // Deleted after the drop, so the grid still lists it; Bild_2 is never made and z keeps
            // number 3.
            File.Delete(b);
            Vorlage = "Bild_[#].[ex]";

            StringAssert.Contains("errors=1", Start());

            Assert.AreEqual(1, Breite(P("Bild_1.png")));
            Assert.IsFalse(File.Exists(P("Bild_2.png")));
            Assert.AreEqual(3, Breite(P("Bild_3.png")));
        }

        [Test]
        public void OhneNummerNurMitNameUndErweiterung()
        {
            string a = Bild("x.png", 1, 1), b = Bild("y.png", 2, 2);
            Drop(DGV.Rows[0].Cells[0], a, b);

            // Without [#] both files would get the same name, so the action is expected to be
            // refused with nothing changed.
            Vorlage = "Bild.[ex]";
            Assert.AreEqual("Aktion wird nicht ausgeführt", Start());
            Assert.IsTrue(File.Exists(a) && File.Exists(b));

            // Distinct names need no number; [na] lowers the name and [EX] raises the extension.
            Vorlage = "neu_[na].[EX]";
            StringAssert.Contains("errors=0", Start());
            Assert.IsTrue(File.Exists(P("neu_x.PNG")) && File.Exists(P("neu_y.PNG")));
        }

        [Test]
        public void NichtBildbarerNameBrichtVorDemErstenUmbenennenAb()
        {
            string a = Bild("x.png", 1, 1), b = Bild("y.j", 2, 2);
            Drop(DGV.Rows[0].Cells[0], a, b);
            Vorlage = "Bild_[#].[ex]";

            // The refusal is expected before any file is touched, so both sources remain.
            Assert.AreEqual("error", Start());

            Assert.IsTrue(File.Exists(a) && File.Exists(b));
        }

        [Test]
        public void VorlagenKnoepfe()
        {
            Vorlage = "[Na].[Ex]";
            // One set of buttons changes the case of the name tag, the Ext set that of the
            // extension tag.
            Klick(F, "TemplateGrossButton_Click");
            Klick(F, "TemplateExtKleinButton_Click");
            Assert.AreEqual("[NA].[ex]", Vorlage);
            Klick(F, "TemplateKleinButton_Click");
            Klick(F, "TemplateExtGrossButton_Click");
            Assert.AreEqual("[na].[EX]", Vorlage);
            Klick(F, "TemplateGrossKleinButton_Click");
            Klick(F, "TemplateExtGrossKleinButton_Click");
            Assert.AreEqual("[Na].[Ex]", Vorlage);
            Klick(F, "TemplateNumButton_Click");
            // A second click adds no second [#]; the other number button moves it after the name.
            Klick(F, "TemplateNumButton_Click");
            Assert.AreEqual("[#]_[Na].[Ex]", Vorlage);
            Klick(F, "TemplateNumHintenButton_Click");
            Assert.AreEqual("[Na]_[#].[Ex]", Vorlage);
            Vorlage = "x";
            // Replaces the whole template regardless of its current text.
            Klick(F, "TemplateOrgGrossButton_Click");
            Assert.AreEqual("[Na].[Ex]", Vorlage);
        }

        [Test]
        public void ZielordnerAuswahl()
        {
            CheckBox umbenennen = (CheckBox)Feld(F, "RenameCheckBox");
            ComboBox ordner = (ComboBox)Feld(F, "OutputDirectoryComboBox");
            // The combo stays disabled while renaming is checked.
            Assert.IsFalse(ordner.Enabled);
            umbenennen.Checked = false;
            Assert.IsTrue(ordner.Enabled && ((Button)Feld(F, "FolderBrowserButton")).Enabled);

            ordner.Items.Add(Ordner);
            ordner.SelectedIndex = ordner.FindStringExact(Ordner);
            Assert.AreEqual(Ordner, Feld(F, "OutputDirectory"));

            // Modal closes the window with no choice made, so folder and combo text must keep
            // their earlier values.
            Modal(delegate { Klick(F, "FolderBrowserButton_Click"); }, delegate(Form f) { });
            Assert.AreEqual(Ordner, Feld(F, "OutputDirectory"));
            Assert.AreEqual(Ordner, ordner.Text);
        }
    }
}
