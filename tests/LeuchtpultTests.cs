/*
 * NUnit tests for the main form's light-table grid. They cover dropping files into it in order,
 * skipping non-images and duplicates, moving files inside it, removing files from the grid only,
 * and rebuilding it when the thumbnail size changes. Most checks compare the grid's file order, as
 * Dateien returns it, with an expected array after each action.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace TeldaTix.Tests
{
    [TestFixture]
    public class LeuchtpultTests : Pult
    {
        [Test]
        public void AbgelegteBilderKommenInReihenfolgeOhneNichtBilder()
        {
            string a = Bild("a.png", 40, 20), b = Bild("b.png", 20, 40);
            string t = Path.Combine(Ordner, "t.txt");
            File.WriteAllText(t, "kein Bild");

            Drop(DGV.Rows[0].Cells[0], a, t, b);

            CollectionAssert.AreEqual(new[] { a, b }, Dateien());
            Image tn = (Image)Zelle(a).Value;
            // At the starting thumbnail size the longer side becomes 100 and the ratio is kept, so
            // 40 by 20 gives 100 by 50.
            Assert.AreEqual(new Size(100, 50), tn.Size);
            ComboBox ziele = (ComboBox)Feld(F, "OutputDirectoryComboBox");
            // The folder of the dropped files is expected to be offered as an output directory.
            Assert.AreNotEqual(-1, ziele.FindStringExact(Ordner));
        }

        [Test]
        public void SpaeteresAblegenAnDerZielzelleUndKeinDoppel()
        {
            string a = Bild("a.png", 10, 10), b = Bild("b.png", 10, 10), c = Bild("c.png", 10, 10), d = Bild("d.png", 10, 10);
            Drop(DGV.Rows[0].Cells[0], a, b, c);

            // Dropping d on b's cell inserts it before b.
            Drop(Zelle(b), d);
            CollectionAssert.AreEqual(new[] { a, d, b, c }, Dateien());

            Drop(null, a);
            // Dropping a again changes nothing, because a file already on the grid is not added
            // twice.
            CollectionAssert.AreEqual(new[] { a, d, b, c }, Dateien());
        }

        [Test]
        public void AblegenUnterDerLetztenZeileHaengtHinten()
        {
            string a = Bild("a.png", 10, 10), b = Bild("b.png", 10, 10);
            Drop(DGV.Rows[0].Cells[0], a);
            Drop(null, b);
            // A drop with no target cell is expected to append at the end.
            CollectionAssert.AreEqual(new[] { a, b }, Dateien());
        }

        [Test]
        public void ZiehenImPultVerschiebt()
        {
            string a = Bild("a.png", 10, 10), b = Bild("b.png", 10, 10), c = Bild("c.png", 10, 10);
            Drop(DGV.Rows[0].Cells[0], a, b, c);
            Waehle(c);
            DataGridViewCell zc = Zelle(c);

            Call(F, "DGV_CellMouseDown", DGV, new DataGridViewCellMouseEventArgs(zc.ColumnIndex, zc.RowIndex, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            // A left press on c's cell is expected to record a drag start rectangle.
            Assert.AreNotEqual(Rectangle.Empty, Feld(F, "DragBoxFromMouseDown"));
            // DGV_CellMouseMove would now start DoDragDrop with the selected files from the grid.
            SetFeld(F, "DGV_is_source", true);
            Drop(Zelle(a), c);

            // With the grid as the source, dropping c on a's cell moves c in front of a instead of
            // adding a copy, and the source flag is cleared afterwards.
            CollectionAssert.AreEqual(new[] { c, a, b }, Dateien());
            Assert.IsFalse((bool)Feld(F, "DGV_is_source"));
        }

        [Test]
        public void SchredderEntferntNurVomPult()
        {
            string a = Bild("a.png", 10, 10), b = Bild("b.png", 10, 10), c = Bild("c.png", 10, 10);
            Drop(DGV.Rows[0].Cells[0], a, b, c);
            DragEventArgs zug = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { b }), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy);

            Waehle(b);
            Call(F, "SchredderButton_DragDrop", null, zug);
            // The same drop on the shredder is ignored while the source flag is false, and removes
            // b once the flag is set.
            CollectionAssert.AreEqual(new[] { a, b, c }, Dateien(), "von außen gezogen: bleibt");

            SetFeld(F, "DGV_is_source", true);
            Call(F, "SchredderButton_DragDrop", null, zug);
            CollectionAssert.AreEqual(new[] { a, c }, Dateien());

            Waehle(a);
            Klick(F, "SchredderButton_Click");
            CollectionAssert.AreEqual(new[] { c }, Dateien());
            // Neither way of shredding deletes files from disk.
            Assert.IsTrue(File.Exists(a) && File.Exists(b));
        }

        [Test]
        public void LeerenLeertDasPult()
        {
            Drop(DGV.Rows[0].Cells[0], Bild("a.png", 10, 10), Bild("b.png", 10, 10));
            Klick(F, "ClearGridButton_Click");
            // Clearing is expected to leave no files at all on the grid.
            Assert.AreEqual(0, Dateien().Count);
        }

        [Test]
        public void GroesseOrdnetNeuUndNeuAufbauLaedtVonPlatte()
        {
            string a = Bild("a.png", 40, 20), b = Bild("b.png", 10, 10), c = Bild("c.png", 10, 10);
            Drop(DGV.Rows[0].Cells[0], a, b, c);
            int spalten = DGV.ColumnCount;

            ((NumericUpDown)Feld(F, "ThumbSizeUpDown")).Value = 200;
            // A larger thumbnail size fits fewer columns and sets the row height to the new size.
            Assert.Less(DGV.ColumnCount, spalten);
            Assert.AreEqual(200, DGV.Rows[0].Height);
            CollectionAssert.AreEqual(new[] { a, b, c }, Dateien());

            // a is rewritten as 20 by 40 and b is deleted; regenerating reloads from disk, so b
            // drops out and a becomes 100 by 200 at size 200.
            Bild("a.png", 20, 40);
            File.Delete(b);
            Klick(F, "ThumbSizeGenButton_Click");
            CollectionAssert.AreEqual(new[] { a, c }, Dateien());
            Assert.AreEqual(new Size(100, 200), ((Image)Zelle(a).Value).Size);
        }

        [Test]
        public void NurTextZeigtAuchAndereDateien()
        {
            ((CheckBox)Feld(F, "TextThumbCheckBox")).Checked = true;
            // With text thumbnails on, a non-image file is kept and shown as a square of the
            // thumbnail size.
            string t = Path.Combine(Ordner, "t.txt");
            File.WriteAllText(t, "kein Bild");
            Drop(DGV.Rows[0].Cells[0], Bild("a.png", 40, 20), t);

            Assert.AreEqual(2, Dateien().Count);
            Assert.AreEqual(new Size(100, 100), ((Image)Zelle(t).Value).Size);
        }

        [Test]
        public void LeereZellenUndLicht()
        {
            string a = Bild("a.png", 10, 10), b = Bild("b.png", 10, 10), c = Bild("c.png", 10, 10);
            Drop(DGV.Rows[0].Cells[0], a, b, c);
            ((ToolStripButton)Feld(F, "ShowEmptyCellsToolStripButton")).Checked = true;
            Waehle(b);
            Klick(F, "SchredderButton_Click");
            // With empty cells shown, shredding b leaves its cell blank, so c stays in column 2.
            Assert.AreEqual(2, Zelle(c).ColumnIndex, "Lücke bleibt");

            ((ToolStripButton)Feld(F, "ShowEmptyCellsToolStripButton")).Checked = false;
            // Turning the option off closes the gap, and c moves to column 1.
            Assert.AreEqual(1, Zelle(c).ColumnIndex);

            ((ToolStripButton)Feld(F, "LichtToolStripButton")).Checked = false;
            // Light off gives a black grid background, and light on gives white cells.
            Assert.AreEqual(Color.Black, DGV.BackgroundColor);
            ((ToolStripButton)Feld(F, "LichtToolStripButton")).Checked = true;
            Assert.AreEqual(Color.White, DGV.DefaultCellStyle.BackColor);
        }

        [Test]
        public void DateilisteNummeriertInPultReihenfolge()
        {
            string a = Bild("a.png", 10, 10), b = Bild("b.png", 10, 10);
            Drop(DGV.Rows[0].Cells[0], b, a);
            string text = Meldung(delegate { Klick(F, "DateiListeToolStripButton_Click"); });
            // Files are numbered in grid order, with two spaces between number and path; b comes
            // first because it was dropped first.
            StringAssert.EndsWith("1  " + b + Environment.NewLine + "2  " + a + Environment.NewLine, text);
        }

        [Test]
        public void DoppelklickZeigtDateiinfo()
        {
            string a = Bild("a.png", 40, 20);
            Drop(DGV.Rows[0].Cells[0], a);
            string text = Meldung(delegate { Call(F, "DGV_CellDoubleClick", DGV, new DataGridViewCellEventArgs(0, 0)); });
            // Double-clicking a cell reports the size in bytes and the dimensions as width *
            // height.
            StringAssert.Contains("Größe [Byte]    : " + new FileInfo(a).Length, text);
            StringAssert.Contains("Abmessungen [px]: 40 * 20", text);
        }

        [Test]
        public void StatusleisteZeigtPfadUnterDerMaus()
        {
            string a = Bild("a.png", 10, 10);
            Drop(DGV.Rows[0].Cells[0], a);
            ToolStripStatusLabel status = (ToolStripStatusLabel)Feld(F, "toolStripStatusLabel2");
            // Entering a cell puts its file path in the status bar, and leaving the cell clears
            // it.
            Call(F, "DGV_CellMouseEnter", DGV, new DataGridViewCellEventArgs(0, 0));
            Assert.AreEqual(a, status.Text);
            Call(F, "DGV_CellMouseLeave", DGV, new DataGridViewCellEventArgs(0, 0));
            Assert.AreEqual("", status.Text);
        }
    }
}
