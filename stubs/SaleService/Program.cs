// Replaces the product's SaleService SOAP server: a stand-in that serves the unchanged contract on this machine.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using SolvaDex.AlneLix;

namespace SaleService
{
    /// <summary>
    /// Starts the stand-in server, from the command line or inside a test process.
    /// </summary>
    public static class SaleServiceHost
    {
        public const int DefaultPort = 8731;
        public const string Path = "/SaleService.asmx";

        /// <summary>
        /// The address the server listens on for a port, e.g. http://127.0.0.1:8731/SaleService.asmx.
        /// </summary>
        public static string UrlFor(int port)
        {
            return "http://127.0.0.1:" + port + Path;
        }

        /// <summary>
        /// The seed.xml shipped next to this assembly.
        /// </summary>
        public static string DefaultSeedFile
        {
            get { return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(SaleServiceHost).Assembly.Location), "seed.xml"); }
        }

        /// <summary>
        /// Copies seedFile to a fresh temporary work file and serves that at url, so a run never
        /// changes the seed. Close the returned host to stop serving.
        /// </summary>
        public static ServiceHost Start(string url, string seedFile)
        {
            string workFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
                "SaleService-" + Guid.NewGuid().ToString("N") + ".xml");
            File.Copy(seedFile, workFile);

            var host = new ServiceHost(new SaleServiceImpl(workFile), new Uri(url));
            host.AddServiceEndpoint(typeof(SaleServiceSoap), CreateBinding(), "");
            host.Closed += (sender, e) => File.Delete(workFile);
            host.Open();
            return host;
        }

        /// <summary>
        /// The binding of both ends: SOAP 1.1 over HTTP with no practical size limits.
        /// </summary>
        public static BasicHttpBinding CreateBinding()
        {
            return new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
        }
    }

    public static class Program
    {
        /// <summary>
        /// SaleService.exe [port] [seedFile]: serves until the process is killed.
        /// </summary>
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : SaleServiceHost.DefaultPort;
            string seedFile = args.Length > 1 ? System.IO.Path.GetFullPath(args[1]) : SaleServiceHost.DefaultSeedFile;
            if (!File.Exists(seedFile))
            {
                Console.Error.WriteLine("Seed file not found: " + seedFile);
                return 1;
            }

            string url = SaleServiceHost.UrlFor(port);
            SaleServiceHost.Start(url, seedFile);
            Console.WriteLine("SaleService listening on " + url);
            // stdin may not be a terminal, so wait on nothing rather than Console.ReadLine.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
