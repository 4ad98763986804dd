/*
 * Extension helpers that format DateTime values into fixed display patterns and build a compact
 * timestamp from the local clock.
 */
namespace Billing_Win_App.Utils;

public static class CustomDateTime
{
    /// <summary>
    /// This uses a 12-hour clock with an AM/PM designator. The month abbreviation and designator
    /// follow the current culture.
    /// </summary>
    public const string DefaultDateTimeFormat = "dd-MMM-yyyy hh:mm:ss tt";

    public static string FormatString(this DateTime dateTimeValue)
    {
        return dateTimeValue.ToString(DefaultDateTimeFormat);
    }

    public static string FormatDateToString(this DateTime dateTimeValue)
    {
        return dateTimeValue.ToString("dd-MMM-yyyy");
    }

    /// <summary>
    /// This always yields 12 digits from the local clock: two each for year, month, day, 24-hour
    /// hour, minute and second.
    /// </summary>
    public static string GetCurrentDateTimeInyyMMddHHmmssFormat()
    {
        return DateTime.Now.ToString("yyMMddHHmmss");
    }
}
