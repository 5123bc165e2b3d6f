// Stand-in for the licensing service: runs LicensingServer on 127.0.0.1 until Enter is pressed.
using System;

namespace StandIns
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            using (var server = new LicensingServer(args.Length > 0 ? int.Parse(args[0]) : 0))
            {
                Console.WriteLine("Licensing stand-in listening on " + server.BaseAddress + " (refuses every request). Press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
