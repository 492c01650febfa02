/*
 * Keeps one rewarded video ad loaded, and shows its button and label only while an ad is ready.
 * Start attaches handlers to the shared RewardBasedVideoAd instance. Update polls IsLoaded each
 * frame and, when nothing is loaded, hides the UI and requests an ad. Closing, failing or
 * rewarding each start a new load, and a reward writes 1 to the PlayerPrefs key reklamenerjisi.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;
using UnityEngine.UI;

public class admobmanager : MonoBehaviour
{
    public Button reklamizle;
    public Text reklamuyazı;

    private RewardBasedVideoAd rewardBasedVideo;

    void Start()
    {
        // Update reads this field, and Unity runs Start before the first Update, so it is set in
        // time.
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        rewardBasedVideo.OnAdLoaded += HandleRewardBasedVideoLoaded;
        rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
        rewardBasedVideo.OnAdOpening += HandleRewardBasedVideoOpened;
        rewardBasedVideo.OnAdStarted += HandleRewardBasedVideoStarted;
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
        rewardBasedVideo.OnAdLeavingApplication += HandleRewardBasedVideoLeftApplication;
    }
    void Update()
    { //bu reklamin açilmasi için
        // Because this check runs every frame, the button and text appear within a frame of an ad
        // loading and vanish once it is shown.
        if (rewardBasedVideo.IsLoaded())
        {
            reklamizle.gameObject.SetActive(true);
            reklamuyazı.gameObject.SetActive(true);
        }
        else
        {
            reklamizle.gameObject.SetActive(false);
            reklamuyazı.gameObject.SetActive(false);
            RequestRewardBasedVideo();//bu ekrandaki yoklari koddan request et.(video reklam hazir halde değil önce onu talep etmek gerekiyor)
            //istek gönder ve reklamı talep et
        }
    }

    private AdRequest CreateAdRequest()
    {
        return new AdRequest.Builder().Build();
    }

    public void RequestRewardBasedVideo()
    { //video reklam isteği
        String denemereklamkimliği = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        rewardBasedVideo.LoadAd(CreateAdRequest(), denemereklamkimliği);
    }

    public void ShowRewardBasedVideo()
    { //gösterilecek video
        rewardBasedVideo.Show();
    }

    public void HandleRewardBasedVideoLoaded(object sender, EventArgs args)
    {

    }
    public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    { //video yüklenmesinde hata olunca oluyor.eger reklam yüklenmemisse requeste git ve tekrar reklam yüklemeyi dene
        RequestRewardBasedVideo();
    }
    public void HandleRewardBasedVideoOpened(object sender, EventArgs args)
    {

    }
    public void HandleRewardBasedVideoStarted(object sender, EventArgs args)
    {

    }
    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        // Asks for the next ad after this one closes, so Update can show the button again once it
        // loads.
        RequestRewardBasedVideo();
    }
    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        // The amount and type in args are ignored, and the key is set to 1 for any reward.
        PlayerPrefs.SetInt("reklamenerjisi", 1);
        RequestRewardBasedVideo();
    }
    public void HandleRewardBasedVideoLeftApplication(object sender, EventArgs args)
    {
        print("HandleRewardBasedVideoLeftApplication event received");
    }
}
