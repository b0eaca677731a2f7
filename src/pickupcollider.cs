/*
 * When the Player collides with this object, the customer appears, the pickup marker and moving
 * car are hidden, and a parked car and the drop point appear. Six seconds later reactive hides the
 * parked car, switches from Cam1 to Cam2, and enables MoveCar.
 */
using UnityEngine;

public class pickupcollider : MonoBehaviour
{

    public GameObject customer;
    public GameObject pointpick;
    public GameObject movingcar;
    public GameObject parkcar;
    public GameObject drop;
    public GameObject Cam1;
    public GameObject Cam2;
    public GameObject MoveCar;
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
            pointpick.SetActive(false);
            movingcar.SetActive(false);
            parkcar.SetActive(true);
            drop.SetActive(true);
            Invoke("reactive", 6f);
        }
    }
    public void reactive()
    {
        parkcar.SetActive(false);
        Cam1.SetActive(false);
        Cam2.SetActive(true);
        MoveCar.SetActive(true);

    }

}
