using System;

/// <summary>
/// Starts the game as the phone would: dotnet run --project example -- [--width N] [--prefs FILE].
/// Commands come one a line on standard input; the end of input quits.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        int width = 1080;
        string prefs = Host.DefaultPrefs;
        for (int i = 0; i < args.Length; i += 2)
        {
            if (i + 1 < args.Length && args[i] == "--width" && int.TryParse(args[i + 1], out width)) continue;
            if (i + 1 < args.Length && args[i] == "--prefs") prefs = args[i + 1];
            else
            {
                Console.Error.WriteLine("usage: example [--width N] [--prefs FILE]");
                return 2;
            }
        }
        var host = new Host(Console.Out, width, prefs);
        host.Run("");
        string line;
        while ((line = Console.ReadLine()) != null)
            if (!host.Run(line)) return 0;
        host.End();
        return 0;
    }
}
