namespace eSMS
{
    partial class RegisterESMS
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
            this.licenseLabel = new System.Windows.Forms.Label();
            this.labelUser = new System.Windows.Forms.Label();
            this.userTextBox = new System.Windows.Forms.TextBox();
            this.labelKey = new System.Windows.Forms.Label();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // licenseLabel
            // 
            this.licenseLabel.Location = new System.Drawing.Point(12, 12);
            this.licenseLabel.Name = "licenseLabel";
            this.licenseLabel.Size = new System.Drawing.Size(340, 20);
            this.licenseLabel.TabIndex = 0;
            // 
            // labelUser
            // 
            this.labelUser.Location = new System.Drawing.Point(12, 42);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(50, 20);
            this.labelUser.TabIndex = 1;
            this.labelUser.Text = "User:";
            // 
            // userTextBox
            // 
            this.userTextBox.Location = new System.Drawing.Point(70, 40);
            this.userTextBox.Name = "userTextBox";
            this.userTextBox.Size = new System.Drawing.Size(282, 20);
            this.userTextBox.TabIndex = 2;
            // 
            // labelKey
            // 
            this.labelKey.Location = new System.Drawing.Point(12, 70);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(50, 20);
            this.labelKey.TabIndex = 3;
            this.labelKey.Text = "Key:";
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(70, 68);
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(282, 20);
            this.keyTextBox.TabIndex = 4;
            // 
            // messageLabel
            // 
            this.messageLabel.ForeColor = System.Drawing.Color.Red;
            this.messageLabel.Location = new System.Drawing.Point(12, 98);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(340, 20);
            this.messageLabel.TabIndex = 5;
            // 
            // buttonRegister
            // 
            this.buttonRegister.Location = new System.Drawing.Point(196, 125);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size(75, 23);
            this.buttonRegister.TabIndex = 6;
            this.buttonRegister.Text = "Register";
            this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(277, 125);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "Close";
            // 
            // RegisterESMS
            // 
            this.AcceptButton = this.buttonRegister;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(364, 160);
            this.Controls.Add(this.licenseLabel);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.userTextBox);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.keyTextBox);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.buttonRegister);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterESMS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Register eSMS";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label licenseLabel;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.TextBox userTextBox;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.Button buttonClose;
    }
}
