using UnityEngine;
using UnityEngine.UI;

public class timescript : MonoBehaviour {

    public Text timetext;
    public float timeLeft = 3f;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        timeLeft = timeLeft - Time.deltaTime;
        // The value is rounded for display, so 2.4 shows as 2. The scene changes once timeLeft
        // drops below zero.
        timetext.text = "" + Mathf.Round(timeLeft);
        if(timeLeft<0)
        {
            Application.LoadLevel("over");
        }
	}
}
