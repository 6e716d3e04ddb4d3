/*
 * addMonitor writes only its name to the debug output, discarding the name, success flag and cost
 * time.
 */
using System;
using System.Diagnostics;

namespace ZaltaNia
{
    public class DCMonitor
    {
        public static void addMonitor(String monitorName, Boolean isSuccess, int costTime)
        {
            Debug.WriteLine("addMonitor");
        }
    }
}
