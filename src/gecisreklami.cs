/*
 * Keeps one interstitial ad loading or loaded and shows it whenever the PlayerPrefs int
 * reklamgönder is 1. Start initializes the ads SDK and loads the first ad, Update polls the flag
 * each frame, and the coroutine waits frame by frame until the ad is loaded before showing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GoogleMobileAds.Api;

public class gecisreklami : MonoBehaviour
{
    private InterstitialAd reklamObjesi;

    void Start()
    {
        MobileAds.Initialize("YOUR_AD_UNIT_ID");
        YeniReklamAl(null, null);
    }
    void Update()
    {
        if (PlayerPrefs.GetInt("reklamgönder") == 1)
        {
            StartCoroutine(ReklamiGoster());
            // The flag is cleared in the same frame, so one set of the flag starts one coroutine
            // instead of one per frame.
            PlayerPrefs.SetInt("reklamgönder", 0);
        }
    }
    IEnumerator ReklamiGoster()
    {
        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }
        reklamObjesi.Show();
    }

    public void YeniReklamAl(object sender, EventArgs args)
    {
        if (reklamObjesi != null)
        {
            reklamObjesi.Destroy();
        }
        reklamObjesi = new InterstitialAd("YOUR_AD_UNIT_ID");
        // Closing an ad, or failing to load one, loads the next, so a request finds one loading or ready.
        reklamObjesi.OnAdClosed += YeniReklamAl;
        reklamObjesi.OnAdFailedToLoad += YeniReklamAl;

        AdRequest request = new AdRequest.Builder().Build();
        reklamObjesi.LoadAd(request);
    }
}
