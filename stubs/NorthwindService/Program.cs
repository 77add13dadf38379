namespace NorthwindService {
    using System;
    using System.ServiceModel;
    using System.Threading;

    class Program {

        static void Main(string[] args) {
            Uri address = new Uri("http://localhost:8731/Service1");
            ServiceHost host = new ServiceHost(new Service1(), address);
            host.AddServiceEndpoint(typeof(TestApp.ServiceReference1.IService1), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("Service1 listening on {0}", address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
