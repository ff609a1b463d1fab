namespace TeldaTix
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.DataGridViewImageColumn Column0;
        private System.Windows.Forms.NumericUpDown ThumbSizeUpDown;
        private System.Windows.Forms.PictureBox Schredder;
        private System.Windows.Forms.PictureBox SchredderDummy;
        private System.Windows.Forms.Button ThumbSizeGenButton;
        private System.Windows.Forms.Label ThumbSizeLabel;
        private System.Windows.Forms.Button ExplorerOpenButton;
        private System.Windows.Forms.GroupBox ExplorerGroupBox;
        private System.Windows.Forms.Button EigeneBilderButton;
        private System.Windows.Forms.GroupBox PictureGroupBox;
        private System.Windows.Forms.Button ClearGridButton;
        private System.Windows.Forms.Button SchredderButton;
        private System.Windows.Forms.Button OpenButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button FolderBrowserButton;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ComboBox OutputDirectoryComboBox;
        private System.Windows.Forms.TextBox TemplateTextBox;
        private System.Windows.Forms.Button DoItButton;
        private System.Windows.Forms.CheckBox RenameCheckBox;
        private System.Windows.Forms.NumericUpDown StartIndex;
        private System.Windows.Forms.Label StartIndexLabel;
        private System.Windows.Forms.NumericUpDown Increment;
        private System.Windows.Forms.Label TemplateLabel;
        private System.Windows.Forms.Label IncrementLabel;
        private System.Windows.Forms.GroupBox CRZSGroupBox;
        private System.Windows.Forms.Label OutputDirectoryLabel;
        private System.Windows.Forms.GroupBox DateinameGroupBox;
        private System.Windows.Forms.Button ViewButton;
        private System.Windows.Forms.GroupBox LounchGroupBox;
        private System.Windows.Forms.GroupBox ThumbGroupBox;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton HilfeToolStripButton;
        private System.Windows.Forms.ToolStripButton InfoToolStripButton;
        private System.Windows.Forms.ToolStripButton EinstellungenToolStripButton;
        private System.Windows.Forms.Button TemplateKleinButton;
        private System.Windows.Forms.Button TemplateGrossButton;
        private System.Windows.Forms.Button TemplateGrossKleinButton;
        private System.Windows.Forms.Button TemplateExtGrossKleinButton;
        private System.Windows.Forms.Button TemplateExtKleinButton;
        private System.Windows.Forms.Button TemplateExtGrossButton;
        private System.Windows.Forms.Button TemplateOrgButton;
        private System.Windows.Forms.Button TemplateNumButton;
        private System.Windows.Forms.Button TemplateNumHintenButton;
        private System.Windows.Forms.ToolStripButton LichtToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ShowEmptyCellsToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton DateiListeToolStripButton;
        private System.Windows.Forms.CheckBox TextThumbCheckBox;
        private System.Windows.Forms.ToolStripProgressBar TSProgressBar;
        private System.Windows.Forms.ToolStripButton ViewToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.TSProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ThumbGroupBox = new System.Windows.Forms.GroupBox();
            this.TextThumbCheckBox = new System.Windows.Forms.CheckBox();
            this.ThumbSizeLabel = new System.Windows.Forms.Label();
            this.ThumbSizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.ThumbSizeGenButton = new System.Windows.Forms.Button();
            this.LounchGroupBox = new System.Windows.Forms.GroupBox();
            this.ViewButton = new System.Windows.Forms.Button();
            this.OpenButton = new System.Windows.Forms.Button();
            this.DateinameGroupBox = new System.Windows.Forms.GroupBox();
            this.TemplateNumHintenButton = new System.Windows.Forms.Button();
            this.TemplateNumButton = new System.Windows.Forms.Button();
            this.TemplateOrgButton = new System.Windows.Forms.Button();
            this.TemplateExtGrossKleinButton = new System.Windows.Forms.Button();
            this.TemplateExtKleinButton = new System.Windows.Forms.Button();
            this.TemplateExtGrossButton = new System.Windows.Forms.Button();
            this.TemplateGrossKleinButton = new System.Windows.Forms.Button();
            this.IncrementLabel = new System.Windows.Forms.Label();
            this.Increment = new System.Windows.Forms.NumericUpDown();
            this.TemplateKleinButton = new System.Windows.Forms.Button();
            this.TemplateTextBox = new System.Windows.Forms.TextBox();
            this.TemplateGrossButton = new System.Windows.Forms.Button();
            this.StartIndexLabel = new System.Windows.Forms.Label();
            this.StartIndex = new System.Windows.Forms.NumericUpDown();
            this.TemplateLabel = new System.Windows.Forms.Label();
            this.CRZSGroupBox = new System.Windows.Forms.GroupBox();
            this.OutputDirectoryLabel = new System.Windows.Forms.Label();
            this.OutputDirectoryComboBox = new System.Windows.Forms.ComboBox();
            this.FolderBrowserButton = new System.Windows.Forms.Button();
            this.RenameCheckBox = new System.Windows.Forms.CheckBox();
            this.DoItButton = new System.Windows.Forms.Button();
            this.PictureGroupBox = new System.Windows.Forms.GroupBox();
            this.ClearGridButton = new System.Windows.Forms.Button();
            this.SchredderButton = new System.Windows.Forms.Button();
            this.Schredder = new System.Windows.Forms.PictureBox();
            this.SchredderDummy = new System.Windows.Forms.PictureBox();
            this.ExplorerGroupBox = new System.Windows.Forms.GroupBox();
            this.EigeneBilderButton = new System.Windows.Forms.Button();
            this.ExplorerOpenButton = new System.Windows.Forms.Button();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.Column0 = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.LichtToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ShowEmptyCellsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DateiListeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ViewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.EinstellungenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.HilfeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.InfoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.ThumbGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThumbSizeUpDown)).BeginInit();
            this.LounchGroupBox.SuspendLayout();
            this.DateinameGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Increment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartIndex)).BeginInit();
            this.CRZSGroupBox.SuspendLayout();
            this.PictureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Schredder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchredderDummy)).BeginInit();
            this.ExplorerGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.ThumbGroupBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.LounchGroupBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.DateinameGroupBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.CRZSGroupBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.PictureGroupBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.Schredder);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.SchredderDummy);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.ExplorerGroupBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.DGV);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(787, 464);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(787, 511);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSProgressBar,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(787, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // TSProgressBar
            // 
            this.TSProgressBar.Name = "TSProgressBar";
            this.TSProgressBar.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.TSProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = "-";
            // 
            // ThumbGroupBox
            // 
            this.ThumbGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ThumbGroupBox.Controls.Add(this.TextThumbCheckBox);
            this.ThumbGroupBox.Controls.Add(this.ThumbSizeLabel);
            this.ThumbGroupBox.Controls.Add(this.ThumbSizeUpDown);
            this.ThumbGroupBox.Controls.Add(this.ThumbSizeGenButton);
            this.ThumbGroupBox.Location = new System.Drawing.Point(636, 134);
            this.ThumbGroupBox.Name = "ThumbGroupBox";
            this.ThumbGroupBox.Size = new System.Drawing.Size(65, 126);
            this.ThumbGroupBox.TabIndex = 3;
            this.ThumbGroupBox.TabStop = false;
            this.ThumbGroupBox.Text = "Anzeige";
            this.ThumbGroupBox.MouseHover += new System.EventHandler(this.ThumbSizeLabel_MouseEnter);
            // 
            // TextThumbCheckBox
            // 
            this.TextThumbCheckBox.Location = new System.Drawing.Point(6, 56);
            this.TextThumbCheckBox.Name = "TextThumbCheckBox";
            this.TextThumbCheckBox.Size = new System.Drawing.Size(51, 31);
            this.TextThumbCheckBox.TabIndex = 3;
            this.TextThumbCheckBox.Text = "nur Text";
            this.toolTip1.SetToolTip(this.TextThumbCheckBox, "Es wird nur der Dateiname angezeigt");
            this.TextThumbCheckBox.UseVisualStyleBackColor = true;
            // 
            // ThumbSizeLabel
            // 
            this.ThumbSizeLabel.AutoSize = true;
            this.ThumbSizeLabel.Location = new System.Drawing.Point(6, 16);
            this.ThumbSizeLabel.Name = "ThumbSizeLabel";
            this.ThumbSizeLabel.Size = new System.Drawing.Size(36, 13);
            this.ThumbSizeLabel.TabIndex = 0;
            this.ThumbSizeLabel.Text = "Größe";
            this.toolTip1.SetToolTip(this.ThumbSizeLabel, "Kantenlänge der erzeugten Vorschaubilder in Pixel.");
            this.ThumbSizeLabel.MouseEnter += new System.EventHandler(this.ThumbSizeLabel_MouseEnter);
            // 
            // ThumbSizeUpDown
            // 
            this.ThumbSizeUpDown.Increment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.ThumbSizeUpDown.Location = new System.Drawing.Point(6, 32);
            this.ThumbSizeUpDown.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.ThumbSizeUpDown.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.ThumbSizeUpDown.Name = "ThumbSizeUpDown";
            this.ThumbSizeUpDown.Size = new System.Drawing.Size(51, 20);
            this.ThumbSizeUpDown.TabIndex = 1;
            this.ThumbSizeUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ThumbSizeUpDown.ValueChanged += new System.EventHandler(this.ThumbSizeUpDown_ValueChanged);
            // 
            // ThumbSizeGenButton
            // 
            this.ThumbSizeGenButton.Image = ((System.Drawing.Image)(resources.GetObject("ThumbSizeGenButton.Image")));
            this.ThumbSizeGenButton.Location = new System.Drawing.Point(6, 93);
            this.ThumbSizeGenButton.Name = "ThumbSizeGenButton";
            this.ThumbSizeGenButton.Size = new System.Drawing.Size(51, 22);
            this.ThumbSizeGenButton.TabIndex = 2;
            this.toolTip1.SetToolTip(this.ThumbSizeGenButton, "Vorschaubilder aktualisieren");
            this.ThumbSizeGenButton.UseVisualStyleBackColor = true;
            this.ThumbSizeGenButton.Click += new System.EventHandler(this.ThumbSizeGenButton_Click);
            this.ThumbSizeGenButton.MouseEnter += new System.EventHandler(this.ThumbSizeLabel_MouseEnter);
            // 
            // LounchGroupBox
            // 
            this.LounchGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LounchGroupBox.Controls.Add(this.ViewButton);
            this.LounchGroupBox.Controls.Add(this.OpenButton);
            this.LounchGroupBox.Location = new System.Drawing.Point(707, 134);
            this.LounchGroupBox.Name = "LounchGroupBox";
            this.LounchGroupBox.Size = new System.Drawing.Size(65, 126);
            this.LounchGroupBox.TabIndex = 4;
            this.LounchGroupBox.TabStop = false;
            this.LounchGroupBox.Text = "Start";
            this.LounchGroupBox.MouseHover += new System.EventHandler(this.LounchGroupBox_MouseHover);
            // 
            // ViewButton
            // 
            this.ViewButton.AllowDrop = true;
            this.ViewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ViewButton.ForeColor = System.Drawing.SystemColors.Control;
            this.ViewButton.Image = ((System.Drawing.Image)(resources.GetObject("ViewButton.Image")));
            this.ViewButton.Location = new System.Drawing.Point(7, 15);
            this.ViewButton.Name = "ViewButton";
            this.ViewButton.Size = new System.Drawing.Size(50, 50);
            this.ViewButton.TabIndex = 0;
            this.toolTip1.SetToolTip(this.ViewButton, "Markierte Bilder im Viewer öffnen.");
            this.ViewButton.UseVisualStyleBackColor = true;
            this.ViewButton.Click += new System.EventHandler(this.ViewButton_Click);
            this.ViewButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.ViewButton_DragDrop);
            this.ViewButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.ViewButton_DragEnter);
            // 
            // OpenButton
            // 
            this.OpenButton.AllowDrop = true;
            this.OpenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OpenButton.ForeColor = System.Drawing.SystemColors.Control;
            this.OpenButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenButton.Image")));
            this.OpenButton.Location = new System.Drawing.Point(7, 69);
            this.OpenButton.Name = "OpenButton";
            this.OpenButton.Size = new System.Drawing.Size(50, 50);
            this.OpenButton.TabIndex = 1;
            this.toolTip1.SetToolTip(this.OpenButton, "Markierte Bilder bearbeiten.");
            this.OpenButton.UseVisualStyleBackColor = true;
            this.OpenButton.Click += new System.EventHandler(this.OpenButton_Click);
            this.OpenButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.OpenButton_DragDrop);
            this.OpenButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.OpenButton_DragEnter);
            // 
            // DateinameGroupBox
            // 
            this.DateinameGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DateinameGroupBox.Controls.Add(this.TemplateNumHintenButton);
            this.DateinameGroupBox.Controls.Add(this.TemplateNumButton);
            this.DateinameGroupBox.Controls.Add(this.TemplateOrgButton);
            this.DateinameGroupBox.Controls.Add(this.TemplateExtGrossKleinButton);
            this.DateinameGroupBox.Controls.Add(this.TemplateExtKleinButton);
            this.DateinameGroupBox.Controls.Add(this.TemplateExtGrossButton);
            this.DateinameGroupBox.Controls.Add(this.TemplateGrossKleinButton);
            this.DateinameGroupBox.Controls.Add(this.IncrementLabel);
            this.DateinameGroupBox.Controls.Add(this.Increment);
            this.DateinameGroupBox.Controls.Add(this.TemplateKleinButton);
            this.DateinameGroupBox.Controls.Add(this.TemplateTextBox);
            this.DateinameGroupBox.Controls.Add(this.TemplateGrossButton);
            this.DateinameGroupBox.Controls.Add(this.StartIndexLabel);
            this.DateinameGroupBox.Controls.Add(this.StartIndex);
            this.DateinameGroupBox.Controls.Add(this.TemplateLabel);
            this.DateinameGroupBox.Location = new System.Drawing.Point(636, 262);
            this.DateinameGroupBox.Name = "DateinameGroupBox";
            this.DateinameGroupBox.Size = new System.Drawing.Size(136, 142);
            this.DateinameGroupBox.TabIndex = 5;
            this.DateinameGroupBox.TabStop = false;
            this.DateinameGroupBox.Text = "Dateiname";
            // 
            // TemplateNumHintenButton
            // 
            this.TemplateNumHintenButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TemplateNumHintenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemplateNumHintenButton.Location = new System.Drawing.Point(113, 74);
            this.TemplateNumHintenButton.Name = "TemplateNumHintenButton";
            this.TemplateNumHintenButton.Size = new System.Drawing.Size(19, 20);
            this.TemplateNumHintenButton.TabIndex = 9;
            this.TemplateNumHintenButton.Text = "_1";
            this.toolTip1.SetToolTip(this.TemplateNumHintenButton, "Automatischer Zähler name_123.ext");
            this.TemplateNumHintenButton.UseVisualStyleBackColor = true;
            this.TemplateNumHintenButton.Click += new System.EventHandler(this.TemplateNumHintenButton_Click);
            // 
            // TemplateNumButton
            // 
            this.TemplateNumButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TemplateNumButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemplateNumButton.Location = new System.Drawing.Point(94, 74);
            this.TemplateNumButton.Name = "TemplateNumButton";
            this.TemplateNumButton.Size = new System.Drawing.Size(19, 20);
            this.TemplateNumButton.TabIndex = 8;
            this.TemplateNumButton.Text = "1_";
            this.toolTip1.SetToolTip(this.TemplateNumButton, "Automatischer Zähler 123_Name.Ext");
            this.TemplateNumButton.UseVisualStyleBackColor = true;
            this.TemplateNumButton.Click += new System.EventHandler(this.TemplateNumButton_Click);
            // 
            // TemplateOrgButton
            // 
            this.TemplateOrgButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TemplateOrgButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemplateOrgButton.Location = new System.Drawing.Point(94, 54);
            this.TemplateOrgButton.Name = "TemplateOrgButton";
            this.TemplateOrgButton.Size = new System.Drawing.Size(38, 20);
            this.TemplateOrgButton.TabIndex = 7;
            this.TemplateOrgButton.Text = "Org";
            this.toolTip1.SetToolTip(this.TemplateOrgButton, "Orginaldateiname mit Erweiterung OrgName.eXt");
            this.TemplateOrgButton.UseVisualStyleBackColor = true;
            this.TemplateOrgButton.Click += new System.EventHandler(this.TemplateOrgGrossButton_Click);
            // 
            // TemplateExtGrossKleinButton
            // 
            this.TemplateExtGrossKleinButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TemplateExtGrossKleinButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemplateExtGrossKleinButton.Location = new System.Drawing.Point(34, 74);
            this.TemplateExtGrossKleinButton.Name = "TemplateExtGrossKleinButton";
            this.TemplateExtGrossKleinButton.Size = new System.Drawing.Size(28, 20);
            this.TemplateExtGrossKleinButton.TabIndex = 5;
            this.TemplateExtGrossKleinButton.Text = "Ex";
            this.toolTip1.SetToolTip(this.TemplateExtGrossKleinButton, "Groß-Klein-Schreibung wie Originalerweiterung Name.Ext");
            this.TemplateExtGrossKleinButton.UseVisualStyleBackColor = true;
            this.TemplateExtGrossKleinButton.Click += new System.EventHandler(this.TemplateExtGrossKleinButton_Click);
            // 
            // TemplateExtKleinButton
            // 
            this.TemplateExtKleinButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TemplateExtKleinButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemplateExtKleinButton.Location = new System.Drawing.Point(62, 74);
            this.TemplateExtKleinButton.Name = "TemplateExtKleinButton";
            this.TemplateExtKleinButton.Size = new System.Drawing.Size(28, 20);
            this.TemplateExtKleinButton.TabIndex = 6;
            this.TemplateExtKleinButton.Text = "ex";
            this.toolTip1.SetToolTip(this.TemplateExtKleinButton, "Kleinschreibung der Erweiterung Name.ext");
            this.TemplateExtKleinButton.UseVisualStyleBackColor = true;
            this.TemplateExtKleinButton.Click += new System.EventHandler(this.TemplateExtKleinButton_Click);
            // 
            // TemplateExtGrossButton
            // 
            this.TemplateExtGrossButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TemplateExtGrossButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemplateExtGrossButton.Location = new System.Drawing.Point(6, 74);
            this.TemplateExtGrossButton.Name = "TemplateExtGrossButton";
            this.TemplateExtGrossButton.Size = new System.Drawing.Size(28, 20);
            this.TemplateExtGrossButton.TabIndex = 4;
            this.TemplateExtGrossButton.Text = "EX";
            this.toolTip1.SetToolTip(this.TemplateExtGrossButton, "Großschreibung Erweiterung Name.EXT");
            this.TemplateExtGrossButton.UseVisualStyleBackColor = true;
            this.TemplateExtGrossButton.Click += new System.EventHandler(this.TemplateExtGrossButton_Click);
            // 
            // TemplateGrossKleinButton
            // 
            this.TemplateGrossKleinButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TemplateGrossKleinButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemplateGrossKleinButton.Location = new System.Drawing.Point(34, 54);
            this.TemplateGrossKleinButton.Name = "TemplateGrossKleinButton";
            this.TemplateGrossKleinButton.Size = new System.Drawing.Size(28, 20);
            this.TemplateGrossKleinButton.TabIndex = 2;
            this.TemplateGrossKleinButton.Text = "Na";
            this.toolTip1.SetToolTip(this.TemplateGrossKleinButton, "Groß-Klein-Schreibung wie Originaldateiname Name.Ext");
            this.TemplateGrossKleinButton.UseVisualStyleBackColor = true;
            this.TemplateGrossKleinButton.Click += new System.EventHandler(this.TemplateGrossKleinButton_Click);
            // 
            // IncrementLabel
            // 
            this.IncrementLabel.AutoSize = true;
            this.IncrementLabel.Location = new System.Drawing.Point(81, 99);
            this.IncrementLabel.Name = "IncrementLabel";
            this.IncrementLabel.Size = new System.Drawing.Size(54, 13);
            this.IncrementLabel.TabIndex = 12;
            this.IncrementLabel.Text = "Inkrement";
            this.toolTip1.SetToolTip(this.IncrementLabel, "Die Anzahl, um die Startnummer [#] mit jedem weiteren Bild erhöht wird.");
            this.IncrementLabel.MouseEnter += new System.EventHandler(this.TemplateTextBox_MouseEnter);
            // 
            // Increment
            // 
            this.Increment.Location = new System.Drawing.Point(82, 114);
            this.Increment.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Increment.Name = "Increment";
            this.Increment.Size = new System.Drawing.Size(50, 20);
            this.Increment.TabIndex = 13;
            this.Increment.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // TemplateKleinButton
            // 
            this.TemplateKleinButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TemplateKleinButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemplateKleinButton.Location = new System.Drawing.Point(62, 54);
            this.TemplateKleinButton.Name = "TemplateKleinButton";
            this.TemplateKleinButton.Size = new System.Drawing.Size(28, 20);
            this.TemplateKleinButton.TabIndex = 3;
            this.TemplateKleinButton.Text = "na";
            this.toolTip1.SetToolTip(this.TemplateKleinButton, "Kleinschreibung name.Ext");
            this.TemplateKleinButton.UseVisualStyleBackColor = true;
            this.TemplateKleinButton.Click += new System.EventHandler(this.TemplateKleinButton_Click);
            // 
            // TemplateTextBox
            // 
            this.TemplateTextBox.Location = new System.Drawing.Point(6, 31);
            this.TemplateTextBox.Name = "TemplateTextBox";
            this.TemplateTextBox.Size = new System.Drawing.Size(126, 20);
            this.TemplateTextBox.TabIndex = 0;
            this.TemplateTextBox.Text = "Bild_[#].[Ex]";
            this.TemplateTextBox.MouseEnter += new System.EventHandler(this.TemplateTextBox_MouseEnter);
            // 
            // TemplateGrossButton
            // 
            this.TemplateGrossButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TemplateGrossButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TemplateGrossButton.Location = new System.Drawing.Point(6, 54);
            this.TemplateGrossButton.Name = "TemplateGrossButton";
            this.TemplateGrossButton.Size = new System.Drawing.Size(28, 20);
            this.TemplateGrossButton.TabIndex = 1;
            this.TemplateGrossButton.Text = "NA";
            this.toolTip1.SetToolTip(this.TemplateGrossButton, "Großschreibung NAME.Ext");
            this.TemplateGrossButton.UseVisualStyleBackColor = true;
            this.TemplateGrossButton.Click += new System.EventHandler(this.TemplateGrossButton_Click);
            // 
            // StartIndexLabel
            // 
            this.StartIndexLabel.AutoSize = true;
            this.StartIndexLabel.Location = new System.Drawing.Point(5, 99);
            this.StartIndexLabel.Name = "StartIndexLabel";
            this.StartIndexLabel.Size = new System.Drawing.Size(66, 13);
            this.StartIndexLabel.TabIndex = 10;
            this.StartIndexLabel.Text = "Startnummer";
            this.toolTip1.SetToolTip(this.StartIndexLabel, "Die Nummer des ersten Bildes, die statt [#] eingesetzt wird.");
            this.StartIndexLabel.MouseEnter += new System.EventHandler(this.TemplateTextBox_MouseEnter);
            // 
            // StartIndex
            // 
            this.StartIndex.Location = new System.Drawing.Point(6, 114);
            this.StartIndex.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.StartIndex.Name = "StartIndex";
            this.StartIndex.Size = new System.Drawing.Size(70, 20);
            this.StartIndex.TabIndex = 11;
            this.StartIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // TemplateLabel
            // 
            this.TemplateLabel.AutoSize = true;
            this.TemplateLabel.Location = new System.Drawing.Point(6, 16);
            this.TemplateLabel.Name = "TemplateLabel";
            this.TemplateLabel.Size = new System.Drawing.Size(111, 13);
            this.TemplateLabel.TabIndex = 0;
            this.TemplateLabel.Text = "Dateiname (Template)";
            this.toolTip1.SetToolTip(this.TemplateLabel, resources.GetString("TemplateLabel.ToolTip"));
            this.TemplateLabel.MouseEnter += new System.EventHandler(this.TemplateTextBox_MouseEnter);
            // 
            // CRZSGroupBox
            // 
            this.CRZSGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CRZSGroupBox.Controls.Add(this.OutputDirectoryLabel);
            this.CRZSGroupBox.Controls.Add(this.OutputDirectoryComboBox);
            this.CRZSGroupBox.Controls.Add(this.FolderBrowserButton);
            this.CRZSGroupBox.Controls.Add(this.RenameCheckBox);
            this.CRZSGroupBox.Controls.Add(this.DoItButton);
            this.CRZSGroupBox.Location = new System.Drawing.Point(5, 405);
            this.CRZSGroupBox.Name = "CRZSGroupBox";
            this.CRZSGroupBox.Size = new System.Drawing.Size(767, 53);
            this.CRZSGroupBox.TabIndex = 6;
            this.CRZSGroupBox.TabStop = false;
            this.CRZSGroupBox.Text = "Kopieren - Umbenennen - Zielverzeichnis";
            this.CRZSGroupBox.MouseHover += new System.EventHandler(this.CRZSGroupBox_MouseHover);
            // 
            // OutputDirectoryLabel
            // 
            this.OutputDirectoryLabel.AutoSize = true;
            this.OutputDirectoryLabel.Location = new System.Drawing.Point(10, 16);
            this.OutputDirectoryLabel.Name = "OutputDirectoryLabel";
            this.OutputDirectoryLabel.Size = new System.Drawing.Size(80, 26);
            this.OutputDirectoryLabel.TabIndex = 0;
            this.OutputDirectoryLabel.Text = "Originaldateien \r\nkopieren nach:";
            this.toolTip1.SetToolTip(this.OutputDirectoryLabel, "Originaldateien werden in den Zielordnerkopiert und dort umbenannt.");
            // 
            // OutputDirectoryComboBox
            // 
            this.OutputDirectoryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputDirectoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OutputDirectoryComboBox.Location = new System.Drawing.Point(108, 19);
            this.OutputDirectoryComboBox.Name = "OutputDirectoryComboBox";
            this.OutputDirectoryComboBox.Size = new System.Drawing.Size(398, 21);
            this.OutputDirectoryComboBox.Sorted = true;
            this.OutputDirectoryComboBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.OutputDirectoryComboBox, "Zielordner");
            this.OutputDirectoryComboBox.SelectedValueChanged += new System.EventHandler(this.OutputDirectoryComboBox_SelectedValueChanged);
            // 
            // FolderBrowserButton
            // 
            this.FolderBrowserButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FolderBrowserButton.AutoEllipsis = true;
            this.FolderBrowserButton.Location = new System.Drawing.Point(510, 19);
            this.FolderBrowserButton.Name = "FolderBrowserButton";
            this.FolderBrowserButton.Size = new System.Drawing.Size(28, 21);
            this.FolderBrowserButton.TabIndex = 2;
            this.FolderBrowserButton.Text = "...";
            this.toolTip1.SetToolTip(this.FolderBrowserButton, "Den Zielordner auswählen, ggf. neu erstellen.");
            this.FolderBrowserButton.UseVisualStyleBackColor = true;
            this.FolderBrowserButton.Click += new System.EventHandler(this.FolderBrowserButton_Click);
            // 
            // RenameCheckBox
            // 
            this.RenameCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RenameCheckBox.AutoSize = true;
            this.RenameCheckBox.Location = new System.Drawing.Point(571, 14);
            this.RenameCheckBox.Name = "RenameCheckBox";
            this.RenameCheckBox.Size = new System.Drawing.Size(99, 30);
            this.RenameCheckBox.TabIndex = 3;
            this.RenameCheckBox.Text = "Originaldateien \r\numbenennen";
            this.toolTip1.SetToolTip(this.RenameCheckBox, "Originaldateien werden umbenannt und verbleiben in ihren ursprünglichen Ordnern");
            this.RenameCheckBox.UseVisualStyleBackColor = true;
            this.RenameCheckBox.CheckedChanged += new System.EventHandler(this.RenameCheckBox_CheckedChanged);
            // 
            // DoItButton
            // 
            this.DoItButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DoItButton.Image = ((System.Drawing.Image)(resources.GetObject("DoItButton.Image")));
            this.DoItButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DoItButton.Location = new System.Drawing.Point(702, 13);
            this.DoItButton.Name = "DoItButton";
            this.DoItButton.Size = new System.Drawing.Size(57, 33);
            this.DoItButton.TabIndex = 4;
            this.DoItButton.Text = "Start";
            this.DoItButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.DoItButton, "Umbenennen bzw. kopieren ausführen.");
            this.DoItButton.UseVisualStyleBackColor = true;
            this.DoItButton.Click += new System.EventHandler(this.DoItButton_Click);
            // 
            // PictureGroupBox
            // 
            this.PictureGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PictureGroupBox.Controls.Add(this.ClearGridButton);
            this.PictureGroupBox.Controls.Add(this.SchredderButton);
            this.PictureGroupBox.Location = new System.Drawing.Point(636, 3);
            this.PictureGroupBox.Name = "PictureGroupBox";
            this.PictureGroupBox.Size = new System.Drawing.Size(65, 129);
            this.PictureGroupBox.TabIndex = 1;
            this.PictureGroupBox.TabStop = false;
            this.PictureGroupBox.Text = "Bilder";
            this.PictureGroupBox.MouseHover += new System.EventHandler(this.PictureGroupBox_MouseHover);
            // 
            // ClearGridButton
            // 
            this.ClearGridButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearGridButton.ForeColor = System.Drawing.SystemColors.Control;
            this.ClearGridButton.Image = ((System.Drawing.Image)(resources.GetObject("ClearGridButton.Image")));
            this.ClearGridButton.Location = new System.Drawing.Point(7, 69);
            this.ClearGridButton.Name = "ClearGridButton";
            this.ClearGridButton.Size = new System.Drawing.Size(50, 50);
            this.ClearGridButton.TabIndex = 1;
            this.toolTip1.SetToolTip(this.ClearGridButton, "Entfernen aller Dateien aus der Liste.  (Dateien werden nicht gelöscht.)\r\n");
            this.ClearGridButton.UseVisualStyleBackColor = true;
            this.ClearGridButton.Click += new System.EventHandler(this.ClearGridButton_Click);
            // 
            // SchredderButton
            // 
            this.SchredderButton.AllowDrop = true;
            this.SchredderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SchredderButton.ForeColor = System.Drawing.SystemColors.Control;
            this.SchredderButton.Image = ((System.Drawing.Image)(resources.GetObject("SchredderButton.Image")));
            this.SchredderButton.Location = new System.Drawing.Point(7, 16);
            this.SchredderButton.Name = "SchredderButton";
            this.SchredderButton.Size = new System.Drawing.Size(50, 50);
            this.SchredderButton.TabIndex = 0;
            this.toolTip1.SetToolTip(this.SchredderButton, "Entfernen der markierten Dateien aus der Liste. (Dateien werden nicht gelöscht.)");
            this.SchredderButton.UseVisualStyleBackColor = true;
            this.SchredderButton.MouseLeave += new System.EventHandler(this.SchredderButton_MouseLeave);
            this.SchredderButton.Click += new System.EventHandler(this.SchredderButton_Click);
            this.SchredderButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.SchredderButton_DragDrop);
            this.SchredderButton.DragLeave += new System.EventHandler(this.SchredderButton_DragLeave);
            this.SchredderButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.SchredderButton_DragEnter);
            this.SchredderButton.MouseEnter += new System.EventHandler(this.SchredderButton_MouseEnter);
            // 
            // Schredder
            // 
            this.Schredder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Schredder.Image = ((System.Drawing.Image)(resources.GetObject("Schredder.Image")));
            this.Schredder.Location = new System.Drawing.Point(67, 243);
            this.Schredder.Name = "Schredder";
            this.Schredder.Size = new System.Drawing.Size(60, 60);
            this.Schredder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Schredder.TabIndex = 4;
            this.Schredder.TabStop = false;
            this.Schredder.Visible = false;
            // 
            // SchredderDummy
            // 
            this.SchredderDummy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SchredderDummy.Image = ((System.Drawing.Image)(resources.GetObject("SchredderDummy.Image")));
            this.SchredderDummy.Location = new System.Drawing.Point(81, 257);
            this.SchredderDummy.Name = "SchredderDummy";
            this.SchredderDummy.Size = new System.Drawing.Size(60, 60);
            this.SchredderDummy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.SchredderDummy.TabIndex = 5;
            this.SchredderDummy.TabStop = false;
            this.SchredderDummy.Visible = false;
            // 
            // ExplorerGroupBox
            // 
            this.ExplorerGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExplorerGroupBox.Controls.Add(this.EigeneBilderButton);
            this.ExplorerGroupBox.Controls.Add(this.ExplorerOpenButton);
            this.ExplorerGroupBox.Location = new System.Drawing.Point(707, 3);
            this.ExplorerGroupBox.Name = "ExplorerGroupBox";
            this.ExplorerGroupBox.Size = new System.Drawing.Size(65, 129);
            this.ExplorerGroupBox.TabIndex = 2;
            this.ExplorerGroupBox.TabStop = false;
            this.ExplorerGroupBox.Text = "Explorer";
            this.ExplorerGroupBox.MouseHover += new System.EventHandler(this.ExplorerGroupBox_MouseHover);
            // 
            // EigeneBilderButton
            // 
            this.EigeneBilderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EigeneBilderButton.ForeColor = System.Drawing.SystemColors.Control;
            this.EigeneBilderButton.Image = ((System.Drawing.Image)(resources.GetObject("EigeneBilderButton.Image")));
            this.EigeneBilderButton.Location = new System.Drawing.Point(7, 69);
            this.EigeneBilderButton.Name = "EigeneBilderButton";
            this.EigeneBilderButton.Size = new System.Drawing.Size(50, 50);
            this.EigeneBilderButton.TabIndex = 1;
            this.toolTip1.SetToolTip(this.EigeneBilderButton, "Bilderordner öffnen");
            this.EigeneBilderButton.UseVisualStyleBackColor = true;
            this.EigeneBilderButton.Click += new System.EventHandler(this.EigeneBilderButton_Click);
            // 
            // ExplorerOpenButton
            // 
            this.ExplorerOpenButton.AutoSize = true;
            this.ExplorerOpenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExplorerOpenButton.ForeColor = System.Drawing.SystemColors.Control;
            this.ExplorerOpenButton.Image = ((System.Drawing.Image)(resources.GetObject("ExplorerOpenButton.Image")));
            this.ExplorerOpenButton.Location = new System.Drawing.Point(7, 16);
            this.ExplorerOpenButton.Name = "ExplorerOpenButton";
            this.ExplorerOpenButton.Size = new System.Drawing.Size(50, 50);
            this.ExplorerOpenButton.TabIndex = 0;
            this.toolTip1.SetToolTip(this.ExplorerOpenButton, "Windows Explorer starten");
            this.ExplorerOpenButton.UseVisualStyleBackColor = true;
            this.ExplorerOpenButton.Click += new System.EventHandler(this.ExplorerOpenButton_Click);
            // 
            // DGV
            // 
            this.DGV.AllowDrop = true;
            this.DGV.AllowUserToResizeColumns = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV.ColumnHeadersVisible = false;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column0});
            this.DGV.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV.Location = new System.Drawing.Point(3, 2);
            this.DGV.Name = "DGV";
            this.DGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV.RowHeadersVisible = false;
            this.DGV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV.ShowCellToolTips = false;
            this.DGV.Size = new System.Drawing.Size(627, 400);
            this.DGV.TabIndex = 7;
            this.DGV.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellMouseLeave);
            this.DGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellDoubleClick);
            this.DGV.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_CellMouseDown);
            this.DGV.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_CellMouseMove);
            this.DGV.DragOver += new System.Windows.Forms.DragEventHandler(this.DGV_DragOver);
            this.DGV.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellMouseEnter);
            this.DGV.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.DGV_QueryContinueDrag);
            this.DGV.DragEnter += new System.Windows.Forms.DragEventHandler(this.DGV_DragEnter);
            this.DGV.DragDrop += new System.Windows.Forms.DragEventHandler(this.DGV_DragDrop);
            // 
            // Column0
            // 
            this.Column0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column0.HeaderText = "0";
            this.Column0.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column0.Name = "Column0";
            this.Column0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LichtToolStripButton,
            this.ShowEmptyCellsToolStripButton,
            this.DateiListeToolStripButton,
            this.toolStripSeparator2,
            this.ViewToolStripButton,
            this.toolStripSeparator1,
            this.EinstellungenToolStripButton,
            this.toolStripSeparator3,
            this.HilfeToolStripButton,
            this.InfoToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(222, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // LichtToolStripButton
            // 
            this.LichtToolStripButton.CheckOnClick = true;
            this.LichtToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LichtToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("LichtToolStripButton.Image")));
            this.LichtToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LichtToolStripButton.Name = "LichtToolStripButton";
            this.LichtToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.LichtToolStripButton.Text = "toolStripButton1";
            this.LichtToolStripButton.ToolTipText = "Hintergrundbeleuchtung an/aus";
            this.LichtToolStripButton.CheckedChanged += new System.EventHandler(this.LichtToolStripButton_CheckedChanged);
            // 
            // ShowEmptyCellsToolStripButton
            // 
            this.ShowEmptyCellsToolStripButton.CheckOnClick = true;
            this.ShowEmptyCellsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowEmptyCellsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ShowEmptyCellsToolStripButton.Image")));
            this.ShowEmptyCellsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowEmptyCellsToolStripButton.Name = "ShowEmptyCellsToolStripButton";
            this.ShowEmptyCellsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ShowEmptyCellsToolStripButton.Text = "toolStripButton1";
            this.ShowEmptyCellsToolStripButton.ToolTipText = "Leere Zellen zulassen";
            this.ShowEmptyCellsToolStripButton.CheckedChanged += new System.EventHandler(this.ShowEmptyCellsToolStripButton_CheckedChanged);
            // 
            // DateiListeToolStripButton
            // 
            this.DateiListeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DateiListeToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("DateiListeToolStripButton.Image")));
            this.DateiListeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DateiListeToolStripButton.Name = "DateiListeToolStripButton";
            this.DateiListeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DateiListeToolStripButton.Text = "DateiListeToolStripButton";
            this.DateiListeToolStripButton.ToolTipText = "Bildliste als Text";
            this.DateiListeToolStripButton.Click += new System.EventHandler(this.DateiListeToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ViewToolStripButton
            // 
            this.ViewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ViewToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ViewToolStripButton.Image")));
            this.ViewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ViewToolStripButton.Name = "ViewToolStripButton";
            this.ViewToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ViewToolStripButton.Text = "Anzeige/Diashow mit allen Bildern";
            this.ViewToolStripButton.Click += new System.EventHandler(this.ViewToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // EinstellungenToolStripButton
            // 
            this.EinstellungenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EinstellungenToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("EinstellungenToolStripButton.Image")));
            this.EinstellungenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EinstellungenToolStripButton.Name = "EinstellungenToolStripButton";
            this.EinstellungenToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EinstellungenToolStripButton.Text = "Einstellungen";
            this.EinstellungenToolStripButton.Click += new System.EventHandler(this.EinstellungenToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // HilfeToolStripButton
            // 
            this.HilfeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HilfeToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("HilfeToolStripButton.Image")));
            this.HilfeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HilfeToolStripButton.Name = "HilfeToolStripButton";
            this.HilfeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.HilfeToolStripButton.Text = "Hi&lfe";
            this.HilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // InfoToolStripButton
            // 
            this.InfoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InfoToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("InfoToolStripButton.Image")));
            this.InfoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfoToolStripButton.Name = "InfoToolStripButton";
            this.InfoToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.InfoToolStripButton.Text = "toolStripButton2";
            this.InfoToolStripButton.ToolTipText = "Info Über ...";
            this.InfoToolStripButton.Click += new System.EventHandler(this.InfoToolStripButton_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.UseAnimation = false;
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 511);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(795, 540);
            this.Name = "Form1";
            this.Text = "GARTALIN-Lightbox";
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ThumbGroupBox.ResumeLayout(false);
            this.ThumbGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThumbSizeUpDown)).EndInit();
            this.LounchGroupBox.ResumeLayout(false);
            this.DateinameGroupBox.ResumeLayout(false);
            this.DateinameGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Increment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartIndex)).EndInit();
            this.CRZSGroupBox.ResumeLayout(false);
            this.CRZSGroupBox.PerformLayout();
            this.PictureGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Schredder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchredderDummy)).EndInit();
            this.ExplorerGroupBox.ResumeLayout(false);
            this.ExplorerGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
