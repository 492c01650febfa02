/*
 * Builds the scene trees that the host registers as scene builders. Each public builder makes a
 * root GameObject named after its scene and hangs children on it through Add, Button and Label. It
 * then calls Wire, which fills the scene behaviours' public fields with objects found by field
 * name, and On, which attaches click listeners. Wire and On search the finished tree, so they run
 * only after every object exists. A builder runs again on each load of its scene, giving fresh
 * objects, while the comic textures and the chat line prefab are static and shared by every build.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The four scenes as Unity's editor would hold them: each object named after the field that
/// holds it, the Inspector's fields and click wiring, panels hidden until the scripts show them.
/// </summary>
static class Scenes
{
    /// <summary>Blank placeholders for the comic pages, which are not here.</summary>
    static readonly Texture[] geçişresimler =
        Enumerable.Range(0, 22).Select(i => new Texture { name = "geçişresim" + i }).ToArray();

    /// <summary>The chat line prefab; it lives outside every scene.</summary>
    static readonly GameObject textObject = MakeTextObject();

    public static GameObject Menu()
    {
        var root = new GameObject("menu");
        var menu = Add(root, "menuManager").AddComponent<menuManager>();
        var load = Add(root, "loadManager").AddComponent<loadManager>();
        Add(root, "kamoslogo").AddComponent<Image>();
        Button(root, "yeniOyunButton");
        // Label returns the Text, so the grey colour lands on devamet_Text. That label sits under
        // devamEtButton because Button returns the button's GameObject.
        Label(Button(root, "devamEtButton"), "devamet_Text", "Devam Et").color = new Color(0.5f, 0.5f, 0.5f);
        Button(root, "ayarlarButton");
        Button(root, "hakkımızdaButton");
        Button(root, "cıkısButton");
        Label(root, "test", "");
        Button(root, "testicinButton");
        // Built hidden, so its two buttons are inactive in the hierarchy and Host.Click refuses
        // them until the panel is activated.
        var eminmisinPanel = Add(root, "eminmisinPanel", false);
        Button(eminmisinPanel, "eminmisinButton");
        Button(eminmisinPanel, "hayırButton");
        Add(Add(root, "loadingPanel", false), "yüzde").AddComponent<Slider>();
        Wire(root, menu, load);
        // Listeners run in the order added: the menu handler first, then the load of build index
        // 1, which is the chat scene because it is second in Host's registration order.
        On(root, "yeniOyunButton", menu.yeniOyunButton_click, () => load.load(1));
        On(root, "eminmisinButton", menu.eminmisinButton_click, () => load.load(1));
        On(root, "devamEtButton", () => load.load2(1));
        On(root, "testicinButton", menu.testicin_click);
        return root;
    }

    public static GameObject Chat()
    {
        var root = new GameObject("chat");
        var game = Add(root, "GameManager").AddComponent<GameManager>();
        var admob = Add(root, "admobmanager").AddComponent<admobmanager>();
        Add(root, "gecisreklami").AddComponent<gecisreklami>();
        Add(root, "arkafonmüzik").AddComponent<AudioSource>();
        Add(root, "mesajsesi").AddComponent<AudioSource>();
        var fonskiyoncolor = Add(root, "fonskiyoncolor");
        fonskiyoncolor.AddComponent<Image>();
        Label(fonskiyoncolor, "fonksiyontext", "");
        Label(root, "enerjitext", "");
        Label(root, "baglantı2", "");
        Label(root, "baglantı3", "");
        Button(root, "menuButton");
        Add(root, "chatPanel").AddComponent<VerticalLayoutGroup>();
        Label(root, "chatBox", "");
        Label(root, "inputuntexti", "");
        // The answer buttons start hidden, and each holds its cevap label as a child, so
        // activating the button also shows the label.
        Label(Button(root, "button1", false), "cevap1", "");
        Label(Button(root, "button2", false), "cevap2", "");
        Label(Button(root, "button4"), "baglantı", "Gönder");
        var menuPanel = Add(root, "menuPanel", false);
        menuPanel.AddComponent<Animator>();
        Button(menuPanel, "menuDevam");
        Button(menuPanel, "menuMenudon");
        Button(menuPanel, "menuAyarlar");
        var resimPanel = Add(root, "resimPanel", false);
        resimPanel.AddComponent<RawImage>().texture = geçişresimler[0];
        Button(resimPanel, "button5");
        Add(root, "karikaturpanel", false).AddComponent<RawImage>();
        // Makes son1panel to son3panel, each hidden, each holding its own hidden
        // sonyenioyunButton1 to 3.
        for (int i = 1; i <= 3; i++)
        {
            var son = Add(root, "son" + i + "panel", false);
            son.AddComponent<RawImage>();
            Button(son, "sonyenioyunButton" + i, false);
        }
        var enerjibittiPanel = Add(root, "enerjibittiPanel", false);
        Label(enerjibittiPanel, "enerjibittipanel_enerjiText", "");
        Button(enerjibittiPanel, "reklamizle");
        // The label also gets a Button (with no Image), so both it and reklamizle can be clicked,
        // and both are wired to the rewarded ad below.
        Label(enerjibittiPanel, "reklamuyazı", "Reklam izle, +10 enerji").gameObject.AddComponent<Button>();
        Button(Add(root, "bilgilendirmepanel", false), "anladımButton");
        Button(Add(root, "bilgilendirmepanel2", false), "anladımButton2");
        // Wire fills only fields that match a node name in this tree, so the values below are set
        // by hand. textObject in particular is not under root, so Find would never reach it. All
        // of this runs inside the build, before the next frame's Start.
        Wire(root, game, admob);
        game.maxMessages = 25;
        game.username = "Denek";
        game.player = TextAnchor.MiddleRight;
        game.konusan = TextAnchor.MiddleLeft;
        game.bilgi = TextAnchor.MiddleCenter;
        game.playerMessage = Color.white;
        game.info = Color.green;
        game.uyarı = Color.yellow;
        game.textObject = textObject;
        // ToList gives each build its own list, which holds the same shared textures.
        game.geçişresimler = geçişresimler.ToList();
        On(root, "anladımButton", game.anladımButton_click);
        On(root, "anladımButton2", game.anladımButton2_click);
        On(root, "menuDevam", game.devam_click);
        On(root, "menuMenudon", game.menudon_click);
        On(root, "menuAyarlar", game.ayarlar_click);
        // The three end buttons share one handler.
        for (int i = 1; i <= 3; i++) On(root, "sonyenioyunButton" + i, game.sonyenioyun_click);
        On(root, "reklamizle", admob.ShowRewardBasedVideo);
        On(root, "reklamuyazı", admob.ShowRewardBasedVideo);
        return root;
    }

    public static GameObject Ayarlar()
    {
        var root = new GameObject("ayarlar");
        var ayarlar = Add(root, "ayarlarManager").AddComponent<ayarlarManager>();
        Label(Button(root, "müzikButton"), "müzikText", "Açık");
        Label(Button(root, "mesajButton"), "mesajsesText", "Açık");
        Button(root, "geriButton");
        Wire(root, ayarlar);
        On(root, "müzikButton", ayarlar.müzikbutton);
        On(root, "mesajButton", ayarlar.mesajbutton);
        On(root, "geriButton", ayarlar.geridon);
        return root;
    }

    public static GameObject Hakkımızda()
    {
        var root = new GameObject("hakkımızda");
        var hakkımızda = Add(root, "hakkımızdaManager").AddComponent<hakkımızdaManager>();
        // Makes geriButton, webButton, instaButton, faceButton and youtubeButton, which are the
        // names the On calls below look up.
        foreach (var name in new[] { "geri", "web", "insta", "face", "youtube" }) Button(root, name + "Button");
        On(root, "geriButton", hakkımızda.geridon_click);
        On(root, "webButton", hakkımızda.web_click);
        On(root, "instaButton", hakkımızda.insta_click);
        On(root, "faceButton", hakkımızda.face_click);
        On(root, "youtubeButton", hakkımızda.youtube_click);
        return root;
    }

    /// <summary>
    /// Called once by the static initializer and never parented, so the prefab belongs to no scene
    /// root: scene loads do not destroy it, and the frame loop runs nothing on it.
    /// </summary>
    static GameObject MakeTextObject()
    {
        var prefab = new GameObject("textObject");
        prefab.AddComponent<Text>();
        return prefab;
    }

    /// <summary>
    /// active sets only this node's own flag. A node created active under a hidden parent is still
    /// inactive in the hierarchy, as with the buttons inside the hidden panels.
    /// </summary>
    static GameObject Add(GameObject parent, string name, bool active = true)
    {
        var node = new GameObject(name);
        node.transform.SetParent(parent.transform);
        node.SetActive(active);
        return node;
    }

    /// <summary>
    /// Returns the GameObject rather than the Button, so callers can hang a Label under it.
    /// </summary>
    static GameObject Button(GameObject parent, string name, bool active = true)
    {
        var node = Add(parent, name, active);
        node.AddComponent<Image>();
        node.AddComponent<Button>();
        return node;
    }

    static Text Label(GameObject parent, string name, string text)
    {
        var label = Add(parent, name).AddComponent<Text>();
        label.text = text;
        return label;
    }

    /// <summary>Sets each field that holds a scene object to the object of the field's name.</summary>
    static void Wire(GameObject root, params MonoBehaviour[] behaviours)
    {
        // This is the open generic GetComponent<T>, which MakeGenericMethod closes for each field
        // type. Only public instance fields are seen, and a field whose name matches no node keeps
        // its value. Host.Find searches depth first from root, root included, so on a repeated
        // name the first node in child order wins. For example, a Text field named chatBox gets
        // the Text on the chatBox node; if that node had no Text, the field would be set to null.
        var getComponent = typeof(GameObject).GetMethod(nameof(GameObject.GetComponent));
        foreach (var behaviour in behaviours)
            foreach (var field in behaviour.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                var node = Host.Find(root, field.Name);
                if (node == null) continue;
                if (field.FieldType == typeof(GameObject)) field.SetValue(behaviour, node);
                else if (typeof(Component).IsAssignableFrom(field.FieldType))
                    field.SetValue(behaviour, getComponent.MakeGenericMethod(field.FieldType).Invoke(node, null));
            }
    }

    /// <summary>The Inspector's click wiring: the calls run in this order.</summary>
    static void On(GameObject root, string button, params UnityAction[] calls)
    {
        // Each button name must exist under root and carry a Button, or the call throws. Calls are
        // added in argument order, which is the order UnityEvent.Invoke runs them.
        foreach (var call in calls) Host.Find(root, button).GetComponent<Button>().onClick.AddListener(call);
    }
}
