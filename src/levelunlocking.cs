using UnityEngine;

public class levelunlocking : MonoBehaviour {

    public GameObject[] levels;
	// Use this for initialization
	void Start () {
        for (int i = 0; i < levels.Length; i++)
        {
            levels[i].SetActive(false);
        }
        // An unset levelnumber reads as 0. Values reach 8, so levels needs nine entries.
        levels[PlayerPrefs.GetInt("levelnumber")].SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
