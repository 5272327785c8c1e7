// Stand-in for the Case server, which can't be had here: serves one CaseService until it is stopped.
namespace Velmetia.CaseServices {
    using System;
    using System.Configuration;
    using System.ServiceModel;
    using System.Threading;


    public static class Program {

        public static void Main() {
            var address = ConfigurationManager.AppSettings["Address"];
            var host = new ServiceHost(new CaseService());
            host.AddServiceEndpoint(typeof(ICaseService), new BasicHttpBinding(), address);
            host.Open();
            Console.WriteLine("Case service stand-in listening at " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
