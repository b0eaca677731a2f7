/*
 * When an object tagged Player collides with this one, the customer is shown and the drop marker
 * and moving car are hidden, and six seconds later the Complete scene is loaded.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class dropcollider : MonoBehaviour
{

    public GameObject customer;
    public GameObject drop;
    public GameObject movingcar;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnCollisionEnter(Collision col)
    {

        if (col.gameObject.tag == "Player")
        {
            customer.SetActive(true);
            drop.SetActive(false);
            movingcar.SetActive(false);
            Invoke("complete", 6f);

        }
    }
    public void complete()
    {

        SceneManager.LoadScene("Complete");

    }

}
