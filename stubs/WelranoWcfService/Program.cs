// Starts the back office's stand-in at the addresses that src/Web.config names for the site's
// clients, and serves until it is stopped.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace WelranoWcfServiceLibrary
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://localhost:8090/";
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            WelranoWcfService service = new WelranoWcfService(Path.Combine(folder, "data.xml"), Path.Combine(folder, "..", "uploads"));

            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(IWelranoWcfService), new BasicHttpBinding(), address + "WelranoWcfService");
            BasicHttpBinding streamed = new BasicHttpBinding { TransferMode = TransferMode.Streamed, MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
            host.AddServiceEndpoint(typeof(IWcfFileStreamingService), streamed, address + "WcfFileStreamingService");
            host.Open();
            Console.WriteLine("back office stand-in listening at {0}", address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
