/*
 * Checks that the add-in starts with settings saved beforehand and offers its settings button, and
 * that the settings form stores what is typed only when it is saved. Each test writes settings
 * through Settings.Save or the form, then checks them through the loaded add-in or a fresh
 * Settings object, so the values pass through the real settings store rather than the form's
 * fields. The helper drives the form by control name with TestEnvironment's Type and Click.
 */
using BririRio;
using BririRio.Forms;
using BririRio.Services;
using Microsoft.Office.Interop.Outlook;
using OutlookStandIn;
using Xunit;
using static OutlookAddIn.Tests.TestEnvironment;

namespace OutlookAddIn.Tests
{
    public class AddInTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Init runs before each one.
        /// </summary>
        public AddInTests()
        {
            Init();
        }

        [Fact]
        public void AddInStartsWithSavedSettingsAndOffersTheSettingsButton()
        {
            new Settings { applicationToken = "app-token", norsarixHost = "127.0.0.1:8085", login = "ivanov", password = "secret" }.Save();

            var application = new Application(new Explorer(new Selection(new MailItem("Тема", "Текст"))));
            var addIn = Program.LoadAddIn(typeof(ThisAddIn).Assembly.Location, application);

            // LoadAddIn must hand back the very instance that Globals.ThisAddIn holds, and that
            // instance must hold the Application passed in.
            Assert.Same(Globals.ThisAddIn, addIn);
            Assert.Same(application, Globals.ThisAddIn.Application);
            Assert.Equal("http://127.0.0.1:8085/", Globals.ThisAddIn.Settings.norsarixHost);
            Assert.Equal("ivanov", Globals.ThisAddIn.Settings.login);
            Assert.Contains(Program.RibbonButtons(addIn), b => b.Label == "Настройки");
        }

        [Fact]
        public void SettingsFormSavesWhatIsTypedAndCloseLeavesIt()
        {
            // After a save with an empty password the test expects Read to return false.
            FillSettingsForm("btSave", "app-token", "ivanov", "");
            Assert.False(new Settings().Read());

            FillSettingsForm("btSave", "app-token", "ivanov", "secret");
            // Cancel is clicked with other values, so the values read below must still be those of
            // the second call.
            FillSettingsForm("btCancel", "other-token", "petrov", "other");

            var read = new Settings();
            Assert.True(read.Read());
            Assert.Equal("app-token", read.applicationToken);
            Assert.Equal("ivanov", read.login);
            Assert.Equal("secret", read.password);
            Assert.Equal("http://127.0.0.1:8085/", read.norsarixHost);
        }

        private static void FillSettingsForm(string button, string token, string login, string password)
        {
            // Each call starts from a new form filled from a new Settings, and using disposes it
            // once the button is clicked.
            using (var form = new SettingsForm())
            {
                form.InitSettings(new Settings());
                form.Show();
                Type(form, "tbApplicationToken", token);
                Type(form, "tbLogin", login);
                Type(form, "tbPassword", password);
                Type(form, "tbNorsarixHost", "127.0.0.1:8085");
                Click(form, button);
            }
        }
    }
}
