/*
 * Main menu handlers: opening level selection, showing and hiding the options panel, quitting, and
 * muting or unmuting all audio through the global AudioListener volume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class menu : MonoBehaviour
{

    public GameObject option;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void missions()
    {
        SceneManager.LoadScene("levelselection");
    }
    public void options()
    {
        option.SetActive(true);
    }
    public void exit()
    {
        Application.Quit();
    }
    public void soundOn()
    {
        AudioListener.volume = 1;
    }
    public void soundOff()
    {
        // Zero silences all audio output until soundOn sets it back to 1.
        AudioListener.volume = 0;
    }
    public void back()
    {
        option.SetActive(false);
    }


}
