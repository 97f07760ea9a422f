using BririRio.Services;
using ServerStandIn;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OutlookAddIn.Tests
{
    /// <summary>Keeps the tests' settings file in a folder of their own, away from the user's, and starts
    /// the server stand-in on a free loopback port.</summary>
    public static class TestEnvironment
    {
        public static readonly Server RunningServer;
        private static readonly int port;

        static TestEnvironment()
        {
            var folder = Path.Combine(Path.GetTempPath(), "OutlookAddIn.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);

            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            RunningServer = new Server(port);
        }

        /// <summary>Settings that point at the server stand-in, with a seeded user's login.</summary>
        public static Settings ServerSettings()
        {
            return new Settings { applicationToken = RunningServer.ApplicationToken, norsarixHost = $"http://127.0.0.1:{port}/", login = "ivanov", password = "ivanov1" };
        }

        public static void Init()
        {
        }

        /// <summary>Types into a shown form's text box, as the user would.</summary>
        public static void Type(Form form, string name, string text)
        {
            Find<Control>(form, name).Text = text;
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
