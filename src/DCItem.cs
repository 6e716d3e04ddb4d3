/*
 * Item purchase, use and gain calls write only their method name to the debug output. Item counts
 * and currency amounts are neither validated nor totalled, so zero or negative values pass
 * silently.
 */
using System;
using System.Diagnostics;

namespace ZaltaNia
{
	public class DCItem
	{
		public static void buy(String itemId, String itemType, int itemCount, long virtualCurrency, String currencyType)
		{
            Debug.WriteLine("buy");
        }

		public static void consume(String itemId, String itemType, int itemCount, String reason)
		{
            Debug.WriteLine("consume");
        }

		public static void get(String itemId, String itemType, int itemCount, String reason)
		{
            Debug.WriteLine("get");
        }
    }
}
