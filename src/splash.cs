using UnityEngine;
using UnityEngine.SceneManagement;


public class splash : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // The main menu loads after three seconds, while the banner shows at once.
        Invoke("Menu", 3f);
        AdmobAddsCalling.bannerView.Show();
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    void Menu()
    {
        SceneManager.LoadScene("mainmenu");
    }
}
