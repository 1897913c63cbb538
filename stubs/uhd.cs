// Stand-in for uhd.dll and its devices: the addresses in UHD_DEVICES.
using System;
using System.Threading;

public static class uhd
{
    public static string version = "stand-in";

    public static string[] find(string hint)
    {
        string devices = Environment.GetEnvironmentVariable("UHD_DEVICES") ?? "";
        return Array.FindAll(devices.Split(';', StringSplitOptions.RemoveEmptyEntries), addr => addr.Contains(hint));
    }

    public class usrp
    {
        public double rx_rate, rx_freq, rx_gain;

        // A tone as loud as the gain, as long as the block lasts at the rate.
        public void recv(int[] real, int[] imaginary)
        {
            Thread.Sleep(TimeSpan.FromSeconds(real.Length / rx_rate));
            for (int i = 0; i < real.Length; i++)
            {
                real[i] = (int)(rx_gain * Math.Cos(i));
                imaginary[i] = (int)(rx_gain * Math.Sin(i));
            }
        }
    }
}
