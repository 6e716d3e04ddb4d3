/*
 * Level calls write only their method name to the debug output and keep no record of begun levels,
 * so complete or fail needs no prior begin.
 */
using System;
using System.Diagnostics;

namespace ZaltaNia
{
	public class DCLevels
	{
		public static void begin(int levelNumber, String levelId)
		{
		    Debug.WriteLine("begin");
        }

		public static void complete(String levelId)
		{
            Debug.WriteLine("complete");
        }

		public static void fail(String levelId, String failPoint)
		{
            Debug.WriteLine("fail");
        }
    }
}
