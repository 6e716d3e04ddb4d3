/*
 * Charge calls write only their method name to the debug output. No pending order is stored, so
 * onChargeSuccess is not matched to an earlier onCharge with the same orderId, and amounts are not
 * checked.
 */
using System;
using System.Diagnostics;

namespace ZaltaNia
{
    public class DCVirtualCurrency
    {
        public static void onCharge(String orderId, double currencyAmount, String currencyType, String paymentType)
        {
            Debug.WriteLine("onCharge");
        }

        public static void onChargeSuccess(String orderId)
        {
            Debug.WriteLine("onChargeSuccess");
        }

        public static void onChargeOnlySuccess(double currencyAmount, String currencyType, String paymentType)
        {
            Debug.WriteLine("onChargeOnlySuccess");
        }
    }
}
