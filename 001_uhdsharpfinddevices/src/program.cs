/*
 * Finds devices with an empty search string, prints the uhd.dll version, prints each found
 * device's address in readable form, then waits for a key.
 */
using System;

namespace uhd_sharp_find_devices
{
    class Program
    {
        static void Main(string[] args)
        {
            UHD_SHARP.device_addr_t[] device_addrs = UHD_SHARP.device.find("");

            Console.WriteLine("Using uhd.dll version " + UHD_SHARP.version.version_string);
            foreach (UHD_SHARP.device_addr_t device in device_addrs)
            {
                Console.WriteLine(device.to_pp_string());
            }
            Console.WriteLine("Press any key exit");
            // Holds the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
