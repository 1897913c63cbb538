/*
 * Wraps the uhd class in a small device API: device.find turns each address string into a
 * device_addr_t, and multi_usrp streams samples. begin_rx_stream starts a thread that repeatedly
 * fills two arrays through recv and passes them to every DataReceiverEvent handler.
 */
using System;
using System.Threading;

namespace UHD_SHARP
{
    public static class version
    {
        public static string version_string = uhd.version;
    }

    public class device_addr_t(string args)
    {
        public string to_pp_string()
        {
            // Each comma starts a new indented line and each equals sign becomes a colon, so
            // "a=1,b=2" prints as "a: 1" and "b: 2" under the heading.
            return "Device Address:\n    " + args.Replace(",", "\n    ").Replace("=", ": ");
        }
    }

    public static class device
    {
        public static device_addr_t[] find(string hint)
        {
            return Array.ConvertAll(uhd.find(hint), addr => new device_addr_t(addr));
        }
    }

    public class rx_metadata_t
    {
    }

    public class multi_usrp : uhd.usrp
    {
        public bool isConnected = uhd.find("").Length > 0;
        public event Action<int[], int[], int, rx_metadata_t> DataReceiverEvent;

        // In the background, so that the program ends when Main returns.
        public void begin_rx_stream()
        {
            new Thread(rx_stream) { IsBackground = true }.Start();
        }

        private void rx_stream()
        {
            int[] real = new int[1 << 16];
            int[] imaginary = new int[real.Length];
            while (true)
            {
                recv(real, imaginary);
                // Every block reuses the same two arrays, so a handler that keeps them sees them
                // overwritten by the next recv.
                DataReceiverEvent?.Invoke(real, imaginary, real.Length, new rx_metadata_t());
            }
        }
    }
}
