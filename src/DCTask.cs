/*
 * Task calls write the same begin, complete and fail text as DCLevels, so the debug output cannot
 * tell the two apart.
 */
using System;
using System.Diagnostics;

namespace ZaltaNia
{
	public enum TaskType
	{
		/// <summary>
		/// Numbering starts at 1, leaving 0 unnamed.
		/// </summary>
		GuideLine = 1,
		MainLine,
		BranchLine,
		Daily,
		Activity,
		Other
	}
	public class DCTask
	{
		public static void begin(String taskId, TaskType type)
		{
            Debug.WriteLine("begin");
        }

		public static void complete(String taskId)
		{
            Debug.WriteLine("complete");
        }

		public static void fail(String taskId, string reason)
		{
            Debug.WriteLine("fail");
        }
    }
}
