/*
 * Drives the task and message dialogs from start to finish. Each test hands a form a mail with two
 * attachments, picks users and options by list index, and clicks the form's send button. It then
 * loads what the server stored and compares it with the choices read back from the form. Uploaded
 * bytes are compared with the server's Files store, and the temporary copy of the first attachment
 * must be gone.
 */
using BririRio.Forms;
using BririRio.Models;
using BririRio.Services;
using Microsoft.Office.Interop.Outlook;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static OutlookAddIn.Tests.TestEnvironment;

namespace OutlookAddIn.Tests
{
    public class DialogTests
    {
        private static readonly byte[] First = Encoding.UTF8.GetBytes("первое вложение");
        /// <summary>
        /// The first attachment is UTF-8 text. This one holds a zero byte and 255, so the upload
        /// must pass raw bytes unchanged.
        /// </summary>
        private static readonly byte[] Second = { 0, 1, 2, 255 };

        public DialogTests()
        {
            Init();
        }

        [Fact]
        public void TaskDialogCreatesTheTaskWithItsUsersPriorityAndAttachments()
        {
            var settings = ServerSettings();
            string executor;
            string[] informTo;
            using (var form = new TaskForm())
            {
                form.InitTask(settings, AuthorizationService.Authorization(settings, null), Mail());
                form.Show();
                var executors = Find<ComboBox>(form, "cbExecutor");
                executors.SelectedIndex = 2;
                // The expected executor is taken from the combo box after selecting it rather than
                // fixed in the test, so the assert holds whatever order the users come in.
                executor = ((UserModel)executors.SelectedItem).Uid;
                var users = Find<CheckedListBox>(form, "clbInformTo");
                users.SetItemChecked(0, true);
                users.SetItemChecked(3, true);
                // The expected Uids are read in the order the list reports the checked items, and
                // InformTo must keep that same order.
                informTo = users.CheckedItems.Cast<UserModel>().Select(u => u.Uid).ToArray();
                // Priority index 2 is expected to be stored as the string "2".
                Find<ComboBox>(form, "cbPriority").SelectedIndex = 2;

                Click(form, "btCreate");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // Matching on the subject picks out the task this test made, and Single fails if none
            // or more than one task carries it.
            var task = EntityService.LoadEntityList(settings, null, "298b2c71-619f-463c-95b2-8e029085680d", "", "", 10, "")
                .Single(t => t.GetItemByNameCaseSensitive("Subject").Value == "Тема письма");
            Assert.Equal(executor, task.GetItemByNameCaseSensitive("Executor").Data.GetItemByNameCaseSensitive("Uid").Value);
            Assert.Equal(informTo, task.GetItemByNameCaseSensitive("InformTo").DataArray.Select(u => u.GetItemByNameCaseSensitive("Uid").Value));
            Assert.Equal("2", task.GetItemByNameCaseSensitive("Priority").Value);
            AssertAttachmentsUploaded(task);
        }

        [Fact]
        public void MessageDialogSendsTheMessageWithItsRecipientsAndAttachments()
        {
            var settings = ServerSettings();
            string[] recipients;
            using (var form = new MessageForm())
            {
                form.InitMessage(settings, AuthorizationService.Authorization(settings, null), Mail());
                form.Show();
                var users = Find<CheckedListBox>(form, "clbRecipients");
                users.SetItemChecked(1, true);
                users.SetItemChecked(5, true);
                recipients = users.CheckedItems.Cast<UserModel>().Select(u => u.Uid).ToArray();

                Click(form, "btSend");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // Single with no filter requires the message type to hold exactly one record when this
            // runs.
            var message = EntityService.LoadEntityList(settings, null, "3c676fc0-23ae-47af-99b0-3c310efd1d5b", "", "", 10, "").Single();
            Assert.Equal("Текст письма", message.GetItemByNameCaseSensitive("FullMessage").Value);
            Assert.Equal(recipients, message.GetItemByNameCaseSensitive("Recipients").DataArray.Select(u => u.GetItemByNameCaseSensitive("Uid").Value));
            AssertAttachmentsUploaded(message);
        }

        /// <summary>A selected mail with two attachments, as the ribbon hands it to the dialogs.</summary>
        private static MailItem Mail()
        {
            return new MailItem("Тема письма", "Текст письма", new Attachment("first.txt", First), new Attachment("second.bin", Second));
        }

        private static void AssertAttachmentsUploaded(WebData record)
        {
            var files = record.GetItemByNameCaseSensitive("Attachments").DataArray
                .Select(a => a.GetItemByNameCaseSensitive("File").Data.GetItemByNameCaseSensitive("Uid").Value);
            // Each attachment's file is found by the Uid nested in its File data, and the bytes
            // must equal First and then Second, in that order.
            Assert.Equal(new[] { First, Second }, files.Select(uid => RunningServer.Files[uid]));
            // The dialog must remove the temporary copy it wrote for the first attachment.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "first.txt")));
        }
    }
}
