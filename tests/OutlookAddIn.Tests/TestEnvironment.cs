using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OutlookAddIn.Tests
{
    /// <summary>Keeps the tests' settings file in a folder of their own, away from the user's.</summary>
    public static class TestEnvironment
    {
        static TestEnvironment()
        {
            var folder = Path.Combine(Path.GetTempPath(), "OutlookAddIn.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        }

        public static void Init()
        {
        }

        /// <summary>Types into a shown form's text box, as the user would.</summary>
        public static void Type(Form form, string name, string text)
        {
            form.Controls.Find(name, true)[0].Text = text;
        }

        public static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }
    }
}
