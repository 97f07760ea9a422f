using BririRio.Models;
using BririRio.Services;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BririRio.Forms
{
    /// <summary>
    /// What the task and message dialogs share: the mail's attachments as a checked list, and sending
    /// the checked ones with the record that the server is to create.
    /// </summary>
    internal static class MailAttachments
    {
        public static void Fill(CheckedListBox list, MailItem mail)
        {
            foreach (Attachment attachment in mail.Attachments)
                list.Items.Add(new AttachmentModel(attachment), true);
        }

        /// <summary>
        /// Uploads the checked attachments, hands them to create, and deletes their temp copies; true when
        /// every upload went through and the server answered the create.
        /// </summary>
        public static bool Send(CheckedListBox list, Settings settings, ResponseAuth authData, Func<AttachmentModel[], string> create)
        {
            var attachments = list.CheckedItems.Cast<AttachmentModel>().ToArray();
            try
            {
                return attachments.All(a => a.UploadFile(settings, authData)) && !string.IsNullOrEmpty(create(attachments));
            }
            finally
            {
                foreach (var attachment in attachments)
                    attachment.DeleteFile();
            }
        }
    }
}
