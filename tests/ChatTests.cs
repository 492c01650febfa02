/*
 * Drives the chat scene through Play: each test starts fresh or over a save built by Play.Save
 * from a stored reply and an energy value, runs click, wait and type commands in order, then reads
 * chatPanel's lines, the visibility and text of named objects, and the stored prefs. Waits add up,
 * so a line that is absent after one wait and present after the next arrived between the two
 * running totals. The save2 pref holds either the start marker or the last reply sent, and a saved
 * reply resumes the story at the step after it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 7 to 10 and 13 to 16: the chat scene's story, menu, resume and layout.</summary>
public class ChatTests
{
    [Fact]
    public void IntroConnectsWarnsAndOpensTheConversation()
    {
        using var play = new Play();
        // The one-second wait lets loading finish so that anladımButton is in the chat scene; the
        // result of Do is not checked, so a click that fails only shows up in the asserts that
        // follow.
        play.Do("click yeniOyunButton", "wait 1", "click anladımButton");
        Assert.False(play.Shown("bilgilendirmepanel"));
        // Waits from here count from the moment the info panel closes; the connection line is in
        // the chat by 4.1 seconds.
        play.Do("wait 4.1");
        Assert.Contains("Bağlantı Kuruldu.", play.ChatTexts);
        // At 24.1 seconds the speaker header has appeared four times and the disconnect line has
        // not; by 29.1 it has, so it arrives between those two totals.
        play.Do("wait 20");
        Assert.Equal(4, play.ChatTexts.Count(t => t == "| Ixtelor |"));
        Assert.DoesNotContain("Bağlantı Kesildi Lütfen Tekrar Bağlan..", play.ChatTexts);
        play.Do("wait 5");
        Assert.Contains("Bağlantı Kesildi Lütfen Tekrar Bağlan..", play.ChatTexts);
        Assert.Equal("Tekrar Bağlan", play.Text("baglantı").text);
        // The colour of button4's image is sampled twice, 0.8 seconds apart: red first, then
        // green, so a change in its timing or order fails one of the two checks.
        play.Do("wait 0.8");
        Assert.Equal(Color.red, play.Get<Image>("button4").color);
        play.Do("wait 0.8");
        Assert.Equal(Color.green, play.Get<Image>("button4").color);
        // Clicking button4 once it is green opens resimPanel, and after three clicks on button5
        // the panel is closed.
        play.Do("click button4");
        Assert.True(play.Shown("resimPanel"));
        play.Do("click button5", "click button5", "click button5");
        Assert.False(play.Shown("resimPanel"));
        // Chat counts every child of chatPanel, empty lines included, so this caps the panel's
        // whole child count at 25 after the intro.
        Assert.True(play.Chat.Count <= 25);
        // 4.1 seconds later the opening line ends the chat and the two reply buttons hold their
        // first choices.
        play.Do("wait 4.1");
        Assert.Equal("Sanki günlerdir uyuyor gibiyim lanet baş ağrısı yine başlamış..", play.ChatTexts.Last());
        Assert.Equal("Baş ağrısını iyileştir", play.Text("cevap1").text);
        Assert.Equal("Günaydın", play.Text("cevap2").text);
        // save2 now holds the start marker, the value that the resume tests pass to Play.Save to
        // restart at this step.
        Assert.Equal("oyunbası", PlayerPrefs.GetString("save2"));
        Assert.Equal("Anormal", play.Text("fonksiyontext").text);
        // A second info panel opens at this step, and its own anladımButton2 hides it.
        Assert.True(play.Shown("bilgilendirmepanel2"));
        play.Do("click anladımButton2");
        Assert.False(play.Shown("bilgilendirmepanel2"));
    }

    [Fact]
    public void SendingAStagedReplyGetsTheAnswerAndSaves()
    {
        // Energy 40 is saved, yet 100 is shown nine seconds after continue: resuming at the start
        // marker resets energy.
        using var play = new Play(Play.Save("oyunbası", 40));
        play.Do("click devamEtButton", "wait 1", "wait 8");
        int lines = play.Chat.Count;
        // While chatBox is empty, pressing button4 adds no line.
        play.Do("click button4");
        Assert.Equal(lines, play.Chat.Count);
        Assert.Equal("100", play.Text("enerjitext").text);
        // Clicking button2 copies its reply into chatBox without sending it; button4 then sends
        // what chatBox holds.
        play.Do("click button2");
        Assert.Equal("Günaydın", play.Text("chatBox").text);
        play.Do("click button4");
        // After sending, the header and the reply sit one place past the earlier line count,
        // baglantı2 shows its status text and chatBox is cleared.
        Assert.Equal(new[] { "| Kamos |", "Günaydın" }, play.ChatTexts.Skip(lines + 1).Take(2));
        Assert.Equal("Denek düşünüyor..", play.Text("baglantı2").text);
        Assert.Equal("", play.Text("chatBox").text);
        // The answer lands between 3.5 and 4.1 seconds after the send.
        play.Do("wait 3.5");
        Assert.DoesNotContain("Seni psikopat orada olduğunu unutmuştum.", play.ChatTexts);
        play.Do("wait 0.6");
        Assert.Equal("Seni psikopat orada olduğunu unutmuştum.", play.ChatTexts.Last());
        Assert.Equal("Bana alışman gerek", play.Text("cevap1").text);
        Assert.Equal("Sana yardım edebilirim", play.Text("cevap2").text);
        // save2 takes the sent reply, so sending saves progress at once.
        Assert.Equal("Günaydın", PlayerPrefs.GetString("save2"));
    }

    [Fact]
    public void DelayedLinesLeadToAComicAndATimeSkip()
    {
        // Counting from the scene load, the first delayed line is in by 7 seconds while its
        // follow-up is not yet.
        using var play = new Play(Play.Save("kesinlikle görülmeye değer", 80));
        play.Do("click devamEtButton", "wait 1", "wait 2", "wait 5");
        Assert.Contains("daha bizden çekeceği çok şey var", play.ChatTexts);
        Assert.DoesNotContain("ama önce sahte siparişlerin tadına baksın uğraşsın dursun bakalım aptal herif", play.ChatTexts);
        // By 28 seconds the sign-off line ends the chat, and the comic panel is still hidden.
        play.Do("wait 21");
        Assert.Equal("Yarın görüşmek üzere kamos.", play.ChatTexts.Last());
        Assert.False(play.Shown("karikaturpanel"));
        // The comic opens between 28 and 36 seconds with texture geçişresim15, and by 44 it has
        // closed and the time-skip line has been added.
        play.Do("wait 8");
        Assert.True(play.Shown("karikaturpanel"));
        Assert.Equal("geçişresim15", play.Get<RawImage>("karikaturpanel").texture.name);
        play.Do("wait 8");
        Assert.False(play.Shown("karikaturpanel"));
        Assert.Contains("9 Saat Sonra..", play.ChatTexts);
        // By 56.5 seconds the next message is the last line.
        play.Do("wait 12.5");
        Assert.Equal("lanet ortağım arıyor kamos! sahte siparişler işe yaradı galiba yüzünü göremedim ona üzülüyorum", play.ChatTexts.Last());
    }

    [Fact]
    public void AnEndingOffersANewGameThatResetsThePrefs()
    {
        // Counting from the scene load, son2panel is hidden at 6 seconds and shown at 7.5 together
        // with its new-game button, using texture geçişresim20.
        using var play = new Play(Play.Save("sana bunu yapmanı önermiyorum! o kapı açılmayacak", 80));
        play.Do("click devamEtButton", "wait 1", "wait 2", "wait 4");
        Assert.False(play.Shown("son2panel"));
        play.Do("wait 1.5");
        Assert.True(play.Shown("son2panel") && play.Shown("sonyenioyunButton2"));
        Assert.Equal("geçişresim20", play.Get<RawImage>("son2panel").texture.name);
        // The new-game button of the ending reloads chat at the info panel, deletes save2 and sets
        // the three first-run prefs back to 1.
        play.Do("click sonyenioyunButton2");
        Assert.Equal("chat", play.Host.Scene);
        Assert.True(play.Shown("bilgilendirmepanel"));
        Assert.False(PlayerPrefs.HasKey("save2"));
        // The bitwise AND is 1 only when all three prefs are odd; with values of 0 or 1, 1 & 1 & 1
        // gives 1 and any 0 gives 0.
        Assert.Equal(1, PlayerPrefs.GetInt("müzikses") & PlayerPrefs.GetInt("mesajses") & PlayerPrefs.GetInt("oyunbasıbilgisi"));
    }

    [Fact]
    public void TheMenuStopsTimeUntilItIsClosed()
    {
        using var play = new Play(Play.Save("kesinlikle görülmeye değer", 80));
        play.Do("click devamEtButton", "wait 1", "wait 2");
        Assert.True(play.Shown("button1"));
        // Opening the menu hides both reply buttons and puts the waiting status into baglantı2.
        play.Do("click menuButton");
        Assert.True(play.Shown("menuPanel"));
        Assert.Equal("Bağlantı Beklemede..", play.Text("baglantı2").text);
        Assert.False(play.Shown("button1") || play.Shown("button2"));
        // menuDevam cannot be clicked at once, and the host prints that refusal to the screen; one
        // second later the time scale is 0.
        play.Do("click menuDevam");
        Assert.Contains("menuDevam cannot be clicked", play.Screen.ToString());
        play.Do("wait 1");
        Assert.Equal(0f, Time.timeScale);
        // Ten seconds with time stopped do not bring the line that the comic test sees by 7
        // seconds from the same save.
        play.Do("wait 10");
        Assert.DoesNotContain("daha bizden çekeceği çok şey var", play.ChatTexts);
        // 0.7 seconds after menuDevam the panel is gone and the replies are back, and the delayed
        // line follows within four more seconds.
        play.Do("click menuDevam", "wait 0.7");
        Assert.False(play.Shown("menuPanel"));
        Assert.True(play.Shown("button1"));
        play.Do("wait 4");
        Assert.Contains("daha bizden çekeceği çok şey var", play.ChatTexts);
        // Leaving through menuMenudon or through menuAyarlar, each after a 1.1-second wait,
        // switches the scene and puts the time scale back to 1, so the next scene does not start
        // frozen.
        play.Do("click menuButton", "wait 1.1", "click menuMenudon");
        Assert.Equal("menu", play.Host.Scene);
        Assert.Equal(1f, Time.timeScale);
        play.Do("click devamEtButton", "wait 1", "click menuButton", "wait 1.1", "click menuAyarlar");
        Assert.Equal("ayarlar", play.Host.Scene);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void ResumeAtTheStartReplaysTheOpeningAtFullEnergy()
    {
        // The start marker replays the whole opening: nine seconds after continue the opening line
        // is last, and button1 is both active and enabled.
        using var play = new Play(Play.Save("oyunbası", 40));
        play.Do("click devamEtButton", "wait 1");
        Assert.Equal("100", play.Text("enerjitext").text);
        play.Do("wait 8");
        Assert.Equal("Sanki günlerdir uyuyor gibiyim lanet baş ağrısı yine başlamış..", play.ChatTexts.Last());
        Assert.Equal("Baş ağrısını iyileştir", play.Text("cevap1").text);
        Assert.True(play.Shown("button1") && play.Get<Button>("button1").enabled);
    }

    /// <summary>
    /// Each row gives a screen width, then the expected font size of the controls, the font size of
    /// a chat line and the spacing of chatPanel. In every row the line size is two above the
    /// control size (27 against 25 at 500, 65 against 63 at 1300), and spacing is 20 at 500 but 50
    /// from 700 up.
    /// </summary>
    [Theory]
    [InlineData(500, 25, 27, 20)]
    [InlineData(700, 38, 40, 50)]
    [InlineData(1000, 48, 50, 50)]
    [InlineData(1300, 63, 65, 50)]
    public void ScreenWidthSetsFontsAndSpacing(int width, int control, int line, int spacing)
    {
        // The width goes to the host in place of the Play default of 1080; only the size of the
        // last chat line is checked.
        using var play = new Play(Play.Save("Günaydın", 50), width);
        play.Do("click devamEtButton", "wait 1");
        Assert.Equal(control, play.Text("baglantı2").fontSize);
        Assert.Equal(control, play.Text("cevap1").fontSize);
        Assert.Equal(line, play.Chat.Last().fontSize);
        Assert.Equal(spacing, play.Get<VerticalLayoutGroup>("chatPanel").spacing);
    }

    [Fact]
    public void ChatLinesAreAlignedBySpeaker()
    {
        using var play = new Play(Play.Save("Günaydın", 50));
        // button1 stages its reply and button4 sends it, so the chat holds the connection line,
        // the answer received and the reply sent.
        play.Do("click devamEtButton", "wait 1", "wait 2", "click button1", "click button4");
        // First throws when no line has exactly this text, so a missing line fails the test before
        // its alignment is read.
        Text Line(string text) => play.Chat.First(t => t.text == text);
        // Alignment follows the speaker: centred for the connection line, left for the answer
        // received, right for the player's reply.
        Assert.Equal(TextAnchor.MiddleCenter, Line("Bağlantı Kuruldu.").alignment);
        Assert.Equal(TextAnchor.MiddleLeft, Line("Seni psikopat orada olduğunu unutmuştum.").alignment);
        Assert.Equal(TextAnchor.MiddleRight, Line("Bana alışman gerek").alignment);
    }
}
