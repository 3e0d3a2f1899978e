// Stands in for the missing AdminService.svc server (see README): hosts AdminService at the
// address the client's AppManager names, or at the address given as the first argument.
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;

namespace EvraNex.Admin.Service
{
    static class Program
    {
        static void Main(string[] args)
        {
            var address = new Uri(args.Length > 0 ? args[0] : "http://localhost:3878/AdminService.svc");
            var service = new AdminService(AppDomain.CurrentDomain.BaseDirectory);
            using (var host = new ServiceHost(service, new Uri(address, "/")))
            {
                host.Description.Behaviors.Find<ServiceDebugBehavior>().HttpHelpPageEnabled = false;
                host.AddServiceEndpoint(typeof(IAdminService), new BasicHttpBinding(), address);
                host.AddServiceEndpoint(typeof(IPolicyService), new WebHttpBinding(), "").Behaviors.Add(new WebHttpBehavior());
                host.Open();
                Console.WriteLine("AdminService listening at {0}", address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
