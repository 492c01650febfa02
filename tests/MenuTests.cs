/*
 * Covers the menu, settings and about scenes through Play: tests start with or without a save,
 * click the menu's buttons, and check the current scene name, which panels are shown, the prefs
 * read through PlayerPrefs and the lines printed to the screen. Whether a save exists decides the
 * flow: new game asks for confirmation only over a save, and continue works only with one.
 * Settings and the test field write prefs that the chat scene reads later, and the last test
 * starts a second Host over the same screen and prefs file.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>Jobs 1 to 6: the menu, settings and about scenes.</summary>
public class MenuTests
{
    [Fact]
    public void NewGameWithoutSaveLoadsChatAtTheInfoPanel()
    {
        // With no prefs file, new game hides its button and shows the loading panel; at 0.2
        // seconds the scene is still menu with the slider above zero, and by 1.2 seconds the chat
        // is up.
        using var play = new Play();
        play.Do("click yeniOyunButton");
        Assert.False(play.Shown("yeniOyunButton"));
        Assert.True(play.Shown("loadingPanel"));
        play.Do("wait 0.2");
        Assert.Equal("menu", play.Host.Scene);
        Assert.True(play.Get<UnityEngine.UI.Slider>("yüzde").value > 0);
        play.Do("wait 1");
        Assert.Equal("chat", play.Host.Scene);
        Assert.True(play.Shown("bilgilendirmepanel"));
        // A new game stores the music pref, the message-sound pref and the first-run flag as 1,
        // and starts the background music.
        Assert.Equal(1, PlayerPrefs.GetInt("müzikses"));
        Assert.Equal(1, PlayerPrefs.GetInt("mesajses"));
        Assert.Equal(1, PlayerPrefs.GetInt("oyunbasıbilgisi"));
        Assert.True(play.Get<AudioSource>("arkafonmüzik").isPlaying);
    }

    [Fact]
    public void NewGameOverSaveAsksFirst()
    {
        // Over a save, new game only opens the confirm panel and hides continue; hayırButton
        // closes the panel and brings back the four menu buttons.
        using var play = new Play(Play.Save("Günaydın", 50));
        play.Do("click yeniOyunButton");
        Assert.True(play.Shown("eminmisinPanel"));
        Assert.False(play.Shown("devamEtButton"));
        Assert.Equal("menu", play.Host.Scene);
        play.Do("click hayırButton");
        Assert.False(play.Shown("eminmisinPanel"));
        Assert.True(play.Shown("devamEtButton") && play.Shown("ayarlarButton") && play.Shown("cıkısButton") && play.Shown("hakkımızdaButton"));
        // Confirming loads the chat at the info panel and removes save2.
        play.Do("click yeniOyunButton", "click eminmisinButton", "wait 1");
        Assert.Equal("chat", play.Host.Scene);
        Assert.True(play.Shown("bilgilendirmepanel"));
        Assert.False(PlayerPrefs.HasKey("save2"));
    }

    [Fact]
    public void ContinueWithoutSaveCannotBeClicked()
    {
        // Without a save, the host refuses the continue click and prints so; a second later the
        // scene is still menu and no loading panel is shown.
        using var play = new Play();
        play.Do("click devamEtButton", "wait 1");
        Assert.Contains("devamEtButton cannot be clicked", play.Screen.ToString());
        Assert.Equal("menu", play.Host.Scene);
        Assert.False(play.Shown("loadingPanel"));
    }

    [Fact]
    public void ContinueResumesTheSavedStepWithItsEnergy()
    {
        // Continue loads energy 57 as saved and resumes after the saved reply: the next line
        // arrives within two seconds, and afterwards the devam pref reads 0.
        using var play = new Play(Play.Save("Bana alışman gerek", 57));
        play.Do("click devamEtButton", "wait 1");
        Assert.Equal("chat", play.Host.Scene);
        Assert.Equal("57", play.Text("enerjitext").text);
        play.Do("wait 2");
        Assert.Contains("Bi insan kafasında konuşan birine nasıl alışabilir ki ?", play.ChatTexts);
        Assert.Equal(0, PlayerPrefs.GetInt("devam"));
    }

    [Fact]
    public void TestFieldWritesTheSaveThatContinueResumes()
    {
        // This prefs file holds only energy; typing into the test field and clicking
        // testicinButton stores the reply, so continue resumes after it with the answer and the
        // next reply choice.
        using var play = new Play("{\"enerji\":60}");
        play.Do("type test Günaydın", "click testicinButton", "click devamEtButton", "wait 1", "wait 2");
        Assert.Contains("Seni psikopat orada olduğunu unutmuştum.", play.ChatTexts);
        Assert.Equal("Bana alışman gerek", play.Text("cevap1").text);
    }

    [Fact]
    public void TestFieldWithNoEnergySavedOpensTheEnergyOutPanelFirst()
    {
        // With no energy stored at all, the same steps open the energy-out panel, which shows 3,
        // and the answer is held back.
        using var play = new Play();
        play.Do("type test Günaydın", "click testicinButton", "click devamEtButton", "wait 1", "wait 2");
        Assert.True(play.Shown("enerjibittiPanel"));
        Assert.Equal("Enerji : 3", play.Text("enerjibittipanel_enerjiText").text);
        Assert.DoesNotContain("Seni psikopat orada olduğunu unutmuştum.", play.ChatTexts);
    }

    [Fact]
    public void SettingsAreSavedAndTheChatAppliesThem()
    {
        // Each settings button switches its text from Açık to Kapalı; back in the menu, continue
        // leads to a chat with the music muted and stopped and the message sound muted.
        using var play = new Play(Play.Save("Günaydın", 50));
        play.Do("click ayarlarButton");
        Assert.Equal("ayarlar", play.Host.Scene);
        Assert.Equal("Açık", play.Text("müzikText").text);
        play.Do("click müzikButton", "click mesajButton");
        Assert.Equal("Kapalı", play.Text("müzikText").text);
        Assert.Equal("Kapalı", play.Text("mesajsesText").text);
        play.Do("click geriButton");
        Assert.Equal("menu", play.Host.Scene);
        play.Do("click devamEtButton", "wait 1");
        var music = play.Get<AudioSource>("arkafonmüzik");
        Assert.True(music.mute && !music.isPlaying);
        Assert.True(play.Get<AudioSource>("mesajsesi").mute);
    }

    [Fact]
    public void AboutPrintsTheLinksAndQuitKeepsTheSave()
    {
        using var play = new Play();
        play.Do("click hakkımızdaButton");
        Assert.Equal("hakkımızda", play.Host.Scene);
        // Each of the four link buttons prints exactly one open line.
        play.Do("click webButton", "click instaButton", "click faceButton", "click youtubeButton");
        Assert.Equal(1, play.Printed("open http://examplestudio.example/"));
        Assert.Equal(1, play.Printed("open https://www.instagram.com/examplestudio/"));
        Assert.Equal(1, play.Printed("open https://www.facebook.com/examplestudio/"));
        Assert.Equal(1, play.Printed("open https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID"));
        play.Do("click geriButton", "type test Günaydın", "click testicinButton");
        // Run returns false for the quit click, which would stop a Do command list at that point;
        // afterwards the prefs file already holds the typed reply.
        Assert.False(play.Host.Run("click cıkısButton"));
        Assert.Contains("Günaydın", File.ReadAllText(play.Prefs));
        // A new Host over the same screen and prefs file acts as the next launch, and its continue
        // button is enabled by the saved reply.
        play.Host = new Host(play.Screen, prefs: play.Prefs);
        Assert.True(play.Get<UnityEngine.UI.Button>("devamEtButton").enabled);
    }
}
