namespace BririRio.Forms
{
    public partial class MessageForm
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
            this.gbSubject = new System.Windows.Forms.GroupBox();
            this.tbSubject = new System.Windows.Forms.TextBox();
            this.gbFullMessage = new System.Windows.Forms.GroupBox();
            this.tbFullMessage = new System.Windows.Forms.TextBox();
            this.gbRecipients = new System.Windows.Forms.GroupBox();
            this.clbRecipients = new System.Windows.Forms.CheckedListBox();
            this.gbAttachments = new System.Windows.Forms.GroupBox();
            this.clbAttachments = new System.Windows.Forms.CheckedListBox();
            this.btSend = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gbSubject
            // 
            this.gbSubject.Controls.Add(this.tbSubject);
            this.gbSubject.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSubject.Name = "gbSubject";
            this.gbSubject.Size = new System.Drawing.Size(480, 42);
            this.gbSubject.TabIndex = 0;
            this.gbSubject.Text = "Тема";
            // 
            // tbSubject
            // 
            this.tbSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.TabIndex = 0;
            // 
            // gbFullMessage
            // 
            this.gbFullMessage.Controls.Add(this.tbFullMessage);
            this.gbFullMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFullMessage.Name = "gbFullMessage";
            this.gbFullMessage.Size = new System.Drawing.Size(480, 140);
            this.gbFullMessage.TabIndex = 1;
            this.gbFullMessage.Text = "Сообщение";
            // 
            // tbFullMessage
            // 
            this.tbFullMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFullMessage.Multiline = true;
            this.tbFullMessage.Name = "tbFullMessage";
            this.tbFullMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbFullMessage.TabIndex = 0;
            // 
            // gbRecipients
            // 
            this.gbRecipients.Controls.Add(this.clbRecipients);
            this.gbRecipients.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbRecipients.Name = "gbRecipients";
            this.gbRecipients.Size = new System.Drawing.Size(480, 140);
            this.gbRecipients.TabIndex = 2;
            this.gbRecipients.Text = "Получатели";
            // 
            // clbRecipients
            // 
            this.clbRecipients.CheckOnClick = true;
            this.clbRecipients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbRecipients.Name = "clbRecipients";
            this.clbRecipients.TabIndex = 0;
            // 
            // gbAttachments
            // 
            this.gbAttachments.Controls.Add(this.clbAttachments);
            this.gbAttachments.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbAttachments.Name = "gbAttachments";
            this.gbAttachments.Size = new System.Drawing.Size(480, 80);
            this.gbAttachments.TabIndex = 3;
            this.gbAttachments.Text = "Вложения";
            // 
            // clbAttachments
            // 
            this.clbAttachments.CheckOnClick = true;
            this.clbAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbAttachments.Name = "clbAttachments";
            this.clbAttachments.TabIndex = 0;
            // 
            // btSend
            // 
            this.btSend.Location = new System.Drawing.Point(402, 408);
            this.btSend.Name = "btSend";
            this.btSend.Size = new System.Drawing.Size(75, 23);
            this.btSend.TabIndex = 4;
            this.btSend.Text = "Отправить";
            this.btSend.UseVisualStyleBackColor = true;
            this.btSend.Click += new System.EventHandler(this.btSend_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(321, 408);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Закрыть";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(480, 438);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btSend);
            this.Controls.Add(this.gbAttachments);
            this.Controls.Add(this.gbRecipients);
            this.Controls.Add(this.gbFullMessage);
            this.Controls.Add(this.gbSubject);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Создать сообщение NORSARIX";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSubject;
        private System.Windows.Forms.TextBox tbSubject;
        private System.Windows.Forms.GroupBox gbFullMessage;
        private System.Windows.Forms.TextBox tbFullMessage;
        private System.Windows.Forms.GroupBox gbRecipients;
        private System.Windows.Forms.CheckedListBox clbRecipients;
        private System.Windows.Forms.GroupBox gbAttachments;
        private System.Windows.Forms.CheckedListBox clbAttachments;
        private System.Windows.Forms.Button btSend;
        private System.Windows.Forms.Button btCancel;
    }
}
