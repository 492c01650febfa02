using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The host's part, which Unity does on the phone: opens the menu scene, runs the frames, takes
/// the player's commands (click NAME, type NAME TEXT, wait SECONDS, quit) and prints the screen
/// after each. PlayerPrefs are read from their file at the start and written back at the end.
/// </summary>
public class Host
{
    readonly TextWriter output;

    public Host(TextWriter output, int width = 1080, string prefs = null)
    {
        this.output = output;
        Engine.Reset();
        Engine.screen = output;
        Screen.width = width;
        PlayerPrefs.Load(prefs ?? DefaultPrefs);
        SceneManager.AddScene("menu", Scenes.Menu);
        SceneManager.AddScene("chat", Scenes.Chat);
        SceneManager.AddScene("ayarlar", Scenes.Ayarlar);
        SceneManager.AddScene("hakkımızda", Scenes.Hakkımızda);
        SceneManager.LoadScene(0);
        Frame(null);
    }

    public static string DefaultPrefs => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "chat-game", "playerprefs.json");

    public string Scene => SceneManager.GetActiveScene().name;

    static GameObject Root => SceneManager.GetActiveScene().GetRootGameObjects().FirstOrDefault();

    /// <summary>Runs one command and prints the screen; false once the program has ended.</summary>
    public bool Run(string line)
    {
        var words = line.Trim().Split(' ', 3);
        switch (words[0])
        {
            case "click" when words.Length > 1:
                Frame(() => Click(words[1]));
                break;
            case "type" when words.Length > 1:
                Frame(() => Type(words[1], words.Length > 2 ? words[2] : ""));
                break;
            case "wait" when words.Length == 2 && float.TryParse(words[1], System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture, out var seconds):
                for (long frames = (long)Math.Round(seconds / Engine.deltaTime); frames > 0 && !Engine.quitting; frames--) Frame(null);
                break;
            case "quit":
                End();
                return false;
            case "":
                break;
            default:
                output.WriteLine("commands: click NAME, type NAME TEXT, wait SECONDS, quit");
                break;
        }
        if (Engine.quitting)
        {
            End();
            return false;
        }
        Print();
        return true;
    }

    /// <summary>Ends the program: the prefs are written back to their file.</summary>
    public void End() => PlayerPrefs.Save();

    /// <summary>The first object of that name in the open scene, shown or hidden.</summary>
    public GameObject Find(string name) => Find(Root, name);

    public static GameObject Find(GameObject node, string name)
    {
        if (node.name == name) return node;
        foreach (Transform child in node.transform)
        {
            var found = Find(child.gameObject, name);
            if (found != null) return found;
        }
        return null;
    }

    /// <summary>A frame, and one more when the scene changed in it, so the new scene has started.</summary>
    void Frame(Action input)
    {
        var scene = Root;
        Engine.Frame(input);
        if (Root != scene) Engine.Frame();
    }

    void Click(string name)
    {
        var button = Find(name)?.GetComponent<Button>();
        if (button == null) output.WriteLine("no button " + name);
        else if (!button.enabled || !button.gameObject.activeInHierarchy) output.WriteLine(name + " cannot be clicked");
        else button.onClick.Invoke();
    }

    void Type(string name, string text)
    {
        var field = Find(name)?.GetComponent<Text>();
        if (field == null) output.WriteLine("no text " + name);
        else field.text = text;
    }

    void Print()
    {
        output.WriteLine("[" + Scene + "]");
        foreach (Transform child in Root.transform) Print(child.gameObject, 1);
    }

    void Print(GameObject node, int depth)
    {
        if (!node.activeSelf) return;
        output.WriteLine(new string(' ', 2 * depth) + node.name + Describe(node));
        foreach (Transform child in node.transform) Print(child.gameObject, depth + 1);
    }

    static string Describe(GameObject node)
    {
        var line = "";
        var text = node.GetComponent<Text>();
        if (text != null) line += $"  \"{text.text}\" {Name(text.color)} {text.fontSize} {text.alignment}";
        var button = node.GetComponent<Button>();
        if (button != null) line += button.enabled ? "  button" : "  button (disabled)";
        var image = node.GetComponent<Image>();
        if (image != null) line += "  image " + Name(image.color);
        var picture = node.GetComponent<RawImage>();
        if (picture != null) line += "  picture " + (picture.texture?.name ?? "none");
        var slider = node.GetComponent<Slider>();
        if (slider != null) line += "  slider " + slider.value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        var sound = node.GetComponent<AudioSource>();
        if (sound != null) line += "  sound " + (sound.isPlaying ? "playing" : "stopped") + (sound.mute ? ", muted" : "");
        return line;
    }

    static string Name(Color color) =>
        color.Equals(Color.green) ? "green" : color.Equals(Color.yellow) ? "yellow" :
        color.Equals(Color.red) ? "red" : color.Equals(Color.white) ? "white" : color.ToString();
}
