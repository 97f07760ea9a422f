using BririRio.Forms;
using BririRio.Models;
using BririRio.Services;

namespace BririRio
{
    public partial class ThisAddIn
    {
        internal Settings Settings { get; private set; }
        internal ResponseAuth AuthData { get; set; }

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            Settings = new Settings();
            if (!Settings.Read())
                ShowSettings();
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
        }

        internal void ShowSettings()
        {
            using (var form = new SettingsForm())
            {
                form.InitSettings(Settings);
                form.ShowDialog();
            }
            // Read back what was saved, in the form the services use (a host typed without http:// and /).
            Settings.Read();
        }

        #region VSTO generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}
