/*
 * Parameter getters return the defaultValue passed in for any key, and update only writes its name
 * to the debug output, so calling update first changes no later result.
 */
using System;
using System.Diagnostics;

namespace ZaltaNia
{
    public class DCConfigParams
    {
        public static void update()
        {
            Debug.WriteLine("update");
        }

        public static int getParameterInt(String key, int defaultValue)
        {
            // For example, getParameterInt("x", 5) returns 5 whatever the key.
            return defaultValue;
        }

        public static long getParameterLong(String key, long defaultValue)
        {
            return defaultValue;
        }

        public static Boolean getParameterBool(String key, Boolean defaultValue)
        {
            return defaultValue;
        }

        public static String getParameterString(String key, String defaultValue)
        {
            return defaultValue;
        }
    }
}
