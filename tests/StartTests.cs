/*
 * Covers starting the program with no settings file: the file the fixture's form reports is
 * deleted, then a second form must show, have columns and empty tooltips, recreate the file and
 * read the viewer setting back.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace TeldaTix.Tests
{
    [TestFixture]
    public class StartTests : Pult
    {
        [Test]
        public void StartMachtFensterMitLeeremPultUndEinstellungsdatei()
        {
            string datei = (string)Call(F, "GetConfigFileAndCreateIfNotExists");
            // Safe for the fixture, since teardown rewrites the saved text to this same path.
            File.Delete(datei);

            using (Form1 f = new Form1())
            {
                f.Show();
                Assert.IsTrue(f.Visible);
                DataGridView dgv = (DataGridView)Feld(f, "DGV");
                Assert.Greater(dgv.ColumnCount, 0);
                foreach (DataGridViewRow r in dgv.Rows)
                    foreach (DataGridViewCell c in r.Cells)
                        Assert.AreEqual("", c.ToolTipText);
                // Read after Show, so the file must exist by then.
                string text = File.ReadAllText(datei);
                StringAssert.Contains("imgpath=", text);
                StringAssert.Contains("viewapp= intern", text);
                StringAssert.Contains("editapp=", text);
                Assert.AreEqual("intern", Feld(f, "ViewApp"));
            }
        }
    }
}
