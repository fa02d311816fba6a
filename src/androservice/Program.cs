using System;
using System.Configuration;
using System.ServiceModel;

namespace androservice
{
    /// <summary>
    /// Hosts Service1 at the address that the "address" setting names, until stopped.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            string sAddress = ConfigurationManager.AppSettings["address"];
            ServiceHost host = new ServiceHost(typeof(Service1));
            host.AddServiceEndpoint(typeof(IService1), new BasicHttpBinding(), sAddress);
            host.Open();
            Console.WriteLine("Service1 listens at " + sAddress);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
