/*
 * Modal dialog that creates a task from an Outlook mail. InitTask must run before ShowDialog: it
 * stores the settings and auth data used later, copies the subject and body, loads one user list
 * into all user pickers and fills the attachment list. btCreate_Click requires an executor,
 * collects every field into a TaskModel through a callback passed to MailAttachments.Send, and
 * closes with OK only when that returns true.
 */
using BririRio.Models;
using BririRio.Services;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BririRio.Forms
{
    public partial class TaskForm : Form
    {
        private Settings settings;
        private ResponseAuth authData;

        public TaskForm()
        {
            InitializeComponent();
        }

        public void InitTask(Settings settings, ResponseAuth authData, MailItem mail)
        {
            this.settings = settings;
            this.authData = authData;

            this.tbSubject.Text = mail.Subject;
            this.tbDescription.Text = mail.Body;

            // One call and one array feed all four pickers, so they hold the same objects.
            var users = UserListService.GetUsersList(settings, authData).ToArray();
            this.cbExecutor.Items.AddRange(users);
            // The leading empty string makes this picker optional: choosing it leaves SelectedItem
            // a string, which the as UserModel cast turns into null. The executor list has no such
            // entry.
            this.cbHarmonizator.Items.Add(string.Empty);
            this.cbHarmonizator.Items.AddRange(users);
            this.cbControlUser.Items.Add(string.Empty);
            this.cbControlUser.Items.AddRange(users);
            this.clbInformTo.Items.AddRange(users);
            // Priority and control type are sent as indices, so the item order in the designer
            // fixes the values: the second entry sends 1.
            this.cbPriority.SelectedIndex = 0;
            this.cbControlType.SelectedIndex = 0;
            MailAttachments.Fill(this.clbAttachments, mail);
        }

        private void btCreate_Click(object sender, EventArgs e)
        {
            // No executor is preselected, so this stays null until the user picks one.
            var executor = this.cbExecutor.SelectedItem as UserModel;
            if (executor == null)
            {
                MessageBox.Show("Выберите исполнителя");
                return;
            }

            // The end date is whatever the picker holds, its current date unless changed.
            var created = MailAttachments.Send(this.clbAttachments, settings, authData, attachments => TaskService.CreateTask(settings, authData, new TaskModel
            {
                Subject = this.tbSubject.Text,
                Description = this.tbDescription.Text,
                Executor = executor,
                Harmonizator = this.cbHarmonizator.SelectedItem as UserModel,
                ControlUser = this.cbControlUser.SelectedItem as UserModel,
                InformTo = this.clbInformTo.CheckedItems.Cast<UserModel>().ToArray(),
                EndDate = this.dtpEndDate.Value,
                Priority = this.cbPriority.SelectedIndex,
                ControlType = this.cbControlType.SelectedIndex,
                UnderControl = this.chbUnderControl.Checked,
                ControlNotifyMe = this.chbControlNotifyMe.Checked,
                Attachments = attachments
            }));

            // On failure the form stays open with its inputs intact.
            if (created)
                this.DialogResult = DialogResult.OK;
            else
                MessageBox.Show("Сервер NORSARIX не принял задачу");
        }
    }
}
