/*
 * Event calls, with an optional label, dictionary, duration, count or flag, write only their
 * method name to the debug output and discard every argument. No timer or open-event state is
 * kept, so onEventBegin and onEventEnd need not be paired, and no duration is measured here.
 * Overloads share one message, so the output shows which method name was called but not which
 * overload.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ZaltaNia
{
	public class DCEvent
	{
		/// <summary>
		/// Only this method writes onEventBeforeLogin, and nothing here checks whether a login has
		/// happened.
		/// </summary>
		public static void onEventBeforeLogin(String eventId, Dictionary<String, String> dictionary, long duration)
		{
            Debug.WriteLine("onEventBeforeLogin");
        }

		public static void onEvent(String eventId)
		{
            Debug.WriteLine("onEvent");
        }

		public static void onEvent(String eventId, String label)
		{
            Debug.WriteLine("onEvent");
        }

		public static void onEvent(String eventId, Dictionary<String, String> dictionary)
		{
            Debug.WriteLine("onEvent");
        }

		public static void onEventCount(String eventId, int count)
		{
            Debug.WriteLine("onEventCount");
        }

		/// <summary>
		/// Takes no count and writes the same text as the counted overload.
		/// </summary>
		public static void onEventCount(String eventId)
		{
            Debug.WriteLine("onEventCount");
        }

		public static void onEventDuration(String eventId, long duration)
		{
            Debug.WriteLine("onEventDuration");
        }

		public static void onEventDuration(String eventId, String label, long duration)
		{
            Debug.WriteLine("onEventDuration");
        }

		public static void onEventDuration(String eventId, Dictionary<String, String> dictionary, long duration)
		{
            Debug.WriteLine("onEventDuration");
        }

		public static void onEventBegin(String eventId)
		{
            Debug.WriteLine("onEventBegin");
        }

		public static void onEventBegin(String eventId, Dictionary<String, String> dictionary)
		{
            Debug.WriteLine("onEventBegin");
        }

		public static void onEventEnd(String eventId)
		{
            Debug.WriteLine("onEventEnd");
        }

		public static void onEventEnd(String eventId, Dictionary<String, String> dictionary)
		{
            Debug.WriteLine("onEventEnd");
        }

		/// <summary>
		/// The flag is ignored, so begins and ends with different flags are not matched to each
		/// other.
		/// </summary>
		public static void onEventBegin(String eventId, Dictionary<String, String> dictionary, String flag)
		{
            Debug.WriteLine("onEventBegin");
        }

		public static void onEventEnd(String eventId, String flag)
		{
            Debug.WriteLine("onEventEnd");
        }

		public static void onEventEnd(String eventId, Dictionary<String, String> dictionary, String flag)
		{
            Debug.WriteLine("onEventEnd");
        }
	}
}
