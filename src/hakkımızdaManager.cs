/*
 * Handlers for the about screen: geridon_click returns to the menu scene, and the other four open
 * fixed web pages through Application.OpenURL.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class hakkımızdaManager : MonoBehaviour
{
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void geridon_click()
    {
        // The name must match a scene in the build settings or LoadScene fails.
        SceneManager.LoadScene("menu");
    }
    public void web_click()
    {
        Application.OpenURL("http://examplestudio.example/");
    }
    public void insta_click()
    {
        Application.OpenURL("https://www.instagram.com/examplestudio/");
    }
    public void face_click()
    {
        Application.OpenURL("https://www.facebook.com/examplestudio/");
    }
    public void youtube_click()
    {
        Application.OpenURL("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
    }

}
