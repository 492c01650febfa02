/*
 * Checks energy and ads through Play: each test seeds a save with a chosen energy, continues into
 * the chat, and reads enerjitext, the text of the energy-out panel and the ad lines printed to the
 * screen. Energy changes through sends, timed ticks and the rewarded video. Low energy opens
 * enerjibittiPanel, and no chat lines are added while it stays open. Interstitials are counted by
 * their printed line, and the static InterstitialAd.failingLoads makes loads fail from the start
 * of the program.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 11, 12, 17 and 18: energy, the energy-out panel and the two ads.</summary>
public class EnergyAdTests
{
    [Fact]
    public void EachSendCostsFourOrFiveAndEachTickGivesOne()
    {
        // Three seconds in, 72 is still shown; one send takes it to 67 or 68, and 30 seconds later
        // it is exactly one higher.
        using var play = new Play(Play.Save("Günaydın", 72));
        play.Do("click devamEtButton", "wait 1", "wait 2");
        Assert.Equal("72", play.Text("enerjitext").text);
        play.Do("click button1", "click button4");
        int energy = int.Parse(play.Text("enerjitext").text);
        Assert.InRange(energy, 67, 68);
        play.Do("wait 30");
        Assert.Equal((energy + 1).ToString(), play.Text("enerjitext").text);
    }

    /// <summary>
    /// 71 is green and 70 yellow, so green starts above 70; 30 is red.
    /// </summary>
    [Theory]
    [InlineData(71, "green")]
    [InlineData(70, "yellow")]
    [InlineData(30, "red")]
    public void EnergyColourFollowsItsBand(int energy, string colour)
    {
        using var play = new Play(Play.Save("Günaydın", energy));
        play.Do("click devamEtButton", "wait 1");
        // The names map to the stub's colours, and Assert.Equal compares the struct field by
        // field, so the colour must match exactly.
        var expected = colour == "green" ? Color.green : colour == "yellow" ? Color.yellow : Color.red;
        Assert.Equal(expected, play.Text("enerjitext").color);
    }

    [Fact]
    public void EnergyStopsAtAHundred()
    {
        // Starting at 100 and waiting past one 30-second tick leaves 100: the tick does not lift
        // energy past 100.
        using var play = new Play(Play.Save("Günaydın", 100));
        play.Do("click devamEtButton", "wait 1", "wait 31");
        Assert.Equal("100", play.Text("enerjitext").text);
    }

    [Fact]
    public void OutOfEnergyWaitsForThirtyThenResumes()
    {
        // At 5 the energy-out panel opens at once, shows the value and mutes the message sound,
        // and the chat gains no lines while it is open.
        using var play = new Play(Play.Save("Günaydın", 5));
        play.Do("click devamEtButton", "wait 1");
        Assert.True(play.Shown("enerjibittiPanel"));
        Assert.Equal("Enerji : 5", play.Text("enerjibittipanel_enerjiText").text);
        Assert.True(play.Get<AudioSource>("mesajsesi").mute);
        int lines = play.ChatTexts.Count;
        play.Do("wait 2");
        Assert.Equal(lines, play.ChatTexts.Count);
        // After 30 more seconds the panel shows 8; 243 seconds after that it has closed with
        // energy 30, the sound back on and the next answer in the chat.
        play.Do("wait 30");
        Assert.Equal("Enerji : 8", play.Text("enerjibittipanel_enerjiText").text);
        play.Do("wait 243");
        Assert.False(play.Shown("enerjibittiPanel"));
        Assert.Equal("30", play.Text("enerjitext").text);
        Assert.False(play.Get<AudioSource>("mesajsesi").mute);
        Assert.Contains("Seni psikopat orada olduğunu unutmuştum.", play.ChatTexts);
    }

    [Fact]
    public void RewardedVideoGivesTenInTheEnergyOutPanel()
    {
        // One click on reklamizle shows one rewarded video and raises the panel's value by 10,
        // from 5 to 15, and the button stays visible.
        using var play = new Play(Play.Save("Günaydın", 5));
        play.Do("click devamEtButton", "wait 1");
        Assert.True(play.Shown("reklamizle") && play.Shown("reklamuyazı"));
        play.Do("click reklamizle");
        Assert.Equal(1, play.Printed("ad: rewarded video shown"));
        Assert.Equal("Enerji : 15", play.Text("enerjibittipanel_enerjiText").text);
        Assert.True(play.Shown("reklamizle"));
    }

    [Fact]
    public void RewardWithThePanelClosedAddsNothing()
    {
        // With the energy-out panel closed, a rewarded video started directly on admobmanager
        // changes neither the shown energy nor the reklamenerjisi pref.
        using var play = new Play(Play.Save("Günaydın", 50));
        play.Do("click devamEtButton", "wait 1");
        play.Get<admobmanager>("admobmanager").ShowRewardBasedVideo();
        play.Do("wait 0.1");
        Assert.Equal("50", play.Text("enerjitext").text);
        Assert.Equal(0, PlayerPrefs.GetInt("reklamenerjisi"));
    }

    /// <summary>
    /// Runs with no failed loads and with one, and in both cases expects exactly one interstitial
    /// per comic.
    /// </summary>
    [Theory]
    [InlineData(0)]
    [InlineData(1)] // the first interstitial fails to load, as with no network at the start
    public void EachComicShowsOneInterstitial(int failingLoads)
    {
        // failingLoads is static and is set before Play starts the program, so it is in place for
        // the first load; test parallelisation is off for the assembly, so no other test runs
        // while it is set.
        InterstitialAd.failingLoads = failingLoads;
        using var play = new Play(Play.Save("pekala tüm dosyaları sildim", 80));
        // Counting from the scene load, no interstitial has been shown at 19 seconds; at 20 the
        // comic opens with the first one, a second follows by 46, and the time-skip line is in by
        // 54.
        play.Do("click devamEtButton", "wait 1", "wait 2", "wait 17");
        Assert.Equal(0, play.Printed("ad: interstitial shown"));
        play.Do("wait 1");
        Assert.True(play.Shown("karikaturpanel"));
        Assert.Equal(1, play.Printed("ad: interstitial shown"));
        play.Do("wait 26");
        Assert.Equal(2, play.Printed("ad: interstitial shown"));
        play.Do("wait 8");
        Assert.Contains("10 Dakika Sonra..", play.ChatTexts);
    }
}
