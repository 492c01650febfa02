/*
 * Starts a new game or continues a saved one from the menu. Whether the PlayerPrefs key save2
 * exists decides which of the two public methods acts. Either path hides the menu buttons, logo
 * and confirmation panel, shows the loading panel, and loads the scene by build index
 * asynchronously while a slider follows the progress.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class loadManager : MonoBehaviour
{

    public Slider yüzde;
    public GameObject loadingPanel;
    public GameObject eminmisinPanel;
    public GameObject kamoslogo;
    public Button yeniOyunButton, devamEtButton, cıkısButton, ayarlarButton, hakkımızdaButton;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// New-game path; it does nothing when save2 exists, so a player with a save can only continue
    /// through load2.
    /// </summary>
    public void load(int level)
    {
        if (PlayerPrefs.HasKey("save2"))
        {

        }
        else
        {
            eminmisinPanel.SetActive(false);
            yeniOyunButton.gameObject.SetActive(false);
            devamEtButton.gameObject.SetActive(false);
            ayarlarButton.gameObject.SetActive(false);
            cıkısButton.gameObject.SetActive(false);
            hakkımızdaButton.gameObject.SetActive(false);
            kamoslogo.SetActive(false);
            loadingPanel.SetActive(true);
            StartCoroutine(startLoading(level));
            // These default flags are written in the same call that starts the load, before the
            // coroutine's first frame ends.
            PlayerPrefs.SetInt("oyunbasıbilgisi", 1);
            PlayerPrefs.SetInt("müzikses", 1);
            PlayerPrefs.SetInt("mesajses", 1);
        }
    }

    /// <summary>
    /// Continue path; it acts only when save2 exists, and sets devam to 1 before starting the load.
    /// </summary>
    public void load2(int level)
    {
        if (PlayerPrefs.HasKey("save2"))
        {
            eminmisinPanel.SetActive(false);
            yeniOyunButton.gameObject.SetActive(false);
            devamEtButton.gameObject.SetActive(false);
            ayarlarButton.gameObject.SetActive(false);
            cıkısButton.gameObject.SetActive(false);
            hakkımızdaButton.gameObject.SetActive(false);
            kamoslogo.SetActive(false);
            loadingPanel.SetActive(true);
            PlayerPrefs.SetInt("devam", 1);
            StartCoroutine(startLoading(level));
        }
    }

    IEnumerator startLoading(int level)
    {
        AsyncOperation async = SceneManager.LoadSceneAsync(level);
        while (!async.isDone)
        {
            // progress runs from 0 toward 1, so the slider needs a 0 to 1 range to show it as a
            // fraction.
            yüzde.value = async.progress;
            yield return null;
        }
    }


}
