/*
 * Card-round coin calls only write their method name to the debug output and keep no balance, so
 * leftCoin is never checked against gains, losses or tax.
 */
using System;
using System.Diagnostics;

namespace ZaltaNia
{
	public class DCCardsGame
	{
		public static void play(String roomId, String id, long gainOrLostCoin, long taxCoin, long leftCoin)
		{
            Debug.WriteLine("play");
        }

		public static void lost(String roomId, String reason, long lostCoin, long leftCoin)
		{
            Debug.WriteLine("lost");
        }

		public static void gain(String roomId, String reason, long gainCoin, long leftCoin)
		{
            Debug.WriteLine("gain");
        }
    }
}
