using System;
using System.IO;
using System.Text;

namespace TeldaTix
{
    public class Renamer
    {
        //--------------------------------------------------------------------------
        /// <summary>
        /// Renames (Umbenennen = true) or copies each file of Quellen to the name at the same
        /// index in Ziele. Returns the report for the status window, ending in "errors=N".
        /// </summary>

        public string Rename(string[] Quellen, string[] Ziele, bool Umbenennen)
        {
            StringBuilder Bericht = new StringBuilder();
            string[] Temp = new string[Quellen.Length];
            int Fehler = 0;

            // Every file first goes to a temporary file beside its target, so files of the same
            // batch cannot overwrite each other (a to b while b to a).
            for (int i = 0; i < Quellen.Length; i++)
            {
                try
                {
                    Temp[i] = Path.Combine(Path.GetDirectoryName(Ziele[i]), "~" + Guid.NewGuid().ToString("N") + ".tmp");
                    if (Umbenennen == true) { File.Move(Quellen[i], Temp[i]); }
                    else { File.Copy(Quellen[i], Temp[i]); }
                }
                catch (Exception ex)
                {
                    Temp[i] = null;
                    Fehler = Fehler + 1;
                    Bericht.AppendLine("Fehler: " + Quellen[i] + " -> " + Ziele[i] + " : " + ex.Message);
                }
            }

            // Then each goes to its target name. A file already standing there is not part of
            // the batch any more: it is renamed out of the way, never overwritten.
            for (int i = 0; i < Quellen.Length; i++)
            {
                if (Temp[i] == null) { continue; }
                try
                {
                    if (File.Exists(Ziele[i]))
                    {
                        string Alt = FreierName(Ziele[i]);
                        File.Move(Ziele[i], Alt);
                        Bericht.AppendLine("Vorhandene Datei: " + Ziele[i] + " -> " + Alt);
                    }
                    File.Move(Temp[i], Ziele[i]);
                    Bericht.AppendLine(Quellen[i] + " -> " + Ziele[i]);
                }
                catch (Exception ex)
                {
                    Fehler = Fehler + 1;
                    Bericht.AppendLine("Fehler: " + Quellen[i] + " -> " + Ziele[i] + " (liegt in " + Temp[i] + ") : " + ex.Message);
                }
            }

            Bericht.AppendLine("errors=" + Fehler);
            return Bericht.ToString();
        }

        //--------------------------------------------------------------------------

        private string FreierName(string Datei)
        {
            string Ordner = Path.GetDirectoryName(Datei);
            string Name = Path.GetFileNameWithoutExtension(Datei);
            string Ext = Path.GetExtension(Datei);
            string Neu;
            int n = 1;
            do
            {
                Neu = Path.Combine(Ordner, Name + "_alt" + n + Ext);
                n = n + 1;
            } while (File.Exists(Neu));
            return Neu;
        }
    }
}
