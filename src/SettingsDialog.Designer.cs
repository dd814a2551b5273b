namespace TrackIt.Application.ServiceManagementTool
{
    partial class SettingsDialog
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
            this.instanceNameLabel = new System.Windows.Forms.Label();
            this.instanceNameTextBox = new System.Windows.Forms.TextBox();
            this.hostNameLabel = new System.Windows.Forms.Label();
            this.hostNameTextBox = new System.Windows.Forms.TextBox();
            this.portNumberLabel = new System.Windows.Forms.Label();
            this.portNumberTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // instanceNameLabel
            // 
            this.instanceNameLabel.AutoSize = true;
            this.instanceNameLabel.Location = new System.Drawing.Point(12, 15);
            this.instanceNameLabel.Name = "instanceNameLabel";
            this.instanceNameLabel.Text = "&Instance name:";
            // 
            // instanceNameTextBox
            // 
            this.instanceNameTextBox.Location = new System.Drawing.Point(110, 12);
            this.instanceNameTextBox.Name = "instanceNameTextBox";
            this.instanceNameTextBox.Size = new System.Drawing.Size(200, 20);
            this.instanceNameTextBox.TabIndex = 0;
            // 
            // hostNameLabel
            // 
            this.hostNameLabel.AutoSize = true;
            this.hostNameLabel.Location = new System.Drawing.Point(12, 41);
            this.hostNameLabel.Name = "hostNameLabel";
            this.hostNameLabel.Text = "&Host:";
            // 
            // hostNameTextBox
            // 
            this.hostNameTextBox.Location = new System.Drawing.Point(110, 38);
            this.hostNameTextBox.Name = "hostNameTextBox";
            this.hostNameTextBox.Size = new System.Drawing.Size(200, 20);
            this.hostNameTextBox.TabIndex = 1;
            // 
            // portNumberLabel
            // 
            this.portNumberLabel.AutoSize = true;
            this.portNumberLabel.Location = new System.Drawing.Point(12, 67);
            this.portNumberLabel.Name = "portNumberLabel";
            this.portNumberLabel.Text = "&Port:";
            // 
            // portNumberTextBox
            // 
            this.portNumberTextBox.Location = new System.Drawing.Point(110, 64);
            this.portNumberTextBox.Name = "portNumberTextBox";
            this.portNumberTextBox.Size = new System.Drawing.Size(80, 20);
            this.portNumberTextBox.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(154, 100);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(235, 100);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            // 
            // SettingsDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(322, 135);
            this.Controls.Add(this.instanceNameLabel);
            this.Controls.Add(this.instanceNameTextBox);
            this.Controls.Add(this.hostNameLabel);
            this.Controls.Add(this.hostNameTextBox);
            this.Controls.Add(this.portNumberLabel);
            this.Controls.Add(this.portNumberTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label instanceNameLabel;
        private System.Windows.Forms.TextBox instanceNameTextBox;
        private System.Windows.Forms.Label hostNameLabel;
        private System.Windows.Forms.TextBox hostNameTextBox;
        private System.Windows.Forms.Label portNumberLabel;
        private System.Windows.Forms.TextBox portNumberTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
