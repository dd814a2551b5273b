namespace TrackIt.Application.ServiceManagementTool
{
    partial class FileViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fileNameLabel = new System.Windows.Forms.Label();
            this.contentsTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Padding = new System.Windows.Forms.Padding(3);
            this.fileNameLabel.Size = new System.Drawing.Size(700, 22);
            // 
            // contentsTextBox
            // 
            this.contentsTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.contentsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentsTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contentsTextBox.Multiline = true;
            this.contentsTextBox.Name = "contentsTextBox";
            this.contentsTextBox.ReadOnly = true;
            this.contentsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.contentsTextBox.WordWrap = false;
            // 
            // FileViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.contentsTextBox);
            this.Controls.Add(this.fileNameLabel);
            this.Name = "FileViewer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label fileNameLabel;
        private System.Windows.Forms.TextBox contentsTextBox;
    }
}
