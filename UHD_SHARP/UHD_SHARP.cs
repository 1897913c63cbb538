using System;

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
}
