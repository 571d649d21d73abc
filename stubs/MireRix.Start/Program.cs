// Stand-in for the phone's start of the app: starts the server stand-in (MIRERIX_SERVER_PORT,
// MIRERIX_API_KEYS) and points the app at it (MIRERIX_SERVER_URL, unless set), sets up the Forms
// platform stand-in, creates the app and shows it as text; then reads the user's commands from
// standard input (see "help") until "quit" or the end of the input.
using System;
using System.Threading;
using System.Threading.Tasks;
using MireRix.FormsHost;

// The server's host would keep Ctrl+C for itself; here it ends the program as on any console.
Console.CancelKeyPress += (s, e) => Environment.Exit(130);
using var server = BiopassServer.ServerHost.StartFromSettings();
if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MIRERIX_SERVER_URL")))
{
    Environment.SetEnvironmentVariable("MIRERIX_SERVER_URL", $"http://127.0.0.1:{BiopassServer.ServerHost.SettingsPort}/");
}

var screen = HeadlessForms.Start(() => new MireRix.Demo.App());
screen.SettleMs = 1000;
Console.WriteLine(Screen.Help);
Console.Write(screen.Render());
Task<string> input = null;
while (true)
{
    // The app keeps running (timers, animations, answers from the server) while the user types.
    if (input == null)
    {
        Console.Write("> ");
        input = Task.Run(Console.ReadLine);
    }
    try
    {
        screen.Loop.RunUntil(() => input.IsCompleted, int.MaxValue);
        var line = input.Result;
        input = null;
        if (Console.IsInputRedirected)
        {
            Console.WriteLine(line);
        }
        if (line == null || !screen.Run(line))
        {
            break;
        }
    }
    catch (Exception e)
    {
        Console.WriteLine($"! {e.GetType().Name}: {e.Message.Split('\n')[0]}");
    }
    Console.Write(screen.Render());
}
// The server stops on this thread once the loop no longer runs: nothing may wait for the loop then.
SynchronizationContext.SetSynchronizationContext(null);
