// Stands in for the WCF server: opens one BasicHttpBinding endpoint per service under a base address.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using DORDANOR.Public.DictionaryService;
using DORDANOR.Public.SystemSetService;
using DORDANOR.Public.UserLoginService;
using DORDANOR.Public.VipUserService;

namespace DORDANOR.Server
{
    public static class ServerHost
    {
        private static readonly List<ServiceHost> Hosts = new List<ServiceHost>();

        /// <summary>
        /// Loads seed.xml from the program folder and listens on baseAddress + service name.
        /// </summary>
        public static void Start(string baseAddress)
        {
            Store.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
            Open(typeof(DictionaryService), typeof(IDictionaryService), baseAddress + "DictionaryService");
            Open(typeof(SystemSetService), typeof(ISystemSetService), baseAddress + "SystemSetService");
            Open(typeof(UserLoginService), typeof(IUserLoginService), baseAddress + "UserLoginService");
            Open(typeof(VipUserService), typeof(IVipUserService), baseAddress + "VipUserService");
        }

        public static void Stop()
        {
            foreach (ServiceHost host in Hosts)
            {
                host.Close();
            }
            Hosts.Clear();
        }

        private static void Open(Type service, Type contract, string address)
        {
            ServiceHost host = new ServiceHost(service, new Uri(address));
            // Answer on the server's own threads, not on the synchronization context of the thread
            // that opened the host (a client's UI thread, when the host runs inside a client).
            host.Description.Behaviors.Find<ServiceBehaviorAttribute>().UseSynchronizationContext = false;
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
            host.Open();
            Hosts.Add(host);
        }
    }
}
