namespace UniqueColorsSearch2
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.addScreensButton = new System.Windows.Forms.Button();
            this.screensListBox = new System.Windows.Forms.ListBox();
            this.statListBox = new System.Windows.Forms.ListBox();
            this.openPictureButton = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.againstScreensCheckBox = new System.Windows.Forms.CheckBox();
            this.mixPointsCheckBox = new System.Windows.Forms.CheckBox();
            this.pointsLabel = new System.Windows.Forms.Label();
            this.pointsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.resultTextBox = new System.Windows.Forms.TextBox();
            this.openScreensDialog = new System.Windows.Forms.OpenFileDialog();
            this.openPictureDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointsNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // addScreensButton
            // 
            this.addScreensButton.Location = new System.Drawing.Point(12, 12);
            this.addScreensButton.Name = "addScreensButton";
            this.addScreensButton.Size = new System.Drawing.Size(150, 25);
            this.addScreensButton.TabIndex = 0;
            this.addScreensButton.Text = "Add backgrounds...";
            this.addScreensButton.UseVisualStyleBackColor = true;
            this.addScreensButton.Click += new System.EventHandler(this.addScreensButton_Click);
            // 
            // screensListBox
            // 
            this.screensListBox.DisplayMember = "Name";
            this.screensListBox.Location = new System.Drawing.Point(12, 43);
            this.screensListBox.Name = "screensListBox";
            this.screensListBox.Size = new System.Drawing.Size(280, 95);
            this.screensListBox.TabIndex = 1;
            // 
            // statListBox
            // 
            this.statListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.statListBox.FormattingEnabled = true;
            this.statListBox.Location = new System.Drawing.Point(12, 144);
            this.statListBox.Name = "statListBox";
            this.statListBox.Size = new System.Drawing.Size(280, 368);
            this.statListBox.TabIndex = 2;
            this.statListBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.statListBox_Format);
            // 
            // openPictureButton
            // 
            this.openPictureButton.Location = new System.Drawing.Point(298, 12);
            this.openPictureButton.Name = "openPictureButton";
            this.openPictureButton.Size = new System.Drawing.Size(150, 25);
            this.openPictureButton.TabIndex = 3;
            this.openPictureButton.Text = "Open picture...";
            this.openPictureButton.UseVisualStyleBackColor = true;
            this.openPictureButton.Click += new System.EventHandler(this.openPictureButton_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox.Location = new System.Drawing.Point(298, 43);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(230, 469);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 4;
            this.pictureBox.TabStop = false;
            // 
            // searchButton
            // 
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.Location = new System.Drawing.Point(534, 12);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 25);
            this.searchButton.TabIndex = 5;
            this.searchButton.Text = "Search";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // againstScreensCheckBox
            // 
            this.againstScreensCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.againstScreensCheckBox.Checked = true;
            this.againstScreensCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.againstScreensCheckBox.Location = new System.Drawing.Point(534, 43);
            this.againstScreensCheckBox.Name = "againstScreensCheckBox";
            this.againstScreensCheckBox.Size = new System.Drawing.Size(160, 20);
            this.againstScreensCheckBox.TabIndex = 6;
            this.againstScreensCheckBox.Text = "Against backgrounds";
            this.againstScreensCheckBox.UseVisualStyleBackColor = true;
            // 
            // mixPointsCheckBox
            // 
            this.mixPointsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mixPointsCheckBox.Location = new System.Drawing.Point(534, 66);
            this.mixPointsCheckBox.Name = "mixPointsCheckBox";
            this.mixPointsCheckBox.Size = new System.Drawing.Size(160, 20);
            this.mixPointsCheckBox.TabIndex = 7;
            this.mixPointsCheckBox.Text = "Mix points";
            this.mixPointsCheckBox.UseVisualStyleBackColor = true;
            // 
            // pointsLabel
            // 
            this.pointsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pointsLabel.Location = new System.Drawing.Point(534, 91);
            this.pointsLabel.Name = "pointsLabel";
            this.pointsLabel.Size = new System.Drawing.Size(50, 20);
            this.pointsLabel.Text = "Points:";
            // 
            // pointsNumericUpDown
            // 
            this.pointsNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pointsNumericUpDown.Location = new System.Drawing.Point(590, 89);
            this.pointsNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.pointsNumericUpDown.Name = "pointsNumericUpDown";
            this.pointsNumericUpDown.Size = new System.Drawing.Size(70, 20);
            this.pointsNumericUpDown.TabIndex = 8;
            this.pointsNumericUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // resultTextBox
            // 
            this.resultTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultTextBox.Location = new System.Drawing.Point(534, 115);
            this.resultTextBox.Multiline = true;
            this.resultTextBox.Name = "resultTextBox";
            this.resultTextBox.ReadOnly = true;
            this.resultTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.resultTextBox.Size = new System.Drawing.Size(254, 397);
            this.resultTextBox.TabIndex = 9;
            // 
            // openScreensDialog
            // 
            this.openScreensDialog.Filter = "Image files|*.bmp;*.png;*.jpg;*.jpeg;*.gif;*.tif;*.tiff|All files|*.*";
            this.openScreensDialog.Multiselect = true;
            this.openScreensDialog.Title = "Add backgrounds";
            // 
            // openPictureDialog
            // 
            this.openPictureDialog.Filter = "Image files|*.bmp;*.png;*.jpg;*.jpeg;*.gif;*.tif;*.tiff|All files|*.*";
            this.openPictureDialog.Title = "Open picture";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 524);
            this.Controls.Add(this.addScreensButton);
            this.Controls.Add(this.screensListBox);
            this.Controls.Add(this.statListBox);
            this.Controls.Add(this.openPictureButton);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.againstScreensCheckBox);
            this.Controls.Add(this.mixPointsCheckBox);
            this.Controls.Add(this.pointsLabel);
            this.Controls.Add(this.pointsNumericUpDown);
            this.Controls.Add(this.resultTextBox);
            this.Name = "Form1";
            this.Text = "UniqueColorsSearch2";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pointsNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button addScreensButton;
        internal System.Windows.Forms.ListBox screensListBox;
        internal System.Windows.Forms.ListBox statListBox;
        private System.Windows.Forms.Button openPictureButton;
        internal System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Button searchButton;
        internal System.Windows.Forms.CheckBox againstScreensCheckBox;
        internal System.Windows.Forms.CheckBox mixPointsCheckBox;
        private System.Windows.Forms.Label pointsLabel;
        internal System.Windows.Forms.NumericUpDown pointsNumericUpDown;
        internal System.Windows.Forms.TextBox resultTextBox;
        private System.Windows.Forms.OpenFileDialog openScreensDialog;
        private System.Windows.Forms.OpenFileDialog openPictureDialog;
    }
}
