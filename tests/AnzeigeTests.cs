/*
 * NUnit tests for the image viewer and for starting the configured outside programs, driven by
 * calling the main form's handlers by name. Each Modal call pairs an action that opens a dialog
 * with a delegate that checks the opened Form. Small shell scripts stand in for the configured
 * programs and log their arguments to a file, which Warte polls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace TeldaTix.Tests
{
    [TestFixture]
    public class AnzeigeTests : Pult
    {
        /// <summary>
        /// The tests expect this label in the form "[current/total]".
        /// </summary>
        static string Nummer(Form v) { return ((ToolStripLabel)Feld(v, "NummerToolStripLabel")).Text; }

        // A small program of the test's own: it writes its arguments into a file beside it.
        string Programm(string name)
        {
            string p = Path.Combine(Ordner, name);
            // Each run appends one line with the arguments in brackets, for example
            // "[/dir/a.png]", or "[]" when there are none; chmod makes the script runnable and
            // WaitForExit ensures that happens before use.
            File.WriteAllText(p, "#!/bin/sh\necho \"[$@]\" >> \"$0.log\"\n");
            Process.Start("chmod", "+x " + p).WaitForExit();
            return p;
        }

        static string Warte(string datei)
        {
            // Polls up to 100 times at 50 ms, about five seconds, and then waits 200 ms more so
            // the started process can finish writing; returns "" if the file never appears.
            for (int i = 0; i < 100 && !File.Exists(datei); i++) Thread.Sleep(50);
            Thread.Sleep(200);
            return File.Exists(datei) ? File.ReadAllText(datei) : "";
        }

        void Einstellungen(string text)
        {
            // Overwrites the settings file with the test's text, bypassing the settings dialog;
            // the next call lets the form take it up before the test goes on.
            File.WriteAllText((string)Call(F, "GetConfigFileAndCreateIfNotExists"), text);
            Call(F, "GetSettings");
        }

        [Test]
        public void BetrachterBeginntBeimGewaehltenUndBlaettertRundum()
        {
            string a = Bild("a.png", 10, 10), b = Bild("b.png", 10, 10), c = Bild("c.png", 10, 10);
            Drop(DGV.Rows[0].Cells[0], a, b, c);
            Waehle(b);

            Modal(delegate { Klick(F, "ViewToolStripButton_Click"); }, delegate(Form v)
            {
                Assert.IsInstanceOf<ViewForm>(v);
                // b is the second of three dropped files, so the viewer opens at it rather than at
                // the first.
                Assert.AreEqual("[2/3]", Nummer(v));
                // The tooltip starts with the file name, then three spaces, a dash, three spaces
                // and the folder.
                StringAssert.StartsWith("b.png   -   " + Ordner, ((ToolStripLabel)Feld(v, "NummerToolStripLabel")).ToolTipText);
                Klick(v, "VorwaertsToolStripButton_Click");
                Klick(v, "VorwaertsToolStripButton_Click");
                // Two steps forward from 2 of 3 reach 3 and then wrap round to 1.
                Assert.AreEqual("[1/3]", Nummer(v));
                Klick(v, "RueckToolStripButton_Click");
                // One step back from the first file wraps to the last.
                Assert.AreEqual("[3/3]", Nummer(v));
                Klick(v, "StopToolStripButton_Click");
                // Stop is expected to return to the first file, not to where the viewer started.
                Assert.AreEqual("[1/3]", Nummer(v));
            });
        }

        [Test]
        public void DiashowUeberspringtUnlesbaresUndZeitMindestensEineSekunde()
        {
            string a = Bild("a.png", 10, 10), c = Bild("c.png", 10, 10);
            string kaputt = Path.Combine(Ordner, "b.png");
            File.WriteAllText(kaputt, "kein Bild");
            // b.png holds text, so of the three dropped files only two are expected to count as
            // viewable.
            DragEventArgs zug = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { a, kaputt, c }), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy);

            Modal(delegate { Call(F, "ViewButton_DragDrop", null, zug); }, delegate(Form v)
            {
                Klick(v, "PlayToolStripButton_Click");
                // Calling the tick handler directly stands in for one timer tick, which moves from
                // 1 of 2 to 2 of 2 with the broken file skipped.
                Call(v, "timer1_Tick", null, EventArgs.Empty);
                Assert.AreEqual("[2/2]", Nummer(v));
                Klick(v, "PauseToolStripButton_Click");

                System.Windows.Forms.Timer t = (System.Windows.Forms.Timer)Feld(v, "timer1");
                // Six decreases still end at 1000 ms, so the interval does not go below one
                // second; one increase then gives 2000 ms.
                for (int i = 0; i < 6; i++) Klick(v, "ZeitMinusToolStripButton2_Click");
                Assert.AreEqual(1000, t.Interval);
                Klick(v, "ZeitPlusToolStripButton1_Click");
                Assert.AreEqual(2000, t.Interval);
            });
        }

        [Test]
        public void LoeschenNachJaAberNichtWaehrendDerDiashow()
        {
            string a = Bild("a.png", 10, 10), b = Bild("b.png", 10, 10);
            Drop(DGV.Rows[0].Cells[0], a, b);
            Waehle(a, b);

            Modal(delegate { Klick(F, "ViewButton_Click"); }, delegate(Form v)
            {
                Klick(v, "PlayToolStripButton_Click");
                Klick(v, "DeleteToolStripButton1_Click");
                Klick(v, "PauseToolStripButton_Click");
                // Delete pressed during the slideshow is expected to do nothing, so both files are
                // still on disk after pausing.
                Assert.IsTrue(File.Exists(a) && File.Exists(b));

                Assert.AreEqual("[1/2]", Nummer(v));
                // The path is taken before deleting, from index 0 of the viewer's list, which
                // matches position 1 of 2.
                string angezeigt = ((System.Collections.Generic.List<string>)Feld(v, "files"))[0];
                // While paused, delete asks first; answering Yes removes the shown file from disk
                // and from the viewer, leaving 1 of 1.
                Modal(delegate { Klick(v, "DeleteToolStripButton1_Click"); }, delegate(Form frage) { frage.DialogResult = DialogResult.Yes; });
                Assert.IsFalse(File.Exists(angezeigt));
                Assert.AreEqual("[1/1]", Nummer(v));
            });
        }

        [Test]
        public void FensterKnoepfeUndMenueAusblenden()
        {
            Drop(DGV.Rows[0].Cells[0], Bild("a.png", 10, 10));
            Modal(delegate { Klick(F, "ViewToolStripButton_Click"); }, delegate(Form v)
            {
                // Maximizing is expected to remove the window frame, and the window button to
                // restore a sizable one.
                Klick(v, "MaximizeToolStripButton_Click");
                // Without a window manager on Xvfb the window state is not read back, the frame is.
                Assert.AreEqual(FormBorderStyle.None, v.FormBorderStyle);
                Klick(v, "WindowToolStripButton_Click");
                Assert.AreEqual(FormBorderStyle.Sizable, v.FormBorderStyle);

                ToolStrip leiste = (ToolStrip)Feld(v, "toolStrip1");
                PictureBox bild = (PictureBox)Feld(v, "pictureBox1");
                ((ToolStripButton)Feld(v, "AutoHideToolStripButton1")).Checked = true;
                // With auto-hide on, the mouse at y = 5 hides the toolbar, and 5 pixels above the
                // picture's bottom edge shows it again.
                Call(v, "pictureBox1_MouseMove", bild, new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
                Assert.IsFalse(leiste.Visible);
                Call(v, "pictureBox1_MouseMove", bild, new MouseEventArgs(MouseButtons.None, 0, 5, bild.Height - 5, 0));
                Assert.IsTrue(leiste.Visible);

                Klick(v, "CloseToolStripButton_Click");
                // The close button is expected to hide the viewer.
                Assert.IsFalse(v.Visible);
            });
        }

        [Test]
        public void OhneDateienEineMeldung()
        {
            // With nothing dropped on the grid, the view button gives a message instead of opening
            // the viewer.
            StringAssert.Contains("Keine Dateien vorhanden!", Meldung(delegate { Klick(F, "ViewToolStripButton_Click"); }));
        }

        [Test]
        public void AnsehenUndOeffnenMitEingestelltenProgrammen()
        {
            string a = Bild("a.png", 10, 10), b = Bild("b.png", 10, 10);
            string view = Programm("view.sh"), edit = Programm("edit.sh");
            // The editapp value has a leading space and quotes around the path, and the test
            // expects the same script to start either way.
            Einstellungen("viewapp=" + view + "\neditapp= \"" + edit + "\"\n");
            Drop(DGV.Rows[0].Cells[0], a, b);

            Waehle(a);
            Klick(F, "ViewButton_Click");
            // With a selected, the view button runs the view script with a as its only argument.
            Assert.AreEqual("[" + a + "]\n", Warte(view + ".log"));

            // Dropping b onto the open button runs the edit script with b.
            Call(F, "OpenButton_DragDrop", null, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { b }), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy));
            Assert.AreEqual("[" + b + "]\n", Warte(edit + ".log"));

            File.Delete(edit + ".log");
            DGV.ClearSelection();
            Klick(F, "OpenButton_Click");
            // With nothing selected, the open button still starts the edit program, with no
            // arguments, so the log reads "[]".
            Assert.AreEqual("[]\n", Warte(edit + ".log"));
        }

        [Test]
        public void ExplorerKnoepfeStartenDenStellvertreter()
        {
            // The stubs folder lies two levels above the folder of the test assembly.
            string stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(AnzeigeTests).Assembly.Location), "..", "..", "stubs"));
            string log = Path.Combine(Ordner, "explorer.log");
            // A wrapper named explorer.exe in the test folder runs the stub and appends its output
            // to explorer.log; putting that folder first in PATH makes it found first.
            File.WriteAllText(Path.Combine(Ordner, "explorer.exe"), "#!/bin/sh\n\"" + stubs + "/explorer.exe\" \"$@\" >> \"" + log + "\"\n");
            Process.Start("chmod", "+x " + Path.Combine(Ordner, "explorer.exe")).WaitForExit();
            // The old PATH is kept so the finally block restores it even when an assertion fails.
            string pfad = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", Ordner + ":" + pfad);
            try
            {
                Einstellungen("imgpath=" + Ordner + "\n");
                Klick(F, "EigeneBilderButton_Click");
                // The log is expected to begin with "explorer.exe: " and the configured image
                // folder, and also to mention explorer.log.
                StringAssert.StartsWith("explorer.exe: " + Ordner + "\n", Warte(log));
                StringAssert.Contains("explorer.log", File.ReadAllText(log));

                File.Delete(log);
                Klick(F, "ExplorerOpenButton_Click");
                // The other explorer button is expected to open the HOME directory.
                StringAssert.StartsWith("explorer.exe: " + Environment.GetEnvironmentVariable("HOME") + "\n", Warte(log));
            }
            finally { Environment.SetEnvironmentVariable("PATH", pfad); }
        }
    }
}
