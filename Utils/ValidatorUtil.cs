using System.Text.RegularExpressions;

namespace Billing_Win_App.Utils;

/// <summary>
/// Format checks of the entry forms. Each takes the trimmed text; the examples are those of SD's
/// messages.
/// </summary>
public static class ValidatorUtil
{
    /// <summary>
    /// 15 characters: state code, PAN (5 letters, 4 digits, 1 letter), entity number, 'Z' and a
    /// check character, e.g. 22AAAAA0000A1Z5.
    /// </summary>
    public static bool ValidateGST(string gst)
    {
        return Regex.IsMatch(gst, "^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z][1-9A-Z]Z[0-9A-Z]$");
    }

    /// <summary>
    /// 10 to 14 digits with an optional leading '+', e.g. +919876543210 or 9876543210.
    /// </summary>
    public static bool ValidateContactNumber(string contactNumber)
    {
        return Regex.IsMatch(contactNumber, @"^\+?[0-9]{10,14}$");
    }

    /// <summary>
    /// A 6-digit pin code or a 5-digit zip code, e.g. 102030.
    /// </summary>
    public static bool ValidateZipOrPinCode(string zipOrPinCode)
    {
        return Regex.IsMatch(zipOrPinCode, "^[0-9]{5,6}$");
    }

    public static bool ValidateEmail(string email)
    {
        return Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[A-Za-z]{2,}$");
    }

    /// <summary>
    /// An absolute http or https address whose host has a dot, e.g. https://www.google.com.
    /// </summary>
    public static bool ValidateWebsite(string website)
    {
        return Uri.TryCreate(website, UriKind.Absolute, out Uri? uri)
            && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
            && uri.Host.Contains(".");
    }

    /// <summary>
    /// A non-negative amount with at most two decimals, e.g. 10.55.
    /// </summary>
    public static bool ValidatePrice(string price)
    {
        return Regex.IsMatch(price, @"^[0-9]+(\.[0-9]{1,2})?$");
    }
}
