/*
 * Drives the level selection screen. Start reads the stored levelN flags, which the end screens
 * write, and makes the matching buttons clickable. The next and previous handlers page through
 * five holder panels. Each selectN shows the loading overlay, stores a random layout index, loads
 * GamePlay and records a clickN flag that an end screen later turns into the next level's unlock.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class levelselection : MonoBehaviour
{

    /// <summary>
    /// Panels of level buttons; each next or previous handler activates one neighbour and
    /// deactivates the current panel, so one stays visible if one started visible.
    /// </summary>
    public GameObject holder1;
    public GameObject holder2;
    public GameObject holder3;
    public GameObject holder4;
    public GameObject holder5;
    /// <summary>
    /// Start can only switch level2 to level10 on, never off, and never touches level1.
    /// </summary>
    public Button level1;
    public Button level2;
    public Button level3;
    public Button level4;
    public Button level5;
    public Button level6;
    public Button level7;
    public Button level8;
    public Button level9;
    public Button level10;
    /// <summary>
    /// Overlay shown while GamePlay is loading.
    /// </summary>
    public GameObject loading;
    // Use this for initialization
    void Start()
    {
        // PlayerPrefs.GetInt gives 0 for an absent key, so a level stays locked until an end
        // screen has stored its number; nothing here clears the flags, so unlocks persist.
        if (PlayerPrefs.GetInt("level2") == 2)
        {
            level2.interactable = true;
        }
        if (PlayerPrefs.GetInt("level3") == 3)
        {
            level3.interactable = true;
        }
        if (PlayerPrefs.GetInt("level4") == 4)
        {
            level4.interactable = true;
        }
        if (PlayerPrefs.GetInt("level5") == 5)
        {
            level5.interactable = true;
        }
        if (PlayerPrefs.GetInt("level6") == 6)
        {
            level6.interactable = true;
        }
        if (PlayerPrefs.GetInt("level7") == 7)
        {
            level7.interactable = true;
        }
        if (PlayerPrefs.GetInt("level8") == 8)
        {
            level8.interactable = true;
        }
        if (PlayerPrefs.GetInt("level9") == 9)
        {
            level9.interactable = true;
        }
        if (PlayerPrefs.GetInt("level10") == 10)
        {
            level10.interactable = true;
        }
    }
    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Same random index as the select handlers, but it loads no scene and records no click.
    /// </summary>
    public void level_start()
    {
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));
    }
    /// <summary>
    /// Pages forward from holder1 to holder2; next2 to next4 continue the chain up to holder5.
    /// </summary>
    public void next1()
    {
        holder2.SetActive(true);
        holder1.SetActive(false);
        Debug.Log("hask");
    }
    public void next2()
    {
        holder3.SetActive(true);
        holder2.SetActive(false);
    }
    public void next3()
    {
        holder4.SetActive(true);
        holder3.SetActive(false);
    }
    public void next4()
    {
        holder5.SetActive(true);
        holder4.SetActive(false);
    }
    /// <summary>
    /// Reverse of next1; each previuosN steps back one panel.
    /// </summary>
    public void previuos1()
    {
        holder1.SetActive(true);
        holder2.SetActive(false);
    }
    public void previuos2()
    {
        holder2.SetActive(true);
        holder3.SetActive(false);
    }
    public void previuos3()
    {
        holder3.SetActive(true);
        holder4.SetActive(false);
    }
    public void previuos4()
    {
        holder4.SetActive(true);
        holder5.SetActive(false);
    }
    public void select1()
    {
        loading.SetActive(true);
        // Integer Random.Range excludes 9, so levelnumber is 0 to 8 and does not depend on which
        // level button was pressed.
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));

        SceneManager.LoadScene("GamePlay");
        // Still runs after LoadScene, because the scene switch happens after this frame. Example:
        // picking level 1 stores click1 = 1, and the end screen then stores level2 = 2, enabling
        // level2 here.
        PlayerPrefs.SetInt("click1", 1);
    }
    public void select2()
    {
        loading.SetActive(true);
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));

        SceneManager.LoadScene("GamePlay");
        PlayerPrefs.SetInt("click2", 2);
    }
    public void select3()
    {
        loading.SetActive(true);
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));

        SceneManager.LoadScene("GamePlay");
        PlayerPrefs.SetInt("click3", 3);
    }
    public void select4()
    {
        loading.SetActive(true);
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));

        SceneManager.LoadScene("GamePlay");
        PlayerPrefs.SetInt("click4", 4);
    }
    public void select5()
    {
        loading.SetActive(true);
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));

        SceneManager.LoadScene("GamePlay");
        PlayerPrefs.SetInt("click5", 5);
    }
    public void select6()
    {
        loading.SetActive(true);
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));

        SceneManager.LoadScene("GamePlay");
        PlayerPrefs.SetInt("click6", 6);
    }
    public void select7()
    {
        loading.SetActive(true);
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));

        SceneManager.LoadScene("GamePlay");
        PlayerPrefs.SetInt("click7", 7);
    }
    public void select8()
    {
        loading.SetActive(true);
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));

        SceneManager.LoadScene("GamePlay");
        PlayerPrefs.SetInt("click8", 8);
    }
    public void select9()
    {
        loading.SetActive(true);
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));

        SceneManager.LoadScene("GamePlay");
        PlayerPrefs.SetInt("click9", 9);
    }
    public void select10()
    {
        loading.SetActive(true);
        PlayerPrefs.SetInt("levelnumber", Random.Range(0, 9));

        SceneManager.LoadScene("GamePlay");
        // Neither end screen reads click10; their checks stop at click9.
        PlayerPrefs.SetInt("click10", 10);
    }



    /// <summary>
    /// Returns to the main menu without changing any stored progress.
    /// </summary>
    public void back()
    {
        SceneManager.LoadScene("mainmenu");
    }
}
