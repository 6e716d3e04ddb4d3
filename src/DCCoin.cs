/*
 * Coin-balance calls write only their method name to the debug output. The output of lost and gain
 * cannot be told apart from the same-named DCCardsGame calls.
 */
using System;
using System.Diagnostics;

namespace ZaltaNia
{
	public class DCCoin
	{
		public static void setCoinNum(long totalCoin, String coinType)
		{
            Debug.WriteLine("setCoinNum");
        }

		public static void lost(String id, long lost, long left, String coinType)
		{
            Debug.WriteLine("lost");
        }

		public static void gain(String id, long gainCoin, long leftCoin, String coinType)
		{
            Debug.WriteLine("gain");
        }
    }
}
