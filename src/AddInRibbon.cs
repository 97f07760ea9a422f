/*
 * Adds buttons to the Outlook explorer ribbon that turn the selected mail into a task or a message
 * through modal forms, plus a button that opens the settings. Both create handlers go through
 * SelectedMail, which checks the settings, picks the mail and signs in, storing the new auth data
 * on the add-in before the form is filled from it. The form is then shown modally, and only an OK
 * result brings a confirmation box.
 */
using BririRio.Forms;
using BririRio.Services;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using System.Windows.Forms;

namespace BririRio
{
    public partial class AddInRibbon
    {
        private void btCreateTask_Click(object sender, RibbonControlEventArgs e)
        {
            var mail = SelectedMail();
            // A null mail ends the click here; any prompt the user sees comes from SelectedMail.
            if (mail == null)
                return;

            // ShowDialog does not dispose the form on close, so the using block does.
            using (var form = new TaskForm())
            {
                form.InitTask(Globals.ThisAddIn.Settings, Globals.ThisAddIn.AuthData, mail);
                // OK comes only when the form sets it after the server accepted the item; the
                // cancel button yields Cancel.
                if (form.ShowDialog() == DialogResult.OK)
                    MessageBox.Show("Задача создана в NORSARIX");
            }
        }

        private void btCreateMessage_Click(object sender, RibbonControlEventArgs e)
        {
            var mail = SelectedMail();
            if (mail == null)
                return;

            using (var form = new MessageForm())
            {
                form.InitMessage(Globals.ThisAddIn.Settings, Globals.ThisAddIn.AuthData, mail);
                if (form.ShowDialog() == DialogResult.OK)
                    MessageBox.Show("Сообщение отправлено в NORSARIX");
            }
        }

        private void btSettings_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.ShowSettings();
        }

        /// <summary>
        /// The mail selected in the active explorer, once the add-in is signed in; null when the settings
        /// are not valid (the settings dialog opens instead), no mail is selected, or the sign-in fails.
        /// </summary>
        private MailItem SelectedMail()
        {
            var addIn = Globals.ThisAddIn;
            if (!addIn.Settings.IsValid)
            {
                addIn.ShowSettings();
                return null;
            }

            var selection = addIn.Application.ActiveExplorer().Selection;
            // Outlook collections are 1-based, so index 1 is the first selected item; anything
            // other than a MailItem becomes null.
            var mail = selection.Count > 0 ? selection[1] as MailItem : null;
            if (mail == null)
            {
                MessageBox.Show("Выберите письмо");
                return null;
            }

            // The previous auth data goes in and the result replaces it, so the forms opened next
            // get the refreshed token.
            addIn.AuthData = AuthorizationService.Authorization(addIn.Settings, addIn.AuthData);
            // An empty token counts as a failed sign-in.
            return string.IsNullOrEmpty(addIn.AuthData.AuthToken) ? null : mail;
        }
    }
}
