/*
 * Runs as an end-of-level screen: on start it turns the level the player last picked into an
 * unlock for the level after it, then offers buttons for level selection, home, a random next
 * level, or quitting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class gameover : MonoBehaviour
{

    public GameObject loading;
    // Use this for initialization
    void Start()
    {
        // Each clickN key is written as N by levelselection's selectN; a match stores level(N+1),
        // which enables that button on the selection screen. Absent keys read as 0, so unplayed
        // levels unlock nothing.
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

    // Update is called once per frame
    void Update()
    {

    }

    public void mission()
    {
        SceneManager.LoadScene("levelselection");
    }
    public void home()
    {
        SceneManager.LoadScene("mainmenu");
    }
    public void next()
    {
        loading.SetActive(true);
        // Integer Random.Range excludes its maximum, so levelnumber becomes 0 to 8.
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));

        SceneManager.LoadScene("GamePlay");
    }
    public void exit()
    {
        Application.Quit();
    }


}
