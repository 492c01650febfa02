/*
 * Main menu logic. Start wires exit, no, settings and about buttons; the new-game, confirm and
 * test handlers are public with no wiring here. Update keeps the continue button's enabled state
 * equal to whether the PlayerPrefs key save2 exists, and the new-game handler uses that state to
 * choose between asking for confirmation and wiping the prefs at once.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class menuManager : MonoBehaviour
{

    public Button yeniOyunButton, devamEtButton, cıkısButton, eminmisinButton, hayırButton, ayarlarButton, hakkımızdaButton;
    public GameObject eminmisinPanel;
    public Text test, devamet_Text;

    void Start()
    {
        cıkısButton.onClick.AddListener(cıkısButton_click);
        hayırButton.onClick.AddListener(hayırButton_click);
        ayarlarButton.onClick.AddListener(ayarlarButton_click);
        hakkımızdaButton.onClick.AddListener(hakkımızdaButton_click);
    }


    public void yeniOyunButton_click()
    {
        // Enabled means a save exists, so the confirmation panel is shown instead of wiping it.
        if (devamEtButton.enabled == true)
        {
            eminmisinPanel.SetActive(true);
            devamEtButton.gameObject.SetActive(false);
            ayarlarButton.gameObject.SetActive(false);
            cıkısButton.gameObject.SetActive(false);
            hakkımızdaButton.gameObject.SetActive(false);
        }
        else
        {
            // No save yet: clear everything and write the three default flags that
            // loadManager.load also sets.
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("oyunbasıbilgisi", 1);
            PlayerPrefs.SetInt("müzikses", 1);
            PlayerPrefs.SetInt("mesajses", 1);
        }
    }

    void cıkısButton_click()
    {
        Application.Quit();
    }
    void hakkımızdaButton_click()
    {
        SceneManager.LoadScene("hakkımızda");
    }
    void ayarlarButton_click()
    {
        SceneManager.LoadScene("ayarlar");
    }
    public void eminmisinButton_click()
    {
        eminmisinPanel.SetActive(false);
        // DeleteAll also removes save2, so the next Update disables continue; only oyunbasıbilgisi
        // is written back here.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("oyunbasıbilgisi", 1);
    }
    void hayırButton_click()
    {
        eminmisinPanel.SetActive(false);
        devamEtButton.gameObject.SetActive(true);
        ayarlarButton.gameObject.SetActive(true);
        cıkısButton.gameObject.SetActive(true);
        hakkımızdaButton.gameObject.SetActive(true);
    }
    public void testicin_click()
    {
        // Only the key's presence is checked, so even an empty text enables continue on the next
        // Update.
        PlayerPrefs.SetString("save2", test.text);
    }


    void Update()
    {
        if (PlayerPrefs.HasKey("save2"))
        {
            devamEtButton.enabled = true;
            devamet_Text.color = Color.white;
        }
        else
        {
            devamEtButton.enabled = false;
        }
    }
}
