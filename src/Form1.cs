/*
 * Keeps a grid of dropped image files as thumbnails: an occupied cell holds the thumbnail as Value
 * and the file's full path as ToolTipText, and a cell with an empty ToolTipText counts as empty,
 * whatever image it shows. Drops from outside or from the grid itself go through NewCells,
 * InsertFile and PopEmpty, while NewLayout reflows everything when the thumbnail size changes.
 * DoItButton_Click reads the paths in row-major order, names the targets with
 * FileNameFromTemplate, hands both lists to Renamer and then rewrites the paths in the cells.
 * GetSettings reads the viewer, editor and picture folder that ProgrammStart and the Explorer
 * buttons use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace TeldaTix
{
    public partial class Form1 : Form
    {
        //--------------------------------------------------------------------------
        // Deklarationen
        //--------------------------------------------------------------------------

        float anim;

        string Programmname;    // Name Anzeigen
        string Versioninfo;     // Versionsangabe Anzeigen
        /// <summary>
        /// Set only in the constructor, where it picks the text stored in Lizenz for the info
        /// dialog.
        /// </summary>
        bool Vollversion;       // Bei True: Lizenz-Text "Vollversion" sonst "Freeware"
        string Lizenz;          // Lizenzangabe Anzeigen

        bool TxtThumb;
        /// <summary>
        /// True while a drag that began in the grid is running. DGV_CellMouseMove sets it, and
        /// drops on the grid or the shredder and a cancelled drag clear it. It picks Move or Copy
        /// in DGV_DragOver and decides whether dropped paths leave their old cells first.
        /// </summary>
        bool DGV_is_source;

        /// <summary>
        /// SchredderAuf is shown on the shredder button while the mouse or a drag is over it, and
        /// SchredderZu otherwise. Both come from the hidden picture boxes in the constructor.
        /// </summary>
        Image SchredderAuf;
        Image SchredderZu;
        Rectangle DragBoxFromMouseDown; // Where the mouse must leave before a drag starts
        /// <summary>
        /// Edge length in pixels for new thumbnails and for row heights, and the divisor for the
        /// column count in NewLayout. It starts at 100 and then follows ThumbSizeUpDown, which the
        /// designer limits to 25..400 in steps of 25.
        /// </summary>
        int Thumbsize;
        /// <summary>
        /// When false, PopEmpty repacks the files so that no empty cell is left between them; when
        /// true, only fully empty rows are removed.
        /// </summary>
        bool ShowEmptyCells;
        /// <summary>
        /// Target folder for copies when RenameCheckBox is unchecked. It changes through the combo
        /// box or the folder dialog.
        /// </summary>
        string OutputDirectory;

        /// <summary>
        /// One help window, kept and reused across clicks. SetHelpText writes to it only once its
        /// handle exists.
        /// </summary>
        MeldForm hilfefenster;

        /// <summary>
        /// Font for the file name on the "nur Text" thumbnails.
        /// </summary>
        Font Fo;

        string ImgPath;     //Bildpfad für Menüpunkt Auto->Startseite
        string ViewApp;     //Programm zum Anzeigen
        string EditApp;     //Programm zum Editieren

        /// <summary>
        /// A 5x5 placeholder shared by every empty cell. Code that tests for emptiness checks
        /// ToolTipText and not this image, so the same object can sit in any number of cells.
        /// </summary>
        Bitmap DefaultBitmap;

        //-------------------------------------------------------------------------
        // Initialisierung
        //-------------------------------------------------------------------------

        public Form1()
        {
            // Has to run first, because the next lines read images from the designer's picture
            // boxes and NewLayout works on DGV.
            InitializeComponent();

            Programmname = "GARTALIN-Lightbox";
            Versioninfo = "200"; 

            Vollversion = false; 
            if (Vollversion == true) { Lizenz = "Vollversion"; } else { Lizenz = "Freeware"; }

            Thumbsize = 100;
            this.Schredder.AllowDrop = true;
            // The two hidden picture boxes serve only as stores for the shredder images; they are
            // never shown.
            SchredderAuf = this.SchredderDummy.Image;
            SchredderZu = this.Schredder.Image;
            // Must exist before NewLayout, which writes it into every cell without a file.
            DefaultBitmap = new Bitmap(5, 5);
            
            // Builds the first set of columns for the designer size. With width 627 and Thumbsize
            // 100, NewLayout ends with 627/100 = 6 columns.
            NewLayout(false);
            
            DGV_is_source = false;

            //Default-Output-Verzeichnis
            OutputDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            // The user's picture folder is the first target entry. Selecting index 0 raises
            // SelectedValueChanged, which writes the same path back into OutputDirectory.
            OutputDirectoryComboBox.Items.Add(OutputDirectory);
            OutputDirectoryComboBox.SelectedIndex = 0;

            // Changing Checked raises CheckedChanged, so the light cell colours are applied here
            // and not in the designer.
            LichtToolStripButton.Checked = true;
            hilfefenster = new MeldForm();

            // Fills ViewApp, EditApp and ImgPath, and creates the config file with its defaults if
            // needed.
            GetSettings();

            // Raising CheckedChanged disables the target-folder controls, so a run renames files
            // in place until the user unticks the box.
            RenameCheckBox.Checked = true; 
            ShowEmptyCells = false;
            // Keeps the toolbar button in step with the field.
            ShowEmptyCellsToolStripButton.Checked = ShowEmptyCells;

            Fo = new Font("Arial", 8, GraphicsUnit.Point);
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// Path to the config-File. If the config-File and/or path doesn't exists,
        /// they will be created
        /// </summary>
        /// <returns>Path to the config-File</returns>

        private String GetConfigFileAndCreateIfNotExists()
        {
            // Stays empty on any failure, and an empty string is also what the method returns
            // then. GetSettings reads it inside a try block, so a failed lookup leaves only the
            // default settings.
            String m_sSettingsPath = "";

            try
            {
                //Programmsettings '%ProgramData%\GARTALIN-Lightbox\Config.cfg'
                m_sSettingsPath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\GARTALIN-Lightbox";
                // Creates the settings folder under the common application data folder on the
                // first run.
                if (!Directory.Exists(m_sSettingsPath)) //Create config path, if needed
                {
                    Directory.CreateDirectory(m_sSettingsPath);
                }
                //Create config-File, if needed
                m_sSettingsPath = m_sSettingsPath + @"\Config.cfg";
                if (!File.Exists(m_sSettingsPath))
                {
                    // The default file has an empty picture path and editor and selects the
                    // built-in viewer through "viewapp= intern".
                    File.WriteAllText(m_sSettingsPath, 
                        "imgpath=" + Environment.NewLine +
                        "viewapp= intern" + Environment.NewLine + //Programm
                        "editapp=" + Environment.NewLine,
                        System.Text.Encoding.UTF8);
                }
            }
            catch (Exception ex)
            {
                // Any error while checking or creating the folder or file gives "" instead of a
                // path.
                return "";
            }

            // The full path of Config.cfg inside the settings folder.
            return m_sSettingsPath;
        }
        //--------------------------------------------------------------------------
        private void GetSettings()
        {
            // Reset first, so a key missing from the file leaves an empty value, which the checks
            // at the end then replace or keep.
            ViewApp = "";
            EditApp = "";
            ImgPath = "";
            string[] Zeilen;
            
            try
            {
                // On an empty path or a read error this throws, and the catch below keeps the
                // reset values.
                Zeilen = System.IO.File.ReadAllLines(GetConfigFileAndCreateIfNotExists());

                for (int i = 0; i < Zeilen.Length; i++)
                {//durchlaufe Parameter

                    // The key is found anywhere in the line, and Replace removes every copy of it.
                    // Example: the line viewapp= "C:\x\v.exe" becomes "C:\x\v.exe" with a leading
                    // space, and Trim strips the spaces and quotes, leaving C:\x\v.exe. If a key
                    // appears on several lines, the last one wins.
                    if (Zeilen[i].LastIndexOf("viewapp=") >= 0)
                    {// finde und entferne "viewapp=" 
                        ViewApp = Zeilen[i].Replace("viewapp=", "");
                        ViewApp = ViewApp.Trim(' ', '"');
                    }
                    else if (Zeilen[i].LastIndexOf("editapp=") >= 0)
                    {// finde und entferne "editapp=" 
                        EditApp = Zeilen[i].Replace("editapp=", "");
                        EditApp = EditApp.Trim(' ', '"');
                    }
                    else if (Zeilen[i].LastIndexOf("imgpath=") >= 0)
                    {// finde und entferne "imgpath=" 
                        ImgPath = Zeilen[i].Replace("imgpath=", "");
                        ImgPath = ImgPath.Trim(' ', '"');
                    }
                }
            }
            catch (Exception)
            {
            }

            // An empty or missing folder falls back to the user's picture folder, so
            // EigeneBilderButton always has a path to open.
            if (System.IO.Directory.Exists(ImgPath) == true)
            { }
            else
            { ImgPath = System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures); }

            // An editor path that is not an existing file is cleared, and ProgrammStart then opens
            // the file through the system instead.
            if (System.IO.File.Exists(EditApp) == true)
            { }
            else
            { EditApp = ""; }

            // The viewer is kept if it is an existing file or if its text contains "intern" in any
            // case, which selects ViewForm in the View handlers; otherwise it is cleared.
            if (System.IO.File.Exists(ViewApp) == true || ViewApp.ToLower().IndexOf("intern") >= 0)
            { }
            else
            { ViewApp = ""; }
        }

        //-------------------------------------------------------------------------

        private void SetDefaultBitmapInEmptyCells()
        {
            // Fills only cells whose Value is still null, such as the rows that NewCells has just
            // inserted, and leaves the last row untouched. The empty ToolTipText keeps these cells
            // counted as empty.
            for (int r = 0; r < DGV.RowCount - 1; r++)
            {
                for (int c = 0; c < DGV.ColumnCount; c++)
                {
                    if (DGV.Rows[r].Cells[c].Value == null)
                    {
                        DGV.Rows[r].Cells[c].ToolTipText = "";
                        DGV.Rows[r].Cells[c].Value = DefaultBitmap;
                    }
                }
            }
        }
        
        //-------------------------------------------------------------------------

        private void NewLayout(bool NewThumbs)
        {        
            // Reflows the grid for the current width and Thumbsize. It collects the occupied cells
            // in row-major order, rebuilds the column count, adds rows and writes the files back
            // from the first cell on, so order is kept and gaps close. With NewThumbs true, each
            // thumbnail is made again from its file.
            int row, col;

            DataGridViewImageColumn NewColumn;
            int Col_nr, Row_nr;
            List<String> FileCollection = new List<String>() ;
            List<Image> ImageCollection = new List<Image>() ;
 
            //-- Store actual Layout in lists
            Col_nr = 0;
            for (Row_nr = 0; Row_nr < DGV.RowCount; Row_nr++)
            {
                for (Col_nr = 0; Col_nr < DGV.ColumnCount; Col_nr++)
                {
                    if( (DGV.Rows[Row_nr].Cells[Col_nr].Value != null) 
                    &&  (DGV.Rows[Row_nr].Cells[Col_nr].ToolTipText.Length > 0) )
                    { 
                        FileCollection.Add(DGV.Rows[Row_nr].Cells[Col_nr].ToolTipText);
                        // Without new thumbnails the current images are reused, and
                        // ImageCollection stays index-aligned with FileCollection.
                        if(NewThumbs == false)
                        {
                            ImageCollection.Add(DGV.Rows[Row_nr].Cells[Col_nr].Value as Image);    
                        }
                    }                    
                }
            }       
            
            //-- New Layout
                
             int NewColCount = DGV.Width / Thumbsize - 1;            
             // A grid narrower than twice Thumbsize still gets at least 1 here. For example, width
             // 150 and Thumbsize 100 give 150/100 - 1 = 0, which is raised to 1.
             if(NewColCount < 1){NewColCount = 1;}
             
             // Row 0 gets an image before columns change, so the first cell is not left without a
             // value.
             DGV.Rows[0].Cells[0].Value = DefaultBitmap;
           
             //--Remove old columns
             
             int OldColCount = DGV.ColumnCount;
             // Removes at index 1, so the designer's Column0 stays. This leaves NewColCount
             // columns, and the loop below adds one more, giving NewColCount + 1 columns. Example:
             // 6 columns, width 627 and Thumbsize 200 give 627/200 - 1 = 2, so 4 columns are
             // removed and 1 added, ending with 3.
             for(col = NewColCount; col < OldColCount; col++)
             {                
                 DGV.Columns.RemoveAt(1); 
             }

             //--Create New columns
             for (col = DGV.ColumnCount; col <= NewColCount; col++)
             {		        
                // Each new column copies the settings of the designer's Column0: fill width,
                // zoomed image and its index as header and name suffix.
                NewColumn = new DataGridViewImageColumn();
                NewColumn.HeaderText = col.ToString();
                NewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                NewColumn.ImageLayout = DataGridViewImageCellLayout.Zoom ;
                NewColumn.Name = "Column" + col.ToString() ;
                NewColumn.Resizable = DataGridViewTriState.True;
                NewColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridViewColumn[] These_Columns = new DataGridViewColumn[1];            	
		        These_Columns[0] = NewColumn;
                this.DGV.Columns.AddRange(These_Columns);                                
                // A fresh column has no value in row 0 until the placeholder is written here.
                DGV.Rows[0].Cells[col].Value = DefaultBitmap;
             }
             
             //--Create New rows
            int MaxRows = FileCollection.Count / DGV.ColumnCount + 1;
            // Only adds rows, up to files / columns + 1. Example: 13 files in 6 columns need 13/6
            // + 1 = 3 rows, which is 18 cells. Surplus rows stay until PopEmptyRows removes them.
            for (row = DGV.RowCount; row < MaxRows; row++)
            {
                DGV.Rows.Add(1);
            }

            //--Campute size of thumbs
            
            int NewSize = Thumbsize;   
            
            for (row = 0; row < DGV.RowCount; row++)
            {
                // Integer percentage that stays below 100. Row 2 of 5 shows 2*100/5 = 40, and the
                // bar goes back to 0 at the end.
                TSProgressBar.Value = row * 100 / DGV.RowCount;
                DGV.Rows[row].Height = NewSize;
                                
                
                for (col = 0; col < DGV.ColumnCount; col++)
                {
                    // Row-major index into the collected lists. With 6 columns, row 1 and column 2
                    // give 1*6 + 2 = 8, the ninth file.
                    if( row * DGV.ColumnCount + col < FileCollection.Count )
                    {
                        if(NewThumbs == false)
                        {
                            DGV.Rows[row].Cells[col].Value = ImageCollection[row * DGV.ColumnCount + col];
                            DGV.Rows[row].Cells[col].ToolTipText = FileCollection[row * DGV.ColumnCount + col];
                        }
                        else
                        {
                            try
                            {
                                // Uses the current "nur Text" choice. If the file is gone or is no
                                // picture, the catch empties the cell and the path leaves the
                                // grid.
                                Image TN = Thumbnail(FileCollection[row * DGV.ColumnCount + col],TextThumbCheckBox.Checked);
                                DGV.Rows[row].Cells[col].Value = TN;
                                DGV.Rows[row].Cells[col].ToolTipText = FileCollection[row * DGV.ColumnCount + col];  
                            }
                            catch (Exception ex)
                            {
                                DGV.Rows[row].Cells[col].Value = DefaultBitmap;
                                DGV.Rows[row].Cells[col].ToolTipText = "";
                            }
                        }
                    }
                    else
                    {
                        //--Empty Cell
                        DGV.Rows[row].Cells[col].Value = DefaultBitmap;
                         DGV.Rows[row].Cells[col].ToolTipText = "";
                    }   
                }
            }
            DGV.Rows[DGV.RowCount - 1].Height = NewSize;
            // Resets the progress bar that the loop above advanced.
            TSProgressBar.Value = 0;
            DGV.PerformLayout();
        }
       
        //--------------------------------------------------------------------------------------------------

        private void NewCells(int count , int Row, int Col)
        {   
            // Nothing to insert, so the grid is left as it is.
            if(count == 0)
            {return;}
            int Row_nr;
            int Col_nr;
            //--Create New rows
            int MaxRows = count / DGV.ColumnCount + 1; 
            // MaxRows rows are inserted after the drop row. Example: 4 files, 6 columns and a drop
            // at row 2, column 3 give 4/6 + 1 = 1 row. The files fill row 2 columns 3-5 and row 3
            // column 0, and the old row 2 columns 3-5 move to row 3 columns 3-5.
            int NewSize = Thumbsize;
            
            // When the drop row is the last row, one row is appended first, so a row exists after
            // it for the insert.
            if(Row + 1 > DGV.RowCount-1)
            {
               DGV.Rows.Add(1);
            }
                        
            // The inserted rows come with null values; SetDefaultBitmapInEmptyCells at the end
            // puts the placeholder in them.
            DGV.Rows.Insert(Row + 1, MaxRows);
    
            // Inserted and appended rows get the thumbnail height along with all the others.
            for (Row_nr = 0; Row_nr < DGV.RowCount; Row_nr++)
            { 
                DGV.Rows[Row_nr].Height = NewSize;
            }
          
            // The cells from the drop column to the end of the drop row move down past the
            // inserted rows, so the files that were at and after the drop point come after the new
            // ones. Cells left of Col stay where they are.
            for (Col_nr = Col; Col_nr < DGV.ColumnCount; Col_nr++)
            {
                DGV.Rows[Row + MaxRows].Cells[Col_nr].Value = DGV.Rows[Row].Cells[Col_nr].Value;
                DGV.Rows[Row + MaxRows].Cells[Col_nr].ToolTipText = DGV.Rows[Row].Cells[Col_nr].ToolTipText;
                DGV.Rows[Row].Cells[Col_nr].Value = DefaultBitmap;
                DGV.Rows[Row].Cells[Col_nr].ToolTipText = "";            
            }  
            // Also covers the cells left of Col in the inserted rows, which nothing else writes.
            SetDefaultBitmapInEmptyCells();          
        }

        //---------------------------------------------------------------------------------------------

        private void PopEmpty()
        {
            // Repacking happens only when empty cells are not allowed; the removal of empty rows
            // below runs in both modes.
            if( ShowEmptyCells == false )
            {
                PopEmptyCells();
                DGV.PerformLayout();
            }
            // Rows are removed after repacking, because repacking is what empties the trailing
            // rows.
            PopEmptyRows();
            DGV.PerformLayout();
        }
       
        //--------------------------------------------------------------------------------------------------
        
        private void PopEmptyRows()
        {
            try
            {
                // A row counts as empty when none of its cells has a ToolTipText, whatever image
                // it shows. After RemoveAt the index steps back, so the row that moved up into
                // position r is checked as well.
                for (int r = 0; r < DGV.RowCount; r++)
                {
                    bool leererow = true;
                    for(int c = 0; c < DGV.ColumnCount; c++)
                    {
                        if(DGV.Rows[r].Cells[c].ToolTipText.Length > 0)
                        {                            
                            leererow = false;
                        }
                    } 
                    if(leererow == true)
                    {
                        DGV.Rows.RemoveAt(r);
                        r = r - 1;
                    }
                 }
                 // One empty row is added after the pass. An exception anywhere in the try block
                 // ends the pass, and it is swallowed.
                 DGV.Rows.Add(1); //Für schönes Ende
            }
            catch (Exception ex)
            {
            }
        }
       
        //--------------------------------------------------------------------------------------------------
        
        private void PopEmptyCells()
        {
            // Repacks without changing the column count: it collects the occupied cells in
            // row-major order and writes them back from the first cell on. Example: with 6
            // columns, files at (0,0), (0,3) and (1,1) end up at (0,0), (0,1) and (0,2), and every
            // other cell is emptied.
            int Col_nr, Row_nr;
            List<String> FileCollection = new List<String>() ;
            List<Image> ImageCollection = new List<Image>() ;

            //-- Store actual Layout in lists
            
            for (Row_nr = 0; Row_nr < DGV.RowCount; Row_nr++)
            {
                for (Col_nr = 0; Col_nr < DGV.ColumnCount; Col_nr++)
                {
                    if( (DGV.Rows[Row_nr].Cells[Col_nr].Value != null) 
                    &&  (DGV.Rows[Row_nr].Cells[Col_nr].ToolTipText.Length > 0) )
                    {                         
                        FileCollection.Add(DGV.Rows[Row_nr].Cells[Col_nr].ToolTipText);
                        ImageCollection.Add(DGV.Rows[Row_nr].Cells[Col_nr].Value as Image);    
                    }                    
                }
            }
            
            //--Campute size of thumbs
            
            int NewSize = Thumbsize;            

            for (int row = 0; row < DGV.RowCount; row++)
            {
                // Row heights are reset, so rows that came from NewCells or InsertFile match
                // Thumbsize again.
                DGV.Rows[row].Height = NewSize;                
                for (int col = 0; col < DGV.ColumnCount; col++)
                {
                    if( row * DGV.ColumnCount + col < FileCollection.Count )
                    {
                        //--New Cell
                        DGV.Rows[row].Cells[col].Value = ImageCollection[row * DGV.ColumnCount + col];   
                        DGV.Rows[row].Cells[col].ToolTipText = FileCollection[row * DGV.ColumnCount + col];  
                                                                               
                    }
                    else
                    {
                        //--Empty Cell
                        DGV.Rows[row].Cells[col].Value = DefaultBitmap;
                        DGV.Rows[row].Cells[col].ToolTipText = "";
                    }   
                }
            }
            
            DGV.Rows[DGV.RowCount - 1].Height = NewSize;        
        }
        
        //--------------------------------------------------------------------------

        private void InsertFile(string File, int Row, int Col)
        {
                // When the target row is one of the last two rows, a row is appended first, so the
                // grid keeps room below the files being inserted.
                if(Row >= DGV.Rows.Count -2 )
                {
                    DGV.Rows.Add(1);
                }
                
                Image TN;
                
                // A file that cannot be turned into a thumbnail is skipped, and its cell keeps
                // whatever NewCells left there.
                try
                { TN = Thumbnail(File,TextThumbCheckBox.Checked); }
                catch (Exception ex)
                {
                    return;
                }
                
                // The same path is never placed twice. A duplicate drop is ignored, and the
                // thumbnail already made for it is disposed.
                if ( IstDateiDrin( File ) == true )
                { TN.Dispose(); }
                else
                {
                    DGV.Rows[Row].Cells[Col].Value = TN;
                    DGV.Rows[Row].Cells[Col].ToolTipText = File;
                
                    // The row gets the current thumbnail height, since the drop row may be an
                    // appended row.
                    DGV.Rows[Row].Height = Thumbsize;
                    DGV.PerformLayout();
                    try{
                        // Adds the folder of each new file as a copy target. A path without a
                        // folder separator throws here, and the exception is swallowed.
                        File = File.Substring( 0,File.LastIndexOf(Path.DirectorySeparatorChar) );
                        // Adds the folder only if the combo box does not list it yet. The box is
                        // sorted, so new entries land in alphabetical order.
                        if (OutputDirectoryComboBox.FindStringExact(File )== -1)
                        {
                            OutputDirectoryComboBox.Items.Add(File);     
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
        }

        //--------------------------------------------------------------------------

        private bool IstDateiDrin(string Filename)
        {
            // Scans every cell and compares paths as exact strings, so the same file written with
            // different letter case counts as a different entry.
            for (int r = 0; r < DGV.RowCount; r++)
            {
                for (int c = 0; c < DGV.ColumnCount; c++)
                {
                    if (DGV.Rows[r].Cells[c].Value != null &&
                        DGV.Rows[r].Cells[c].ToolTipText.Length > 0 &&
                        DGV.Rows[r].Cells[c].ToolTipText == Filename)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        //--------------------------------------------------------------------------

        private Image Thumbnail(string File, bool NurText)
        {
            Bitmap TN;

            // "nur Text": a white square with the file name only. The file is not opened.
            if (NurText == true)
            {
                // The square is Thumbsize on each side, and DrawString wraps the name inside it.
                TN = new Bitmap(Thumbsize, Thumbsize);
                using (Graphics g = Graphics.FromImage(TN))
                {
                    g.Clear(Color.White);
                    g.DrawString(Path.GetFileName(File), Fo, Brushes.Black, new RectangleF(0, 0, Thumbsize, Thumbsize));
                }
                return TN;
            }

            // The picture is scaled to fit Thumbsize x Thumbsize with its aspect ratio kept. The
            // file is closed again at once, because it may be renamed later. A file that is no
            // picture throws here, and the callers skip it.
            using (FileStream fs = new FileStream(File, FileMode.Open, FileAccess.Read))
            using (Image img = Image.FromStream(fs))
            {
                // The smaller ratio keeps the aspect ratio. Example: a 4000x3000 picture with
                // Thumbsize 100 gets min(0.025, 0.0333) = 0.025, giving 100x75. Math.Max keeps
                // very thin pictures at 1 pixel or more: 10000x20 gives 100x1.
                float scale = Math.Min((float)Thumbsize / img.Width, (float)Thumbsize / img.Height);
                TN = new Bitmap(img, Math.Max(1, (int)(img.Width * scale)), Math.Max(1, (int)(img.Height * scale)));
            }
            return TN;
        }

        //--------------------------------------------------------------------------

        private void DGV_DragEnter(object sender, DragEventArgs e)
        {
            // Any effect is allowed on entry; DGV_DragOver then picks the one that is shown.
            e.Effect = DragDropEffects.All;
        }
        
        //--------------------------------------------------------------------------

        private void DGV_DragOver(object sender, DragEventArgs e)
        {
            // Move for paths dragged from the grid and Copy for files from outside. Only the
            // cursor differs, since DGV_DragDrop handles both cases.
            if (DGV_is_source == true)
            { e.Effect = DragDropEffects.Move; }
            else
            { e.Effect = DragDropEffects.Copy; }
        }

        //--------------------------------------------------------------------------

        private void DGV_DragDrop(object sender, DragEventArgs e)
        {
            // Data that is not a file list is ignored, and the drag flag is reset.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) == false)
            {
                DGV_is_source = false;
                return;
            }
            // The full paths, whether they come from the Explorer or from DGV_CellMouseMove.
            string[] dateien = (string[])e.Data.GetData(DataFormats.FileDrop);

            // Files dragged within the grid leave their old cells first, so they can go in again
            // at the drop cell.
            if (DGV_is_source == true)
            {
                for (int r = 0; r < DGV.RowCount; r++)
                {
                    for (int c = 0; c < DGV.ColumnCount; c++)
                    {
                        if (Array.IndexOf(dateien, DGV.Rows[r].Cells[c].ToolTipText) >= 0)
                        {
                            DGV.Rows[r].Cells[c].Value = DefaultBitmap;
                            DGV.Rows[r].Cells[c].ToolTipText = "";
                        }
                    }
                }
            }
            // Cleared before the files go in again, so the next drop from outside is handled as a
            // copy.
            DGV_is_source = false;

            // The drop position is in screen coordinates. HitTest needs grid client coordinates
            // and returns -1 for row and column outside any cell.
            Point p = DGV.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hit = DGV.HitTest(p.X, p.Y);
            int Row = hit.RowIndex;
            int Col = hit.ColumnIndex;

            // Below the last row the files go in after the last file.
            if (Row < 0 || Col < 0)
            {
                Row = 0;
                Col = 0;
                // Finds the last occupied cell in row-major order and targets the cell after it.
                // Example: the last file at (2,5) in 6 columns gives column 6, which wraps to
                // (3,0). An empty grid keeps (0,0).
                for (int r = 0; r < DGV.RowCount; r++)
                {
                    for (int c = 0; c < DGV.ColumnCount; c++)
                    {
                        if (DGV.Rows[r].Cells[c].ToolTipText.Length > 0)
                        {
                            Row = r;
                            Col = c + 1;
                        }
                    }
                }
                if (Col >= DGV.ColumnCount)
                {
                    Col = 0;
                    Row = Row + 1;
                }
            }

            // Makes room first, then fills consecutive cells, wrapping at the column count. Moved
            // files get new thumbnails, because they were taken out of the grid above and
            // InsertFile no longer finds them.
            NewCells(dateien.Length, Row, Col);
            for (int m = 0; m < dateien.Length; m++)
            {
                InsertFile(dateien[m], Row, Col);
                Col = Col + 1;
                if (Col >= DGV.ColumnCount)
                {
                    Col = 0;
                    Row = Row + 1;
                }
            }
            // Closes gaps left by moved, duplicate or unreadable files, unless empty cells are
            // allowed.
            PopEmpty();
        }

        //--------------------------------------------------------------------------

        private void DGV_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Remembers a rectangle of the system drag size around the mouse. A drag starts only
            // once the mouse leaves it.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // The event gives the mouse position relative to the cell, so the cell's display
                // origin is added to get grid coordinates. The rectangle is centred on the press
                // point; with a drag size of 4x4 it spans x-2 to x+2.
                Point p = DGV.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location;
                Size dragSize = SystemInformation.DragSize;
                DragBoxFromMouseDown = new Rectangle(new Point(p.X + e.X - dragSize.Width / 2, p.Y + e.Y - dragSize.Height / 2), dragSize);
            }
            else
            {
                // A press with another button or outside the cells clears the box, so
                // DGV_CellMouseMove starts no drag.
                DragBoxFromMouseDown = Rectangle.Empty;
            }
        }

        //--------------------------------------------------------------------------

        private void DGV_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A drag needs the left button held and a box stored by DGV_CellMouseDown.
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left
            || DragBoxFromMouseDown == Rectangle.Empty || e.RowIndex < 0 || e.ColumnIndex < 0)
            { return; }

            // The same cell-to-grid conversion as in DGV_CellMouseDown, so both points are
            // compared in one coordinate space.
            Point p = DGV.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location;
            if (DragBoxFromMouseDown.Contains(p.X + e.X, p.Y + e.Y))
            { return; }

            // The selected files are dragged as a file list, so the grid, the shredder and the
            // View and Open buttons all take them.
            List<string> Dateien = new List<string>();
            for (int c = 0; c < DGV.SelectedCells.Count; c++)
            {
                if (DGV.SelectedCells[c].ToolTipText.Length > 0)
                { Dateien.Add(DGV.SelectedCells[c].ToolTipText); }
            }
            // A selection of empty cells only gives no paths, so no drag starts.
            if (Dateien.Count == 0)
            { return; }

            // Set before DoDragDrop, because that call blocks until the drop ends, and the drop
            // handlers read the flag while it runs.
            DGV_is_source = true;
            DGV.DoDragDrop(new DataObject(DataFormats.FileDrop, Dateien.ToArray()), DragDropEffects.Copy | DragDropEffects.Move);
        }

        //--------------------------------------------------------------------------

        private void DGV_QueryContinueDrag(object sender, QueryContinueDragEventArgs e )
        {
            // Cancelling the drag, for example with Escape, clears the flag, since no drop handler
            // runs then.
            if(e.Action == DragAction.Cancel)
            {   
                DGV_is_source = false; 
            }
            
        }

        //--------------------------------------------------------------------------

        private void DGV_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The designer turns cell tooltips off, so the path stored in ToolTipText is shown
            // only here in the status bar.
            this.toolStripStatusLabel2.Text = DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText;
        }

        //--------------------------------------------------------------------------

        private void DGV_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.toolStripStatusLabel2.Text = "";
        }

        //------------------------------------------------------------------------------------

        private void ThumbSizeUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Only reflows the existing thumbnails, which the zoomed image columns scale to the
            // new row height. ThumbSizeGenButton makes them again at the new size.
            Thumbsize = Convert.ToInt32(ThumbSizeUpDown.Value);
            NewLayout(false);

        }

        //------------------------------------------------------------------------------------

        private void ThumbSizeGenButton_Click(object sender, EventArgs e)
        {
            // Regenerating reads every file again, so the wait cursor shows for the whole pass.
            Cursor = Cursors.WaitCursor;
            NewLayout(true);
            Cursor = Cursors.Default;
        }
        //--------------------------------------------------------------------------

        private void ClearGridButton_Click(object sender, EventArgs e)
        {
            // Always removes index 1 and keeps row 0, so RowCount - 1 removals leave a single row.
            // A failed removal is swallowed and the loop goes on.
            for (int i = DGV.RowCount - 1; i >= 1; i--)
            {
                try
                {
                    DGV.Rows.RemoveAt(1);
                }
                catch (Exception ex)
                {
                }
            }
            // Row 0 is then emptied, and the column count stays as it was.
            DGV.PerformLayout();
            for (int col = 0; col < DGV.ColumnCount; col++)
            {
                DGV.Rows[0].Cells[col].Value = DefaultBitmap;
                DGV.Rows[0].Cells[col].ToolTipText = "";
            }
        }

        //--------------------------------------------------------------------------
       
        private void SchredderButton_MouseEnter(object sender, EventArgs e)
        {
            SchredderButton.Image = SchredderAuf; 
        }

        //--------------------------------------------------------------------------
      
        private void SchredderButton_MouseLeave(object sender, EventArgs e)
        {
            SchredderButton.Image = SchredderZu; 
        }

        //--------------------------------------------------------------------------

        private void SchredderButton_DragDrop(object sender, DragEventArgs e)
        {
            // Only a drag from the grid clears cells. The dragged paths were taken from the
            // selection, so clearing the selected cells removes exactly them. Files dropped from
            // outside change nothing, and no file is deleted.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                if (DGV_is_source == true)
                {
                    for (int c = 0; c < DGV.SelectedCells.Count; c++)
                    {
                        DGV.SelectedCells[c].Value = DefaultBitmap;
                        DGV.SelectedCells[c].ToolTipText = "";
                    }
                }
                DGV_is_source = false;
                PopEmpty();
            }
        }

        //--------------------------------------------------------------------------
        
        private void SchredderButton_DragEnter(object sender, DragEventArgs e)
        {
            // Without an effect the button would refuse the drop.
            e.Effect = DragDropEffects.Copy;
            SchredderButton.Image = SchredderAuf; 
        }
        
        //--------------------------------------------------------------------------

        private void SchredderButton_DragLeave(object sender, EventArgs e)
        {
            SchredderButton.Image = SchredderZu; 
        }
        
        //--------------------------------------------------------------------------
        
        private void SchredderButton_Click(object sender, EventArgs e)
        {
             // Empties the selected cells without touching the files, then lets PopEmpty close the
             // gaps.
             for (int c = 0; c < DGV.SelectedCells.Count; c++)
             {
                 DGV.SelectedCells[c].Value = DefaultBitmap;
                 DGV.SelectedCells[c].ToolTipText = "";
             }
             DGV_is_source = false;
             PopEmpty();

        }

        //--------------------------------------------------------------------------
        
        private void ExplorerOpenButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("explorer.exe");
            }
            catch (Exception ex)
            {
            }
        }

        //--------------------------------------------------------------------------
        
        private void EigeneBilderButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The quotes keep a folder path with spaces as a single argument.
                System.Diagnostics.Process.Start( "explorer.exe","\"" + ImgPath + "\"");
            }
            catch (Exception ex)
            {
            }
        }

        //--------------------------------------------------------------------------

        private void OpenButton_Click(object sender, EventArgs e)
        {
            // Each selected path goes to the editor in turn. A selected empty cell passes "", and
            // ProgrammStart then starts only the editor if it exists.
            for (int c = 0; c < DGV.SelectedCells.Count; c++)
            {
                ProgrammStart(EditApp, DGV.SelectedCells[c].ToolTipText);
            }
            // With nothing selected, only the editor itself is started, and that only if it is an
            // existing file.
            if(DGV.SelectedCells.Count == 0)
            { ProgrammStart(EditApp, "");}
        }
 
        //--------------------------------------------------------------------------
        
        private void OpenButton_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }
        
        //--------------------------------------------------------------------------

        private void OpenButton_DragDrop(object sender, DragEventArgs e)
        {
            string[] dateien = null;
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                dateien = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Each dropped path is handed over on its own, so the editor starts once per file.
                for (int m = 0; m < dateien.Length; m++)
                {
                    if(dateien[m].Length > 0)
                    {
                        ProgrammStart(EditApp, dateien[m]);
                    }
                }
            }    
        }

        //--------------------------------------------------------------------------
       
        private void ViewButton_Click(object sender, EventArgs e)
        {
            // An external viewer gets one start per selected path. "intern" opens ViewForm with
            // the selected paths in SelectedCells order, which may differ from grid order. With
            // nothing selected, only an external viewer starts, because "intern" is no existing
            // file.
            if ( ViewApp.ToLower().IndexOf("intern") < 0 && DGV.SelectedCells.Count > 0) 
            {
                for (int c = 0; c < DGV.SelectedCells.Count; c++)
                {
                    ProgrammStart(ViewApp, DGV.SelectedCells[c].ToolTipText);
                }
            }
            else if (ViewApp.ToLower().IndexOf("intern") >= 0 && DGV.SelectedCells.Count > 0)
            {
                        List<string> Files = new List<string>();
                        for (int c = 0; c < DGV.SelectedCells.Count; c++)
                        { Files.Add(DGV.SelectedCells[c].ToolTipText); }

                        // ShowDialog blocks until the viewer is closed.
                        ViewForm vf = new ViewForm();
                        vf.SetFileCollection(Files, 0);
                        vf.ShowDialog();
                        vf = null;
            }
            else if (DGV.SelectedCells.Count == 0)
            { ProgrammStart(ViewApp, ""); }
        }
     
        //--------------------------------------------------------------------------
        
        private void ViewButton_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }
        
        //--------------------------------------------------------------------------

        private void ViewButton_DragDrop(object sender, DragEventArgs e)
        {
            string[] dateien = null;
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                dateien = (string[])e.Data.GetData(DataFormats.FileDrop);

                // The same choice as in ViewButton_Click, but the paths come from the drop, so
                // files from outside can be viewed without adding them to the grid.
                if (!(ViewApp.ToLower().IndexOf("intern") >=0) && dateien.Length > 0)
                {
                    for (int m = 0; m < dateien.Length; m++)
                    {
                        if (dateien[m].Length > 0)
                        {
                            ProgrammStart(ViewApp, dateien[m]);
                        }
                    }
                }
                else if (ViewApp.ToLower().IndexOf("intern") >= 0 && dateien.Length > 0)
                {
                  
                        List<String> Dateien_Liste = new List<string>();
                        for (int m = 0; m < dateien.Length; m++)
                        { Dateien_Liste.Add(dateien[m]); }
                        ViewForm vf = new ViewForm();
                        vf.SetFileCollection(Dateien_Liste, 0);
                        vf.ShowDialog();
                        vf = null;
                        
                }

            }
        }

        //--------------------------------------------------------------------------

        private void FolderBrowserButton_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked. On cancel SelectedPath keeps the value set here,
            // so OutputDirectory stays as it was.
            folderBrowserDialog.SelectedPath = OutputDirectory;
            folderBrowserDialog.ShowDialog();
            OutputDirectory = folderBrowserDialog.SelectedPath;
            if (OutputDirectoryComboBox.FindStringExact(OutputDirectory) == -1)
            {
                OutputDirectoryComboBox.Items.Add(OutputDirectory);     
            }
            // Selecting the entry raises SelectedValueChanged, which writes the same path into
            // OutputDirectory again.
            OutputDirectoryComboBox.SelectedIndex =
            OutputDirectoryComboBox.FindStringExact(OutputDirectory);               
        }

        //--------------------------------------------------------------------------

        private void OutputDirectoryComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps OutputDirectory in step with the entry picked from the list.
            OutputDirectory = OutputDirectoryComboBox.Text;
        }

        //--------------------------------------------------------------------------

        private void RenameCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Renaming keeps files in their folders, so the target-folder controls are disabled
            // while the box is ticked.
            if(RenameCheckBox.Checked == true)
            {
                OutputDirectoryComboBox.Enabled = false;
                FolderBrowserButton.Enabled = false;
                OutputDirectoryLabel.Enabled = false;
            }
            else
            {
                OutputDirectoryComboBox.Enabled = true;
                FolderBrowserButton.Enabled = true;
                OutputDirectoryLabel.Enabled = true;
                
            }
        }

       //--------------------------------------------------------------------------
       
        private void DoItButton_Click(object sender, EventArgs e)
        {
            #region //Sammle Dateien ein

            // Collects every occupied cell in row-major order, not the selection; this order
            // decides the numbers the files get.
            List<String> Source_File_List = new List<string>();
            String Source_File;

            //-- Alle Cells absuchen; Source_File_List[] nachhalten
            for (int r = 0; r < DGV.RowCount; r++)  //alle Reihen von oben nach unten
            {
                for (int c = 0; c < DGV.ColumnCount; c++) //alle Spalten von links nach rechts
                {
                    if (DGV.Rows[r].Cells[c].Value != null &&
                        DGV.Rows[r].Cells[c].ToolTipText.Length > 0)
                    {
                        Source_File = DGV.Rows[r].Cells[c].ToolTipText;
                        Source_File_List.Add(Source_File);
                    }
                }
            }

            ////nix vorhanden
            if (0 == Source_File_List.Count)
            { }
            else
            {   //-- Wenn es keine Platzahalter gibt und mehr als 1 ausgewählte Datei ...

                #region //Fehlercheck

                // With more than one file and no [#], the template has to contain both [na] and
                // [ex] in any letter case; otherwise the run stops. Example: "Urlaub.[Ex]" for 3
                // files is refused, and "[NA].[ex]" passes.
                String Template_Lower = "";
                if (Source_File_List.Count > 1 && TemplateTextBox.Text.LastIndexOf("[#]") == -1)
                {
                    Template_Lower = TemplateTextBox.Text.ToLower();
                    if (Template_Lower.LastIndexOf("[na]") == -1 || Template_Lower.LastIndexOf("[ex]") == -1)
                    {
                        System.Windows.Forms.MessageBox.Show("Aus Sicherheitsgründen darf die automatische Nummerierung [#] "
                                                            + "im Dateinamen(Template) nicht weggelassen werden, "
                                                            + "wenn mehr als eine Datei umbenannt oder kopiert werden soll. "
                                                            , "Aktion wird nicht ausgeführt", System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                }

                // Copied into an array for Renamer; the same array is later used to find and
                // update the cells.
                String[] File_List = new String[Source_File_List.Count];

                for (int i = 0; i < Source_File_List.Count; i++)
                {
                    File_List[i] = Source_File_List[i];
                }

                #endregion

                #region //Erzeugen der neuen Dateinamen

                String[] File_List_Target = new String[Source_File_List.Count];

                // StartIndex runs from 0 to 1000000 in the designer, and Increment starts at 1.
                int number = Convert.ToInt32(StartIndex.Value);
                int step = Convert.ToInt32(Increment.Value);

                // The digit count for zero padding comes from a value just past the last number.
                // Example: start 1, 12 files, step 1 give 13, so 2 digits and names 01..12; start
                // 95, 10 files, step 1 give 105, so 3 digits and 095..104.
                int maxlen = number + (Source_File_List.Count * step);
                maxlen = Convert.ToString(maxlen).Length;

                for (int i = 0; i < Source_File_List.Count; i++)
                {
                    // FileNameFromTemplate returns "" on a rejected name, which the length check
                    // catches.
                    String Output_File = FileNameFromTemplate(File_List[i], TemplateTextBox.Text, number, maxlen);

                    if (Output_File.Length <= 3)
                    {
                        System.Windows.Forms.MessageBox.Show("Datei: " + Environment.NewLine +
                                                                File_List[i] + Environment.NewLine +
                                                                "kann nicht kopiert/umbenannt werden in:" + Environment.NewLine +
                                                                Output_File + Environment.NewLine +
                                                                "Abbruch!", "error", System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }

                    // In copy mode the source folder is replaced with OutputDirectory. If that
                    // folder does not exist, the target keeps the source folder. Example:
                    // "C:\a\Bild_01.jpg" with "D:\out" becomes "D:\out\Bild_01.jpg".
                    if (RenameCheckBox.Checked == false) // Zielverzeichnis vorangestellen
                    {
                        if (Directory.Exists(OutputDirectory) == true)
                        {
                            int posi = Output_File.LastIndexOf(Path.DirectorySeparatorChar);
                            if (posi > 1) { Output_File = Output_File.Replace(Output_File.Substring(0, posi), OutputDirectory); }
                            else if (posi == 0) { Output_File = OutputDirectory + Output_File; }
                            else { Output_File = OutputDirectory + Path.DirectorySeparatorChar + Output_File; }
                        }
                    }

                    //nochmal prüfen
                    if (Output_File.Length <= 3)
                    {
                        System.Windows.Forms.MessageBox.Show("Datei: " + Environment.NewLine +
                                                                File_List[i] + Environment.NewLine +
                                                                "kann nicht kopiert/umbenannt werden in:" + Environment.NewLine +
                                                                Output_File + Environment.NewLine +
                                                                "Abbruch!", "error", System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                    // The targets stay index-aligned with File_List, which the grid update below
                    // depends on.
                    File_List_Target[i] = Output_File;
                    number = number + step;
                }

                #endregion

                #region //Bearbeiten

                // Receives both arrays, index-aligned, and the rename flag; the text it returns is
                // the report shown below.
                Renamer myRenamer = new Renamer();
                string report = myRenamer.Rename(File_List, File_List_Target, RenameCheckBox.Checked);

                #endregion

                #region //EndLog

                string ErgebnisStatus;

                // Success is reported only if the report text contains "errors=0".
                if (report.IndexOf("errors=0") == -1)
                {
                    ErgebnisStatus = "Es sind Fehler bei der Bearbeitung aufgetreten!";
                }
                else
                {
                    ErgebnisStatus = "Bearbeitung erfolgreich!";
                }

                MeldForm mf = new MeldForm();
                mf.SetLabels("Status", ErgebnisStatus, report);
                mf.ShowDialog();
                mf = null;

                // Disposed only if Renamer implements IDisposable.
                System.IDisposable disposableRenamer = myRenamer as System.IDisposable;
                if (disposableRenamer != null)
                {
                    disposableRenamer.Dispose();
                }
                myRenamer = null;

                #endregion

                #region //Ziel-Dateien im Collection Control einfrischen

                this.Cursor = Cursors.WaitCursor;
                // Each cell whose path was a source now holds its target, so the grid points at
                // the renamed files or, in copy mode, at the copies. The thumbnails stay as they
                // are, and break stops at the first matching source.
                for (int row = 0; row < DGV.RowCount; row++)
                {
                    for (int col = 0; col < DGV.ColumnCount; col++)
                    {
                        if (DGV.Rows[row].Cells[col].Value != null
                        && DGV.Rows[row].Cells[col].ToolTipText.Length > 0)
                        {
                            for (int i = 0; i < File_List.Length; i++)
                            {
                                if (DGV.Rows[row].Cells[col].ToolTipText == File_List[i])
                                {
                                    DGV.Rows[row].Cells[col].ToolTipText = File_List_Target[i];
                                    DGV.PerformLayout();
                                    break;
                                }
                            }
                        }
                    }
                }
                // Repacks after the run, as after a drop.
                PopEmpty();
                DGV.PerformLayout();
                this.Cursor = Cursors.Default;
                //--
                #endregion

                #region //Progressbar zurücksetzen

                TSProgressBar.Value = 0;
                #endregion
            }
            #endregion
        }
       
        //--------------------------------------------------------------------------
        // Hilfsfunktion zum Erstellen des Dateinamens im Dateinamen-Template
        //--------------------------------------------------------------------------
        
        private string FileNameFromTemplate(string PathFilename, string Template, int num, int numlen)
        {     
            // Builds the target full path: the template with its placeholders replaced, prefixed
            // with the folder of the source. It returns "" when a rule fails.
            string FileNameTmp;
            int i;
            string NameTmp, FolderTmp, Extension, OrgName;

            // The alignment pads on the left with spaces, which then become zeros. Example: num 7
            // and numlen 3 give "  7" and then "007".
            String zahl = string.Format("{0," + numlen + ":d}", num);
            zahl = zahl.Replace(" ", "0");

            // [#] is replaced first, so the digits can never form another placeholder.
            FileNameTmp = Template.Replace("[#]", zahl);

            i = PathFilename.LastIndexOf(Path.DirectorySeparatorChar);
            int j = PathFilename.LastIndexOf(@".");

            // Rejects a path with no dot after the first character, or whose last dot comes right
            // after the last folder separator. Example: "C:\x\.jpg" has i=4 and j=5, so i >= j-1 and
            // the result is "".
            if (j < 1 || i >= j - 1) { return ""; }
            else
            { NameTmp = ""; }
            {
                if (i < 0) { FolderTmp = ""; }
                else { FolderTmp = PathFilename.Substring(0, i); }

                // The file name without its extension. For "C:\x\foto.JPG" it gives "foto", and
                // Extension gives "JPG".
                OrgName = PathFilename.Substring(i + 1, j - i - 1);
                // A one-letter extension is refused below; "x.c" gives "c" and the result "".
                Extension = PathFilename.Substring(j + 1);

                if (Extension.Length <= 1) { return ""; }

                // Only these eight spellings are replaced. The mixed forms [eX] and [nA] keep the
                // original case, like [Ex] and [Na].
                FileNameTmp = FileNameTmp.Replace("[ex]", Extension.ToLower() );
                FileNameTmp = FileNameTmp.Replace("[EX]", Extension.ToUpper() );
                FileNameTmp = FileNameTmp.Replace("[Ex]", Extension );
                FileNameTmp = FileNameTmp.Replace("[eX]", Extension );
                FileNameTmp = FileNameTmp.Replace("[na]", OrgName.ToLower() );
                FileNameTmp = FileNameTmp.Replace("[NA]", OrgName.ToUpper() );
                FileNameTmp = FileNameTmp.Replace("[Na]", OrgName );
                FileNameTmp = FileNameTmp.Replace("[nA]", OrgName );

                //Prüfen, ob noch alles vorhanden
                if (FileNameTmp.LastIndexOf(".") <= 0) { return ""; }
                // The result needs at least two characters after its last dot. "Bild_01.jpg" has
                // the dot at 7 and length 11, and 7 < 9 passes; "Bild.j" has 4 >= 6 - 2 and is
                // refused.
                if (FileNameTmp.LastIndexOf(".") >= FileNameTmp.Length - 2) { return ""; }
                // A source path without a folder separator gives an empty folder part and is
                // rejected, so every target keeps the folder of its source.
                if (FolderTmp.Length <= 0) { return ""; }

                // FolderTmp is known to be non-empty here, so the separator is always added.
                if (FolderTmp.Length > 0) { FolderTmp = FolderTmp + Path.DirectorySeparatorChar; }
                FileNameTmp = FolderTmp + FileNameTmp;
                NameTmp = FileNameTmp;
            }
            return NameTmp;
        }
  
        //--------------------------------------------------------------------------

        private void InfoToolStripButton_Click(object sender, EventArgs e)
        {
            // The about dialog shows the name, version and licence text set in the constructor.
            About myAbout = new About();
            myAbout.SetLabels(Programmname, Versioninfo, Lizenz);
            myAbout.ShowDialog();
        }
       
        //--------------------------------------------------------------------------

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help window goes left of the main form, 300 pixels wide and as tall as the form.
            // With less room it starts at x 0 and is as wide as the gap, but at least 200.
            // Example: a form at x 150 gives a width of 150, which is raised to 200, and the top
            // stays 0.
            int Breite = 300; //Breite des Hilfefenster
            int Links; //X Position des Hilfefenster
            int Oben = 0; //Y Position des Hilfefenster

            if(Location.X > Breite)
            {
                Links = Location.X - Breite;
                Oben = Location.Y;
            }
            else 
            {
                Links = 0;
                Breite = Location.X;
                if(Breite<200)
                { Breite = 200;}
            }
            
            // A window whose handle does not exist, because it was never shown or was closed and
            // disposed, is replaced by a new MeldForm.
            if (hilfefenster.IsHandleCreated == false || hilfefenster == null)
            {
                hilfefenster = null;
                hilfefenster = new MeldForm(); 
            }
            hilfefenster.SetDesktopBounds(Links,Oben,Breite,this.Height);
            hilfefenster.Show();
            // Id 0 picks the general start text.
            SetHelpText(0);
            hilfefenster.BringToFront();
        }
       
        //--------------------------------------------------------------------------

        private void SetHelpText(int id)
        {
            // Writes nothing until the help window has been opened, so the hover handlers have no
            // effect before that. Ids 1-6 come from the template, thumbnail, copy, picture,
            // Explorer and start areas; any other id gives the start text.
            if (hilfefenster.IsHandleCreated == true && hilfefenster != null)
            {
                if (id == 1)
                { 
                    hilfefenster.SetLabels(
                         Programmname,
                       "Template", 
                       "Die im Leuchtpult angezeigten Dateien werden nach der Reihenfolge auf Leuchtpult umbenannt bzw. in das Zielverzeichnis kopiert. " + System.Environment.NewLine  +
                       "Im Dateinamen-Template können folgende Platzhalter verwendet werden:" + System.Environment.NewLine  +
                       System.Environment.NewLine  +       
                       "[#] => Nummer (Führende Nullen werden automatisch in ausreichender Anzahl erzeugt.)" + System.Environment.NewLine  + 
                       "Startnummer ist die Nummer des ersten Bildes und wird mit jedem Bild um 'Inkrement' erhöht. " + System.Environment.NewLine  +
                       System.Environment.NewLine  +
                       "[Na] => Orginaldateiname ohne Erweiterung " + System.Environment.NewLine  +
                       "[NA] => Wie [Na], jedoch nur Großbuchstaben " + System.Environment.NewLine  +
                       "[na] => Wie [Na], jedoch nur Kleinbuchstaben " + System.Environment.NewLine  +
                       System.Environment.NewLine  +       
                       "[Ex] => Orginalerweiterung (Extension)" + System.Environment.NewLine  + 
                       "[EX] => Wie [Ex], jedoch nur Großbuchstaben " + System.Environment.NewLine  +
                       "[ex] => Wie [Ex], jedoch nur Kleinbuchstaben " + System.Environment.NewLine  
                       );
                }
                else if (id == 2)
                {
                     hilfefenster.SetLabels(
                       Programmname,
                       "Vorschaubilder",
                       "Die Qualität und die Größe der im Leuchtpult angezeigten Bilder wird hier festgelegt und gilt für alle hinzugefügten Bilder. " + System.Environment.NewLine  +
                       System.Environment.NewLine  +       
                       "Der Wert 'Größe' entspricht der Kantenlänge in Pixel. " + System.Environment.NewLine  + 
                       "Durch einen Klick auf den 'Reload-Buttom' werden alle Miniaturbilder neu erzeugt und die Anzeige aktualisiert. " + System.Environment.NewLine  +
                       System.Environment.NewLine  +
                      "Die Reihenfolge der Bilder wird dadurch nicht verändert! " + System.Environment.NewLine  
                       );
                }
                else if (id == 3)
                {
                     hilfefenster.SetLabels(
                       Programmname,
                       "Kopieren, umbenennen",
                       "'Orginaldateien umbenennen' " + System.Environment.NewLine  +
                       "Originaldateien werden nach den Einstellungen im Dateinamen-Template umbenannt. " + System.Environment.NewLine  + 
                       "Sie verbleiben in ihren ursprünglichen Ordnern. " + System.Environment.NewLine  +
                       "Bereits existierende gleichnamige Dateien gleichen Namens werden vorher umbenannt. " + System.Environment.NewLine  +
                       "Die Option 'Orginaldateien umbenennen' ist sinnvoll, wenn alle Bilder auf dem Leuchtpult im gleichen Ordner liegen. " + System.Environment.NewLine  +
                       System.Environment.NewLine  + 
                       "'Kopieren' " + System.Environment.NewLine  +
                       "('Orginaldateien umbenennen' ist nicht aktiviert)" +  System.Environment.NewLine  +
                       "Die Originaldateien verbleiben in ihren ursprünglichen Ordnern. " + System.Environment.NewLine  + 
                       "Sie werden in den gewählten Zielordner kopiert und die neuen Dateinamen mit den Einstellungen im Dateinamen-Template erzeugt. " + System.Environment.NewLine  +
                       "Bereits existierende gleichnamige Dateien gleichen Namens im Zielordner werden vorher umbenannt. " + System.Environment.NewLine  +
                       "Die Option 'kopieren' ist sinnvoll, wenn die Bilder auf dem Leuchtpult in verschiedenen Ordner liegen. " +
                       "Der eingestellte Zielordner sollte keine Dateien auf dem Leuchtpult enthalten oder ganz leer sein. " + System.Environment.NewLine  +
                       System.Environment.NewLine  +
                       "Beim Kopieren und Umbenennen werden zunächst temporäre Dateien erzeugt um gegenseitiges überschreiben zu verhindern. " + System.Environment.NewLine  +
                       System.Environment.NewLine  +
                       "'Start' beginnt mit dem Kopieren bzw. Umbenennen. " + System.Environment.NewLine  +
                       System.Environment.NewLine  
                       
                                       
                       );
                }
                else if (id == 4)
                {
                     hilfefenster.SetLabels(
                       Programmname,
                       "Vorschaubilder",
                       "Der 'Mülleimer-Button' entfernt beim Anklicken alle markierten Bilder aus dem Leuchtpult. " + System.Environment.NewLine  +
                       System.Environment.NewLine  +
                       
                       "Der 'Leeren-Button' unterhalb des Mülleimers leert das ganze Leuchtpult. " + System.Environment.NewLine  +
                       System.Environment.NewLine  +       
                       
                       "Die Dateien werden durch diese Buttons NICHT gelöscht! " + System.Environment.NewLine  +
                       System.Environment.NewLine   
                       );
                }
                else if (id == 5)
                {
                     hilfefenster.SetLabels(
                       Programmname,
                       "Explorer",
                       "Der 'Explorer-Button' öffnet den Windows-Explorer (üblicherweise im Ordner 'Eigene Dateien'). " + System.Environment.NewLine  +
                       System.Environment.NewLine  +
                       "Der 'Eigene-Bilder-Button' öffnet den Windows-Explorer in 'Eigene Bilder'). " + System.Environment.NewLine  +
                       System.Environment.NewLine  +
                   
                       "Aus dem Explorer lassen sich beliebig Bilder auf das Leuchtpult ziehen! " + System.Environment.NewLine  +
                       System.Environment.NewLine   
                       );
                }
                else if (id == 6)
                {
                     hilfefenster.SetLabels(
                       Programmname,
                       "Start",
                       "Der 'Bildschirm-Button' öffnet über den Windows-Explorer den Viewer. " + System.Environment.NewLine  +
                       System.Environment.NewLine  +
                       "Der 'Edit-Button' öffnet über den Windows-Explorer die Bildbearbeitung. " + System.Environment.NewLine  +
                       System.Environment.NewLine +
                       "Geplant: Frei definierbare Anwendungen. " + System.Environment.NewLine  +
                       System.Environment.NewLine   
                       );
                }
                else
                {
                     hilfefenster.SetLabels(
                       Programmname,
                       "Einstieg",
                       "Öffnen Sie den Windows-Explorer um Bilddateien über 'Drag and Drop' auf die Oberfläche zu ziehen und in der gewünschten Reihenfolge zu anzuordnen. " 
                       );                   
                }
            }
            
        }
       
        //--------------------------------------------------------------------------


        private void TemplateTextBox_MouseEnter(object sender, EventArgs e){SetHelpText(1); }

       
        //--------------------------------------------------------------------------


        private void ThumbSizeLabel_MouseEnter(object sender, EventArgs e) { SetHelpText(2); }

      
        //--------------------------------------------------------------------------


        private void CRZSGroupBox_MouseHover(object sender, EventArgs e) { SetHelpText(3); }

        
        //--------------------------------------------------------------------------


        private void PictureGroupBox_MouseHover(object sender, EventArgs e) { SetHelpText(4); }


        //--------------------------------------------------------------------------


        private void ExplorerGroupBox_MouseHover(object sender, EventArgs e) { SetHelpText(5); }


        //--------------------------------------------------------------------------


        private void LounchGroupBox_MouseHover(object sender, EventArgs e) { SetHelpText(6); }

        
        //--------------------------------------------------------------------------

        private void EinstellungenToolStripButton_Click(object sender, EventArgs e)
        {
            //------------------------
            ConfigEditSave cfgedsave = new ConfigEditSave();
            // The editor dialog shows this explanation beside the config file's contents.
            cfgedsave.Text = "Einstellungen";
            cfgedsave.TextLabel.Text = "Einstellungen Bearbeiten";

            cfgedsave.ExampleTextBox.Text =

                "Diese Eintellungen bestimmen das Verhalten des Programms. " + System.Environment.NewLine +
                "'viewapp=' Das Programm, das zur Anzeige von Bildern gestartet wird. " + System.Environment.NewLine +
                "'editapp=' Das Programm, das zur Bildbearbeitung gestartet wird. " + System.Environment.NewLine +
                "'imgpath=' Der Pfad zum Ordner 'Eigene Bilder'. " + System.Environment.NewLine +
                "Leere Parameter benutzen Windows-Systemeinstellungen." + Environment.NewLine +
                Environment.NewLine +
                "Beispiele:" + Environment.NewLine +
                "imgpath= D:\\Meine Bilder" + Environment.NewLine +
                "viewapp= C:\\Programme\\BildGucker\\BildGucker.exe" + Environment.NewLine +
                "viewapp= intern //Benutzt die eingebaute Bildanzeige" + Environment.NewLine +
                Environment.NewLine +
                "Tipp: Kopieren eines Programmpfades aus dem Windows-Startmenü:" + Environment.NewLine +
                "Start -> Alle Programme -> Programmordner -> Programm -> Rechtsklick:Eigenschaften -> Karteikarte:Verknüpfung -> Ziel " + Environment.NewLine;

            // The path is "" if the config file could not be found or created.
            cfgedsave.ConfigFile(GetConfigFileAndCreateIfNotExists());
            cfgedsave.ShowDialog();
            // Read again after the dialog closes, so changes take effect at once.
            GetSettings();

        }

     
        //--------------------------------------------------------------------------

        private void TemplateKleinButton_Click(object sender, EventArgs e)
        { 
            // The two replacements turn either other spelling into lowercase [na]; the mixed form
            // [nA] is left as it is.
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[NA]", "[na]"); 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[Na]", "[na]"); 

        }
        /// <summary>
        /// Turns [na] and [Na] into [NA], so the name is written in capitals.
        /// </summary>
        private void TemplateGrossButton_Click(object sender, EventArgs e)
        { 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[na]", "[NA]"); 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[Na]", "[NA]"); 
        }

        /// <summary>
        /// Turns [NA] and [na] into [Na], so the name keeps its original case.
        /// </summary>
        private void TemplateGrossKleinButton_Click(object sender, EventArgs e)
        { 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[NA]", "[Na]"); 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[na]", "[Na]"); 
        }

        /// <summary>
        /// Turns [Ex] and [ex] into [EX], so the extension is written in capitals.
        /// </summary>
        private void TemplateExtGrossButton_Click(object sender, EventArgs e)
        { 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[Ex]", "[EX]"); 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[ex]", "[EX]"); 
        }

        /// <summary>
        /// Turns [EX] and [ex] into [Ex], so the extension keeps its original case.
        /// </summary>
        private void TemplateExtGrossKleinButton_Click(object sender, EventArgs e)
        { 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[EX]", "[Ex]"); 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[ex]", "[Ex]"); 
        }

        /// <summary>
        /// Turns [Ex] and [EX] into [ex], so the extension is written in lowercase.
        /// </summary>
        private void TemplateExtKleinButton_Click(object sender, EventArgs e)
        { 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[Ex]", "[ex]"); 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[EX]", "[ex]"); 
        }

        private void TemplateOrgGrossButton_Click(object sender, EventArgs e)
        {
            // Replaces the whole template. It passes the multi-file check in DoItButton_Click,
            // because its lowercase form contains [na] and [ex].
            TemplateTextBox.Text = "[Na].[Ex]"; 
        }

        private void TemplateNumButton_Click(object sender, EventArgs e)
        {
            // Removes any counter with its underscore before adding a new one in front. Example:
            // "Bild_[#].[Ex]" becomes "Bild.[Ex]" and then "[#]_Bild.[Ex]".
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("_[#]", ""); 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[#]_", ""); 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[#]", "");   
            TemplateTextBox.Text = "[#]_" + TemplateTextBox.Text; 
        }

        private void TemplateNumHintenButton_Click(object sender, EventArgs e)
        {
            // Removes any counter, then puts "_[#]" before every dot. Example: "[#]_Bild.[Ex]"
            // becomes "Bild.[Ex]" and then "Bild_[#].[Ex]".
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("_[#]", ""); 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[#]_", ""); 
            TemplateTextBox.Text = TemplateTextBox.Text.Replace("[#]", "");   
            TemplateTextBox.Text = TemplateTextBox.Text.Replace(".", "_[#]." );   
        }

        //--------------------------------------------------------------------------
        //--starten
        private void ProgrammStart(string Programm, string File)
        {
            // The branch depends on which paths exist. With both, the program gets the quoted
            // file; with an empty file, the program starts alone; with no program, or one that
            // does not exist, the file is started by itself; with a missing file, the program
            // starts alone. Start errors are swallowed.
            if (Programm.Length > 0 && File.Length > 0 && System.IO.File.Exists(Programm) == true && System.IO.File.Exists(File) == true)
            {
                //--Prgm + Datei
                try
                {
                    System.Diagnostics.Process.Start(Programm, "\"" + File + "\"");
                }
                catch (Exception ex)
                {
                }
            }
            else if (Programm.Length > 0 && File.Length == 0 && System.IO.File.Exists(Programm) == true)
            {
                //--Prgm
                try
                {
                    System.Diagnostics.Process.Start(Programm);
                }
                catch (Exception ex)
                {
                }

            }
            else if (Programm.Length == 0 && File.Length > 0 && System.IO.File.Exists(File) == true)
            {
                //--Datei
               try
               {
                    System.Diagnostics.Process.Start("\"" + File + "\"");
               }
            catch (Exception ex)
            {
            }

            }
            else if (Programm.Length > 0 && File.Length > 0 && System.IO.File.Exists(File) == true)
            {
                //--Datei, falls Prgm fehlerhaft war oder nicht definiert
                try
                {
                    System.Diagnostics.Process.Start("\"" + File + "\"");
                }
                catch (Exception ex)
                {
                }
            }
            else if (Programm.Length > 0 && File.Length > 0 && System.IO.File.Exists(Programm) == true)
            {
                //--Prgm, falls Datei fehlerhaft war oder nicht definiert
                try
                {
                    System.Diagnostics.Process.Start(Programm);
                }
                catch (Exception ex)
                {
                }

            }
        }

        //--------------------------------------------------------------------------

        private void LichtToolStripButton_CheckedChanged(object sender, EventArgs e)
        {
            // Unticked gives a black grid with dark gray selection and lines; ticked gives white
            // cells on the control colour.
            if (LichtToolStripButton.Checked == false)
            {
                DGV.DefaultCellStyle.BackColor = Color.Black;
                DGV.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255,50,50,50);
                DGV.GridColor = Color.FromArgb(255,66,66,66);
                DGV.BackgroundColor = Color.Black;
                
            }
            else
            {
                DGV.DefaultCellStyle.BackColor = Color.White;
                DGV.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255,230,230,230);
                DGV.GridColor = Color.FromArgb(255,204,204,204);
                DGV.BackgroundColor = SystemColors.Control;
                
            }
        }

        private void ShowEmptyCellsToolStripButton_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the option off repacks at once; turning it on only removes empty rows.
            if(ShowEmptyCellsToolStripButton.Checked == true)
            {
                this.ShowEmptyCells = true;
            }
            else
            {
                this.ShowEmptyCells = false;
            }
            PopEmpty();
        }

        private void DateiListeToolStripButton_Click(object sender, EventArgs e)
        {
            // Builds a numbered list of paths in grid order, the same order DoItButton_Click uses
            // for numbering.
            string AnzeigeString = null;
            MeldForm mform = null;
            int z = 0;
            for (int row = 0; row < DGV.RowCount; row++)
            {
                for (int col = 0; col < DGV.ColumnCount; col++)
                {
                    if (DGV.Rows[row].Cells[col].Value != null
                    && DGV.Rows[row].Cells[col].ToolTipText.Length > 0)
                    {
                        z = z + 1;
                        AnzeigeString = AnzeigeString + Convert.ToString(z) + "  " + DGV.Rows[row].Cells[col].ToolTipText + Environment.NewLine;
                    }
                }
            }

            //--
          
            mform = new MeldForm();
            mform.Location = this.Location;
            mform.SetDesktopBounds(this.Location.X,this.Location.Y,600,this.Height);
            mform.Meldung.WordWrap = false;
            mform.SetLabels("Status", "Bildliste", AnzeigeString);
            mform.ShowDialog();
            mform = null;
        }

        //--------------------------------------------------------------------------

        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            int j;
            ImageCodecInfo ret = null;

            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            for (j = 0; j < codecs.Length; j++)
            {
                ret = codecs[j];
                if (ret.FormatID == format.Guid)
                {
                    return ret;
                }
            }
            return null;
        }
        
        //--Jpeg

        private void BitmapToJpegFile(Bitmap Bmp, string DestFile, int Qualitaet)
        {
            ImageCodecInfo jpgEncoder = GetEncoder(ImageFormat.Jpeg);

            EncoderParameters myEncoderParameters = new EncoderParameters(1);
            myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Qualitaet);
            Bmp.Save(DestFile, jpgEncoder, myEncoderParameters);

        }

        //--------------------------------------------------------------------------

        private void DGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string FileInfo = null;
            MeldForm mform = null;

            // Header cells have negative indices and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            { }
            else
            {
                string File = null;
                String BildInfo = null;
                System.IO.FileInfo finfo = null;
                System.Drawing.Image img = null;

                FileInfo = "";
                BildInfo = "";

                if (DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null &&
                  DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText.Length > 0)
                {
                    File = DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText;
                }
                else { return; }

                // A path whose file has gone since the drop shows no dialog.
                if (System.IO.File.Exists(File) == false)
                { return; }

                finfo = new System.IO.FileInfo(File);

                FileInfo = FileInfo + "Größe [Byte]    : " + finfo.Length + Environment.NewLine;
                FileInfo = FileInfo + "Zuletzt geändert: " + finfo.LastWriteTime + Environment.NewLine;
                FileInfo = FileInfo + "Erstellt        : " + finfo.CreationTime + Environment.NewLine;
                FileInfo = FileInfo + "Attribute       : " + finfo.Attributes + Environment.NewLine;

                try
                {
                    // The bitmap is loaded only to read its size and is disposed right after, so
                    // the file is not left open. If it fails to load, the size line is left out.
                    img = new Bitmap(File);
                    FileInfo = FileInfo + "Abmessungen [px]: " + img.Width + " * " + img.Height + Environment.NewLine;
                }
                catch (Exception ex)
                {
                }

                if (img != null)
                {
                    img.Dispose();
                }

                mform = new MeldForm();
                mform.Location = this.Location;
                mform.SetDesktopBounds(this.Location.X,this.Location.Y,600,this.Height);
                mform.Meldung.WordWrap = false;
                // The title line holds the file name, and the directory goes on a second line.
                mform.SetLabels("Dateiinfo", Path.GetFileName(File) + Environment.NewLine + Path.GetDirectoryName(File), FileInfo + BildInfo);
                mform.ShowDialog();
                mform = null;
            }
        }

        //--------------------------------------------------------------------------

        private void ViewToolStripButton_Click(object sender, EventArgs e)
        {
            int row, col;

            List<string> Collection = new List<string>();

            String Text;

            // All paths in grid order, so the viewer can step through the whole grid.
            for (row = 0; row < DGV.RowCount; row++)
            {
                for (col = 0; col < DGV.ColumnCount; col++)
                {
                    if ((DGV.Rows[row].Cells[col].Value != null)
                     && (DGV.Rows[row].Cells[col].ToolTipText.Length > 0))
                    {
                        Text = DGV.Rows[row].Cells[col].ToolTipText;
                        Collection.Add(Text);
                    }
                }
            }

            int index = 0;

            // The viewer starts at the position of the first selected cell's path; an empty or
            // unmatched selection starts at 0.
            if (DGV.SelectedCells.Count >= 1)
            {
                for (int j = 0; j < Collection.Count; j++)
                {
                    if (DGV.SelectedCells[0].ToolTipText == Collection[j])
                    {
                        index = j;
                        break;
                    }
                }
            }


            if (Collection.Count > 0)
            {
                ViewForm vf = null;
                vf = new ViewForm();
                vf.SetFileCollection(Collection, index);

                vf.ShowDialog();
                vf = null;
            }
            else
            {
                //Keine Datei zum Ansehen
                MeldForm mform = new MeldForm();
                // Shown instead of the viewer when the grid holds no file.
                mform.Location = this.Location;
                mform.SetLabels("Anzeige nicht möglich", "Keine Dateien vorhanden!",
                   "Bitte öffnen Sie den Windows-Explorer um Bilddateien über 'Drag and Drop' auf die Oberfläche zu ziehen."
                   + System.Environment.NewLine +
                   System.Environment.NewLine +
                    "Ohne Dateien kann keine Anzeige erfolgen :-)  ");
                mform.ShowDialog();
                mform = null;
            }



        }

        //==Dispose==================================================================================================================

        protected override void Dispose(bool disposing)
        {           
            // The finally block runs base.Dispose even if disposing the components throws.
            if (disposing) 
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally { base.Dispose(true); }
            }
            else
            { base.Dispose(false); }
        }

    }
}
