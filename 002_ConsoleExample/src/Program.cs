/*
 * Opens a multi_usrp device, sets receive rate, centre frequency and gain, attaches a data handler
 * and starts receive streaming, then writes a dot for each handler call until a key is pressed.
 */
using System;
using UHD_SHARP;

namespace ConsoleExample
{
    class Program
    {
        private static multi_usrp usrp;

        static void Main(string[] args)
        {
            usrp = new multi_usrp();
            // Without a connection, Main returns before touching any settings.
            if(!usrp.isConnected)
            {
                Console.WriteLine("Cannot connect to device.");
                return;
            }

            usrp.rx_rate = 32.0e6;
            usrp.rx_freq = 100.0e6;
            usrp.rx_gain = 40.0;

            usrp.DataReceiverEvent += OnDataReceiverEvent;

            Console.WriteLine("### Starting ### ");
            Console.WriteLine("Press any key to exit");
            usrp.begin_rx_stream();
            // Blocks Main so data keeps arriving while it waits.
            Console.ReadKey();
        }

        private static void OnDataReceiverEvent(int[] real, int[] imaginary, int length, rx_metadata_t md)
        {
            Console.Write(".");
        }
    }
}
