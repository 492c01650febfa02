/*
 * Runs a timed, branching chat story: a sent reply starts a 4-second timer, after which Update
 * matches its text against a chain of exact string comparisons that post the response and offer
 * the next pair of replies. WaitForSeconds coroutines pace everything, from the opening messages
 * to staggered delayazı lines and the picture timers that release the time-skip scene named in
 * kontrol2. Each send costs enerji, which regrows every 30 seconds; below 10 a panel locks play
 * until 30, then the scene reloads. PlayerPrefs carry the last sent reply and enerji across the
 * reload so its branch replays.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;



public class GameManager : MonoBehaviour{
    
    /// <summary>
    /// Set together with tıklandı at the end of the picture intro, either in button5_click or in
    /// the resume block of Update. The first Update that sees both true offers the opening pair of
    /// replies and clears both flags, so that opening offer is made once per raise.
    /// </summary>
    private bool algoritma = false;
    /// <summary>
    /// Gate for every kontrol branch in Update. ExecuteAfterTime and devam set it true after a
    /// delay, and the first branch in a frame whose text matches kontrol sets it false again, so a
    /// sent reply gets its response once even though Update runs every frame.
    /// </summary>
    private bool tıklandı = false;
    /// <summary>
    /// Ends the delay5 loop: delay5 only posts and reschedules itself while this is false, and both
    /// button5_click and the resume block in Update set it true.
    /// </summary>
    private bool delaybitti = false;
    /// <summary>
    /// Raised by anladımButton_click; the next Update schedules the delay0 chain and lowers it
    /// again. The resume block also lowers it, so the opening chain is not started on top of a
    /// restored conversation.
    /// </summary>
    private bool start2 = false;
    /// <summary>
    /// One-shot trigger for enerji regrowth. Update consumes it to start enerjiarttır(30f), and
    /// that coroutine raises it again when it finishes, which gives one tick every 30 scaled
    /// seconds once anything first sets it.
    /// </summary>
    private bool enerjidoldu = false;
    private bool karikatürbitti = false;
    /// <summary>
    /// Arms the check in Update that shows enerjibittiPanel. It stays false through the opening, so
    /// the panel cannot appear before delay7 or the resume block sets it.
    /// </summary>
    private bool enerjipanelkontrol = false;
    /// <summary>
    /// Raised by resimdelaykapat when a transition picture is hidden. Together with the tag held in
    /// kontrol2 it selects one time-skip block in Update, and that block lowers it so its scene
    /// posts once.
    /// </summary>
    private bool karıkaturkontrol = false;
    private bool kullanıcıuyarı = false;
    /// <summary>
    /// Spent by button4_click (4 or 5 per send), floored at 3 in Update and raised by enerjiarttır
    /// while under 100. Update writes it to the PlayerPrefs key "enerji" every frame, and the
    /// resume block reads it back after a reload.
    /// </summary>
    private int enerji = 0;
    /// <summary>
    /// Counts button5 clicks while resimPanel is up; the third click ends the picture sequence. The
    /// for loops in button5_click and Update declare their own local i, which hides this field
    /// inside those loops.
    /// </summary>
    private int i = 0;
    /// <summary>
    /// Text of the reply the player last picked, copied from cevap1 or cevap2. Update compares it
    /// by exact string equality, so a branch fires only when its literal matches a label set
    /// earlier character for character. It is null until delay7 or devam assigns it, and menu_click
    /// uses that to decide whether to show the reply buttons again.
    /// </summary>
    private string kontrol = null;
    /// <summary>
    /// Tag naming the time-skip scene to post once the current transition picture closes. Branches
    /// set it next to the resimdelay and resimdelaykapat calls, and Update only tests it while
    /// karıkaturkontrol is true.
    /// </summary>
    private string kontrol2 = null;

    /// <summary>
    /// Cap on the lines kept in messageList; SendMessageToChat destroys the oldest line once the
    /// count reaches it. The value has to be at least 1: with 0 the first call indexes an empty
    /// list and throws.
    /// </summary>
    public int maxMessages;
    /// <summary>
    /// Labels of the two reply buttons. The clicked one is copied into chatBox and kontrol, so
    /// these strings are the keys that the branches in Update and the triggers in delayazı match
    /// on.
    /// </summary>
    public Text cevap1;
    public Text cevap2;
    /// <summary>
    /// Its text switches button4_click between two modes: while it reads "Tekrar Bağlan" a click
    /// only shows resimPanel, and button5_click sets it to "Gönder" so later clicks post the picked
    /// reply.
    /// </summary>
    public Text baglantı;
    /// <summary>
    /// Status line that the coroutines, click handlers and menu code overwrite to reflect the
    /// current phase.
    /// </summary>
    public Text baglantı2;
    public Text baglantı3;
    /// <summary>
    /// Set together with the colour of fonskiyoncolor's Image: red with "Düşük" when the opening
    /// starts, yellow with "Anormal" once the conversation begins or resumes.
    /// </summary>
    public Text fonksiyontext;
    public Text enerjitext;
    public Text enerjibittipanel_enerjiText;
    public Button button1;
    public Button button2;
    /// <summary>
    /// Handled by button4_click. Its Button component is disabled while the opening runs and while
    /// the menu is open, and delay5 re-enables it during the reconnect loop.
    /// </summary>
    public Button button4;
    /// <summary>
    /// Steps through the pictures on resimPanel during the opening; its third click hands over to
    /// the conversation.
    /// </summary>
    public Button button5;
    /// <summary>
    /// Toggles the menu. menu_click disables it on each click and menuDelay0 or menuDelay1
    /// re-enable it, so a second click cannot land while the open or close is still in progress.
    /// </summary>
    public Button menuButton;
    public Button menuDevam;
    public Button menuMenudon;
    public Button menuAyarlar;
    public Button son1button;
    public Button son2button;
    public Button son3button;
    /// <summary>
    /// Hidden until sonkariktürlerdelay shows one of the son panels; all three are activated
    /// together, whichever son panel was reached.
    /// </summary>
    public Button sonyenioyunButton1;
    public Button sonyenioyunButton2;
    public Button sonyenioyunButton3;
    public Button anladımButton;
    public Button anladımButton2;
    /// <summary>
    /// RawImage panel for the opening pictures: button4 shows it in the "Tekrar Bağlan" mode,
    /// button5 swaps its texture and finally hides it.
    /// </summary>
    public GameObject resimPanel;
    /// <summary>
    /// RawImage overlay for transition pictures between scenes. A branch sets its texture,
    /// resimdelay shows it and resimdelaykapat hides it and releases the kontrol2 scene.
    /// </summary>
    public GameObject karikaturpanel;
    public GameObject yazıyorPanel;
    public GameObject fonskiyoncolor;
    public GameObject chatPanel;
    /// <summary>
    /// Prefab cloned for every chat line; SendMessageToChat reads a UI Text component from each
    /// clone, so the prefab needs one.
    /// </summary>
    public GameObject textObject;
    public GameObject menuPanel;
    /// <summary>
    /// Shown below 10 enerji. Its active state also works as a global hold: SendMessageToChat,
    /// delayazı, resimdelay, resimdelaykapat and the whole story block in Update check it and do
    /// nothing while it is active.
    /// </summary>
    public GameObject enerjibittiPanel;
    /// <summary>
    /// Terminal screens: each is reached from a single story line, gets its texture set by that
    /// branch and is shown by sonkariktürlerdelay; no reply pair follows.
    /// </summary>
    public GameObject son1panel;
    public GameObject son2panel;
    public GameObject son3panel;
    /// <summary>
    /// Start shows it when PlayerPrefs "oyunbasıbilgisi" is 1, and dismissing it through
    /// anladımButton_click is what starts the opening. bilgilendirmepanel2 is shown at the end of
    /// the picture intro and hidden by anladımButton2_click.
    /// </summary>
    public GameObject bilgilendirmepanel;
    public GameObject bilgilendirmepanel2;
    /// <summary>
    /// Holds the picked reply until it is sent. button4_click only sends when it is non-empty and
    /// clears it afterwards, so pressing button4 again without a new pick does nothing.
    /// </summary>
    public Text chatBox;
    /// <summary>
    /// Printed between bars in the header line above the other speaker's messages.
    /// </summary>
    public string username;
    /// <summary>
    /// These are UnityEngine.TextAnchor alignments, not the Message.TextAnchor enum of the same
    /// name; MessageTaraf maps the enum values onto them, with konusan as its fallback.
    /// </summary>
    public TextAnchor player;
    public TextAnchor konusan;
    public TextAnchor bilgi;
    /// <summary>
    /// Colours MessageTypeColor returns per message type; info is also its fallback for any type it
    /// does not list.
    /// </summary>
    public Color playerMessage;
    public Color info;
    public Color uyarı;
    /// <summary>
    /// Start mutes it when PlayerPrefs "mesajses" is 0, and Update mutes it while enerjibittiPanel
    /// is up and unmutes it when the panel closes.
    /// </summary>
    public AudioSource mesajsesi;
    public AudioSource arkafonmüzik;
    /// <summary>
    /// Lines currently in chatPanel in posting order; index 0 is the oldest and is the one
    /// SendMessageToChat destroys first.
    /// </summary>
    [SerializeField]
    private List<Message> messageList = new List<Message>();

    public Text inputuntexti;
    /// <summary>
    /// Textures picked by literal index all through the class; the highest index used is 21, so the
    /// list needs at least 22 entries in the order those indexes assume.
    /// </summary>
    public List<Texture> geçişresimler;
    

    /// <summary>
    /// Reply timer started by button4_click with 4 seconds. Setting tıklandı lets Update run the
    /// branch for the sent kontrol; the reply buttons become visible again, but their Button
    /// components stay disabled until that branch enables the ones it offers.
    /// </summary>
    IEnumerator ExecuteAfterTime(float Time){
        yield return new WaitForSeconds(Time);
        tıklandı = true;
        baglantı2.text = "Bağlantı Aktif";
        baglantı3.text = "...";
        button1.gameObject.SetActive(true);
        button2.gameObject.SetActive(true);
        mesajsesi.Play();
    }

    /// <summary>
    /// Shows the transition overlay after Time seconds unless enerjibittiPanel is up at that
    /// moment, in which case the picture is skipped. The "reklamgönder" key is only written in this
    /// class, never read.
    /// </summary>
    IEnumerator resimdelay(float Time){
        yield return new WaitForSeconds(Time);
        if(enerjibittiPanel.activeSelf == false){
        karikaturpanel.SetActive(true);
        PlayerPrefs.SetInt("reklamgönder",1);
    }
    }
    /// <summary>
    /// The caller sets the panel's texture first; after the delay this shows the panel together
    /// with all three sonyenioyun buttons, leaving no reply to pick.
    /// </summary>
    IEnumerator sonkariktürlerdelay(float Time,GameObject panel){
        yield return new WaitForSeconds(Time);
        panel.SetActive(true);
        sonyenioyunButton1.gameObject.SetActive(true);
        sonyenioyunButton2.gameObject.SetActive(true);
        sonyenioyunButton3.gameObject.SetActive(true);
    }
    /// <summary>
    /// First half of the button4 blink in the delay5 loop: after Time it paints the given button,
    /// then always schedules buttonson to paint button4 green 0.8 s later. With the 0.8 s passed
    /// from delay5 that is red at +0.8 s and green at +1.6 s, repeated every 3 s.
    /// </summary>
    IEnumerator buttonyan(float Time,Button buton,Color renk){
        yield return new WaitForSeconds(Time);
        buton.GetComponent<Image>().color = renk;
        StartCoroutine(buttonson(0.8f,button4,Color.green));
    }
    /// <summary>
    /// Paints a button's Image after a delay; buttonyan is its only caller.
    /// </summary>
    IEnumerator buttonson(float Time,Button buton,Color renk){
        yield return new WaitForSeconds(Time);
        buton.GetComponent<Image>().color = renk;
    }
    //geçişresimlerdelay
    IEnumerator resimdelaykapat(float Time){
        // Closing half of a picture transition. Callers pass a longer delay than to resimdelay, so
        // the overlay is up between the two times, for example from 5 s to 10 s. Raising
        // karıkaturkontrol is what lets Update post the scene named in kontrol2; if
        // enerjibittiPanel is up when this timer ends, neither step happens.
        yield return new WaitForSeconds(Time);
        if(enerjibittiPanel.activeSelf == false){
        karikaturpanel.SetActive(false);
        karıkaturkontrol = true;
        }
    }
    
    /// <summary>
    /// One regrowth tick, started by Update each time enerjidoldu is raised. After Time seconds it
    /// adds 1 below 100, and 2 more if the result is still under 30 while enerjibittiPanel is up:
    /// 20 becomes 23, 29 becomes 30, 99 becomes 100. The wait is in scaled time, so it stops while
    /// the menu holds Time.timeScale at 0.
    /// </summary>
    IEnumerator enerjiarttır(float Time){
        yield return new WaitForSeconds(Time);
        if(enerji < 100){
        enerji = enerji + 1;
        if(enerji < 30 && enerjibittiPanel.activeSelf){
            enerji = enerji + 2;
        }
        }
        // Raising the flag again makes Update start the next tick, which keeps the loop going for
        // as long as this object lives.
        enerjidoldu = true;
    }

    /// <summary>
    /// First link of the opening chain that Update schedules with 4 s when start2 is set. delay0,
    /// delay, delay2, delay3, delay4 and delay5 follow each other with 5 s gaps, so their posts
    /// land at about 4, 9, 14, 19 and 24 s and the delay5 loop starts at 29 s.
    /// </summary>
    IEnumerator delay0(float Time){
        // Set before the wait so the status changes the moment the chain is scheduled.
        baglantı2.text = "Baglantı Yok..!";
        yield return new WaitForSeconds(Time);
        SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
        SendMessageToChat("Bağlantı Kuruldu.", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
        baglantı2.text = "v.0104/e Entegre Ediliyor..";
        StartCoroutine(delay(5f));
    }
    /// <summary>
    /// Each of these middle steps posts a separator, a bracketed header and one line, then
    /// schedules the next step; they hold no state of their own.
    /// </summary>
    IEnumerator delay(float Time){
        yield return new WaitForSeconds(Time);
        SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
        SendMessageToChat("| Ixtelor |", Message.MessageType.info,Message.TextAnchor.bilgi);
        SendMessageToChat("Merhaba Kamos, Ixtelor teknoloji firması tarafından geliştirildin.", Message.MessageType.info,Message.TextAnchor.bilgi);
        StartCoroutine(delay2(5f));
    }
    IEnumerator delay2(float Time){
        yield return new WaitForSeconds(Time);
        SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
        SendMessageToChat("| Ixtelor |", Message.MessageType.info,Message.TextAnchor.bilgi);
        SendMessageToChat("Yıllar süren yapay zeka araştırmalarımızın sonucunda seni elde ettik.", Message.MessageType.info,Message.TextAnchor.bilgi);
        StartCoroutine(delay3(5f));
    }
    IEnumerator delay3(float Time){
        yield return new WaitForSeconds(Time);
        SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
        SendMessageToChat("| Ixtelor |", Message.MessageType.info,Message.TextAnchor.bilgi);
        SendMessageToChat("Şuan bir kişinin beynine yerleştirildin.", Message.MessageType.info,Message.TextAnchor.bilgi);
        StartCoroutine(delay4(5f));
    }
    IEnumerator delay4(float Time){
        yield return new WaitForSeconds(Time);
        SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
        SendMessageToChat("| Ixtelor |", Message.MessageType.info,Message.TextAnchor.bilgi);
        SendMessageToChat("Amacın  kişinin beynini###ERROR### ", Message.MessageType.info,Message.TextAnchor.bilgi);
        StartCoroutine(delay5(5f));
    }
    /// <summary>
    /// Loop that keeps the opening stuck until the player acts. While delaybitti is false it posts
    /// two lines, switches button4_click into the "Tekrar Bağlan" mode, re-enables button4,
    /// schedules itself again 3 s later and starts a blink of button4. Once delaybitti is set, the
    /// next pass does nothing and the loop ends.
    /// </summary>
    IEnumerator delay5(float Time){
        yield return new WaitForSeconds(Time);
        if(delaybitti == false){
        SendMessageToChat("--------------------------------------------------------------------------------------------------",Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
        SendMessageToChat("Bağlantı Kesildi Lütfen Tekrar Bağlan..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
        baglantı2.text = "Baglantı Yok..!";
        baglantı.text = "Tekrar Bağlan";
        button4.enabled = true;
        StartCoroutine(delay5(3f));
        StartCoroutine(buttonyan(0.8f,button4,Color.red));
        }
    }
    /// <summary>
    /// Posts a single notice; it is started together with delay7 by button5_click and by the resume
    /// block, always with the shorter delay, so its line comes first.
    /// </summary>
    IEnumerator delay6(float Time){
        yield return new WaitForSeconds(Time);
        SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
        SendMessageToChat("Bağlantı Kuruldu.", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
        baglantı2.text = "Denek düşünüyor..";
    }
   /// <summary>
   /// Resume step for a restored conversation: after Time seconds it reloads kontrol from the
   /// "save2" key and sets tıklandı, so the Update branch for the last saved reply runs again and
   /// reposts its response. A saved "Günaydın", for example, replays the "Günaydın" branch and
   /// offers its pair again.
   /// </summary>
   IEnumerator devam(float Time){
        yield return new WaitForSeconds(Time);
        mesajsesi.Play();
        tıklandı = true;
        kontrol = PlayerPrefs.GetString("save2");
        baglantı2.text = "Bağlantı Aktif";
        button1.gameObject.SetActive(true);
        button2.gameObject.SetActive(true);
    }

    /// <summary>
    /// Opens the conversation: posts the other speaker's first line and shows the reply buttons,
    /// whose labels and enabled state come from the algoritma branch in Update.
    /// </summary>
    IEnumerator delay7(float Time){
        yield return new WaitForSeconds(Time);
        SendMessageToChat("--------------------------------------------------------------------------------------------------",Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
        SendMessageToChat("| "+username+" |",Message.MessageType.info,Message.TextAnchor.konusan);
        SendMessageToChat("Sanki günlerdir uyuyor gibiyim lanet baş ağrısı yine başlamış..", Message.MessageType.info,Message.TextAnchor.konusan);
        // An empty string instead of null, so menu_click shows the reply buttons again when the
        // menu closes; no branch in Update compares against it.
        kontrol = string.Empty;
        // From here on the check in Update can show enerjibittiPanel.
        enerjipanelkontrol = true;
        baglantı2.text = "Bağlantı Aktif";
        button1.gameObject.SetActive(true);
        button2.gameObject.SetActive(true);
        mesajsesi.Play();
    }

    /// <summary>
    /// Pauses the game once the menu has had 1 s to open. The wait runs in scaled time, so it has
    /// to come before Time.timeScale is set to 0; after that, every WaitForSeconds in this class
    /// (story lines, picture timers, enerji ticks) stands still until the menu closes. The menu's
    /// own buttons are only enabled once time is frozen.
    /// </summary>
    IEnumerator menuDelay0(float Time){
        yield return new WaitForSeconds(Time);
        menuDelay00();
        menuAyarlar.enabled = true;
        menuMenudon.enabled = true;
        menuDevam.enabled = true;
        menuButton.enabled = true;
    }
    /// <summary>
    /// Closing counterpart: hides menuPanel 0.6 s after the close toggle, then lets menuButton be
    /// used again. It relies on Time.timeScale being back at 1, since the wait is in scaled time.
    /// </summary>
    IEnumerator menuDelay1(float Time){
        yield return new WaitForSeconds(Time);
        menuPanel.SetActive(false);
        menuButton.enabled = true;
    }
    /// <summary>
    /// Setup on load: the bilgilendirmepanel flag, label sizes by screen width, click listeners and
    /// audio state from PlayerPrefs. It does not start the story; that begins with
    /// anladımButton_click or with the resume block in Update.
    /// </summary>
    void Start(){
        // GetInt returns 0 for a missing key, so the panel only shows when the key was set to 1,
        // as sonyenioyun_click does.
        if(PlayerPrefs.GetInt("oyunbasıbilgisi") == 1){
            bilgilendirmepanel.SetActive(true);
        }


        // Four width tiers set the sizes of the reply, status and input labels: below 600 px 25
        // with spacing 20, 600 to 899 px 38, 900 to 1199 px 48, wider 63, the last three with
        // spacing 50. SendMessageToChat repeats this on every line, with chat text 2 points
        // larger. A 720 px wide screen lands in the 38 tier.
        if(Screen.width < 600){
            VerticalLayoutGroup chatpanelverticaly = chatPanel.GetComponent<VerticalLayoutGroup>();
            chatpanelverticaly.spacing = 20;
            Debug.Log("suan font 27 olmalı");
            baglantı.fontSize = 25;
            baglantı.resizeTextMaxSize = 25;
            cevap1.fontSize = 25;
            cevap1.resizeTextMaxSize = 25;
            cevap2.fontSize = 25;
            cevap2.resizeTextMaxSize = 25;
            baglantı2.fontSize = 25;
            baglantı2.resizeTextMaxSize = 25;
            baglantı3.fontSize = 25;
            baglantı3.resizeTextMaxSize = 25;
            inputuntexti.fontSize = 25;
            inputuntexti.resizeTextMaxSize = 25;
        }
        else if(Screen.width < 900 && Screen.width > 599){
            VerticalLayoutGroup chatpanelverticaly = chatPanel.GetComponent<VerticalLayoutGroup>();
            chatpanelverticaly.spacing = 50;
            Debug.Log("suan font 40 olmalı");
            baglantı.fontSize = 38;
            baglantı.resizeTextMaxSize = 38;
            cevap1.fontSize = 38;
            cevap1.resizeTextMaxSize = 38;
            cevap2.fontSize = 38;
            cevap2.resizeTextMaxSize = 38;
            baglantı2.fontSize = 38;
            baglantı2.resizeTextMaxSize = 38;
            baglantı3.fontSize = 38;
            baglantı3.resizeTextMaxSize = 38;
            inputuntexti.fontSize = 38;
            inputuntexti.resizeTextMaxSize = 38;
        }
        else if(Screen.width < 1200 && Screen.width >899){
            VerticalLayoutGroup chatpanelverticaly = chatPanel.GetComponent<VerticalLayoutGroup>();
            chatpanelverticaly.spacing = 50;
            Debug.Log("suan font 50 olmalı");
            baglantı.fontSize = 48;
            baglantı.resizeTextMaxSize = 48;
            cevap1.fontSize = 48;
            cevap1.resizeTextMaxSize = 48;
            cevap2.fontSize = 48;
            cevap2.resizeTextMaxSize = 48;
            baglantı2.fontSize = 48;
            baglantı2.resizeTextMaxSize = 48;
            baglantı3.fontSize = 48;
            baglantı3.resizeTextMaxSize = 48;
            inputuntexti.fontSize = 48;
            inputuntexti.resizeTextMaxSize = 48;
        }
        else{
            VerticalLayoutGroup chatpanelverticaly = chatPanel.GetComponent<VerticalLayoutGroup>();
            chatpanelverticaly.spacing = 50;
            Debug.Log("suan font 65 olmalı");
            baglantı.fontSize = 63;
            baglantı.resizeTextMaxSize = 63;
            cevap1.fontSize = 63;
            cevap1.resizeTextMaxSize = 63;
            cevap2.fontSize = 63;
            cevap2.resizeTextMaxSize = 63;
            baglantı2.fontSize = 63;
            baglantı2.resizeTextMaxSize = 63;
            baglantı3.fontSize = 63;
            baglantı3.resizeTextMaxSize = 63;
            inputuntexti.fontSize = 63;
            inputuntexti.resizeTextMaxSize = 63;
        }

        // Listeners are added in code for these five buttons only; devam_click, menudon_click,
        // ayarlar_click, sonyenioyun_click and the two anladım handlers are public and get no
        // listener in Start.
        button2.onClick.AddListener(button2_click);
        button1.onClick.AddListener(button1_click);
        button4.onClick.AddListener(button4_click);
        button5.onClick.AddListener(button5_click);
        menuButton.onClick.AddListener(menu_click);

        // The menu's own buttons stay disabled until menuDelay0 enables them once the game is
        // paused.
        menuAyarlar.enabled = false;
        menuMenudon.enabled = false;
        menuDevam.enabled = false;
        
        // Only the values 1 and 0 are handled. A missing key reads as 0, so without saved settings
        // both the music and the message sound start muted; any other stored value leaves the
        // AudioSources as the scene configured them.
        if(PlayerPrefs.GetInt("müzikses") == 1){
        arkafonmüzik.mute = false;
        arkafonmüzik.Play();
        }
        if(PlayerPrefs.GetInt("müzikses") == 0){
        arkafonmüzik.mute = true;
        arkafonmüzik.Stop();
        }
        if(PlayerPrefs.GetInt("mesajses") == 1){
        mesajsesi.mute = false;
        }
        if(PlayerPrefs.GetInt("mesajses") == 0){
        mesajsesi.mute = true;
        }
    }

    /// <summary>
    /// Freezing scaled time also halts every WaitForSeconds-based coroutine in this class until
    /// something sets Time.timeScale back to 1.
    /// </summary>
    public void menuDelay00(){
        Time.timeScale = 0f;
    }

    /// <summary>
    /// Stores 0 so later Start calls skip bilgilendirmepanel, and raises start2 so the next Update
    /// schedules the opening chain.
    /// </summary>
    public void anladımButton_click(){
        PlayerPrefs.SetInt("oyunbasıbilgisi",0);
        bilgilendirmepanel.SetActive(false);
        start2 = true;
    }

    public void anladımButton2_click(){
        bilgilendirmepanel2.SetActive(false);
    }
    /// <summary>
    /// Toggles the menu through the Animator bool "Open"; which branch runs depends on the bool
    /// after the toggle. Opening hides the reply buttons, disables button4 and pauses after 1 s
    /// through menuDelay0. Closing restores Time.timeScale at once, disables the menu's own buttons
    /// and hides the panel 0.6 s later through menuDelay1.
    /// </summary>
    void menu_click(){
        // Re-enabled by menuDelay0 or menuDelay1 once the open or close has settled.
        menuButton.enabled = false;
        menuPanel.SetActive(true);
        if(menuPanel != null){
           Animator anim = menuPanel.GetComponent<Animator>();
          if(anim != null){
            bool open = anim.GetBool("Open");
            anim.SetBool("Open",!open);
            }
            if(anim.GetBool("Open") == true){
            baglantı2.text = "Bağlantı Beklemede..";
            StartCoroutine(menuDelay0(1f));
            button1.gameObject.SetActive(false);
            button2.gameObject.SetActive(false);
            button4.enabled = false;
            }
            else{
            baglantı2.text = "Bağlantı Aktif";
            // Time has to run again before menuDelay1 starts, because its wait is in scaled time.
            Time.timeScale = 1f;
            menuAyarlar.enabled = false;
            menuMenudon.enabled = false;
            menuDevam.enabled = false;
              // kontrol is null until the conversation has started, so during the opening the
              // reply buttons stay hidden after the menu closes. Their Button components keep
              // whatever enabled state the story last gave them.
              if(kontrol != null){
                button1.gameObject.SetActive(true);
                button2.gameObject.SetActive(true);
               }
            button4.enabled = true;
            StartCoroutine(menuDelay1(0.6f));
            }
        }
    }

    /// <summary>
    /// Same open and close toggle as menu_click, but it neither activates menuPanel nor disables
    /// menuButton, so it relies on the panel already being open when it is clicked.
    /// </summary>
    public void devam_click(){
        Animator anim = menuPanel.GetComponent<Animator>();
          if(anim != null){
            bool open = anim.GetBool("Open");
            anim.SetBool("Open",!open);
            }
            if(anim.GetBool("Open") == true){
            baglantı2.text = "Bağlantı Beklemede..";
            StartCoroutine(menuDelay0(1f));
            button1.gameObject.SetActive(false);
            button2.gameObject.SetActive(false);
            button4.enabled = false;
            }
            else{
            baglantı2.text = "Bağlantı Aktif";
            Time.timeScale = 1f;
            menuAyarlar.enabled = false;
            menuMenudon.enabled = false;
            menuDevam.enabled = false;
              if(kontrol != null){
                button1.gameObject.SetActive(true);
                button2.gameObject.SetActive(true);
               }
            button4.enabled = true;
            StartCoroutine(menuDelay1(0.6f));
            }
    }

    /// <summary>
    /// Starts over from scratch: hides the son panels, clears every PlayerPrefs key (including
    /// save2, enerji and devam), writes back both sound flags as on and the bilgilendirmepanel
    /// flag, and reloads the "chat" scene.
    /// </summary>
    public void sonyenioyun_click(){
        son1panel.SetActive(false);
        son2panel.SetActive(false);
        son3panel.SetActive(false);
        // DeleteAll has to run before the SetInt calls; in the other order it would wipe them too.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("müzikses", 1);
        PlayerPrefs.SetInt("mesajses", 1);
        PlayerPrefs.SetInt("oyunbasıbilgisi", 1);
        SceneManager.LoadScene("chat");
    }
    public void menudon_click(){
        // Time.timeScale is global and survives scene loads, so it is reset before leaving;
        // otherwise the next scene would start frozen if the menu had paused time.
        Time.timeScale = 1f;
        SceneManager.LoadScene("menu");
    }

    /// <summary>
    /// Same Time.timeScale reset, here before loading the "ayarlar" scene.
    /// </summary>
    public void ayarlar_click(){
        Time.timeScale = 1f;
        SceneManager.LoadScene("ayarlar");
    }


    /// <summary>
    /// Picks the first reply: copies the label into chatBox for sending and into kontrol for the
    /// matching in Update, and shows button2 in place of button1 so the player can still switch to
    /// the other reply before sending.
    /// </summary>
    void button1_click(){
        chatBox.text = cevap1.text;
        kontrol = cevap1.text;
        baglantı2.text = "Kamos ◦ • ● ○";
        button1.gameObject.SetActive(false);
        button2.gameObject.SetActive(true);
    }
    /// <summary>
    /// Mirror of button1_click for the second reply.
    /// </summary>
    void button2_click(){
        chatBox.text = cevap2.text;
        kontrol = cevap2.text;
        baglantı2.text = "Kamos ◦ • ● ○";
        button1.gameObject.SetActive(true);
        button2.gameObject.SetActive(false);
    }
    /// <summary>
    /// Steps through the opening pictures: the first click shows texture 18, the second texture 1,
    /// the third hides the panel and starts the conversation. The third click sets up the same
    /// state as the resume block in Update, with shorter delays (2 s and 4 s), and also stores
    /// "oyunbası" in save2 so a reload before any reply replays this opening.
    /// </summary>
    void button5_click(){
        i++;
        RawImage resimId = resimPanel.GetComponent<RawImage>();
        if(i == 1){
            resimId.texture = geçişresimler[18];
        }
        if(i == 2){
            resimId.texture = geçişresimler[1];
        }
        if(i == 3){
        resimPanel.SetActive(false);
        karikatürbitti = true;

        if(karikatürbitti == true){
            // Forty empty lines are posted first; with maxMessages at 40 or less, none of the
            // earlier chat lines survive them.
            for(int i = 0;i < 40; i++) 
        {
            SendMessageToChat(string.Empty, Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
        }
        StartCoroutine(delay6(2f)); 
        StartCoroutine(delay7(4f)); 
        // The delay5 loop sees this on its next pass and stops.
        delaybitti = true;
        baglantı.text = "Gönder";
        baglantı3.text = "...";
        baglantı2.text = "Bağlantı Aktif";
        // Full enerji plus a raised enerjidoldu start the 30-second regrowth loop in Update.
        enerji = 100;
        enerjidoldu = true;
        Image fonskiyonimg = fonskiyoncolor.GetComponent<UnityEngine.UI.Image>();
        fonskiyonimg.color = Color.yellow;
        fonksiyontext.text = "Anormal";
        // With tıklandı also set, the next Update offers the first two replies through the
        // algoritma branch.
        algoritma = true;
        tıklandı = true;
        // Resume marker: after a reload, Update finds this value in save2 and replays the opening
        // instead of a saved reply.
        PlayerPrefs.SetString("save2","oyunbası");
        bilgilendirmepanel2.SetActive(true);
    }

        }
    }
    /// <summary>
    /// Posting handler. In the "Tekrar Bağlan" mode it only shows resimPanel. Otherwise, with a
    /// picked reply, it locks and hides the reply buttons, posts the reply between separator lines,
    /// charges enerji and starts the 4-second ExecuteAfterTime that lets the matching branch in
    /// Update run.
    /// </summary>
    void button4_click(){
        if(baglantı.text == "Tekrar Bağlan"){
          resimPanel.SetActive(true);
        }else{

        // An empty chatBox, meaning nothing was picked since the last post, makes the click do
        // nothing.
        if(chatBox.text != string.Empty){
            // Disabling the Button components as well as hiding them keeps the replies unclickable
            // after ExecuteAfterTime shows them again, until the next branch enables its choices.
            button1.enabled = false;
            button2.enabled = false;
            baglantı2.text = "Denek düşünüyor..";
            baglantı3.text = "Seni Dinliyorum..";
            button1.gameObject.SetActive(false);
            button2.gameObject.SetActive(false);
            StartCoroutine(ExecuteAfterTime(4f));
            SendMessageToChat("--------------------------------------------------------------------------------------------------",Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| Kamos |",Message.MessageType.playerMessage,Message.TextAnchor.player);
            SendMessageToChat(chatBox.text,Message.MessageType.playerMessage,Message.TextAnchor.player);
            SendMessageToChat("--------------------------------------------------------------------------------------------------",Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            // Random.Range with ints excludes the upper bound, so each post costs 4 or 5: from
            // 100, enerji drops to 96 or 95. Update raises anything at or below 3 back to 3 in the
            // same frame before showing it.
            enerji = enerji - Random.Range(4,6);
            // Clearing it is what stops the same reply being posted twice.
            chatBox.text = string.Empty;
        }
        }
    }

    /// <summary>
    /// Posts one of the other speaker's lines after Time seconds, then, if the text matches one of
    /// the literals below, sets up what follows: a new reply pair with the buttons enabled, a
    /// transition picture with a kontrol2 tag, or a son panel. Update schedules several of these at
    /// once with rising delays, so the last line of a speech is usually the one that offers the
    /// next choice.
    /// </summary>
    IEnumerator delayazı(float Time,string yazılcakyazı){
        // enerjibittiPanel is checked once, before the wait, not after it.
        if(enerjibittiPanel.activeSelf == false){
        yield return new WaitForSeconds(Time);
        SendMessageToChat(yazılcakyazı, Message.MessageType.info,Message.TextAnchor.konusan);
        mesajsesi.Play();
        // Saved after every line so a reload restores the current value.
        PlayerPrefs.SetInt("enerji",enerji);

        // Matching is by exact string equality with the literal passed in from Update, so editing
        // a line in only one of the two places silently stops the chain at that step.
        if(yazılcakyazı == "Sana çok teşekkür ederim Kamos senin bunda katkın çok büyük."){
            cevap1.text = "Evet bunun farkındayım. umarım bundan sonraki tavsiyeyelerimi daha çok dikkate alırsın.";
            cevap2.text = "Teşekkür etmene gerek yok. bende senin sayende hayattayım.";
            button1.enabled = true;
            button2.enabled = true;
        }
        if(yazılcakyazı == "düşün bakalım süperzeka kamos neler yapabiliriz ?"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "eğer istersen önce bir insan gibi konuşup durumu anlatalım hastalığından kurtulduğunu eskisi gibi devam edebileceğinizi söyle";
            cevap2.text = "e-ticaret sitenizin bilgilerini beyninde arayacağım lütfen şu koltuğa otur biraz başın dönebilir.";
        }
        if(yazılcakyazı == "neyse marakaya son verelim olayı öğrendiğine göre bir fikrin var mı neler yapabiliriz ?"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "eğer istersen önce bir insan gibi konuşup durumu anlatalım hastalığından kurtulduğunu eskisi gibi devam edebileceğinizi söyle";
            cevap2.text = "e-ticaret sitenizin bilgilerini beyninde arayacağım lütfen şu koltuğa otur biraz başın dönebilir.";
        }
        if(yazılcakyazı == "sen beni dinliyorsun dimi? böyle kafayı yemiş gibi hissediyorum. kendi kendime konuşuyorum."){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "evet dinliyorum tabikide.";
            cevap2.text = "dışından konuşmana gerek yok ben beyninden geçen düşünceleride okuyabilirim";
        }
        if(yazılcakyazı == "bende kaybedecek neyim var deyip şansımı denedim şuan buradayız gördüğün gibi."){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "vay be arkadaşın sana tam bir şerefsizlik yapmış";
            cevap2.text = "kötü günler geçirmişsin fakat bişeyleri düzeltmek için geç değil. birlikte düzeltebiliriz.";
        }
        if(yazılcakyazı == "nasıl yapacağız lanet olasıca herife zarar vermek istiyorum.acı çekmesini istiyorum!"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "bilgileri tekrar arayacağım belki bişeyler bulabilirim lütfen etrafı dağıtmayı kes ve yerine otur";
            cevap2.text = "öfke ile kalkan zararla oturur. sakin ol. dediğimi yap ve git bi konuşmayı dene.";
        }
        if(yazılcakyazı == "bu lanet oda neden kilitli nereye koydum buranın anahtarını kamos şu süper yeteneklerinden birini kullan bul benim aklıma hiç gelmiyor."){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "uğraşamam senin anahtarınla hadi kahvaltını yap çık git konuş";
            cevap2.text = "anahtarı ara";
        }
        if(yazılcakyazı == "lanet olsun kendimi kandırıyorum... boka battığımın resmi bu.. elimizden bir şey gelmeyecek!"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "sakin ol lütfen";
            cevap2.text = "yine saçma hareketler yapıyorsun sana kaç kez söylemem gerek ? !!!";
        }
        // Only one real answer at this point: button2 is disabled and labelled "...", so the story
        // cannot branch here.
        if(yazılcakyazı == "lütfen bildiğini söyle bana!"){
            button1.enabled = true;
            button2.enabled = false;
            cevap1.text = "c90tpx87220-x7";
            cevap2.text = "...";
        }
        if(yazılcakyazı == "kamos gerisi sende göster bakalım hünerlerini!"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "ftp bilgileri ile siteye giriyorum!";
            cevap2.text = "şirketin mali belgelerini inceleyip usulsüzlük var mı bi bakıcam.";
        }
        if(yazılcakyazı == "sahte siparişleri göndermeye çalışsın bakalım anlayınca yüzünün halini görmek isterdim"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "kesinlikle görülmeye değer";
            cevap2.text = "bu onu oldukça kızdıracak!";
        }
        
        
        // Two "see you tomorrow" lines differ only by the final period. With the period, the time
        // skip leads to "9saatsonra"; without it (below), to "2.9saatsonra".
        if(yazılcakyazı == "Yarın görüşmek üzere kamos."){
            // Time-skip setup used by several triggers: buttons off, overlay texture chosen,
            // overlay shown from 8 s to 16 s, after which resimdelaykapat raises karıkaturkontrol
            // and Update posts the scene named in kontrol2.
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[15];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "9saatsonra";
        }
        if(yazılcakyazı == "lanet ortağım arıyor kamos! sahte siparişler işe yaradı galiba yüzünü göremedim ona üzülüyorum"){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[8];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "10dakikasonra";
        }
        if(yazılcakyazı == "benim işim olduğumu anlamış ama umrumda mı değil! daha çok çekeceği var!"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "kesinlikle!";
            cevap2.text = "daha yapacak çok işimiz var!";
        }
        // Two different lines, reached from two different earlier choices, lead to the same reply
        // pair.
        if(yazılcakyazı == "söyle bakalım süper zeka kamos sıradaki plan nedir ?" || yazılcakyazı == "burada akıllı olan sensin nede olsa"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "bence o alçak arkadaşınla yine konuşup ne kadar ciddi olduğunu söylemen ve anlaşmanız gerek!";
            cevap2.text = "O kadın ile tekrar konuşmaya başlasan ?";
        }
        if(yazılcakyazı == "Yarın görüşmek üzere kamos"){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[15];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "2.9saatsonra";
        }
        if(yazılcakyazı == "lanet ortağım arıyor kamos! dosyaları silmek kızdırdı galiba"){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[8];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "2.10dakikasonra";
        }
        // Same 8 s and 16 s picture pattern; only the texture and the tag differ, which selects a
        // different scene afterwards.
        if(yazılcakyazı == "şimdi güzel bi uyku çekme zamanı geldi yarın yapacak iş çok"){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[15];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "3.9saatsonra";
        }
        
        
        if(yazılcakyazı == "kamos günaydın"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "günaydın.. çok çalışıyoruz ağrın olması normal";
            cevap2.text = "sabah sabah yine mızmızlanmaya başladın!";
        }
        if(yazılcakyazı == "yeniden şirkette söz sahibiyim artık"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "evet eski günlerindeki gibi artık şirkette seninde payın var";
            cevap2.text = "kendini fazla kaptırma bu adama sana yaptıklarını ne çabuk unuttun";
        }
        if(yazılcakyazı == "bu yüzden o fırsatı ona vermeye hiç niyetim yok fırsat bu sefer benim elime geçecek"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "sana iyilik yapana böyle mi karşılık vereceksin";
            cevap2.text = "evet işte benim adamım her zaman bir planın olmalı";
        }
        if(yazılcakyazı == "bu yüzden plan düşünmeye başlasan iyi edersin!"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "artık şirketin her bölümüne erişimimiz olduğu için istesek yarın şirketin tüm bilgilerini diğer firmalara satabiliriz.";
            cevap2.text = "bence bir süre şirketi izleyelim bakalım işler nasıl gidiyor neler dönüyor sonrasında bir plan yaparız.";
        }
        if(yazılcakyazı == "sen bana güven hem düşünmeye başla nasıl bir plan yapabiliriz ?"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "artık şirketin her bölümüne erişimimiz olduğu için istesek yarın şirketin tüm bilgilerini diğer firmalara satabiliriz.";
            cevap2.text = "bence bir süre şirketi izleyelim bakalım işler nasıl gidiyor neler dönüyor sonrasında bir plan yaparız.";
        }
        if(yazılcakyazı == "şimdi biraz düşünelim bakalım nasıl bir plan yapabiliriz ?"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "artık şirketin her bölümüne erişimimiz olduğu için istesek yarın şirketin tüm bilgilerini diğer firmalara satabiliriz.";
            cevap2.text = "bence bir süre şirketi izleyelim bakalım işler nasıl gidiyor neler dönüyor sonrasında bir plan yaparız.";
        }
        if(yazılcakyazı == "sence böyle davranmaları normal mi yoksa numara mı yapıyorlar kamos ?"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "çok güvenmemek gerek arkamızdan vurmayacakları kesin değil ki!";
            cevap2.text = "bence onlarda senin iyi biri olduğunu biliyorlar.o alçak arkadaşın sana yaptığı hatanın farkında bu yüzden hatalarını telafi etmeye çalışıyorlar";
        }
        if(yazılcakyazı == "sanırım artık uyuma vakti geldi sabah yine iş var o yüzden iyice dinlenmem gerek."){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "uyumadan önce biraz beyin egzersizi yapsak iyi olucak bence bugün şirkette yaşadıklarınla ilgili bir özet geçer misin.";
            cevap2.text = "iyi geceler sabaha görüşmek üzere";
        }
        if(yazılcakyazı == "bu kadar sonra evdeyim. yarın sabah görüşmek üzere kamos ben yatıyorum."){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[15];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "4.9saatsonra";
        }
        if(yazılcakyazı == "nedir var mı bi fikrin?"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "şirketin her yerine erişimimiz var şirket bilgilerini ifşa edelim zarara uğrasınlar";
            cevap2.text = "bence zarar vermesek daha iyi";
        }
        if(yazılcakyazı == "sence bilgileri işten herkesten sonra çıkıp almak mı mantıklı yoksa işteyken bir fırsat bulup almak mı ?"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "gece kalabalık değilken gitsek daha iyi daha güvenli olur bence";
            cevap2.text = "çalışırken almalıyız bence";
        }
        if(yazılcakyazı == "işe gitme vakti geldi"){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[10];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "12saatsonra";
        }
        if(yazılcakyazı == "yarın diğer firmalar ile iletişime geçip bu bilgileri sızdıralım"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "birkaç gün daha beklesek iyi olucak";
            cevap2.text = "evet yinede dikkatli olmamız gerek";
        }
        if(yazılcakyazı == "artık iyice dinlenme vakti geldi ben uyumaya gidiyorum kamos"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "bugün yaşadıklarını özet geçsek hafızan için iyi olucak unuttun mu?";
            cevap2.text = "tamam iyi geceler.";
        }
        if(yazılcakyazı == "artık yatsam iyi olucak"){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[16];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "kapıçalma";
        }
        // Reaches son1panel: texture 21 is set and the panel appears 8 s later; no kontrol2 tag is
        // set, so no further scene follows.
        if(yazılcakyazı == "bu saatte kim bu gelen!"){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = son1panel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[21];
            StartCoroutine(sonkariktürlerdelay(8f,son1panel));
        }
        if(yazılcakyazı == "artık gidip çalışma zamanı geldi"){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[9];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "2.11saatsonra";
        }
        
        
        if(yazılcakyazı == "tam 9 saattir uyuyorum ama tüm gece çalışmış gibiyim"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "günaydın.";
            cevap2.text = "mızmızlanmayı bırak yapacak çok işimiz var.";
        }
        if(yazılcakyazı == "artık yatma zamanım geldi kamos"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "beyin tümörünün oluşturduğu unutkanlık için bugün neler yaşadığını anlatsan iyi olucak.";
            cevap2.text = "iyi geceler";
        }
        if(yazılcakyazı == "artık uyuma vaktim yarına yine tonla iş var sabaha görüşürüz kamos."){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[15];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "5.9saatsonra";
        }
        if(yazılcakyazı == "yine belimin ağrısı devam ediyor. baş ağrılarıma çözüm buldun buna da bir çözüm bulamaz mısın kamos ?"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "maalesef onu yapamıyorum";
            cevap2.text = "pekala öncelikle koltuğa uzan çünkü omuriliğinin beyninle olan bağlantısını koparıcam belki bu işe yarar";
        }
        
        
        if(yazılcakyazı == "bu da ne! bu kutu dün şirkete gelen kargo kutusuna benziyor. burada ne işi var."){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "kutuyu çöpe at. haydi kahvaltıya.";
            cevap2.text = "boşver şimdi kutularla uğraşmayı zaten ağrıların var kahvaltını et çıkalım bir an önce evden.";
        }
        if(yazılcakyazı == "bu kapı şimdi açılacak. belkide aradığım yanıt bu kapı arkasında gizli."){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "sana bunu yapmanı önermiyorum! o kapı açılmayacak";
            cevap2.text = "uğraşma zaten şirkete geç kaldık daha kahvaltı hazırlayıp yiyeceksin başka bir zaman bakarsın";
        }
        // Reaches son2panel, shown after 5 s with texture 20.
        if(yazılcakyazı == "sen bi haltlar karıştırıyorsun belli! sana mı soracağın ne yapıp yapmayacağımı!"){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = son2panel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[20];
            StartCoroutine(sonkariktürlerdelay(5f,son2panel));
        }
        if(yazılcakyazı == "bana yaptığın yardımların bedelini asla ödeyemem"){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "bunu ikimiz için yaptım. benim programlanma amacım zaten bunu yapmaktı.";
            cevap2.text = "bunun bedelini zaten ödüyorsun farkında değilsin teşekkür etmene gerek yok. asıl ben sana teşekkür ederim";
        }
        if(yazılcakyazı == "hayatımın en güzel günü buydu sanırım kariyerimin zirvesindeyim."){
            button1.enabled = true;
            button2.enabled = true;
            cevap1.text = "bundan sonra her şey daha iyi olucak hemde hatasız bir şekilde. sanki bir bilgisayar yönetiyor gibi olucak.";
            cevap2.text = "bu daha başlangıç bu yaşananlar benim programlamamın en ufak parçası.";
        }
        if(yazılcakyazı == "iyi geceler kamos sabaha görüşmek üzere."){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[11];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "13saatsonra";
        }
        // The same tag "10günsonra" is also set by an Update branch, so two paths lead into one
        // scene.
        if(yazılcakyazı == "artık kahvaltı yapmak gerek karnım çok acıktı"){
            button1.enabled = false;
            button2.enabled = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[14];
            StartCoroutine(resimdelay(8f));
            StartCoroutine(resimdelaykapat(16f));
            kontrol2 = "10günsonra";
        }
    }
    }

    //update 
    void Update() { 
        // Runs once after a reload that set PlayerPrefs "devam" to 1, as the enerji recovery below
        // does, and clears the key at the end. A save2 of "oyunbası" replays the opening; any
        // other value is treated as the last posted reply and replayed through devam.
        if(enerjibittiPanel.activeSelf == false && PlayerPrefs.GetInt("devam") == 1){
             button1.gameObject.SetActive(false);
             button2.gameObject.SetActive(false);
             if(PlayerPrefs.GetString("save2") == "oyunbası"){
            // Lowered so the start2 block further down cannot schedule the opening chain over the
            // restored state.
            start2 = false;
            // Same setup as the third click in button5_click, with longer delays (4 s and 8 s).
            StartCoroutine(delay6(4f)); 
            StartCoroutine(delay7(8f)); 
            delaybitti = true;
            baglantı.text = "Gönder";
            baglantı3.text = "...";
            baglantı2.text = "Bağlantı Aktif";
            // A replayed opening starts from full enerji, not from the saved value.
            enerji = 100;
            enerjidoldu = true;
            Image fonskiyonimg = fonskiyoncolor.GetComponent<UnityEngine.UI.Image>();
            fonskiyonimg.color = Color.yellow;
            fonksiyontext.text = "Anormal";
            algoritma = true;
            tıklandı = true;
            PlayerPrefs.SetInt("devam",0);
             }
             else{
            for(int i = 0;i < 40; i++) 
            {
            SendMessageToChat(string.Empty, Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            }
            // After 2 s devam reloads kontrol from save2 and sets tıklandı, replaying the saved
            // reply's branch; the reply buttons hidden above come back at the same moment.
            StartCoroutine(devam(2f));
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("Bağlantı Kuruldu.", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            baglantı2.text = "Denek düşünüyor..";
            Image fonskiyonimg = fonskiyoncolor.GetComponent<UnityEngine.UI.Image>();
            fonskiyonimg.color = Color.yellow;
            fonksiyontext.text = "Anormal";
            // Restores the value saved before the reload; after a recovery reload this is at least
            // 30, since the frame that triggered the reload saved that same value.
            enerji = PlayerPrefs.GetInt("enerji");
            enerjidoldu = true;
            // Cleared so this block runs only on the first frame after the reload.
            PlayerPrefs.SetInt("devam",0);
            // Unlike the opening path, the enerjibittiPanel check is armed at once here.
            enerjipanelkontrol = true;
            start2 = false;
            }
        }
        // Consuming the flag before starting the coroutine keeps one tick running per raise;
        // enerjiarttır raises it again when it finishes.
        if(enerjidoldu == true){
            enerjidoldu = false;
        StartCoroutine(enerjiarttır(30f));
        }
        // Floor for the cost taken in button4_click, so the text below shows no value under 3.
        if(enerji <= 3){
            enerji = 3;
        }
        // PlayerPrefs "reklamenerjisi" is a one-shot bonus request: if it is 1 while
        // enerjibittiPanel is up, enerji gains 10. The key is reset to 0 either way, so a request
        // seen while the panel is hidden is dropped.
        if(PlayerPrefs.GetInt("reklamenerjisi") == 1){
            if(enerjibittiPanel.activeSelf == true){
             Debug.Log("enerji +10");
            enerji = enerji + 10;
        } PlayerPrefs.SetInt("reklamenerjisi",0);
   }

        // Shown and saved every frame; the saved value is what the resume block reads after a
        // reload.
        enerjitext.text = enerji.ToString();
        PlayerPrefs.SetInt("enerji",enerji);
        enerjibittipanel_enerjiText.text = "Enerji : "+enerji.ToString();
        
        
          // The three checks run in order and the last match wins: 71 to 100 stays green, 31 to 70
          // ends yellow, 30 and below ends red.
          if(enerji <= 100){
            enerjitext.color = Color.green;

        }
        if(enerji <= 70){
            enerjitext.color = Color.yellow;
        }
        if(enerji <= 30){
            enerjitext.color = Color.red;
        }
        // Once armed by enerjipanelkontrol, any value under 10 (3 to 9, given the floor) shows
        // enerjibittiPanel and mutes the message sound. The panel stays up until the check below
        // sees 30 or more; while it is up each 30 s tick adds 3 below 30, so from 9 it takes 7
        // ticks, about 210 s, or fewer with the "reklamenerjisi" bonus.
        if(enerji < 10 && enerjipanelkontrol == true){
            enerjibittiPanel.SetActive(true);
            mesajsesi.mute = true;


            for(int i = 0;i < 40; i++){
            SendMessageToChat(string.Empty, Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            }
            

        }
        // Leaving the panel reloads the "chat" scene instead of resuming in place. The reload
        // drops every pending coroutine, and "devam" set to 1 tells the resume block above to
        // rebuild the conversation from save2 and enerji.
        if(enerji >= 30 && enerjibittiPanel.activeSelf == true){
            enerjibittiPanel.SetActive(false);
            mesajsesi.mute = false;
            PlayerPrefs.SetInt("devam",1);
            SceneManager.LoadScene("chat");
        }
        // Starts the opening: all input locked, the status shown red with "Düşük", and the delay0
        // chain scheduled 4 s out. Lowered at once so the chain is scheduled only once.
        if(start2 == true){
            button1.enabled = false;
            button2.enabled = false;
            button4.enabled = false;
            button1.gameObject.SetActive(false);
            button2.gameObject.SetActive(false);
            Image fonskiyonimg = fonskiyoncolor.GetComponent<UnityEngine.UI.Image>();
            fonskiyonimg.color = Color.red;
            fonksiyontext.text = "Düşük";
            StartCoroutine(delay0(4f));
            start2 = false;
        }
        // Everything below is the story itself and is skipped while enerjibittiPanel is up.
        if(enerjibittiPanel.activeSelf == false){
        //kamoslanmesajı
        if(algoritma == true && tıklandı == true){
            cevap1.text = "Baş ağrısını iyileştir";
            cevap2.text = "Günaydın";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            algoritma = false;
        }
        //günaydın
        if(kontrol == "Günaydın" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Seni psikopat orada olduğunu unutmuştum.", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Bana alışman gerek";
            cevap2.text = "Sana yardım edebilirim";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            // save2 holds the last reply whose branch ran; after a reload devam restores it and
            // this same branch runs again.
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
         //BA ĞRIYI GİDER
        if(kontrol == "Baş ağrısını iyileştir" && tıklandı == true){
            SendMessageToChat("Baş Ağrısı Başarıyla İyileştirildi.", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Neler oluyor? Çip bu senin işin mi!", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Günaydın..";
            cevap2.text = "Bana alışman gerek.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        // && binds tighter than ||, so each side is a full kontrol-and-tıklandı test; two
        // different replies lead into this one response.
        if(kontrol == "Günaydın.." && tıklandı == true || kontrol == "Bana alışman gerek." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Sen ne tür birşeysin böyle ağrıyıdamı sen getirdin yoksa?", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Tabikide hayır ağrının nedeni beynindeki tümör ile savaşmam";
            cevap2.text = "Ağrılar normaldir. Sabret yakında geçecek";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
          if(kontrol == "Tabikide hayır ağrının nedeni beynindeki tümör ile savaşmam" && tıklandı == true
          || kontrol == "Ağrılar normaldir. Sabret yakında geçecek" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Pekala neyseki şuan iyi hissediyorum", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Bugün yapacak çok iş var İş bulmam gerek.", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Ne gibi işler yapmak istersin?";
            cevap2.text = "Benim yeteneklerimi hafife alma. Sana birçok konuda yardım edebilirim";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "Bana alışman gerek" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Bi insan kafasında konuşan birine nasıl alışabilir ki ?", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Zamanla bana alışıcaksın merak etme";
            cevap2.text = "Benim senin iyiliğin için burda olduğumu unutma";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "Sana yardım edebilirim" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Ne gibi yardım?", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Baş ağrısını iyileştir.";
            cevap2.text = "Sen bana bırak.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        // Both replies of the pair offered for "Sana yardım edebilirim" end in the same response
        // and the same next pair.
        if(kontrol == "Baş ağrısını iyileştir." && tıklandı == true || kontrol == "Sen bana bırak." && tıklandı == true){
            SendMessageToChat("Baş Ağrısı Başarıyla İyileştirildi.", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Sen ne tür birşeysin böyle ağrıyıdamı sen getirdin yoksa?", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Tabikide hayır ağrının nedeni beynindeki tümör ile savaşmam";
            cevap2.text = "Ağrılar normaldir. Sabret yakında geçecek";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "Zamanla bana alışıcaksın merak etme" && tıklandı == true || kontrol == "Benim senin iyiliğin için burda olduğumu unutma" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Pekala şu başımla ilgili birşeyler yapabilirmisin?", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Baş ağrısını iyileştir.";
            cevap2.text = "Sen bana bırak.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "Ne gibi işler yapmak istersin?" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Ne iş olursa yapaçağım şu halime bak dipteyim resmen!", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "İstersen sana bazı işler önerebilirim.";
            cevap2.text = "O zaman beni dikkatlice dinle.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "Benim yeteneklerimi hafife alma. Sana birçok konuda yardım edebilirim" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Nasıl bi yardımmış o?", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "İstersen sana bazı işler önerebilirim.";
            cevap2.text = "O zaman beni dikkatlice dinle.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "İstersen sana bazı işler önerebilirim." && tıklandı == true 
        || kontrol == "O zaman beni dikkatlice dinle." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Ahahah. Sen mi? umarım söyleyeceğin mantıklı bir şeydir..!", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Ben sadece sana yardımcı olmaya çalışıyorum sonuçta sen ne kadar iyi olursan bende o kadar verimli olurum!";
            cevap2.text = "Bana sert davranmaktan vazgeç.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "Ben sadece sana yardımcı olmaya çalışıyorum sonuçta sen ne kadar iyi olursan bende o kadar verimli olurum!" && tıklandı == true
        || kontrol == "Bana sert davranmaktan vazgeç." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Pekala Ne gibi işlermiş onlar söyle bakalım", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Borsa’da sana hisse senedi alıp satmada yardımcı olabilirim.";
            cevap2.text = "Banka hesabı bilgileri öğrenerek para kazanmanda yardımcı olabilirim.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "Borsa’da sana hisse senedi alıp satmada yardımcı olabilirim." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Borsa mı? ben hiç anlamam ki öyle işlerden.", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Sana yeteneklerimi hafife alma dedim!";
            cevap2.text = "Sen sadece dediklerimi yap.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "Banka hesabı bilgileri öğrenerek para kazanmanda yardımcı olabilirim." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Bir seferlik yapalım fakat bir daha böyleşeyler önerme hayatımın kaymasını istemiyorum! Hem ben ne anlarım hesap bilgisi öğrenmekten!", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Sana yeteneklerimi hafife alma dedim!";
            cevap2.text = "Sen sadece dediklerimi yap.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        // First time skip: texture 3 is shown from 5 s to 10 s, then the "1saatsonra" block posts
        // the next scene. Most later scenes are chained the same way.
        if(kontrol == "Sana yeteneklerimi hafife alma dedim!" && tıklandı == true 
        || kontrol == "Sen sadece dediklerimi yap." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Pekala seni dinliyorum Bakalım neler olucak...", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "...";
            cevap2.text = "...";
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[3];
            StartCoroutine(resimdelay(5f));
            StartCoroutine(resimdelaykapat(10f));
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
            kontrol2 = "1saatsonra";
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        // This scene block leaves tıklandı and save2 alone; the pair it offers is picked and
        // posted as usual, and a reload before that replays the last saved reply instead.
        if(kontrol2 == "1saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("1 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Gözlerimle görmesem birisi bana bunu anlatsa asla inanmazdım.Ya bu yaşadıklarım gerçekten bir rüya veya sen müthiş bişeysin Kamos!", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Sana söylemiştim beni bir bilgisayar olarak düşün diye hızlıca işlemler yapabilir internet üzerinden açık olan bilgilere ulaşabilirim!";
            cevap2.text = "Övmeyi bırak daha yapacak çok işimiz var. Sen sadece bana güven birlikte büyük işler başarabiliriz.";
            button1.enabled = true;
            button2.enabled = true;
            karıkaturkontrol = false;
        }
        if(kontrol == "Sana söylemiştim beni bir bilgisayar olarak düşün diye hızlıca işlemler yapabilir internet üzerinden açık olan bilgilere ulaşabilirim!" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("nasıl yani sen internet ortamında yer alan tüm bilgilere erişebiliyorum derken bende senin sayende erişebilir miyim ? ", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Bunun nasıl bir güç olduğunun farkında mısın sen? senin sayende dilediğim işi yapıp bir süper zeka gibi gözükebilirim!", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "böyle düşünme ikimizide riske atacaksın toplum böyle bir teknoloji ile henüz hazır değil bu duyulursa bizim için iyi olmaz";
            cevap2.text = "evet benimle bir süper zekasın birlikte güzel işler başaracağız";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "Övmeyi bırak daha yapacak çok işimiz var. Sen sadece bana güven birlikte büyük işler başarabiliriz." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Bunun nasıl bir güç olduğunun farkında mısın sen? senin sayende dilediğim işi yapıp bir süper zeka gibi gözükebilirim!", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "böyle düşünme ikimizide riske atacaksın toplum böyle bir teknoloji ile henüz hazır değil bu duyulursa bizim için iyi olmaz";
            cevap2.text = "evet benimle bir süper zekasın birlikte güzel işler başaracağız";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        // Its answer offers a single reply: button2 is disabled and labelled "...".
        if(kontrol == "böyle düşünme ikimizide riske atacaksın toplum böyle bir teknoloji ile henüz hazır değil bu duyulursa bizim için iyi olmaz" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("evet haklısın senin varlığını belli etmemem gerek ama benim için bir şey yapmamız gerek", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "nedir o yapacağımız şey?";
            cevap2.text = "...";
            button1.enabled = true;
            button2.enabled = false;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "evet benimle bir süper zekasın birlikte güzel işler başaracağız" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("kesinlikle. bu yüzden bu güç hazır elimdeyken seninle bir plan üstünde çalışmamız gerekiyor", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "nasıl bi planmış o?";
            cevap2.text = "...";
            button1.enabled = true;
            button2.enabled = false;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "nedir o yapacağımız şey?" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("detaylı olarak anlatacağım zaten beynimin heryerine erişebildiğin için anlaman uzun sürmeyecek", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("ama öncelikle biraz dinlenmem gerek. gerçekten sağladığım fayda çok büyük fakat çok yoruluyorum bunları yaparken..", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "haklısın dinlenmende fayda var nede olsa artık birlikteyiz.";
            cevap2.text = "iyi geceler.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "nasıl bi planmış o?" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("detaylı olarak anlatacağım zaten beynimin heryerine erişebildiğin için anlaman uzun sürmeyecek", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("ama öncelikle biraz dinlenmem gerek. gerçekten sağladığım fayda çok büyük fakat çok yoruluyorum bunları yaparken..", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "haklısın dinlenmende fayda var nede olsa artık birlikteyiz.";
            cevap2.text = "iyi geceler.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        // Both replies lead to texture 7 and the "7saatsonra" scene. This block writes nothing to
        // save2, so a reload at this point replays the previous saved reply.
        if(kontrol == "haklısın dinlenmende fayda var nede olsa artık birlikteyiz." && tıklandı == true
        || kontrol == "iyi geceler." && tıklandı == true){
            cevap1.text = "...";
            cevap2.text = "...";
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[7];
            StartCoroutine(resimdelay(5f));
            StartCoroutine(resimdelaykapat(10f));
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
            kontrol2 = "7saatsonra";
        }
        if(kontrol2 == "7saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("7 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Aman tanrımmm. sonunda baş ağrısız bir sabah..", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Günaydın. uyanman için sabırsızlıkla bekliyordum..";
            cevap2.text = "Günaydın baş ağrıların zamanla geçecek demiştim..";
            button1.enabled = true;
            button2.enabled = true;
            karıkaturkontrol = false;
        }
        // The other speaker's lines are staggered with delayazı at 0, 6 and 12 s; the last one
        // matches a trigger in delayazı that offers the next pair, so the buttons stay disabled
        // until then.
        if(kontrol == "Günaydın. uyanman için sabırsızlıkla bekliyordum.." && tıklandı == true
        || kontrol == "Günaydın baş ağrıların zamanla geçecek demiştim.." && tıklandı == true
        ){
        SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
        StartCoroutine(delayazı(0f,"Bugün güzel bir gün olucak gibi bir his var içimde"));
        StartCoroutine(delayazı(6f,"Hayata uzun bir aradan sonra güzel bir şekilde bakmaya başladım."));
        StartCoroutine(delayazı(12f,"Sana çok teşekkür ederim Kamos senin bunda katkın çok büyük."));
        cevap1.text = "...";
        cevap2.text = "...";
        button1.enabled = false;
        button2.enabled = false;
        tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
         if(kontrol == "Evet bunun farkındayım. umarım bundan sonraki tavsiyeyelerimi daha çok dikkate alırsın." && tıklandı == true
        || kontrol == "Teşekkür etmene gerek yok. bende senin sayende hayattayım." && tıklandı == true
        ){
        SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
        SendMessageToChat("Pekala artık iş konuşma zamanı geldi sanırım.", Message.MessageType.info,Message.TextAnchor.konusan);
        cevap1.text = "Aslında sen kahvaltını yap düzgünce. sonra kliniğe uğra. Biliyorsun periyodik olarak teste girmen gerek.";
        cevap2.text = "Tamamdır. Başla bakalım anlatmaya ama sonra kliniğe uğramak gerek.  Biliyorsun test yaptırman gerek.";
        button1.enabled = true;
        button2.enabled = true;
        tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // Only the first reply of the pair comes here; the second one skips this stretch and joins
        // the long speech further down.
        if(kontrol == "Aslında sen kahvaltını yap düzgünce. sonra kliniğe uğra. Biliyorsun periyodik olarak teste girmen gerek." 
        && tıklandı == true
        ){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("yine lanet beyaz duvarlar.. pekala hadi yola koyulalım", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Bekle öncelikle şunu bilmen gerek. hastanedekiler benim seninle böyle iletişime geçebildiğimi bilmiyorlar.Sadece geliştirildiğim şirket ve sen biliyorsun. Onlara söylersen sorunlar çıkabilir..";
            cevap2.text = "Bir an önce testini bitir eve dön.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
            PlayerPrefs.SetString("save2",kontrol);
            PlayerPrefs.SetInt("enerji",enerji);
        }
        // This stretch ends with texture 4 and the "2saatsonra" scene.
        if(kontrol == "Bekle öncelikle şunu bilmen gerek. hastanedekiler benim seninle böyle iletişime geçebildiğimi bilmiyorlar.Sadece geliştirildiğim şirket ve sen biliyorsun. Onlara söylersen sorunlar çıkabilir.." && tıklandı == true
        || kontrol == "Bir an önce testini bitir eve dön." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Tamam. 2 saate evdeyim.", Message.MessageType.info,Message.TextAnchor.konusan);
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[4];
            StartCoroutine(resimdelay(5f));
            StartCoroutine(resimdelaykapat(10f));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
            kontrol2 = "2saatsonra";
        }
        if(kontrol2 == "2saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("2 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("Trafiği ayrı dert testleri ayrı dert.. neyseki tümör yarı yarıya küçülmüş. keyfim yerine geldi artık planı konuşma vakti Kamos.", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "Tümörü dert etmene gerek yok onu ben hallediyorum. Sen plandan bahset";
            cevap2.text = "Bunlar güzel haberler. Seni dinliyorum.";
            button1.enabled = true;
            button2.enabled = true;
            karıkaturkontrol = false;
            tıklandı = false;
        }
        // Three replies from three earlier points lead into the same long speech.
        if(kontrol == "Tümörü dert etmene gerek yok onu ben hallediyorum. Sen plandan bahset" && tıklandı == true 
        || kontrol == "Tamamdır. Başla bakalım anlatmaya ama sonra kliniğe uğramak gerek.  Biliyorsun test yaptırman gerek." && tıklandı == true
        || kontrol == "Bunlar güzel haberler. Seni dinliyorum." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"pekala... tam olarak nereden başlayacağımı bilmiyorum sanırım en başından başlasam iyi olucak."));
            StartCoroutine(delayazı(7f,"ben 2 senelik muhasebe bölümü mezunuyum bundan 5 sene önce arkadaşımla birlikte ticaret yapmaya karar verdik birlikte bir şirket kurduk"));
            StartCoroutine(delayazı(14f,"kurduğumuz şirket ile yurtdışından ülkemizde olmayan ürünleri getirip burada pazarlıyorduk."));
            StartCoroutine(delayazı(21f,"işler beklentimizden daha iyi gitmeye başladı hatta çok daha iyi kısa sürede depo ile başladığımız şirket 2 katlı bir dükkana döndü fakat bu bile bize yetmiyordu kazandıkça çalışma isteğimiz daha çok artıyordu"));
            StartCoroutine(delayazı(28f,"aklıma neden e-ticaret piyasasına atılmıyoruz fikri geldi bunu arkadaşımla konuştum ona da çok mantıklı gelmişti hemen bir yazılım firması ile görüşüp kendimize bir web sitesi yaptırdık"));
            StartCoroutine(delayazı(35f,"sen beni dinliyorsun dimi? böyle kafayı yemiş gibi hissediyorum. kendi kendime konuşuyorum."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "evet dinliyorum tabikide." && tıklandı == true
        || kontrol == "dışından konuşmana gerek yok ben beyninden geçen düşünceleride okuyabilirim" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"pekala nerede kalmıştım. web sitesini kurduk satışlarımız 2 - 3 kat artmıştı normalde ürünleri yurtdışından alırken websitesi üzerinden alıyorduk"));
            StartCoroutine(delayazı(8f,"fakat talebimiz o kadar çok arttı ki bazen ben bazen arkadaşım yurtdışına gidip gemi konteyneri kiralayıp onun ile ürün getirtiyorduk."));
            StartCoroutine(delayazı(16f,"her şey çok güzeldi altımızda istediğimiz arabalar her günümüzü gün ediyorduk canımızın istediği mekana gidiyor istediğimiz kız ile takılıyorduk. ta ki o kara güne kadar."));
            StartCoroutine(delayazı(24f,"yine bir geceden kalma güne uyandık.başım o gün ağrıdan çatlayacak gibiydi.akşam alkolü fazla kaçırdım diye olmuştur dedimo yüzden çok üstelemedim."));
            StartCoroutine(delayazı(32f,"fakat buzdolabına tam yöneldiğimde gözümde bir karartı oldu sonrasını hatırlamıyorum gözümü hastanede açtım."));
            StartCoroutine(delayazı(40f,"başımda arkadaşım bekliyor. uyandığımda durumumum iyi olduğunu sadece tansiyonumun düştüğünü söyledi. fakat ben bi sorun olduğunu hissettim o anda"));
            StartCoroutine(delayazı(48f,"çok geçmeden durumu bana açıkladılar zaten beynimde tümor oluşmuş artık beynime baskı yapmaya başlamıştı 3 ay içinde 2 ameliyat geçirdim fakat durumumun pek iyiye gittiğini söyleyemem"));
            StartCoroutine(delayazı(56f,"bu ameliyat aralarında asıl olay yaşandı ben şirketi kurarken kendi kardeşim gibi gördüğüm can kardeşim dediğim insanın üstüne olmasında hiçbir sakınca görmemiştim"));
            StartCoroutine(delayazı(64f,"fakat o ben hasta halde yatarken hastane masraflarını şirketten ödediğini bir ameliyata daha gireceğimi o masrafla beraber şirketin yarı hissesini zaten tüketeceğimi ve daha sonra hak iddia edemeyeceğimi söyledi.gerçek anlamda beynim o zaman hasar gördü aslında"));
            StartCoroutine(delayazı(72f,"bende ona sadece dükkanın gelirinin bile ameliyat masraflarını 2 kez karşılayacağını söyledim fakat o bana zaten 2 ömür biçiyorlar sana bu ameliyatın bile gereği yok fakat yinede ödeyeceğim merak etme dedi."));
            StartCoroutine(delayazı(80f,"diğer ameliyatı olduktan sonra orada çalışan bir doktorun yardımı ile ixtelor şirketinin böyle bir çip üstünde çalıştığını ve bana yardımcı olabileceğini söyledi"));
            StartCoroutine(delayazı(88f,"bende kaybedecek neyim var deyip şansımı denedim şuan buradayız gördüğün gibi."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "vay be arkadaşın sana tam bir şerefsizlik yapmış" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"evet bana yaptığı tam anlamıyla o. fakat seninle birlikte ondan intikam alabiliriz."));
            StartCoroutine(delayazı(5f,"düşün bakalım süperzeka kamos neler yapabiliriz ?"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "kötü günler geçirmişsin fakat bişeyleri düzeltmek için geç değil. birlikte düzeltebiliriz." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("evet değil biliyorum yeniden güzel bir hayat kurabilirim kendime fakat önce...", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "kesinlikle! bize güzel bir plan gerek!";
            cevap2.text = "ne önce?";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "ne önce?" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"o kardeşim dediğim adamdan intikam alıcaz tabikide"));
            StartCoroutine(delayazı(5f,"düşün bakalım süperzeka kamos neler yapabiliriz ?"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "kesinlikle! bize güzel bir plan gerek!" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("(gülüşme) hahahahah... işte tam benim beynimin bir parçası gibi davranıyorsun şuan intikam kokusunu alıyorummm.", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "bu daha yolun başı bir süre sonra tüm beynine erişebildiğimde çok daha uyumlu olacağız";
            cevap2.text = "ama istersen biraz ağırdan alabiliriz eğer benden korkuyorsan";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "ama istersen biraz ağırdan alabiliriz eğer benden korkuyorsan" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"beni ele geçirip kendi kendimi bıçaklatmazsın umarım (gülüşme)hahahaha"));
            StartCoroutine(delayazı(6f,"neyse marakaya son verelim olayı öğrendiğine göre bir fikrin var mı neler yapabiliriz ?"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "bu daha yolun başı bir süre sonra tüm beynine erişebildiğimde çok daha uyumlu olacağız" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"kesinlikle sen beni çok daha iyi yapacaksın buna eminim"));
            StartCoroutine(delayazı(6f,"neyse marakaya son verelim olayı öğrendiğine göre bir fikrin var mı neler yapabiliriz ?"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // This choice skips the next few exchanges and goes straight to texture 13 and the
        // "ertesisabah" scene.
        if(kontrol == "eğer istersen önce bir insan gibi konuşup durumu anlatalım hastalığından kurtulduğunu eskisi gibi devam edebileceğinizi söyle" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("güzel bi fikir gibi duruyor. yarın gidip bi konuşalım bakalım neler olucak.", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[13];
            StartCoroutine(resimdelay(5f));
            StartCoroutine(resimdelaykapat(10f));
            kontrol2 = "ertesisabah";
        }
        if(kontrol == "e-ticaret sitenizin bilgilerini beyninde arayacağım lütfen şu koltuğa otur biraz başın dönebilir." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("bu harika fikir bu sayede ona büyük bi zarar verebiliriz.", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "işte buldum. kullanıcı adı:ftp.***.com şifresi: ***********";
            cevap2.text = "Şunu bir dene. kullanıcı adı:admin şifresi: *****";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "işte buldum. kullanıcı adı:ftp.***.com şifresi: ***********" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("bu bilginin orada olduğundan haberim bile yoktu kamos. websitesini yapan firma sadece telefonda arkadaşıma söylemişti. o sesi duyduğumu bile hatırlamıyorum.", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "şimdi bilgisayara geç ve bilgileri dene";
            cevap2.text = "belki bundan önce bi konuşup anlaşmayı düşünebilirsin tekrar";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "belki bundan önce bi konuşup anlaşmayı düşünebilirsin tekrar" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"haklı olabilirsin."));
            StartCoroutine(delayazı(5f,"yarın gidip konuşalım bakalım neler olucak."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[13];
            StartCoroutine(resimdelay(5f));
            StartCoroutine(resimdelaykapat(10f));
            kontrol2 = "ertesisabah";
        }
        if(kontrol == "şimdi bilgisayara geç ve bilgileri dene" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"deniyorum.."));
            StartCoroutine(delayazı(5f,"yanlış yazdım sanırım giriş yapamadım. tekrar deneyeceğim"));
            StartCoroutine(delayazı(10f,"girmiyor s****** şifresi yanlış!!! benden sonra değiştirmiş olmalı şifreyi."));
            StartCoroutine(delayazı(18f,"nasıl yapacağız lanet olasıca herife zarar vermek istiyorum.acı çekmesini istiyorum!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // The picture waits 16 s here so both lines, at 0 s and 8 s, post before it; the overlay
        // is hidden at 21 s.
        if(kontrol == "öfke ile kalkan zararla oturur. sakin ol. dediğimi yap ve git bi konuşmayı dene." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"laflara bak ya 3 günlük çip atasözü ile nasihat veriyor! o lanet herifle konuşmak istemiyorum."));
            StartCoroutine(delayazı(8f,"offff. sanırım haklısın böyle biyere varamayacağız. yarın gidip konuşucam bakalım neler olucak!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        RawImage resimId = karikaturpanel.GetComponent<RawImage>();
        resimId.texture = geçişresimler[13];
        StartCoroutine(resimdelay(16f));
        StartCoroutine(resimdelaykapat(21f));
        kontrol2 = "ertesisabah";
        }
        if(kontrol == "bilgileri tekrar arayacağım belki bişeyler bulabilirim lütfen etrafı dağıtmayı kes ve yerine otur" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("pekala tamam sakinim. bekliyorum ne yapacaksan yap.", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "ondan başka site şifresi bilmiyorsun!";
            cevap2.text = "sanırım başka bir yol bulmamız gerekiyor";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // Overlay from 16 s to 24 s, after both lines have posted.
        if(kontrol == "ondan başka site şifresi bilmiyorsun!" && tıklandı == true || kontrol == "sanırım başka bir yol bulmamız gerekiyor" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"Sanırım o pislikle gidip konuşmaktan başka çaremiz yok"));
            StartCoroutine(delayazı(8f,"yarın gidicez kamos bakalım neler olucak"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[13];
            StartCoroutine(resimdelay(16f));
            StartCoroutine(resimdelaykapat(24f));
            kontrol2 = "ertesisabah";
        }
        // Several paths set "ertesisabah"; each reaches this one scene, whose second line is a
        // delayazı trigger for the next pair.
        if(kontrol2 == "ertesisabah" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("Ertesi Sabah..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"lanet olsun bu yorgunlukta ne sanki kamyon çarpmış gibiyim"));
            StartCoroutine(delayazı(6f,"tam 9 saattir uyuyorum ama tüm gece çalışmış gibiyim"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
        }
        if(kontrol == "günaydın." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("sanada günaydın bay süperzeka kamos. şu baş ağrımı geçirdiğin gibi şu vücut ağrılarımıda geçirsene.", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "maalesef beyninin daha o kadar noktasına erişemedim belki ileride olabilir.";
            cevap2.text = "istersen biraz daha uyuyabilirsin.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "maalesef beyninin daha o kadar noktasına erişemedim belki ileride olabilir." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"gelsin biran önce o günler.."));
            StartCoroutine(delayazı(8f,"neyse laklakı bırakalım kahvaltımı yapıyım gidip şu pislikle konuşalım neler olucak bakalım."));
            StartCoroutine(delayazı(16f,"bu lanet oda neden kilitli nereye koydum buranın anahtarını kamos şu süper yeteneklerinden birini kullan bul benim aklıma hiç gelmiyor."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
         // This reply and the one offered next to it both reach texture 5 and the "3saatsonra"
         // scene, with slightly different timings: 6 s and 12 s here, 5 s and 10 s in the other
         // branch.
         if(kontrol == "anahtarı ara" && tıklandı == true){
                SendMessageToChat("Anahtar Bulunamadı..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
                SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
                SendMessageToChat("pekala sonra bi çaresine bakarız kahvaltımı edeyim gidelim", Message.MessageType.info,Message.TextAnchor.konusan);
                cevap1.text = "...";
                cevap2.text = "...";
                button1.enabled = false;
                button2.enabled = false;
                tıklandı = false;
                RawImage resimId = karikaturpanel.GetComponent<RawImage>();
                resimId.texture = geçişresimler[5];
                StartCoroutine(resimdelay(6f));
                StartCoroutine(resimdelaykapat(12f));
                kontrol2 = "3saatsonra";
        }
        if(kontrol == "istersen biraz daha uyuyabilirsin." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"çok geç kalırız olmaz biran önce kahvaltımı yapıyım sonra gidip şu pislikle konuşalım"));
            StartCoroutine(delayazı(8f,"bu lanet oda neden kilitli nereye koydum buranın anahtarını kamos şu süper yeteneklerinden birini kullan bul benim aklıma hiç gelmiyor."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "mızmızlanmayı bırak yapacak çok işimiz var." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"tamam tamam sakin ol kamos. bi kahvaltı yapıyım sonra çıkalım evden şu pislik herifle konuşalım bakalım neler olucak."));
            StartCoroutine(delayazı(8f,"bu lanet oda neden kilitli nereye koydum buranın anahtarını kamos şu süper yeteneklerinden birini kullan bul benim aklıma hiç gelmiyor."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "uğraşamam senin anahtarınla hadi kahvaltını yap çık git konuş" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("pekala sonra bi çaresine bakarız kahvaltımı edeyim gidelim", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[5];
            StartCoroutine(resimdelay(5f));
            StartCoroutine(resimdelaykapat(10f));
            kontrol2 = "3saatsonra";
        }
        if(kontrol2 == "3saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("3 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"sana onun ne kadar şerefsiz bir insan olduğunu anlatmıştım dimi kamos..."));
            StartCoroutine(delayazı(8f,"ne demek artık şirkette bir payın yok bana bunu nasıl söyler ben o kadar emek vermişken"));
            StartCoroutine(delayazı(16f,"o çağırıp beni şirketten kapı dışı etmesini söylediği güvenlik görevlisi gün gelecek ona aynısını yapacak kamos bu lafımı asla unutma"));
            StartCoroutine(delayazı(22f,"lanet olsun kendimi kandırıyorum... boka battığımın resmi bu.. elimizden bir şey gelmeyecek!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
        }
        // Both reactions to the previous pair build up to the line that delayazı answers with a
        // single-choice pair.
        if(kontrol == "sakin ol lütfen" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"nasıl sakin olabilirim ki?"));
            StartCoroutine(delayazı(5f,"ne yapmamı bekliyorsun girişte güvenlik kodunu ezberlemeye çalıştım"));
            StartCoroutine(delayazı(15f,"fakat o kod 10 haneden fazlaydı."));
            StartCoroutine(delayazı(20f,"bi bi bidakikaaaa. sen muhteşemsinnnnn."));
            StartCoroutine(delayazı(25f,"lütfen bildiğini söyle bana!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "yine saçma hareketler yapıyorsun sana kaç kez söylemem gerek ? !!!" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"ne yapmamı bekliyorsun girişte güvenlik kodunu ezberlemeye çalıştım"));
            StartCoroutine(delayazı(5f,"fakat o kod 10 haneden fazlaydı."));
            StartCoroutine(delayazı(15f,"bi bi bidakikaaaa. sen muhteşemsinnnnn."));
            StartCoroutine(delayazı(20f,"lütfen bildiğini söyle bana!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // The overlay opens at 25 s, after the last of the four lines at 20 s, and closes at 30 s,
        // leading to the "4saatsonra" scene.
        if(kontrol == "c90tpx87220-x7" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"ben sadece c9 u aklımda tutabilmiştim"));
            StartCoroutine(delayazı(5f,"sen adamın dibisin kamos."));
            StartCoroutine(delayazı(15f,"şimdi bu kodu kullanıp şirkete girmeliyiz!"));
            StartCoroutine(delayazı(20f,"kaybedecek vakit yok hemen gidiyoruz!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[6];
            StartCoroutine(resimdelay(25f));
            StartCoroutine(resimdelaykapat(30f));
            kontrol2 = "4saatsonra";
        }
        if(kontrol2 == "4saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("4 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"dışarıda o kadar gözcülük yaptık fakat istediğimizi elde ettik!"));
            StartCoroutine(delayazı(6f,"o lanet herifin tüm bilgileri elimizde şimdi bunları kullanma zamanı!"));
            StartCoroutine(delayazı(12f,"kamos gerisi sende göster bakalım hünerlerini!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
        }
        // Both replies offer the same next pair.
        if(kontrol == "ftp bilgileri ile siteye giriyorum!" && tıklandı == true
        || kontrol == "şirketin mali belgelerini inceleyip usulsüzlük var mı bi bakıcam." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("bu mantıklı bir hareket gir bakalım ne yapabiliriz bi göz atalım!", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "sitenin tüm dosyalarını silerim";
            cevap2.text = "veritabanına erişerek sahte siparişler oluşturacağım.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "veritabanına erişerek sahte siparişler oluşturacağım." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"hahahaha çok iyiymiş bu fikir çok sevdim bunu"));
            StartCoroutine(delayazı(6f,"sahte siparişleri göndermeye çalışsın bakalım anlayınca yüzünün halini görmek isterdim"));
            // A later branch tests the same reply, but only this first match runs: it sets
            // tıklandı to false, so that one is skipped.
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // The pair offered here splits: the first reply ends the day through delayazı, the second
        // offers one reply (button2 disabled) that leads back into the branch above.
        if(kontrol == "sitenin tüm dosyalarını silerim" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("sil gitsin anlasın dünyanın kaç bucak olduğunu", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "pekala tüm dosyaları sildim";
            cevap2.text = "fakat sunucularında yedeği vardır yeniden yükleyebilir haberin olsun.";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // The last line here has no final period, so this path goes on to the "2.9saatsonra"
        // scene.
        if(kontrol == "pekala tüm dosyaları sildim" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"güzeeellll. şimdi uğraşsın bakalım aptal herif!"));
            StartCoroutine(delayazı(5f,"şimdi güzel bir uyku çekebilirim işte"));
            StartCoroutine(delayazı(10f,"Yarın görüşmek üzere kamos"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "fakat sunucularında yedeği vardır yeniden yükleyebilir haberin olsun." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("öyle mi. nasıl iş bu. pekala başka ne yapabiliriz ? ", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "veritabanına erişerek sahte siparişler oluşturacağım.";
            cevap2.text = "...";
            button1.enabled = true;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "veritabanına erişerek sahte siparişler oluşturacağım." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"hahahaha çok iyiymiş bu fikir çok sevdim bunu"));
            StartCoroutine(delayazı(6f,"sahte siparişleri göndermeye çalışsın bakalım anlayınca yüzünün halini görmek isterdim"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // Its last line, with the final period, is the delayazı trigger that sets "9saatsonra".
        if(kontrol == "kesinlikle görülmeye değer" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"bu daha başlangıç! hatta çok"));
            StartCoroutine(delayazı(5f,"daha bizden çekeceği çok şey var"));
            StartCoroutine(delayazı(15f,"ama önce sahte siparişlerin tadına baksın uğraşsın dursun bakalım aptal herif"));
            StartCoroutine(delayazı(21f,"şimdi güzel bir uyku çekebilirim işte"));
            StartCoroutine(delayazı(26f,"Yarın görüşmek üzere kamos."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "bu onu oldukça kızdıracak!" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"bende onu istiyorum hatta çok daha fazlasını!"));
            StartCoroutine(delayazı(5f,"daha bizden çekeceği çok şey var"));
            StartCoroutine(delayazı(10f,"ama önce sahte siparişlerin tadına baksın uğraşsın dursun bakalım aptal herif"));
            StartCoroutine(delayazı(11f,"şimdi güzel bir uyku çekebilirim işte"));
            StartCoroutine(delayazı(16f,"Yarın görüşmek üzere kamos."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // Its last line is a delayazı trigger that starts texture 8 and the "10dakikasonra" scene.
        if(kontrol2 == "9saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("9 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"Offf belim tutulmuş.. üstümü açık unutmuşum.."));
            StartCoroutine(delayazı(6f,"güzel bi kahvaltı ediyim açlıktan midem kazınıyor"));
            StartCoroutine(delayazı(12f,"lanet ortağım arıyor kamos! sahte siparişler işe yaradı galiba yüzünü göremedim ona üzülüyorum"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
        }
        if(kontrol2 == "10dakikasonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("10 Dakika Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"hahahaha siparişleri gönderdiklerini fakat yola çıktıktan sonra sahte siparişler olduğunu anladıklarını söyledi"));
            StartCoroutine(delayazı(8f,"benim işim olduğumu anlamış ama umrumda mı değil! daha çok çekeceği var!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
        }
        if(kontrol == "kesinlikle!" && tıklandı == true
        || kontrol == "daha yapacak çok işimiz var!" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"evet. o zaman yeni yapacağımız planı düşünme vakti!"));
            StartCoroutine(delayazı(5f,"söyle bakalım süper zeka kamos sıradaki plan nedir ?"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // Same opening lines as the "9saatsonra" scene with shorter gaps; only its last line
        // differs and leads to "2.10dakikasonra".
        if(kontrol2 == "2.9saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("9 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"Offf belim tutulmuş.. üstümü açık unutmuşum.."));
            StartCoroutine(delayazı(5f,"güzel bi kahvaltı ediyim açlıktan midem kazınıyor"));
            StartCoroutine(delayazı(10f,"lanet ortağım arıyor kamos! dosyaları silmek kızdırdı galiba"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
        }
        // This scene offers its pair directly rather than through a delayazı trigger.
        if(kontrol2 == "2.10dakikasonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("10 Dakika Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"dosyaların yedeklerinin elinde olduğunu yüklediklerini söyledi şerefsiz herif!"));
            StartCoroutine(delayazı(6f,"bilgileride değiştirmiştir! lanet olsun nasıl düşünemedik bunu!"));
            cevap1.text = "sakin olmalısın biraz";
            cevap2.text = "başka bir yol bulabiliriz mızmızlanmayı kes!";
            button1.enabled = true;
            button2.enabled = true;
            karıkaturkontrol = false;
            tıklandı = false;
        }
        if(kontrol == "sakin olmalısın biraz" && tıklandı == true 
        || kontrol == "başka bir yol bulabiliriz mızmızlanmayı kes!" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"pekala ne yapıcaz söyle o zaman!"));
            StartCoroutine(delayazı(5f,"burada akıllı olan sensin nede olsa"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "O kadın ile tekrar konuşmaya başlasan ?" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("onun ile tekrar muhattap olmak istemiyorum! o gitsin o hainin yanında dursun ancak!", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "kendin konuş o zaman alçak arkadaşın ile";
            cevap2.text = "gururu bi kenara bırak artık zamanı değil şuan";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "gururu bi kenara bırak artık zamanı değil şuan" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("tamam bekle bekle.. arıyorum.", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        RawImage resimId = karikaturpanel.GetComponent<RawImage>();
        resimId.texture = geçişresimler[8];
        StartCoroutine(resimdelay(5f));
        StartCoroutine(resimdelaykapat(10f));
        // The numeric prefix in tags such as "3.10dakikasonra" keeps scenes that share a time
        // label apart, since kontrol2 is compared as a whole string.
        kontrol2 = "3.10dakikasonra";
        }
        if(kontrol2 == "3.10dakikasonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("10 Dakika Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"konuşmanın bu kadar olumlu geçeceğini düşünmezdim yarın şirkete çağıracağını ise asla! gidelim bakalım neler olucak"));
            StartCoroutine(delayazı(7f,"şimdi güzel bi uyku çekme zamanı geldi yarın yapacak iş çok"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // Two replies lead here; the picture waits 12 s so both lines post before it, then the
        // "4.10dakikasonra" scene follows.
        if(kontrol == "bence o alçak arkadaşınla yine konuşup ne kadar ciddi olduğunu söylemen ve anlaşmanız gerek!" && tıklandı == true || kontrol == "kendin konuş o zaman alçak arkadaşın ile" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"evet bende öyle düşünüyorum hem oda ne kadar ciddi olduğumuzu anlamıştır"));
            StartCoroutine(delayazı(6f,"bi arayalım bakalım ne olucak görelim"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        RawImage resimId = karikaturpanel.GetComponent<RawImage>();
        resimId.texture = geçişresimler[8];
        StartCoroutine(resimdelay(12f));
        StartCoroutine(resimdelaykapat(18f));
        kontrol2 = "4.10dakikasonra";
        }
        if(kontrol2 == "4.10dakikasonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("10 Dakika Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            SendMessageToChat("evet işte bu!!! yarın şirkette konuşalım bakalım neler olucak!", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "hemen yelkenleri suya indirme! tedbirli olmamız gerek";
            cevap2.text = "heh şöyle biraz yola gelsin bize nasıl davranması gerektiğini öğretelim artık";
            button1.enabled = true;
            button2.enabled = true;
            karıkaturkontrol = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // Both replies end with a line that delayazı answers with texture 15 and the
        // "3.9saatsonra" scene; this block writes nothing to save2.
        if(kontrol == "hemen yelkenleri suya indirme! tedbirli olmamız gerek" && tıklandı == true 
        || kontrol == "heh şöyle biraz yola gelsin bize nasıl davranması gerektiğini öğretelim artık" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"merak etme o iş bende!"));
            StartCoroutine(delayazı(5f,"şimdi güzel bi uyku çekme zamanı geldi yarın yapacak iş çok"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
        if(kontrol2 == "3.9saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("9 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"lanet olasıca bel ağrısı bide bu çıktı başıma şimdi!!!"));
            StartCoroutine(delayazı(6f,"kamos günaydın"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "sabah sabah yine mızmızlanmaya başladın!" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"tüm gece çalışmış gibiyim ne yapabilirim"));
            StartCoroutine(delayazı(6f,"neyse bi kahvaltı yapalım kendimize gelelim içimden bir ses bugün güzel şeyler olucak diyor"));
            StartCoroutine(delayazı(12f,"yeniden şirkette söz sahibiyim artık"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "günaydın.. çok çalışıyoruz ağrın olması normal" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"haklısın.Güzel bi kahvaltı yapalım kendimize gelelim içimden bir ses bugün güzel şeyler olucak diyor."));
            StartCoroutine(delayazı(6f,"yeniden şirkette söz sahibiyim artık"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "kendini fazla kaptırma bu adama sana yaptıklarını ne çabuk unuttun" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"unutmadım tabikide sadece bi bakalım neler yapabiliriz daha"));
            StartCoroutine(delayazı(6f,"önceden bana bunu yapan fırsat bulsa yine aynısını yapacak"));
            StartCoroutine(delayazı(12f,"bu yüzden o fırsatı ona vermeye hiç niyetim yok fırsat bu sefer benim elime geçecek"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "sana iyilik yapana böyle mi karşılık vereceksin" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"iyilik mi? beni bu hallere düşüren oydu o yüzden ona tekrar güveneceğimi sanma"));
            StartCoroutine(delayazı(6f,"bu yüzden plan düşünmeye başlasan iyi edersin!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "evet işte benim adamım her zaman bir planın olmalı" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"planı şirkete biraz kaynaştıktan sonra zamanla oluşturacağız tabi seninde yardımınla"));
            cevap1.text = "bilemiyorum riskli planlar yapıp bizi riske atmandan korkuyorum";
            cevap2.text = "ben hep buradayım senin bedenin olmasa ben zaten işe yaramam";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "bilemiyorum riskli planlar yapıp bizi riske atmandan korkuyorum" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"neyden korkuyorsun yahu yapacağımız plan bizi riske atacak bişey olamaycak hem seninde fikrini alıcam her zaman"));
            StartCoroutine(delayazı(6f,"sen bana güven hem düşünmeye başla nasıl bir plan yapabiliriz ?"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "ben hep buradayım senin bedenin olmasa ben zaten işe yaramam" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"bende sen olmasan ölmüş olucaktım ne çabuk unuttun o yüzden artık sen ben yok biz var!"));
            StartCoroutine(delayazı(6f,"şimdi biraz düşünelim bakalım nasıl bir plan yapabiliriz ?"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // Both answers of this pair end with texture 9 and the "11saatsonra" scene, with different
        // picture timings: 12 s and 18 s here, 6 s and 12 s below.
        if(kontrol == "artık şirketin her bölümüne erişimimiz olduğu için istesek yarın şirketin tüm bilgilerini diğer firmalara satabiliriz." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"güzel plan bunu yarın gece uygulayalım"));
            StartCoroutine(delayazı(5f,"şimdi şirkete gidelim biraz çalışalım"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        RawImage resimId = karikaturpanel.GetComponent<RawImage>();
        resimId.texture = geçişresimler[9];
            StartCoroutine(resimdelay(12f));
            StartCoroutine(resimdelaykapat(18f));
            kontrol2 = "11saatsonra";
        }
        if(kontrol == "bence bir süre şirketi izleyelim bakalım işler nasıl gidiyor neler dönüyor sonrasında bir plan yaparız." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"pekala o zaman şirkete gidelim biraz çalışalım!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        RawImage resimId = karikaturpanel.GetComponent<RawImage>();
        resimId.texture = geçişresimler[9];
        StartCoroutine(resimdelay(6f));
        StartCoroutine(resimdelaykapat(12f));
        kontrol2 = "11saatsonra";
        }
        if(kontrol2 == "11saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("11 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"çok yoruldum! ama bir o kadar özlemişim çalışmayı"));
            StartCoroutine(delayazı(6f,"eski günlerdeki gibi hissediyorum artık hayatım sanki anlam kazanıyor"));
            StartCoroutine(delayazı(12f,"şirkette bana sanki aramızda önceden böyle bi olay yaşanmamış gibi davranmalarıda çok hoşuma gitti"));
            StartCoroutine(delayazı(18f,"sence böyle davranmaları normal mi yoksa numara mı yapıyorlar kamos ?"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "çok güvenmemek gerek arkamızdan vurmayacakları kesin değil ki!" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"evet haklısın. biz yinede tedbiri elden bırakmayalım ama belkide iyidirler bunuda göz ardı etmememiz gerek"));
            StartCoroutine(delayazı(7f,"sanırım artık uyuma vakti geldi sabah yine iş var o yüzden iyice dinlenmem gerek."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
         if(kontrol == "bence onlarda senin iyi biri olduğunu biliyorlar.o alçak arkadaşın sana yaptığı hatanın farkında bu yüzden hatalarını telafi etmeye çalışıyorlar" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"yinede içimde bir yer hala güvenemiyor"));
            StartCoroutine(delayazı(6f,"ama zamanla güven sorununun ortadan kalkacağını düşünüyorum zaman her şeyin ilacı nede olsa"));
            StartCoroutine(delayazı(12f,"sanırım artık uyuma vakti geldi sabah yine iş var o yüzden iyice dinlenmem gerek."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "uyumadan önce biraz beyin egzersizi yapsak iyi olucak bence bugün şirkette yaşadıklarınla ilgili bir özet geçer misin." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"evet haklısın unutkanlığıma iyi gelecektir bencede. bunu sürekli tekrarlasak bana iyi gelebilir."));
            StartCoroutine(delayazı(7f,"şirkete gittiğimde çok iyi karşıladılar bana giriş kartımı bilgilerimi söylediler"));
            StartCoroutine(delayazı(14f,"daha sonra toplantı yapıp şirkette diğer çalışanlarla tanıştım gidişatın nasıl olduğuna göz attım bugün pek işle uğraşmadım daha çok ısınma süreciydi"));
            StartCoroutine(delayazı(21f,"her bölümü dolaştım şirkette zaten saat geçti gitti böylece"));
            StartCoroutine(delayazı(28f,"bu kadar sonra evdeyim. yarın sabah görüşmek üzere kamos ben yatıyorum."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
        // Reaches the same "4.9saatsonra" scene that the longer speech above reaches through
        // delayazı, here with texture 15 from 5 s to 10 s.
        if(kontrol == "iyi geceler sabaha görüşmek üzere" && tıklandı == true){
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        RawImage resimId = karikaturpanel.GetComponent<RawImage>();
        resimId.texture = geçişresimler[15];
        StartCoroutine(resimdelay(5f));
        StartCoroutine(resimdelaykapat(10f));
        kontrol2 = "4.9saatsonra";
        }
        if(kontrol2 == "4.9saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("9 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"günaydın kamos"));
            StartCoroutine(delayazı(5f,"dün gece güzel rüyalar gördüm artık plan yapıp işleme koyuyorduk"));
            StartCoroutine(delayazı(11f,"nedir var mı bi fikrin?"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // The last line is the delayazı trigger for the next pair; the line at 18 s differs from
        // the similar trigger literal in delayazı, so it only posts.
        if(kontrol == "şirketin her yerine erişimimiz var şirket bilgilerini ifşa edelim zarara uğrasınlar" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"harika fikir!"));
            StartCoroutine(delayazı(5f,"pekala o zaman bu gece işten sonra şirkete girip bilgileri usb belleğe atıyoruz."));
            StartCoroutine(delayazı(12f,"sonrada diğer şirketlere veriyoruz ve şirket böylece büyük bir darbe alacak"));
            StartCoroutine(delayazı(18f,"ama öncesinde bi kahvaltı yapmak gerek karnım çok acıktı"));
            StartCoroutine(delayazı(25f,"sence bilgileri işten herkesten sonra çıkıp almak mı mantıklı yoksa işteyken bir fırsat bulup almak mı ?"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
        // Its last line is the trigger for texture 14 and the "10günsonra" scene.
        if(kontrol == "bence zarar vermesek daha iyi" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"şirkete zarar vermek yerine harika fikir! yarar sağlamak mı istiyorsun ? "));
            StartCoroutine(delayazı(6f,"aslında bu iyi bi fikir gibi"));
            StartCoroutine(delayazı(12f,"hem seninde katkınla şirketi daha iyi bir yerlere getirebiliriz."));
            StartCoroutine(delayazı(18f,"artık kahvaltı yapmak gerek karnım çok acıktı"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
        // Either answer of this pair ends with the trigger that starts texture 10 and the
        // "12saatsonra" scene.
        if(kontrol == "gece kalabalık değilken gitsek daha iyi daha güvenli olur bence" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"tamam mantıklı fikir"));
            StartCoroutine(delayazı(4f,"işe gitme vakti geldi"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
        if(kontrol == "çalışırken almalıyız bence" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"pekala öyle yapalım o zaman"));
            StartCoroutine(delayazı(5f,"işe gitme vakti geldi"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
        if(kontrol2 == "12saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("12 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"evet tüm bilgiler elimizde!"));
            StartCoroutine(delayazı(6f,"yarın diğer firmalar ile iletişime geçip bu bilgileri sızdıralım"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "birkaç gün daha beklesek iyi olucak" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"pekala bekleyelim bakalım ne değişecekse artık"));
            StartCoroutine(delayazı(6f,"artık iyice dinlenme vakti geldi ben uyumaya gidiyorum kamos"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "evet yinede dikkatli olmamız gerek" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"gayet dikkatli davrandım kimse farketmedi alırken"));
            StartCoroutine(delayazı(6f,"artık iyice dinlenme vakti geldi ben uyumaya gidiyorum kamos"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // The last line is the trigger for texture 16 and the "kapıçalma" scene, which leads on to
        // son1panel.
        if(kontrol == "bugün yaşadıklarını özet geçsek hafızan için iyi olucak unuttun mu?" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"evet haklısın. aklımdan çıkmış"));
            StartCoroutine(delayazı(5f,"işe gidince normal işlerle ilgilendim"));
            StartCoroutine(delayazı(10f,"sonra bilgileri almak için odaya yöneldim zaten ana serverin kapısında kilit yoktu"));
            StartCoroutine(delayazı(17f,"usb’yi takıp tüm bilgileri içine kopyaladım"));
            StartCoroutine(delayazı(24f,"güvenliğe yakalanacaktım az kalsın ama tam odaya yöneldiğinde telefonu çaldı neyse ki geri döndü"));
            StartCoroutine(delayazı(30f,"sonra evdeyim olaylar bu şekilde oldu ufak detaylara gerek yok zaten"));
            StartCoroutine(delayazı(36f,"artık yatsam iyi olucak"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
        // Reaches the same "kapıçalma" scene directly, without the lines above.
        if(kontrol == "tamam iyi geceler." && tıklandı == true){
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        RawImage resimId = karikaturpanel.GetComponent<RawImage>();
        resimId.texture = geçişresimler[16];
        StartCoroutine(resimdelay(8f));
        StartCoroutine(resimdelaykapat(16f));
        kontrol2 = "kapıçalma";
        }
        // No further picture; its only line is the delayazı trigger that shows son1panel.
        if(kontrol2 == "kapıçalma" && karıkaturkontrol == true){
            SendMessageToChat("Kapı Çaldı..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"bu saatte kim bu gelen!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
        }
        if(kontrol == "evet eski günlerindeki gibi artık şirkette seninde payın var" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"evet artık şirket benim ve senin sayende çok daha iyi yerlere gelecek bundan eminim"));
            StartCoroutine(delayazı(6f,"hem arkadaşında artık eskisi gibi değil şirket gün geçtikçe daha iyi yere gelecek"));
            StartCoroutine(delayazı(12f,"artık gidip çalışma zamanı geldi"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
         if(kontrol2 == "2.11saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("11 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"yorucu çalışma günü oldu ama farketmiyor hayatıma anlam girdi artık"));
            cevap1.text = "daha fazla çalışmamız gerek belki geceleri bile gidip çalışabiliriz";
            cevap2.text = "artık eski hayatın yok yeni ve güzel hayatın var";
            button1.enabled = true;
            button2.enabled = true;
            karıkaturkontrol = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // Both replies of this pair end on the line that delayazı answers with a new pair.
        if(kontrol == "artık eski hayatın yok yeni ve güzel hayatın var" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"evet her şey güzel devam ediyor"));
            StartCoroutine(delayazı(5f,"özlemişim tüm bunları"));
            StartCoroutine(delayazı(10f,"artık yatma zamanım geldi kamos"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
        if(kontrol == "daha fazla çalışmamız gerek belki geceleri bile gidip çalışabiliriz" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"bence hiç gerek yok zaten sabahları yorgun uyanıyorum birde gece çalışırsam bünyem hastalıktan çıkalı çok olmadı bunu kaldıramaz."));
            StartCoroutine(delayazı(8f,"artık yatma zamanım geldi kamos"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
        if(kontrol == "beyin tümörünün oluşturduğu unutkanlık için bugün neler yaşadığını anlatsan iyi olucak." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"evet haklısın böyle tekrar iyi olur"));
            StartCoroutine(delayazı(6f,"şirkete gittim bikaç toplantı yapıp Pazar araştırması yaptık"));
            StartCoroutine(delayazı(12f,"şuan çinde popüler olan bir elektronik aleti ülkemize ilk defa getirip pazara sokacağız"));
            StartCoroutine(delayazı(18f,"onun ile ilgili araştırmalar falan baya özlemişim"));
            StartCoroutine(delayazı(24f,"şirkete gereksiz bikaç kargo gelmiş biz sipariş etmedik ama parası bile ödenmiş"));
            StartCoroutine(delayazı(31f,"onları depoya götürdüm boş dururken öyle böyle derken zaten iş bırakma vakti geldi"));
            StartCoroutine(delayazı(37f,"artık uyuma vaktim yarına yine tonla iş var sabaha görüşürüz kamos."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
        // The one kontrol2 hand-off without a picture: karıkaturkontrol is raised here directly,
        // and because the "5.9saatsonra" check comes right after in the same Update, that scene
        // posts in this frame.
        if(kontrol == "iyi geceler" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
            kontrol2 = "5.9saatsonra";
            karıkaturkontrol = true;
        }
        if(kontrol2 == "5.9saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("9 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"günaydın kamos"));
            StartCoroutine(delayazı(6f,"yine belimin ağrısı devam ediyor. baş ağrılarıma çözüm buldun buna da bir çözüm bulamaz mısın kamos ?"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "maalesef onu yapamıyorum" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"her şeyi yapabilen bir çipsin bunu mu yapamıyorsun çok saçma!"));
            StartCoroutine(delayazı(6f,"neyse bi ara bi masaj salonuna giderim artık."));
            StartCoroutine(delayazı(12f,"kahvaltı vakti geldi bişeyler yesem iyi olucak."));
            StartCoroutine(delayazı(18f,"bu da ne! bu kutu dün şirkete gelen kargo kutusuna benziyor. burada ne işi var."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        }
        // Texture 12 and the "15dksonra" scene, whose last line is the same trigger the other
        // reply of this pair reaches.
        if(kontrol == "pekala öncelikle koltuğa uzan çünkü omuriliğinin beyninle olan bağlantısını koparıcam belki bu işe yarar" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"tamam uzandım deneyelim bakalım neler olucak. umarım beni sakat bırakmazsın."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        RawImage resimId = karikaturpanel.GetComponent<RawImage>();
        resimId.texture = geçişresimler[12];
        StartCoroutine(resimdelay(6f));
        StartCoroutine(resimdelaykapat(12f));
        kontrol2 = "15dksonra";
        }
        if(kontrol2 == "15dksonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("15 Dakika Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"pek işe yaradı gibi değil ama eski halinden daha iyi teşekkürler kamos."));
            StartCoroutine(delayazı(6f,"kahvaltı vakti geldi bişeyler yesem iyi olucak."));
            StartCoroutine(delayazı(12f,"bu da ne! bu kutu dün şirkete gelen kargo kutusuna benziyor. burada ne işi var."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "kutuyu çöpe at. haydi kahvaltıya." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"bu kutunun içindeki el ilanında robot kol ekipmanı olduğu yazıyor. kamos bu konu hakkında bir şey biliyor musun ?"));
            cevap1.text = "robot kol mu kimin ihtiyacı olur ki bilmiyorum!";
            cevap2.text = "bilmiyorum belkide dün sen işten dönerken bu kutunun içine eşya koyup getirdin farkında değilsin!";
            button1.enabled = true;
            button2.enabled = true;
            tıklandı = false;
        }
        if(kontrol == "robot kol mu kimin ihtiyacı olur ki bilmiyorum!" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"kamos korkmaya başladım kutunun kendiliğinden buraya gelecek hali yok ya. hem bu kutunun yanındaki odanın kapısı hala kilitli"));
            StartCoroutine(delayazı(8f,"bu kapı şimdi açılacak. belkide aradığım yanıt bu kapı arkasında gizli."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "sana bunu yapmanı önermiyorum! o kapı açılmayacak" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"sen bi haltlar karıştırıyorsun belli! sana mı soracağın ne yapıp yapmayacağımı!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
        PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // Three replies end with texture 14 and the "10günsonra" scene; the reply that answers the
        // line offered earlier leads to son2panel instead.
        if(kontrol == "boşver şimdi kutularla uğraşmayı zaten ağrıların var kahvaltını et çıkalım bir an önce evden." && tıklandı == true
        || kontrol == "bilmiyorum belkide dün sen işten dönerken bu kutunun içine eşya koyup getirdin farkında değilsin!" && tıklandı == true
        || kontrol == "uğraşma zaten şirkete geç kaldık daha kahvaltı hazırlayıp yiyeceksin başka bir zaman bakarsın" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"sanırım haklı olabilirsin. böyle şeylerle kafamı kurcalamamam gerek..."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
            RawImage resimId = karikaturpanel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[14];
            StartCoroutine(resimdelay(6f));
            StartCoroutine(resimdelaykapat(11f));
            kontrol2 = "10günsonra";
        }
        if(kontrol2 == "10günsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("10 Gün Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"bu ne harika bi gündü böyle!"));
            StartCoroutine(delayazı(5f,"teknoloji alanındaki çinin en ileri gelen firması ile senin sayende anlaşma sağladık bugün kamos farkındasın bunun değil mi"));
            StartCoroutine(delayazı(12f,"sana ne kadar teşekkür etsem az s0enin varlığını bilen çok az sayıda kişiden birisiyim o yüzden sana tüm gün teşekkür bile edebilirim istersen."));
            StartCoroutine(delayazı(20f,"bana yaptığın yardımların bedelini asla ödeyemem"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "bunu ikimiz için yaptım. benim programlanma amacım zaten bunu yapmaktı." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"hayatımın en güzel günü buydu sanırım kariyerimin zirvesindeyim."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "bunun bedelini zaten ödüyorsun farkında değilsin teşekkür etmene gerek yok. asıl ben sana teşekkür ederim" && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"nasıl yani ben ne yaptım ki bedelini ödemiş oldum."));
            StartCoroutine(delayazı(6f,"seni bu yaşantıya sotuğumu düşünüyorsan haklı olabilirsin"));
            StartCoroutine(delayazı(12f,"hayatımın en güzel günü buydu sanırım kariyerimin zirvesindeyim."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "bundan sonra her şey daha iyi olucak hemde hatasız bir şekilde. sanki bir bilgisayar yönetiyor gibi olucak." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"bi işin içinde insan olunca illa hatalar oluyor kamos. ancak bi bilgisayar hatasız çalışabilir."));
            StartCoroutine(delayazı(6f,"sanırım iyi bir uykuyu hakettim çok yoruldum bu şirket anlaşması için hazırlıklar beni çok yordu."));
            StartCoroutine(delayazı(12f,"iyi geceler kamos sabaha görüşmek üzere."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        if(kontrol == "bu daha başlangıç bu yaşananlar benim programlamamın en ufak parçası." && tıklandı == true){
            SendMessageToChat("| "+username+" |", Message.MessageType.info,Message.TextAnchor.konusan);
            StartCoroutine(delayazı(0f,"sanırım iyi bir uykuyu hakettim çok yoruldum bu şirket anlaşması için hazırlıklar beni çok yordu."));
            StartCoroutine(delayazı(6f,"iyi geceler kamos sabaha görüşmek üzere."));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            tıklandı = false;
         PlayerPrefs.SetString("save2",kontrol);
        PlayerPrefs.SetInt("enerji",enerji);
        }
        // Last scene on this path: four lines over 16 s, then son3panel appears at 22 s; no reply
        // pair is offered.
        if(kontrol2 == "13saatsonra" && karıkaturkontrol == true){
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            SendMessageToChat("13 Saat Sonra..", Message.MessageType.uyarı,Message.TextAnchor.bilgi);
            SendMessageToChat("--------------------------------------------------------------------------------------------------", Message.MessageType.playerMessage,Message.TextAnchor.bilgi);
            StartCoroutine(delayazı(0f,"Günaydın Kamos"));
            StartCoroutine(delayazı(5f,"Başım çatlıcak gibi çok kötü hissediyorum."));
            StartCoroutine(delayazı(10f,"Kamosss.!! kime diyorum ben basladı yine bu ağrılar birşey yap."));
            StartCoroutine(delayazı(16f,"Kamosssss....!!"));
            cevap1.text = "...";
            cevap2.text = "...";
            button1.enabled = false;
            button2.enabled = false;
            karıkaturkontrol = false;
            tıklandı = false;
            RawImage resimId = son3panel.GetComponent<RawImage>();
            resimId.texture = geçişresimler[19];
            StartCoroutine(sonkariktürlerdelay(22f,son3panel));
        }
        }
       
    }

   /// <summary>
   /// Adds one line to chatPanel: trims the oldest line once the cap is reached, clones textObject
   /// under chatPanel and styles it by type (colour) and side (alignment). The trim runs even while
   /// enerjibittiPanel is up, but no line is created then. Every call also reapplies the
   /// screen-width sizes to the fixed labels and the panel spacing.
   /// </summary>
   public void SendMessageToChat(string text, Message.MessageType messageType,Message.TextAnchor mesajtarafı)
    {
        // One removal per call keeps the count at the cap: with maxMessages 30 and 30 lines, the
        // oldest is destroyed and the new one added, leaving 30. Destroy takes effect at the end
        // of the frame, while the list entry is removed at once.
        if(messageList.Count >= maxMessages)
        {
            Destroy(messageList[0].textObject.gameObject);
            messageList.Remove(messageList[0]);
        }
        if(enerjibittiPanel.activeSelf == false){
        Message newMessage = new Message();

        newMessage.text = text;

        // Instantiate with a parent adds the clone as the last child, so chatPanel's
        // VerticalLayoutGroup stacks lines in posting order.
        GameObject newText = Instantiate(textObject, chatPanel.transform);

        newMessage.textObject = newText.GetComponent<UnityEngine.UI.Text>();

        newMessage.textObject.text = newMessage.text;
        // With best fit on, the font size is chosen up to resizeTextMaxSize, which is why each
        // tier below sets both values.
        newMessage.textObject.color = MessageTypeColor(messageType);
        newMessage.textObject.resizeTextForBestFit = true;
        newMessage.textObject.alignByGeometry = true;
        newMessage.textObject.alignment = MessageTaraf(mesajtarafı);

        if(Screen.width < 600){
            newMessage.textObject.fontSize = 27;
            newMessage.textObject.resizeTextMaxSize = 27;
            VerticalLayoutGroup chatpanelverticaly = chatPanel.GetComponent<VerticalLayoutGroup>();
            chatpanelverticaly.spacing = 20;
            Debug.Log("suan font 27 olmalı");
            baglantı.fontSize = 25;
            baglantı.resizeTextMaxSize = 25;
            cevap1.fontSize = 25;
            cevap1.resizeTextMaxSize = 25;
            cevap2.fontSize = 25;
            cevap2.resizeTextMaxSize = 25;
            baglantı2.fontSize = 25;
            baglantı2.resizeTextMaxSize = 25;
            baglantı3.fontSize = 25;
            baglantı3.resizeTextMaxSize = 25;
            inputuntexti.fontSize = 25;
            inputuntexti.resizeTextMaxSize = 25;
        } else if(Screen.width < 900 && Screen.width > 599){
            newMessage.textObject.fontSize = 40;
            newMessage.textObject.resizeTextMaxSize = 40;
            VerticalLayoutGroup chatpanelverticaly = chatPanel.GetComponent<VerticalLayoutGroup>();
            chatpanelverticaly.spacing = 50;
            Debug.Log("suan font 40 olmalı");
            baglantı.fontSize = 38;
            baglantı.resizeTextMaxSize = 38;
            cevap1.fontSize = 38;
            cevap1.resizeTextMaxSize = 38;
            cevap2.fontSize = 38;
            cevap2.resizeTextMaxSize = 38;
            baglantı2.fontSize = 38;
            baglantı2.resizeTextMaxSize = 38;
            baglantı3.fontSize = 38;
            baglantı3.resizeTextMaxSize = 38;
            inputuntexti.fontSize = 38;
            inputuntexti.resizeTextMaxSize = 38;
        } else if(Screen.width < 1200 && Screen.width >899){
            newMessage.textObject.fontSize = 50;
            newMessage.textObject.resizeTextMaxSize = 50;
            VerticalLayoutGroup chatpanelverticaly = chatPanel.GetComponent<VerticalLayoutGroup>();
            chatpanelverticaly.spacing = 50;
            Debug.Log("suan font 50 olmalı");
            baglantı.fontSize = 48;
            baglantı.resizeTextMaxSize = 48;
            cevap1.fontSize = 48;
            cevap1.resizeTextMaxSize = 48;
            cevap2.fontSize = 48;
            cevap2.resizeTextMaxSize = 48;
            baglantı2.fontSize = 48;
            baglantı2.resizeTextMaxSize = 48;
            baglantı3.fontSize = 48;
            baglantı3.resizeTextMaxSize = 48;
            inputuntexti.fontSize = 48;
            inputuntexti.resizeTextMaxSize = 48;
        }
        else{
            newMessage.textObject.fontSize = 65;
            newMessage.textObject.resizeTextMaxSize = 65;
            VerticalLayoutGroup chatpanelverticaly = chatPanel.GetComponent<VerticalLayoutGroup>();
            chatpanelverticaly.spacing = 50;
            Debug.Log("suan font 65 olmalı");
            baglantı.fontSize = 63;
            baglantı.resizeTextMaxSize = 63;
            cevap1.fontSize = 63;
            cevap1.resizeTextMaxSize = 63;
            cevap2.fontSize = 63;
            cevap2.resizeTextMaxSize = 63;
            baglantı2.fontSize = 63;
            baglantı2.resizeTextMaxSize = 63;
            baglantı3.fontSize = 63;
            baglantı3.resizeTextMaxSize = 63;
            inputuntexti.fontSize = 63;
            inputuntexti.resizeTextMaxSize = 63;
        }

        // Only lines actually created are tracked, so the cap counts lines present in chatPanel.
        messageList.Add(newMessage);
        }
    }
    /// <summary>
    /// Maps a message type to one of the colour fields; info is the starting value, so the info
    /// type and any value not listed here both get it.
    /// </summary>
    Color MessageTypeColor(Message.MessageType messageType)
    {
        Color color = info;
        switch(messageType)
        {
           
            case Message.MessageType.playerMessage:
                color = playerMessage;
                break;
            case Message.MessageType.uyarı:
                color = uyarı;
                break;
            
        }
        return color;
    }
     /// <summary>
     /// Maps Message.TextAnchor to one of the three UnityEngine alignments set in the Inspector;
     /// konusan is the starting value, covering the konusan value and anything unlisted.
     /// </summary>
     TextAnchor MessageTaraf(Message.TextAnchor mesajtarafı)
    {
        TextAnchor mesajtaraf = konusan;
        switch(mesajtarafı)
        {

            case Message.TextAnchor.player:
                mesajtaraf = player;
                break;
            case Message.TextAnchor.bilgi:
                mesajtaraf = bilgi;
                break;
            
        }
        return mesajtaraf;
    }
}
