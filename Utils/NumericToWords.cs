/*
 * Spells an amount in English words on the Indian scale of thousand, lakh, crore and arab. The
 * whole part and the two-digit fraction are each spelled by the recursive Convert and joined as "X
 * Point Y Only".
 */
using System;

namespace Billing_Win_App.Utils
{
    public class NumericToWords
    {
        /// <summary>
        /// Indexed directly by value for 0 to 19 and by the tens digit for 20 to 99, so the first
        /// two tens entries are never read.
        /// </summary>
        static readonly String[] units = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static readonly String[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        public static string ConvertAmount(double amount)
        {
            try
            {
                Int64 amount_int = (Int64)amount;
                // Example: 123456.05 splits into 123456 and 5, spelled "One Lakh Twenty Three
                // Thousand Four Hundred And Fifty Six Point Zero Five Only".
                Int64 amount_dec = (Int64)Math.Round((amount - amount_int) * 100);
                if (amount_dec == 0)
                {
                    return Convert(amount_int) + " Only";
                }
                else
                {
                    return Convert(amount_int) + " Point " + (amount_dec < 10 ? "Zero " : "") + Convert(amount_dec) + " Only";
                }
            }
            catch (Exception)
            {
            }
            // A negative input indexes units below zero and throws; the catch turns any exception
            // into this empty result.
            return "";
        }

        /// <summary>
        /// Each band spells its quotient recursively and adds its remainder only when it is
        /// non-zero, so 1000 gives "One Thousand" with nothing after it.
        /// </summary>
        private static String Convert(Int64 i)
        {
            if (i < 20)
            {
                return units[i];
            }
            if (i < 100)
            {
                return tens[i / 10] + ((i % 10 > 0) ? " " + Convert(i % 10) : "");
            }
            if (i < 1000)
            {
                return units[i / 100] + " Hundred" + ((i % 100 > 0) ? " And " + Convert(i % 100) : "");
            }
            if (i < 100000)
            {
                return Convert(i / 1000) + " Thousand" + ((i % 1000 > 0) ? " " + Convert(i % 1000) : "");
            }
            if (i < 10000000)
            {
                return Convert(i / 100000) + " Lakh" + ((i % 100000 > 0) ? " " + Convert(i % 100000) : "");
            }
            if (i < 1000000000)
            {
                return Convert(i / 10000000) + " Crore" + ((i % 10000000 > 0) ? " " + Convert(i % 10000000) : "");
            }
            return Convert(i / 1000000000) + " Arab" + ((i % 1000000000 > 0) ? " " + Convert(i % 1000000000) : "");
        }
    }
}
