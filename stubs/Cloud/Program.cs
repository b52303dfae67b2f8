// Stand-in for the home-cloud services: runs CloudServer on 127.0.0.1 at the port given as the
// only argument until Ctrl+C, e.g. `dotnet run --project stubs/Cloud -- 8085`.
using System;
using System.Threading;

namespace Elvinix.Cloud
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("Usage: dotnet run --project stubs/Cloud -- PORT");
                return 2;
            }

            using (var server = new CloudServer(Console.Out))
            using (var stop = new ManualResetEventSlim())
            {
                server.Start(port);
                Console.WriteLine($"Cloud listening on http://127.0.0.1:{port}/ (set ELVINIX_SIMULATOR=127.0.0.1:{port}); Ctrl+C stops it.");
                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                stop.Wait();
            }
            return 0;
        }
    }
}
