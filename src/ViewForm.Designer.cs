using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldaTix
{
	public partial class ViewForm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Timer timer1;
		private System.Collections.Generic.List<string> files;
		private System.Windows.Forms.ToolStripButton StopToolStripButton;
		private System.Windows.Forms.ToolStripButton PlayToolStripButton;
		private System.Windows.Forms.ToolStripButton PauseToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton RueckToolStripButton;
		private System.Windows.Forms.ToolStripButton VorwaertsToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton ZeitPlusToolStripButton1;
		private System.Windows.Forms.ToolStripButton ZeitMinusToolStripButton2;
		private System.Windows.Forms.ToolStripLabel NummerToolStripLabel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton DeleteToolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripLabel ZeitToolStripLabel;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton MaximizeToolStripButton;
		private System.Windows.Forms.ToolStripButton WindowToolStripButton;
		private System.Windows.Forms.ToolStripButton CloseToolStripButton;
		private System.Windows.Forms.PictureBox pictureBox1;
		
		private System.Windows.Forms.ToolStripButton AutoHideToolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.ComponentModel.IContainer components;
		private int fileNr;
		private int fileIncrement;
		private int ZeitIntervall;
		private bool timer1_is_running ;

		public ViewForm()
		{
            try
            {
			    //
			    // Required for Windows Form Designer support
			    //
			    InitializeComponent();

			    //Constants
			    ZeitIntervall = 5000; // in ms
			
			    timer1.Interval = ZeitIntervall;
			    timer1.Stop();
			    timer1_is_running = false;
			    fileNr = 0;
			    fileIncrement = 1;
			    ZeitToolStripLabel.Text = System.Convert.ToString(ZeitIntervall/1000) + "s";
            }
            catch
            {
                Dispose();
                throw;
            }
		}

		#region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewForm));
            this.components = new System.ComponentModel.Container();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.AutoHideToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.StopToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PauseToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PlayToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ZeitMinusToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ZeitToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.ZeitPlusToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.RueckToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.VorwaertsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.NummerToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.DeleteToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.WindowToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MaximizeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CloseToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.BackColor = System.Drawing.Color.Black;
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pictureBox1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(620, 387);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // toolStripContainer1.LeftToolStripPanel
            // 
            this.toolStripContainer1.LeftToolStripPanel.BackColor = System.Drawing.Color.Black;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // toolStripContainer1.RightToolStripPanel
            // 
            this.toolStripContainer1.RightToolStripPanel.BackColor = System.Drawing.Color.Black;
            this.toolStripContainer1.Size = new System.Drawing.Size(620, 437);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.Color.Black;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Black;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(5);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.AutoHideToolStripButton1, this.toolStripSeparator1, this.StopToolStripButton, this.PauseToolStripButton, this.PlayToolStripButton, this.toolStripSeparator4, this.ZeitMinusToolStripButton2, this.ZeitToolStripLabel, this.ZeitPlusToolStripButton1, this.toolStripSeparator2, this.RueckToolStripButton, this.VorwaertsToolStripButton, this.toolStripSeparator3, this.NummerToolStripLabel, this.DeleteToolStripButton1, this.toolStripSeparator5, this.toolStripSeparator6, this.WindowToolStripButton, this.MaximizeToolStripButton, this.CloseToolStripButton });
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(394, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // AutoHideToolStripButton1
            // 
            this.AutoHideToolStripButton1.CheckOnClick = true;
            this.AutoHideToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoHideToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("AutoHideToolStripButton1.Image")));
            this.AutoHideToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoHideToolStripButton1.Name = "AutoHideToolStripButton1";
            this.AutoHideToolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.AutoHideToolStripButton1.Text = "Immer sichtbar";
            this.AutoHideToolStripButton1.ToolTipText = "Menü automatisch aus/einblenden";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // StopToolStripButton
            // 
            this.StopToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StopToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("StopToolStripButton.Image")));
            this.StopToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StopToolStripButton.Name = "StopToolStripButton";
            this.StopToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.StopToolStripButton.Text = "Stop / Anfang";
            this.StopToolStripButton.Click += new System.EventHandler(this.StopToolStripButton_Click);
            // 
            // PauseToolStripButton
            // 
            this.PauseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PauseToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PauseToolStripButton.Image")));
            this.PauseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PauseToolStripButton.Name = "PauseToolStripButton";
            this.PauseToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PauseToolStripButton.Text = "Pause";
            this.PauseToolStripButton.Click += new System.EventHandler(this.PauseToolStripButton_Click);
            // 
            // PlayToolStripButton
            // 
            this.PlayToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlayToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlayToolStripButton.Image")));
            this.PlayToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlayToolStripButton.Name = "PlayToolStripButton";
            this.PlayToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlayToolStripButton.Text = "Play";
            this.PlayToolStripButton.Click += new System.EventHandler(this.PlayToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // ZeitMinusToolStripButton2
            // 
            this.ZeitMinusToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ZeitMinusToolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("ZeitMinusToolStripButton2.Image")));
            this.ZeitMinusToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZeitMinusToolStripButton2.Name = "ZeitMinusToolStripButton2";
            this.ZeitMinusToolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.ZeitMinusToolStripButton2.Text = "Kürzere Standzeit (schneller)";
            this.ZeitMinusToolStripButton2.Click += new System.EventHandler(this.ZeitMinusToolStripButton2_Click);
            // 
            // ZeitToolStripLabel
            // 
            this.ZeitToolStripLabel.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.ZeitToolStripLabel.ForeColor = System.Drawing.Color.Blue;
            this.ZeitToolStripLabel.Name = "ZeitToolStripLabel";
            this.ZeitToolStripLabel.Size = new System.Drawing.Size(14, 22);
            this.ZeitToolStripLabel.Text = "s";
            this.ZeitToolStripLabel.ToolTipText = "Standzeit";
            // 
            // ZeitPlusToolStripButton1
            // 
            this.ZeitPlusToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ZeitPlusToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ZeitPlusToolStripButton1.Image")));
            this.ZeitPlusToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZeitPlusToolStripButton1.Name = "ZeitPlusToolStripButton1";
            this.ZeitPlusToolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.ZeitPlusToolStripButton1.Text = "Längere Standzeit (langsamer)";
            this.ZeitPlusToolStripButton1.Click += new System.EventHandler(this.ZeitPlusToolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // RueckToolStripButton
            // 
            this.RueckToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RueckToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("RueckToolStripButton.Image")));
            this.RueckToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RueckToolStripButton.Name = "RueckToolStripButton";
            this.RueckToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RueckToolStripButton.Text = "Zurück";
            this.RueckToolStripButton.Click += new System.EventHandler(this.RueckToolStripButton_Click);
            // 
            // VorwaertsToolStripButton
            // 
            this.VorwaertsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VorwaertsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("VorwaertsToolStripButton.Image")));
            this.VorwaertsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VorwaertsToolStripButton.Name = "VorwaertsToolStripButton";
            this.VorwaertsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.VorwaertsToolStripButton.Text = "Vorwärts";
            this.VorwaertsToolStripButton.Click += new System.EventHandler(this.VorwaertsToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // NummerToolStripLabel
            // 
            this.NummerToolStripLabel.AutoSize = false;
            this.NummerToolStripLabel.ForeColor = System.Drawing.Color.Blue;
            this.NummerToolStripLabel.Name = "NummerToolStripLabel";
            this.NummerToolStripLabel.Size = new System.Drawing.Size(50, 22);
            this.NummerToolStripLabel.Text = "Nr / Datei";
            // 
            // DeleteToolStripButton1
            // 
            this.DeleteToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("DeleteToolStripButton1.Image")));
            this.DeleteToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteToolStripButton1.Name = "DeleteToolStripButton1";
            this.DeleteToolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.DeleteToolStripButton1.Text = "Datei löschen";
            this.DeleteToolStripButton1.Click += new System.EventHandler(this.DeleteToolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // WindowToolStripButton
            // 
            this.WindowToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WindowToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("WindowToolStripButton.Image")));
            this.WindowToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WindowToolStripButton.Name = "WindowToolStripButton";
            this.WindowToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.WindowToolStripButton.Text = "Als Fenster anzeigen";
            this.WindowToolStripButton.Click += new System.EventHandler(this.WindowToolStripButton_Click);
            // 
            // MaximizeToolStripButton
            // 
            this.MaximizeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MaximizeToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("MaximizeToolStripButton.Image")));
            this.MaximizeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaximizeToolStripButton.Name = "MaximizeToolStripButton";
            this.MaximizeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MaximizeToolStripButton.Text = "Ganzer Bildschirm (Fullscreen)";
            this.MaximizeToolStripButton.Click += new System.EventHandler(this.MaximizeToolStripButton_Click);
            // 
            // CloseToolStripButton
            // 
            this.CloseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CloseToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("CloseToolStripButton.Image")));
            this.CloseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CloseToolStripButton.Name = "CloseToolStripButton";
            this.CloseToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.CloseToolStripButton.Text = "Fenster Schließen";
            this.CloseToolStripButton.Click += new System.EventHandler(this.CloseToolStripButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(620, 387);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(620, 437);
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "ViewForm";
            this.Text = "Bildanzeige";
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		private void CloseToolStripButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void MaximizeToolStripButton_Click(object sender, System.EventArgs e)
		{
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None; 
			WindowState = System.Windows.Forms.FormWindowState.Maximized;
		}

		private void WindowToolStripButton_Click(object sender, System.EventArgs e)
		{
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			WindowState = System.Windows.Forms.FormWindowState.Normal; 
		}

		private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point p = e.Location;
			
			if ( p.Y > pictureBox1.Height - 30)
			{
				toolStrip1.Visible = true;
			}
			else
			{
				if ( AutoHideToolStripButton1.Checked == true)
				{
					toolStrip1.Visible = false;
				}
			}
		}

		public void SetFileCollection(System.Collections.Generic.List<string> files, int StartNr)
		{
			this.files = files;
			if (files.Count > 0)
			{
				fileNr = StartNr;
				BildWechsel(0);
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			int tries = 0 ;
			while(!BildWechsel(fileIncrement) && tries < 5)
			{
				Application.DoEvents();
				tries = tries +1 ;
			}

		}

		private bool BildWechsel(int Increment)
		{
			if (files.Count <= 0)
			{
				NummerToolStripLabel.Text = "";
				return true;
			}
			fileNr = fileNr + Increment;
			if ( fileNr < 0) { fileNr = files.Count - 1;}
			if ( fileNr >= files.Count) { fileNr = 0;}
			Image i = null ;
			try
			{
				i = Image.FromFile(files[fileNr]);
				Image alt = pictureBox1.Image;
				pictureBox1.Image = new Bitmap(i, i.Width, i.Height);
				if ( alt != null) { alt.Dispose(); }
				if ( i != null)
				{
					i.Dispose();
				}
				NummerToolStripLabel.Text = "[" + Convert.ToString(fileNr+1) + "/" + Convert.ToString(files.Count) + "]";
				NummerToolStripLabel.ToolTipText = files[fileNr].Substring(files[fileNr].LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1) + "   -   " + files[fileNr].Substring(0,files[fileNr].LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1);
			}
			catch ( Exception )
			{
				if ( i != null) { i.Dispose(); }
				// File is something we can't handle, delete entry from list and try again with next
				files.RemoveAt(fileNr);
				fileNr = fileNr - 1 ;
				if ( fileNr < 0) { fileNr = files.Count - 1; }
				return false;
			}

			return true;
		}

		private void PauseToolStripButton_Click(object sender, System.EventArgs e)
		{
			timer1.Stop();
			timer1_is_running = false;
		}

		private void StopToolStripButton_Click(object sender, System.EventArgs e)
		{
			timer1.Stop();
			timer1_is_running = false;
			fileNr = 0;
			BildWechsel(0);
		}

		private void PlayToolStripButton_Click(object sender, System.EventArgs e)
		{
			timer1.Start();
			timer1_is_running = true;
		}
		private void VorwaertsToolStripButton_Click(object sender, System.EventArgs e)
		{
			BildWechsel(1);
		}

		private void RueckToolStripButton_Click(object sender, System.EventArgs e)
		{
			BildWechsel(-1);
		}

		private void ZeitMinusToolStripButton2_Click(object sender, System.EventArgs e)
		{
			ZeitIntervall = ZeitIntervall - 1000;
			if ( ZeitIntervall < 1000) {ZeitIntervall = 1000;}
			ZeitToolStripLabel.Text = System.Convert.ToString(ZeitIntervall/1000) + "s";
			timer1.Interval = ZeitIntervall;
		}

		private void ZeitPlusToolStripButton1_Click(object sender, System.EventArgs e)
		{
			ZeitIntervall = ZeitIntervall + 1000;
			ZeitToolStripLabel.Text = System.Convert.ToString(ZeitIntervall/1000) + "s";
			timer1.Interval = ZeitIntervall;
		}

		public System.Drawing.Image SetImageAlpha(System.Drawing.Image Image, float Alpha)
		{
			System.Drawing.Imaging.ColorMatrix matrix = new System.Drawing.Imaging.ColorMatrix();
			System.Drawing.Imaging.ImageAttributes attr = new System.Drawing.Imaging.ImageAttributes();
			Bitmap btImageNew = null;

			Graphics gpNew = null;
			matrix.Matrix33 = Alpha;
			attr.SetColorMatrix(matrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
			btImageNew = new Bitmap(Image.Width, Image.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			btImageNew.SetResolution(Image.HorizontalResolution,Image.VerticalResolution);
			gpNew = Graphics.FromImage(btImageNew);
			System.Drawing.Rectangle rcnew = new System.Drawing.Rectangle(0, 0, btImageNew.Width, btImageNew.Height);
			gpNew.DrawImage(Image, rcnew, 0, 0, Image.Width, Image.Height, System.Drawing.GraphicsUnit.Pixel, attr);
			gpNew.Dispose();
			attr.Dispose();
			return btImageNew;
		}

		public System.Drawing.Image MixImageAlpha(System.Drawing.Image ImageBG, System.Drawing.Image Image, float Alpha)
		{
			System.Drawing.Imaging.ColorMatrix matrix = new System.Drawing.Imaging.ColorMatrix();
			System.Drawing.Imaging.ImageAttributes attr = new System.Drawing.Imaging.ImageAttributes();
			Bitmap btImageNew = null;
			Graphics gpNew = null;
			matrix.Matrix33 = Alpha;
			attr.SetColorMatrix(matrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
			float scale = 1.0f;
			int width = (int)(System.Math.Max(ImageBG.Width,Image.Width) *scale);
			int height = (int)(System.Math.Max(ImageBG.Height,Image.Height) *scale);
			btImageNew = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb); 
			gpNew = Graphics.FromImage(btImageNew);
			System.Drawing.Rectangle rcOld = new System.Drawing.Rectangle((int)((float)(width/2) - (float)ImageBG.Width*scale/2), (int)((float)(height/2) - (float)ImageBG.Height*scale/2), (int)(ImageBG.Width*scale), (int)(ImageBG.Height*scale));
			gpNew.DrawImage(ImageBG, rcOld);
			System.Drawing.Rectangle rcNew = new System.Drawing.Rectangle((int)((float)(width/2) - (float)Image.Width*scale/2), (int)((float)(height/2) - (float)Image.Height*scale/2), (int)(Image.Width*scale), (int)(Image.Height*scale));
			gpNew.DrawImage(Image, rcNew, 0, 0, Image.Width, Image.Height, System.Drawing.GraphicsUnit.Pixel, attr);
			gpNew.Dispose();
			attr.Dispose();
			return btImageNew;
		}

		private void DeleteToolStripButton1_Click(object sender, System.EventArgs e)
		{
			string msg = null;
			string caption = null;
			//Delete not allowed if slide-show is working
			if ( timer1_is_running == true) { return;}
			if (files.Count > 0)
			{
				msg = "Soll die Datei:  " + Environment.NewLine + files[fileNr] + Environment.NewLine + "endgültig gelöscht werden??? (Achtung: Die Datei landet NICHT im Papierkorb!!!)";
				caption = "Datei Löschen";
				MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
				DialogResult result;
				result = MessageBox.Show(msg, caption, buttons, MessageBoxIcon.Exclamation);

				if(result == DialogResult.Yes)
				{
					try
					{
						System.IO.File.Delete(files[fileNr]);
						files.RemoveAt(fileNr);
						pictureBox1.Image = null;
						BildWechsel(0);
					}
					catch (Exception exc)
					{
						buttons = MessageBoxButtons.OK;
						caption = "Löschen fehlgeschlagen";
						msg = "Die Datei:  " + files[fileNr] + "  wurde nicht gelöscht!" + Environment.NewLine + exc.GetType().Name + " : " + exc.Message;
						MessageBox.Show(msg, caption, buttons, MessageBoxIcon.Hand);
					}
				}
			}
		}
	}
}
