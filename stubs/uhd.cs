// Stand-in for uhd.dll and its devices: the addresses in UHD_DEVICES.
using System;

public static class uhd
{
    public static string version = "stand-in";

    public static string[] find(string hint)
    {
        string devices = Environment.GetEnvironmentVariable("UHD_DEVICES") ?? "";
        return Array.FindAll(devices.Split(';', StringSplitOptions.RemoveEmptyEntries), addr => addr.Contains(hint));
    }
}
