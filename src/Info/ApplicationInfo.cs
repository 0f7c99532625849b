/*
 * Returns a fixed version string, which the reader form shows and compares with the server's
 * latest, and the public key token of the current activation context as hex text.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Policy;
using System.Deployment.Application;

namespace Client.Info
{
    class ApplicationInfo
    {
        public static string GetVersion()
        {
            return "2.2.1.40";
        }

        public static string GetPublicKeyToken()
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                ApplicationSecurityInfo asi =
                    new ApplicationSecurityInfo
                        (AppDomain.CurrentDomain.ActivationContext);
                // Each token byte is appended as lowercase hex; any failure returns the digits
                // built so far, which may be an empty string.
                for (int i = 0; i <
                    asi.ApplicationId.PublicKeyToken.GetLength(0); i++)
                    sb.Append(string.Format("{0:x}",
                        asi.ApplicationId.PublicKeyToken[i]));
            }
            catch
            {
            }
            return sb.ToString();
        }
    }
}
