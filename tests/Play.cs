using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One run of the program through the example's host, with its own prefs file: commands go in as
/// a player types them, and the screen it prints is kept.
/// </summary>
sealed class Play : IDisposable
{
    public readonly StringWriter Screen = new StringWriter();
    public readonly string Prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json");
    public Host Host;

    /// <summary>Starts the program, over a save left by an earlier run when one is given.</summary>
    public Play(string save = null, int width = 1080)
    {
        if (save != null) File.WriteAllText(Prefs, save);
        Host = new Host(Screen, width, Prefs);
    }

    /// <summary>A save in the chat, past the first-run panel, with sound on.</summary>
    public static string Save(string reply, int energy) =>
        "{\"oyunbasıbilgisi\":0,\"müzikses\":1,\"mesajses\":1,\"save2\":\"" + reply + "\",\"enerji\":" + energy + "}";

    public bool Do(params string[] commands) => commands.All(Host.Run);

    public bool Shown(string name) => Host.Find(name)?.activeInHierarchy == true;
    public Text Text(string name) => Get<Text>(name);
    public T Get<T>(string name) => Host.Find(name).GetComponent<T>();
    public int Printed(string line) => Screen.ToString().Split('\n').Count(l => l.TrimEnd() == line);

    public List<Text> Chat
    {
        get
        {
            var lines = new List<Text>();
            foreach (Transform line in Host.Find("chatPanel").transform) lines.Add(line.GetComponent<Text>());
            return lines;
        }
    }

    public List<string> ChatTexts => Chat.Select(t => t.text).Where(t => t != "").ToList();

    public void Dispose() => File.Delete(Prefs);
}
