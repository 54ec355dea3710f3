namespace eSMS
{
    partial class Carriers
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
            this.carrierListBox = new System.Windows.Forms.ListBox();
            this.labelName = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.labelUrl = new System.Windows.Forms.Label();
            this.urlTextBox = new System.Windows.Forms.TextBox();
            this.labelPostType = new System.Windows.Forms.Label();
            this.postTypeComboBox = new System.Windows.Forms.ComboBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.phoneTextBox = new System.Windows.Forms.TextBox();
            this.labelSender = new System.Windows.Forms.Label();
            this.senderTextBox = new System.Windows.Forms.TextBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.labelResponse = new System.Windows.Forms.Label();
            this.responseTextBox = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.labelConnections = new System.Windows.Forms.Label();
            this.connectionsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonChange = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.messageLabel = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.connectionsNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // carrierListBox
            // 
            this.carrierListBox.Location = new System.Drawing.Point(12, 12);
            this.carrierListBox.FormattingEnabled = true;
            this.carrierListBox.Name = "carrierListBox";
            this.carrierListBox.Size = new System.Drawing.Size(150, 264);
            this.carrierListBox.TabIndex = 0;
            this.carrierListBox.SelectedIndexChanged += new System.EventHandler(this.carrierListBox_SelectedIndexChanged);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(175, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(110, 20);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Name:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(290, 12);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(250, 20);
            this.nameTextBox.TabIndex = 2;
            // 
            // labelUrl
            // 
            this.labelUrl.Location = new System.Drawing.Point(175, 41);
            this.labelUrl.Name = "labelUrl";
            this.labelUrl.Size = new System.Drawing.Size(110, 20);
            this.labelUrl.TabIndex = 3;
            this.labelUrl.Text = "URL:";
            // 
            // urlTextBox
            // 
            this.urlTextBox.Location = new System.Drawing.Point(290, 38);
            this.urlTextBox.Name = "urlTextBox";
            this.urlTextBox.Size = new System.Drawing.Size(250, 20);
            this.urlTextBox.TabIndex = 4;
            // 
            // labelPostType
            // 
            this.labelPostType.Location = new System.Drawing.Point(175, 67);
            this.labelPostType.Name = "labelPostType";
            this.labelPostType.Size = new System.Drawing.Size(110, 20);
            this.labelPostType.TabIndex = 5;
            this.labelPostType.Text = "Method:";
            // 
            // postTypeComboBox
            // 
            this.postTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.postTypeComboBox.Location = new System.Drawing.Point(290, 64);
            this.postTypeComboBox.FormattingEnabled = true;
            this.postTypeComboBox.Name = "postTypeComboBox";
            this.postTypeComboBox.Size = new System.Drawing.Size(120, 21);
            this.postTypeComboBox.TabIndex = 6;
            // 
            // labelPhone
            // 
            this.labelPhone.Location = new System.Drawing.Point(175, 93);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(110, 20);
            this.labelPhone.TabIndex = 7;
            this.labelPhone.Text = "Phone parameter:";
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.Location = new System.Drawing.Point(290, 90);
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(250, 20);
            this.phoneTextBox.TabIndex = 8;
            // 
            // labelSender
            // 
            this.labelSender.Location = new System.Drawing.Point(175, 119);
            this.labelSender.Name = "labelSender";
            this.labelSender.Size = new System.Drawing.Size(110, 20);
            this.labelSender.TabIndex = 9;
            this.labelSender.Text = "Sender parameter:";
            // 
            // senderTextBox
            // 
            this.senderTextBox.Location = new System.Drawing.Point(290, 116);
            this.senderTextBox.Name = "senderTextBox";
            this.senderTextBox.Size = new System.Drawing.Size(250, 20);
            this.senderTextBox.TabIndex = 10;
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(175, 145);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(110, 20);
            this.labelMessage.TabIndex = 11;
            this.labelMessage.Text = "Message parameter:";
            // 
            // messageTextBox
            // 
            this.messageTextBox.Location = new System.Drawing.Point(290, 142);
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.Size = new System.Drawing.Size(250, 20);
            this.messageTextBox.TabIndex = 12;
            // 
            // labelResponse
            // 
            this.labelResponse.Location = new System.Drawing.Point(175, 171);
            this.labelResponse.Name = "labelResponse";
            this.labelResponse.Size = new System.Drawing.Size(110, 20);
            this.labelResponse.TabIndex = 13;
            this.labelResponse.Text = "Success response:";
            // 
            // responseTextBox
            // 
            this.responseTextBox.Location = new System.Drawing.Point(290, 168);
            this.responseTextBox.Name = "responseTextBox";
            this.responseTextBox.Size = new System.Drawing.Size(250, 20);
            this.responseTextBox.TabIndex = 14;
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(175, 197);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(110, 20);
            this.labelDescription.TabIndex = 15;
            this.labelDescription.Text = "Description:";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(290, 194);
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(250, 20);
            this.descriptionTextBox.TabIndex = 16;
            // 
            // labelConnections
            // 
            this.labelConnections.Location = new System.Drawing.Point(175, 223);
            this.labelConnections.Name = "labelConnections";
            this.labelConnections.Size = new System.Drawing.Size(110, 20);
            this.labelConnections.TabIndex = 17;
            this.labelConnections.Text = "Connections:";
            // 
            // connectionsNumericUpDown
            // 
            this.connectionsNumericUpDown.Location = new System.Drawing.Point(290, 220);
            this.connectionsNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.connectionsNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.connectionsNumericUpDown.Name = "connectionsNumericUpDown";
            this.connectionsNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.connectionsNumericUpDown.TabIndex = 18;
            this.connectionsNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(290, 253);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 19;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonChange
            // 
            this.buttonChange.Location = new System.Drawing.Point(371, 253);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(75, 23);
            this.buttonChange.TabIndex = 20;
            this.buttonChange.Text = "Change";
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(452, 253);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 21;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // messageLabel
            // 
            this.messageLabel.ForeColor = System.Drawing.Color.Red;
            this.messageLabel.Location = new System.Drawing.Point(12, 288);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(528, 20);
            this.messageLabel.TabIndex = 22;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(384, 315);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 23;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(465, 315);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 24;
            this.buttonCancel.Text = "Cancel";
            // 
            // Carriers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(552, 350);
            this.Controls.Add(this.carrierListBox);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.labelUrl);
            this.Controls.Add(this.urlTextBox);
            this.Controls.Add(this.labelPostType);
            this.Controls.Add(this.postTypeComboBox);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.phoneTextBox);
            this.Controls.Add(this.labelSender);
            this.Controls.Add(this.senderTextBox);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.labelResponse);
            this.Controls.Add(this.responseTextBox);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.descriptionTextBox);
            this.Controls.Add(this.labelConnections);
            this.Controls.Add(this.connectionsNumericUpDown);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonChange);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Carriers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "eSMS Carriers";
            ((System.ComponentModel.ISupportInitialize)(this.connectionsNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox carrierListBox;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label labelUrl;
        private System.Windows.Forms.TextBox urlTextBox;
        private System.Windows.Forms.Label labelPostType;
        private System.Windows.Forms.ComboBox postTypeComboBox;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.TextBox phoneTextBox;
        private System.Windows.Forms.Label labelSender;
        private System.Windows.Forms.TextBox senderTextBox;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.TextBox messageTextBox;
        private System.Windows.Forms.Label labelResponse;
        private System.Windows.Forms.TextBox responseTextBox;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.Label labelConnections;
        private System.Windows.Forms.NumericUpDown connectionsNumericUpDown;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonChange;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
