// Stand-in for Outlook itself, which can't be had here: it does Outlook's part and no more. It makes one
// selected mail from its arguments, loads the add-in's ThisAddIn as the VSTO runtime does, starts it,
// creates its ribbons and shows one window with the mail and a button for each ribbon button.
// Usage: Outlook.exe <add-in dll> <subject> <body> [attachment files...]
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace OutlookStandIn
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var attachments = args.Skip(3).Select(f => new Attachment(Path.GetFileName(f), File.ReadAllBytes(f))).ToArray();
            var mail = new MailItem(args[1], args[2], attachments);
            var application = new Microsoft.Office.Interop.Outlook.Application(new Explorer(new Selection(mail)));

            var addIn = LoadAddIn(args[0], application);
            var window = new Form { Text = "Outlook", Size = new Size(640, 420) };
            var ribbon = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40 };
            foreach (var ribbonButton in RibbonButtons(addIn))
            {
                var button = new Button { Text = ribbonButton.Label, AutoSize = true };
                button.Click += (s, e) => ribbonButton.RaiseClick();
                ribbon.Controls.Add(button);
            }
            var text = string.Format("Тема: {0}\r\nВложения: {1}\r\n\r\n{2}", mail.Subject, string.Join(", ", attachments.Select(a => a.FileName)), mail.Body);
            window.Controls.Add(new TextBox { Text = text, Multiline = true, ReadOnly = true, Dock = DockStyle.Fill });
            window.Controls.Add(ribbon);
            window.FormClosed += (s, e) => addIn.OnShutdown();
            System.Windows.Forms.Application.Run(window);
        }

        /// <summary>Creates the add-in's ThisAddIn with a factory and the host's services, and starts it.</summary>
        public static AddInBase LoadAddIn(string path, Microsoft.Office.Interop.Outlook.Application application)
        {
            // As Outlook gives each add-in its own folder to load from, versions redirected as its config would.
            var folder = Path.GetDirectoryName(Path.GetFullPath(path));
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                var file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            var assembly = Assembly.LoadFrom(path);
            var type = assembly.GetTypes().First(t => t.Name == "ThisAddIn" && typeof(AddInBase).IsAssignableFrom(t));
            var addIn = (AddInBase)Activator.CreateInstance(type, new OutlookFactory(), new HostServices(application));
            addIn.Initialize();
            addIn.FinishInitialization();
            return addIn;
        }

        /// <summary>Creates the add-in's ribbons and returns their buttons, as Outlook shows them.</summary>
        public static List<RibbonButton> RibbonButtons(AddInBase addIn)
        {
            return addIn.CreateRibbonObjects().OfType<RibbonBase>()
                .SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items)
                .OfType<RibbonButton>().ToList();
        }

        private class OutlookFactory : Microsoft.Office.Tools.Outlook.Factory
        {
            private readonly RibbonFactory ribbonFactory = new RibbonFactory();

            public RibbonFactory GetRibbonFactory() => ribbonFactory;
        }

        private class HostServices : IServiceProvider
        {
            private readonly Microsoft.Office.Interop.Outlook.Application application;

            public HostServices(Microsoft.Office.Interop.Outlook.Application application)
            {
                this.application = application;
            }

            public object GetService(Type serviceType) => serviceType.IsInstanceOfType(application) ? application : null;
        }
    }
}
