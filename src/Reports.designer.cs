namespace eSMS
{
    partial class Reports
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
            this.labelSent = new System.Windows.Forms.Label();
            this.labelFailed = new System.Windows.Forms.Label();
            this.labelSession = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.sessionSentLabel = new System.Windows.Forms.Label();
            this.sessionFailedLabel = new System.Windows.Forms.Label();
            this.totalSentLabel = new System.Windows.Forms.Label();
            this.totalFailedLabel = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSent
            // 
            this.labelSent.Location = new System.Drawing.Point(110, 12);
            this.labelSent.Name = "labelSent";
            this.labelSent.Size = new System.Drawing.Size(80, 20);
            this.labelSent.TabIndex = 0;
            this.labelSent.Text = "Sent";
            // 
            // labelFailed
            // 
            this.labelFailed.Location = new System.Drawing.Point(200, 12);
            this.labelFailed.Name = "labelFailed";
            this.labelFailed.Size = new System.Drawing.Size(80, 20);
            this.labelFailed.TabIndex = 1;
            this.labelFailed.Text = "Failed";
            // 
            // labelSession
            // 
            this.labelSession.Location = new System.Drawing.Point(12, 37);
            this.labelSession.Name = "labelSession";
            this.labelSession.Size = new System.Drawing.Size(95, 20);
            this.labelSession.TabIndex = 2;
            this.labelSession.Text = "This session:";
            // 
            // labelTotal
            // 
            this.labelTotal.Location = new System.Drawing.Point(12, 62);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(95, 20);
            this.labelTotal.TabIndex = 3;
            this.labelTotal.Text = "In all:";
            // 
            // sessionSentLabel
            // 
            this.sessionSentLabel.Location = new System.Drawing.Point(110, 37);
            this.sessionSentLabel.Name = "sessionSentLabel";
            this.sessionSentLabel.Size = new System.Drawing.Size(80, 20);
            this.sessionSentLabel.TabIndex = 4;
            // 
            // sessionFailedLabel
            // 
            this.sessionFailedLabel.Location = new System.Drawing.Point(200, 37);
            this.sessionFailedLabel.Name = "sessionFailedLabel";
            this.sessionFailedLabel.Size = new System.Drawing.Size(80, 20);
            this.sessionFailedLabel.TabIndex = 5;
            // 
            // totalSentLabel
            // 
            this.totalSentLabel.Location = new System.Drawing.Point(110, 62);
            this.totalSentLabel.Name = "totalSentLabel";
            this.totalSentLabel.Size = new System.Drawing.Size(80, 20);
            this.totalSentLabel.TabIndex = 6;
            // 
            // totalFailedLabel
            // 
            this.totalFailedLabel.Location = new System.Drawing.Point(200, 62);
            this.totalFailedLabel.Name = "totalFailedLabel";
            this.totalFailedLabel.Size = new System.Drawing.Size(80, 20);
            this.totalFailedLabel.TabIndex = 7;
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(205, 92);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "Close";
            // 
            // Reports
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(294, 127);
            this.Controls.Add(this.labelSent);
            this.Controls.Add(this.labelFailed);
            this.Controls.Add(this.labelSession);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.sessionSentLabel);
            this.Controls.Add(this.sessionFailedLabel);
            this.Controls.Add(this.totalSentLabel);
            this.Controls.Add(this.totalFailedLabel);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reports";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "eSMS Reports";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelSent;
        private System.Windows.Forms.Label labelFailed;
        private System.Windows.Forms.Label labelSession;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.Label sessionSentLabel;
        private System.Windows.Forms.Label sessionFailedLabel;
        private System.Windows.Forms.Label totalSentLabel;
        private System.Windows.Forms.Label totalFailedLabel;
        private System.Windows.Forms.Button buttonClose;
    }
}
