// Stand-in for the DVDProfilerHelper library's update check (outside code that can't be had): downloads a versions
// file such as stubs/update-server/versions.xml and tells the user whether a newer version is out.
using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace MelviLin.DVDProfiler.DVDProfilerHelper
{
    public static class OnlineAccess
    {
        private static String CompanyName;

        private static String ProgramName;

        public static void Init(String companyName, String programName)
        {
            CompanyName = companyName;
            ProgramName = programName;
        }

        public static void CheckForNewVersion(String url, IWin32Window parent, String programName, Assembly assembly)
        {
            XmlDocument versions = new XmlDocument();

            try
            {
                using (WebClient webClient = new WebClient())
                {
                    webClient.Headers[HttpRequestHeader.UserAgent] = ProgramName + " (" + CompanyName + ")";

                    versions.LoadXml(webClient.DownloadString(url));
                }
            }
            catch (Exception ex) when (ex is WebException || ex is XmlException)
            {
                MessageBox.Show(parent, "Could not check for a new version: " + ex.Message, programName);

                return;
            }

            foreach (XmlElement program in versions.GetElementsByTagName("Program"))
            {
                if (program.GetAttribute("Name") == programName)
                {
                    Version onlineVersion = new Version(program.GetAttribute("Version"));

                    if (onlineVersion > assembly.GetName().Version)
                    {
                        MessageBox.Show(parent, "A new version of " + programName + " is available: " + onlineVersion, programName);
                    }
                    else
                    {
                        MessageBox.Show(parent, "You have the latest version of " + programName + ".", programName);
                    }

                    return;
                }
            }

            MessageBox.Show(parent, "The versions file has no entry for " + programName + ".", programName);
        }
    }
}
