// Stand-in server run on its own (dotnet run): listens until the process is stopped.
using System.Threading;

using (BiopassServer.ServerHost.StartFromSettings())
{
    Thread.Sleep(Timeout.Infinite);
}
