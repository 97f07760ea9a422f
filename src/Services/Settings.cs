/*
 * Keeps the four connection settings in memory and stores them as attributes of one root element
 * in an XML file in the user's application data folder. Read fills the fields from that file and
 * normalizes the host. Save writes the fields back exactly as they are. The settings form edits
 * the public fields between these calls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace BririRio.Services
{
    public class Settings
    {
        public string applicationToken;
        public string norsarixHost;
        public string login;
        public string password;

        private string _settingsPath;

        /// <summary>
        /// Uses the same four-field test that Read uses for its result.
        /// </summary>
        public bool IsValid
        {
            get { return !String.IsNullOrEmpty(applicationToken) && !String.IsNullOrEmpty(norsarixHost) && !String.IsNullOrEmpty(login) && !String.IsNullOrEmpty(password); }
        }

        public Settings()
        {
            // The constructor only builds the path and creates the folder if it is missing, so
            // Save never has to create directories. All fields stay null until Read runs.
            _settingsPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"NORSARIXSettings\settings.xml");
            string path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"NORSARIXSettings");
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Returns true only when the file parses and all four values are non-empty. A missing or
        /// malformed file returns false, and any fields read before the failure keep their new
        /// values.
        /// </summary>
        public bool Read()
        {
            bool result = true;
            XmlTextReader r = null;
            try
            {
                r = new XmlTextReader(_settingsPath);
                // With no resolver set, external entities or DTDs referenced by the file are not
                // fetched.
                r.XmlResolver = null;

                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // Attributes are taken from every BririRioSettings element, so if there
                        // are several, the last one wins.
                        if (r.Name == "BririRioSettings")
                        {
                            applicationToken = r.GetAttribute("applicationToken");
                            norsarixHost = r.GetAttribute("norsarixHost");

                            if (!String.IsNullOrEmpty(norsarixHost) && (norsarixHost.Substring(norsarixHost.Length - 1) != @"/")) norsarixHost += @"/";
                            if (!String.IsNullOrEmpty(norsarixHost) && norsarixHost.ToLower().IndexOf("http://") != 0 && norsarixHost.ToLower().IndexOf("https://") != 0) norsarixHost = "http://" + norsarixHost;
                            login = r.GetAttribute("login");
                            password = r.GetAttribute("password");
                        }
                    }
                }

                r.Close();
                result = !String.IsNullOrEmpty(applicationToken) && !String.IsNullOrEmpty(norsarixHost) && !String.IsNullOrEmpty(login) && !String.IsNullOrEmpty(password);
            }
            catch
            {
                if (r != null) r.Close();
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Overwrites the whole file with the current field values. A failure is shown to the user
        /// and is not reported to the caller.
        /// </summary>
        public void Save()
        {
            try
            {
                XmlDocument _xml = new XmlDocument();
                _xml.CreateXmlDeclaration("1.0", "utf-8", null);

                XmlNode nodeMainKey = _xml.CreateElement("BririRioSettings");
                _xml.AppendChild(nodeMainKey);

                XmlAttribute _appTokenAttr = _xml.CreateAttribute("applicationToken");
                _appTokenAttr.Value = applicationToken;
                nodeMainKey.Attributes.Append(_appTokenAttr);

                XmlAttribute _norsarixHostAttr = _xml.CreateAttribute("norsarixHost");
                _norsarixHostAttr.Value = norsarixHost;
                nodeMainKey.Attributes.Append(_norsarixHostAttr);

                XmlAttribute _loginAttr = _xml.CreateAttribute("login");
                _loginAttr.Value = login;
                nodeMainKey.Attributes.Append(_loginAttr);

                XmlAttribute _passwordAttr = _xml.CreateAttribute("password");
                _passwordAttr.Value = password;
                nodeMainKey.Attributes.Append(_passwordAttr);

                _xml.Save(_settingsPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
