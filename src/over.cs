/*
 * Runs as an end screen. On start it shows an ad through UnityAdsHelper and turns the last chosen
 * level's click flag into an unlock for the following level, the same way gameover does. Its
 * buttons go home, load a random next level, open the store page, replay, or open more games.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Advertisements;


public class over : MonoBehaviour
{
    public GameObject loading;
    // Use this for initialization
    void Start()
    {
         UnityAdsHelper.ShowAd();
        // Same clickN to level(N+1) chain as gameover; when both screens run, the same fixed
        // values are simply written again.
        if (PlayerPrefs.GetInt("click1") == 1)
        {
            PlayerPrefs.SetInt("level2", 2);
        }
        if (PlayerPrefs.GetInt("click2") == 2)
        {
            PlayerPrefs.SetInt("level3", 3);
        }
        if (PlayerPrefs.GetInt("click3") == 3)
        {
            PlayerPrefs.SetInt("level4", 4);
        }
        if (PlayerPrefs.GetInt("click4") == 4)
        {
            PlayerPrefs.SetInt("level5", 5);
        }
        if (PlayerPrefs.GetInt("click5") == 5)
        {
            PlayerPrefs.SetInt("level6", 6);
        }
        if (PlayerPrefs.GetInt("click6") == 6)
        {
            PlayerPrefs.SetInt("level7", 7);
        }
        if (PlayerPrefs.GetInt("click7") == 7)
        {
            PlayerPrefs.SetInt("level8", 8);
        }
        if (PlayerPrefs.GetInt("click8") == 8)
        {
            PlayerPrefs.SetInt("level9", 9);
        }
        if (PlayerPrefs.GetInt("click9") == 9)
        {
            PlayerPrefs.SetInt("level10", 10);
        }
    }
    public void home()
    {
        loading.SetActive(true);
        SceneManager.LoadScene("mainmenu");
        

    }
    public void next()
    {
        loading.SetActive(true);
        // Picks layout 0 to 8 for GamePlay, since the upper bound of integer Random.Range is
        // exclusive.
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));
        SceneManager.LoadScene("GamePlay");
    }
    public void RateUs()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.drivinggame");
    }
    public void Replay()
    {
        // Time.timeScale is global and survives scene loads, so it is set back to 1 before
        // reloading to make the new GamePlay run at normal speed.
        Time.timeScale = 1;
        SceneManager.LoadScene("GamePlay");

        Debug.Log("Replay");
        loading.SetActive(true);
    }
    public void MoreGames()
    {
        Application.OpenURL(string.Empty);
    }
    /// <summary>
    /// Coroutine that yields once per frame until Advertisement reports ready, then shows the ad.
    /// </summary>
    private IEnumerator ShowAdd()
    {
        while (!Advertisement.isReady())
            yield return null;

        Advertisement.Show();
    }
}
