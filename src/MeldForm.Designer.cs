namespace TeldaTix
{
    partial class MeldForm
    {
        private System.Windows.Forms.Label UeberschriftLabel;
        public System.Windows.Forms.TextBox Meldung;
        private System.Windows.Forms.Button SchliessenButton;

        private void InitializeComponent()
        {
            this.UeberschriftLabel = new System.Windows.Forms.Label();
            this.Meldung = new System.Windows.Forms.TextBox();
            this.SchliessenButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // UeberschriftLabel
            // 
            this.UeberschriftLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.UeberschriftLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.UeberschriftLabel.Name = "UeberschriftLabel";
            this.UeberschriftLabel.Padding = new System.Windows.Forms.Padding(3);
            this.UeberschriftLabel.Size = new System.Drawing.Size(300, 40);
            this.UeberschriftLabel.TabIndex = 0;
            // 
            // Meldung
            // 
            this.Meldung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Meldung.Multiline = true;
            this.Meldung.Name = "Meldung";
            this.Meldung.ReadOnly = true;
            this.Meldung.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Meldung.TabIndex = 1;
            // 
            // SchliessenButton
            // 
            this.SchliessenButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SchliessenButton.Name = "SchliessenButton";
            this.SchliessenButton.Size = new System.Drawing.Size(300, 25);
            this.SchliessenButton.TabIndex = 2;
            this.SchliessenButton.Text = "Schließen";
            this.SchliessenButton.Click += new System.EventHandler(this.SchliessenButton_Click);
            // 
            // MeldForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.SchliessenButton;
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.Controls.Add(this.Meldung);
            this.Controls.Add(this.UeberschriftLabel);
            this.Controls.Add(this.SchliessenButton);
            this.Name = "MeldForm";
            this.Text = "Meldung";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
