using UnityEngine;

public class passenger : MonoBehaviour
{
    public GameObject customer;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Moves the customer forward 1.5 units per second, independent of frame rate.
        customer.transform.Translate(Vector3.forward * 1.5f * Time.deltaTime);
        // A new Invoke is queued every frame. The first one fires after six seconds and destroys
        // this object.
        Invoke("dead", 6f);


    }

    public void dead()
    {

        Destroy(this.gameObject);
    }
}
