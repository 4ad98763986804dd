/*
 * Reads two machine identifiers: the first non-empty network adapter physical address, and the
 * hardware UUID reported by the wmic command. Each returns an empty string when nothing is found.
 */
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace Billing_Win_App.Utils;

public static class SystemUtil
{
    public static string GetMACAddress()
    {
        NetworkInterface[] networkInterface = NetworkInterface.GetAllNetworkInterfaces();
        string macAddress = string.Empty;
        foreach (NetworkInterface adapter in networkInterface)
        {
            // Adapters are read in enumeration order until one returns a non-empty address. Later
            // adapters are still looped over but no longer change the result.
            if (macAddress == string.Empty)
            {
                macAddress = adapter.GetPhysicalAddress().ToString();
            }
        }
        return macAddress;
    }

    public static string GetSystemUUID()
    {
        try
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            startInfo.FileName = "CMD.exe";
            // /C makes the command shell run the wmic query and exit, so WaitForExit can return.
            startInfo.Arguments = "/C wmic csproduct get UUID";
            process.StartInfo = startInfo;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.Start();
            process.WaitForExit();
            string output = process.StandardOutput.ReadToEnd();
            // The pattern matches only uppercase hexadecimal in the 8-4-4-4-12 grouping; the first
            // such match in the output is returned.
            Match match = Regex.Match(output, "[0-9A-F]{8}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{12}");
            if (match.Success)
                return match.Value;
        }
        catch { }
        // Reached when the command fails, throws or prints no matching UUID.
        return string.Empty;
    }

}
