/*
 * A settings screen that flips the music and message sound labels between Açık and Kapalı and
 * stores 1 or 0 under müzikses or mesajses. Start restores both labels from those keys.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ayarlarManager : MonoBehaviour
{
    public Text müzikText;
    public Text mesajsesText;

    public void müzikbutton()
    {
        // Any text other than Açık counts as off, so that state is switched on.
        if (müzikText.text == "Açık")
        {
            müzikText.text = "Kapalı";
            PlayerPrefs.SetInt("müzikses", 0);
        }
        else
        {
            müzikText.text = "Açık";
            PlayerPrefs.SetInt("müzikses", 1);
        }
    }

    public void mesajbutton()
    {
        if (mesajsesText.text == "Açık")
        {
            mesajsesText.text = "Kapalı";
            PlayerPrefs.SetInt("mesajses", 0);
        }
        else
        {
            mesajsesText.text = "Açık";
            PlayerPrefs.SetInt("mesajses", 1);
        }
    }

    public void geridon()
    {
        SceneManager.LoadScene("menu");
    }

    void Start()
    {
        // GetInt gives 0 for a missing key, so a first run shows Kapalı. Other stored values leave
        // the scene's text unchanged.
        if (PlayerPrefs.GetInt("müzikses") == 1)
        {
            müzikText.text = "Açık";
        }

        if (PlayerPrefs.GetInt("müzikses") == 0)
        {
            müzikText.text = "Kapalı";
        }

        if (PlayerPrefs.GetInt("mesajses") == 1)
        {
            mesajsesText.text = "Açık";
        }

        if (PlayerPrefs.GetInt("mesajses") == 0)
        {
            mesajsesText.text = "Kapalı";
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
