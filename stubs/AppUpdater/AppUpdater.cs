// Stand-in for the AppUpdaterC auto-updater library (outside code that can't be had).
// Update() reads client.config next to the program, fetches the file list at its ServerUrl and
// downloads every listed file whose version is newer than the lastver recorded for it.
// File list format: <Files><File Name="x.dll" Version="1.0.0.2" Url="x.dll" /></Files>
// (Url is relative to ServerUrl or absolute).
using System;
using System.IO;
using System.Net;
using System.Xml;

namespace AppUpdaterC
{
    public class AppUpdater
    {
        /// <summary>
        /// Throws WebException when the server can't be reached, XmlException when the list is not XML.
        /// </summary>
        public void Update()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string configFile = Path.Combine(dir, "client.config");
            XmlDocument config = new XmlDocument();
            config.Load(configFile);
            Uri serverUrl = new Uri(config.DocumentElement["ServerUrl"].InnerText.Trim());
            XmlElement fileList = config.DocumentElement["UpdateFileList"];
            if (fileList == null)
                fileList = (XmlElement)config.DocumentElement.AppendChild(config.CreateElement("UpdateFileList"));

            using (WebClient web = new WebClient())
            {
                XmlDocument server = new XmlDocument();
                server.LoadXml(web.DownloadString(serverUrl));
                bool changed = false;
                foreach (XmlElement file in server.DocumentElement.SelectNodes("File"))
                {
                    string name = file.GetAttribute("Name");
                    Version version = new Version(file.GetAttribute("Version"));
                    XmlElement local = null;
                    foreach (XmlElement f in fileList.SelectNodes("LocalFile"))
                        if (string.Equals(f.GetAttribute("path"), name, StringComparison.OrdinalIgnoreCase)) local = f;
                    if (local != null && new Version(local.GetAttribute("lastver")) >= version) continue;

                    web.DownloadFile(new Uri(serverUrl, file.GetAttribute("Url")), Path.Combine(dir, Path.GetFileName(name)));
                    if (local == null)
                    {
                        local = (XmlElement)fileList.AppendChild(config.CreateElement("LocalFile"));
                        local.SetAttribute("path", name);
                    }
                    local.SetAttribute("lastver", version.ToString());
                    changed = true;
                }
                if (changed) config.Save(configFile);
            }
        }
    }
}
