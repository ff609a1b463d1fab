namespace TeldaTix
{
    partial class ConfigEditSave
    {
        public System.Windows.Forms.Label TextLabel;
        private System.Windows.Forms.TextBox ConfigTextBox;
        public System.Windows.Forms.TextBox ExampleTextBox;
        private System.Windows.Forms.Button SpeichernButton;
        private System.Windows.Forms.Button AbbrechenButton;

        private void InitializeComponent()
        {
            this.TextLabel = new System.Windows.Forms.Label();
            this.ConfigTextBox = new System.Windows.Forms.TextBox();
            this.ExampleTextBox = new System.Windows.Forms.TextBox();
            this.SpeichernButton = new System.Windows.Forms.Button();
            this.AbbrechenButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TextLabel
            // 
            this.TextLabel.Location = new System.Drawing.Point(12, 9);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new System.Drawing.Size(560, 20);
            this.TextLabel.TabIndex = 0;
            // 
            // ConfigTextBox
            // 
            this.ConfigTextBox.Location = new System.Drawing.Point(12, 32);
            this.ConfigTextBox.Multiline = true;
            this.ConfigTextBox.Name = "ConfigTextBox";
            this.ConfigTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ConfigTextBox.Size = new System.Drawing.Size(560, 120);
            this.ConfigTextBox.TabIndex = 1;
            this.ConfigTextBox.WordWrap = false;
            // 
            // ExampleTextBox
            // 
            this.ExampleTextBox.Location = new System.Drawing.Point(12, 160);
            this.ExampleTextBox.Multiline = true;
            this.ExampleTextBox.Name = "ExampleTextBox";
            this.ExampleTextBox.ReadOnly = true;
            this.ExampleTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ExampleTextBox.Size = new System.Drawing.Size(560, 200);
            this.ExampleTextBox.TabIndex = 2;
            this.ExampleTextBox.WordWrap = false;
            // 
            // SpeichernButton
            // 
            this.SpeichernButton.Location = new System.Drawing.Point(416, 368);
            this.SpeichernButton.Name = "SpeichernButton";
            this.SpeichernButton.Size = new System.Drawing.Size(75, 23);
            this.SpeichernButton.TabIndex = 3;
            this.SpeichernButton.Text = "Speichern";
            this.SpeichernButton.Click += new System.EventHandler(this.SpeichernButton_Click);
            // 
            // AbbrechenButton
            // 
            this.AbbrechenButton.Location = new System.Drawing.Point(497, 368);
            this.AbbrechenButton.Name = "AbbrechenButton";
            this.AbbrechenButton.Size = new System.Drawing.Size(75, 23);
            this.AbbrechenButton.TabIndex = 4;
            this.AbbrechenButton.Text = "Abbrechen";
            this.AbbrechenButton.Click += new System.EventHandler(this.AbbrechenButton_Click);
            // 
            // ConfigEditSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.AbbrechenButton;
            this.ClientSize = new System.Drawing.Size(584, 401);
            this.Controls.Add(this.TextLabel);
            this.Controls.Add(this.ConfigTextBox);
            this.Controls.Add(this.ExampleTextBox);
            this.Controls.Add(this.SpeichernButton);
            this.Controls.Add(this.AbbrechenButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigEditSave";
            this.Text = "Einstellungen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
