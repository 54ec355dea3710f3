namespace eSMS
{
    partial class eSMSOptions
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
            this.labelConnections = new System.Windows.Forms.Label();
            this.connectionsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelTimeout = new System.Windows.Forms.Label();
            this.timeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.connectionsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // labelConnections
            // 
            this.labelConnections.Location = new System.Drawing.Point(12, 15);
            this.labelConnections.Name = "labelConnections";
            this.labelConnections.Size = new System.Drawing.Size(180, 20);
            this.labelConnections.TabIndex = 0;
            this.labelConnections.Text = "Simultaneous connections:";
            // 
            // connectionsNumericUpDown
            // 
            this.connectionsNumericUpDown.Location = new System.Drawing.Point(200, 13);
            this.connectionsNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.connectionsNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.connectionsNumericUpDown.Name = "connectionsNumericUpDown";
            this.connectionsNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.connectionsNumericUpDown.TabIndex = 1;
            this.connectionsNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelTimeout
            // 
            this.labelTimeout.Location = new System.Drawing.Point(12, 45);
            this.labelTimeout.Name = "labelTimeout";
            this.labelTimeout.Size = new System.Drawing.Size(180, 20);
            this.labelTimeout.TabIndex = 2;
            this.labelTimeout.Text = "Connection timeout (minutes):";
            // 
            // timeoutNumericUpDown
            // 
            this.timeoutNumericUpDown.Location = new System.Drawing.Point(200, 43);
            this.timeoutNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.timeoutNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.timeoutNumericUpDown.Name = "timeoutNumericUpDown";
            this.timeoutNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.timeoutNumericUpDown.TabIndex = 3;
            this.timeoutNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(124, 80);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(205, 80);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            // 
            // eSMSOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(294, 115);
            this.Controls.Add(this.labelConnections);
            this.Controls.Add(this.connectionsNumericUpDown);
            this.Controls.Add(this.labelTimeout);
            this.Controls.Add(this.timeoutNumericUpDown);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "eSMSOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "eSMS Options";
            ((System.ComponentModel.ISupportInitialize)(this.connectionsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelConnections;
        private System.Windows.Forms.NumericUpDown connectionsNumericUpDown;
        private System.Windows.Forms.Label labelTimeout;
        private System.Windows.Forms.NumericUpDown timeoutNumericUpDown;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
