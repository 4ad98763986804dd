/*
 * Text helpers for display: a separator prefix, a rupee-formatted price, and a one-line address
 * built from the non-blank parts of an Address.
 */
using Billing_Win_App.Database.DB_Entities.Common;
using System;

namespace Billing_Win_App.Utils
{
    public static class StringHelper
    {
        /// <summary>
        /// Returns only the separator plus newValue, not returnValue itself: ("A", "B") gives ", B"
        /// and ("", "B") gives "B", so the caller appends the result.
        /// </summary>
        public static string AddCommaBefore(string returnValue, string newValue)
        {
            return (!string.IsNullOrWhiteSpace(returnValue) ? ", " : "") + newValue;
        }

        public static string ToPrice(this decimal priceValue)
        {
            // Two fixed decimals, no digit grouping, and the current culture's decimal separator:
            // 1234.5m becomes "₹ 1234.50".
            return "₹ " + priceValue.ToString("0.00");
        }

        internal static string FormatFullAddress(Address? address)
        {
            string returnValue = String.Empty;

            if (address == null) return returnValue;

            if (!string.IsNullOrWhiteSpace(address.AddressLine1))
                returnValue += address.AddressLine1;

            if (!string.IsNullOrWhiteSpace(address.AddressLine2))
                returnValue = !string.IsNullOrWhiteSpace(returnValue) ? returnValue + ", " + address.AddressLine2 : address.AddressLine2;

            if (!string.IsNullOrWhiteSpace(address.City))
                returnValue = !string.IsNullOrWhiteSpace(returnValue) ? returnValue + ", " + address.City : address.City;

            if (!string.IsNullOrWhiteSpace(address.State))
                returnValue = !string.IsNullOrWhiteSpace(returnValue) ? returnValue + ", " + address.State : address.State;

            // The pin or zip code is joined with " - " instead of a comma. AddressLine1 "A", City
            // "C" and pin "P" give "A, C - P", and blank parts are skipped.
            if (!string.IsNullOrWhiteSpace(address.PinOrZipCode))
                returnValue = !string.IsNullOrWhiteSpace(returnValue) ? returnValue + " - " + address.PinOrZipCode : address.PinOrZipCode;

            if (!string.IsNullOrWhiteSpace(address.Country))
                returnValue = !string.IsNullOrWhiteSpace(returnValue) ? returnValue + ", " + address.Country : address.Country;

            return returnValue;
        }
    }
}
