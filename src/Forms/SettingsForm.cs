/*
 * Edits a Settings object in a dialog. InitSettings copies its four strings into the text boxes.
 * The save button writes the boxes back, saves them to disk and closes the form. InitSettings must
 * run before Save is clicked, because the save handler writes through the reference it stores.
 */
using BririRio.Services;
using System;
using System.Windows.Forms;

namespace BririRio.Forms
{
    public partial class SettingsForm : Form
    {
        private Settings settings;

        public SettingsForm()
        {
            InitializeComponent();            
        }

        public void InitSettings(Settings settings)
        {
            this.settings = settings;

            this.tbApplicationToken.Text = settings.applicationToken;
            this.tbNorsarixHost.Text = settings.norsarixHost;
            this.tbLogin.Text = settings.login;
            this.tbPassword.Text = settings.password;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // Values are copied exactly as typed. The host gets its trailing slash and scheme only
            // when Settings.Read next runs.
            settings.applicationToken = this.tbApplicationToken.Text;
            settings.norsarixHost = this.tbNorsarixHost.Text;
            settings.login = this.tbLogin.Text;
            settings.password = this.tbPassword.Text;

            settings.Save();
            this.Close();
        }
    }
}
