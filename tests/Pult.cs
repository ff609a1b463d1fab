/*
 * Shared NUnit base for the form tests: each test gets a freshly shown Form1, the settings file
 * path and its text as they stand after startup, and a unique temporary folder. Teardown disposes
 * the form, writes that text back and deletes the folder. Static helpers reach private handlers
 * and fields by reflection, so tests call the form's event code directly instead of clicking.
 * Modal drives windows opened by ShowDialog-style calls, using a polling timer whose ticks run
 * while the opening action pumps messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace TeldaTix.Tests
{
    // Base of the tests: a real Form1, created as Program.Main does, shown on the (virtual)
    // display, a temporary folder for pictures, and the settings file restored afterwards.
    public class Pult
    {
        /// <summary>
        /// Matches instance members, public and non-public, so private handlers and designer fields
        /// are found; static members are not.
        /// </summary>
        const BindingFlags Alle = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        protected Form1 F;
        protected string Ordner;
        string Einstellungen, EinstellungenText;

        [SetUp]
        public void Anfang()
        {
            F = new Form1();
            F.Show();
            // Lets queued window messages run before the test reads the form.
            Application.DoEvents();
            Einstellungen = (string)Call(F, "GetConfigFileAndCreateIfNotExists");
            // The text is captured here, after startup, so teardown undoes any settings written
            // later; ReadAllText throws if the returned path does not exist.
            EinstellungenText = File.ReadAllText(Einstellungen);
            // The "N" format gives 32 hex digits without hyphens, so repeated runs get distinct
            // folders.
            Ordner = Path.Combine(Path.GetTempPath(), "pult_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Ordner);
        }

        [TearDown]
        public void Ende()
        {
            // Disposing first means any settings written while the form closes are then
            // overwritten by the saved text.
            F.Dispose();
            File.WriteAllText(Einstellungen, EinstellungenText);
            // Recursive delete also removes subfolders such as a test's target folder; it throws
            // if a picture is still open.
            Directory.Delete(Ordner, true);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // An unknown or overloaded name makes GetMethod fail before Invoke; the inner
            // exception is rethrown so asserts see the handler's real error, though its stack
            // trace restarts here.
            try { return o.GetType().GetMethod(name, Alle).Invoke(o, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>
        /// Fits the (object, EventArgs) handler shape with a null sender, so handlers that read
        /// sender see null.
        /// </summary>
        public static void Klick(object o, string handler) { Call(o, handler, null, EventArgs.Empty); }

        public static object Feld(object o, string name) { return o.GetType().GetField(name, Alle).GetValue(o); }

        public static void SetFeld(object o, string name, object v) { o.GetType().GetField(name, Alle).SetValue(o, v); }

        /// <summary>
        /// Read on each access, so it always gives the grid the form holds now.
        /// </summary>
        protected DataGridView DGV { get { return (DataGridView)Feld(F, "DGV"); } }

        protected string Bild(string name, int w, int h)
        {
            string p = Path.Combine(Ordner, name);
            // A new Bitmap is fully transparent; only width and height tell the pictures apart,
            // which tests read back after renaming.
            using (Bitmap b = new Bitmap(w, h)) { b.Save(p, ImageFormat.Png); }
            return p;
        }

        // The paths on the light table in reading order.
        protected List<string> Dateien()
        {
            List<string> l = new List<string>();
            // A cell counts only with a non-null value and a non-empty tooltip, so empty slots are
            // skipped.
            foreach (DataGridViewRow r in DGV.Rows)
                foreach (DataGridViewCell c in r.Cells)
                    if (c.Value != null && c.ToolTipText.Length > 0) l.Add(c.ToolTipText);
            return l;
        }

        protected DataGridViewCell Zelle(string datei)
        {
            // Returns the first cell whose tooltip equals the path exactly, or null, in which case
            // Waehle throws.
            foreach (DataGridViewRow r in DGV.Rows)
                foreach (DataGridViewCell c in r.Cells)
                    if (c.ToolTipText == datei) return c;
            return null;
        }

        // Drops files on the grid at the screen point of the given cell, or below the rows.
        protected void Drop(DataGridViewCell ziel, params string[] dateien)
        {
            // With no target the point is 5 px from the left and bottom edge; a cell point is
            // offset 5 px into the cell so it does not sit on a border.
            Point p = ziel == null ? new Point(5, DGV.Height - 5)
                : DGV.GetCellDisplayRectangle(ziel.ColumnIndex, ziel.RowIndex, false).Location + new Size(5, 5);
            // Drag events carry screen coordinates, so the client point is converted.
            p = DGV.PointToScreen(p);
            // Key state 0 means no keys or buttons held; Copy is the chosen effect.
            Call(F, "DGV_DragDrop", DGV, new DragEventArgs(new DataObject(DataFormats.FileDrop, dateien), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.Copy));
        }

        protected void Waehle(params string[] dateien)
        {
            // Clearing first ensures only the listed cells end up selected.
            DGV.ClearSelection();
            foreach (string d in dateien) Zelle(d).Selected = true;
        }

        // Runs an action that opens a modal window; onShown gets the newest modal window, and the
        // window is closed afterwards unless onShown closed it.
        public static void Modal(Action open, Action<Form> onShown)
        {
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, here by
            // the modal loop inside open().
            Timer t = new Timer();
            Exception fehler = null;
            t.Interval = 50;
            t.Tick += delegate
            {
                Form dialog = null;
                // The last modal, visible form in OpenForms wins.
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible) dialog = f;
                if (dialog == null) return;
                // Stopped before onShown runs, so the callback runs once even if it opens another
                // window.
                t.Stop();
                // An exception thrown inside the tick would surface in the message loop, not the
                // test, so it is kept and rethrown after open() returns.
                try { onShown(dialog); }
                catch (Exception ex) { fehler = ex; }
                // Closing ends the modal loop so open() can return.
                if (!dialog.IsDisposed && dialog.Visible) dialog.Close();
            };
            t.Start();
            // If nothing modal appears, open() returns normally and onShown never runs.
            open();
            t.Dispose();
            if (fehler != null) throw fehler;
        }

        // The text of the MeldForm that an action shows.
        public static string Meldung(Action open)
        {
            string text = null;
            // Caption, heading label and message are joined with "|"; the result stays null if no
            // window appeared.
            Modal(open, delegate(Form f) { text = f.Text + "|" + ((Label)Feld(f, "UeberschriftLabel")).Text + "|" + ((MeldForm)f).Meldung.Text; });
            return text;
        }
    }
}
