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
            string value = i + 1 < args.Length ? args[i + 1] : null;
            if (args[i] == "--width" && int.TryParse(value, out width)) continue;
            if (args[i] == "--prefs" && value != null)
            {
                prefs = value;
                continue;
            }
            Console.Error.WriteLine("usage: example [--width N] [--prefs FILE]");
            return 2;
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
