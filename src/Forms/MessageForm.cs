/*
 * Modal dialog that sends a message built from an Outlook mail. InitMessage must run before
 * ShowDialog: it stores the settings and auth data that btSend_Click reuses, copies the subject
 * and body, and fills the recipient and attachment lists. The send button hands a callback to
 * MailAttachments.Send, and only a true result closes the dialog with OK.
 */
using BririRio.Models;
using BririRio.Services;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BririRio.Forms
{
    public partial class MessageForm : Form
    {
        private Settings settings;
        private ResponseAuth authData;

        public MessageForm()
        {
            InitializeComponent();
        }

        public void InitMessage(Settings settings, ResponseAuth authData, MailItem mail)
        {
            this.settings = settings;
            this.authData = authData;

            this.tbSubject.Text = mail.Subject;
            this.tbFullMessage.Text = mail.Body;
            // The items are later cast to UserModel, so the list must hold UserModel objects or
            // the cast throws.
            this.clbRecipients.Items.AddRange(UserListService.GetUsersList(settings, authData).ToArray());
            MailAttachments.Fill(this.clbAttachments, mail);
        }

        private void btSend_Click(object sender, EventArgs e)
        {
            var recipients = this.clbRecipients.CheckedItems.Cast<UserModel>().ToArray();
            // At least one checked recipient is required before anything is sent.
            if (recipients.Length == 0)
            {
                MessageBox.Show("Выберите получателей");
                return;
            }

            // Send supplies the attachments to the callback, which reads the text boxes at that
            // moment.
            var sent = MailAttachments.Send(this.clbAttachments, settings, authData, attachments => MessageService.CreateMessage(settings, authData, new MessageModel
            {
                Subject = this.tbSubject.Text,
                FullMessage = this.tbFullMessage.Text,
                Recipients = recipients,
                Attachments = attachments
            }));

            // Setting DialogResult closes the modal form; on failure it stays open so the user can
            // retry.
            if (sent)
                this.DialogResult = DialogResult.OK;
            else
                MessageBox.Show("Сервер NORSARIX не принял сообщение");
        }
    }
}
