// Stands in for the WCF server of the client: a console program that hosts the four services it
// calls, with its data in memory, loaded from seed.xml beside it.
using System;
using System.Threading;
using DORDANOR.Utils;

namespace DORDANOR.Server
{
    static class Program
    {
        static void Main(string[] args)
        {
            string address = ConfigHelper.GetValue("ServerAddress");
            ServerHost.Start(address);
            Console.WriteLine("DORDANOR.Server listening on " + address);
            new ManualResetEvent(false).WaitOne();
        }
    }
}
