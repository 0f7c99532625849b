/*
 * Maps the running system's major.minor.build version to a Windows release name for the about box.
 * It returns null when no listed triple matches or when reading the version fails.
 */
using System;

namespace Client.Info
{
    class MicrosoftOSVirsion
    {
        public static string Get()
        {
            string r = null;
            try
            {
                Version v = Environment.OSVersion.Version;

                // The key is the three parts joined with dots, e.g. major 6, minor 1, build 7600
                // gives "6.1.7600". Only exact matches hit, so any other build of a listed release
                // falls through with r left null.
                switch (v.Major.ToString() + "." +
                        v.Minor.ToString() + "." +
                        v.Build.ToString())
                {
                    case "4.0.950":
                        r = "Windows 95";
                        break;
                    case "4.0.1381":
                        r = "Windows NT 4.0";
                        break;
                    case "4.10.1998":
                        r = "Windows 98";
                        break;
                    case "4.10.2222":
                        r = "Windows 98 SE";
                        break;
                    case "5.0.2195":
                        r = "Windows 2000";
                        break;
                    case "4.90.3000":
                        r = "Windows Me";
                        break;
                    case "5.1.2600":
                        r = "Windows XP";
                        break;
                    case "5.2.3790":
                        r = "Windows Server 2003";
                        break;
                    case "6.0.6002":
                        r = "Windows Vista";
                        break;
                    case "5.2.4500":
                        r = "Windows Home Server";
                        break;
                    case "6.1.7600":
                        r = "Windows 7";
                        break;
                }
            }
            catch
            {
            }

            // Callers get null for unknown systems, and the about box's AppendFormat prints that
            // as an empty value.
            return r;
        }
    }
}
