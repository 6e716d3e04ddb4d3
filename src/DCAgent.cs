/*
 * Start-up and reporting calls only write their method name to the debug output, discarding every
 * identifier, version, mode and error text passed in.
 */
using System;
using System.Diagnostics;

namespace ZaltaNia
{
    public enum ReportMode
    {
        /// <summary>
        /// Numbering starts at 1, so default(ReportMode), which is 0, matches no named mode.
        /// </summary>
        DEFAULT = 1,
        AFTER_LOGIN
    }

    public class DCAgent
    {
        public static void onStart(String appId, String channelId)
		{
            Debug.WriteLine("onStart");
		}

		public static void setLogOn()
		{
            Debug.WriteLine("setLogOn");
		}

		public static void setReportMode(ReportMode mode)
		{
            Debug.WriteLine("setReportMode");
		}

		public static void setVersion(String version)
		{
            Debug.WriteLine("setVersion");
		}
        public static void reportError(String title, String stack)
        {
            Debug.WriteLine("reportError");
        }
    }

}
