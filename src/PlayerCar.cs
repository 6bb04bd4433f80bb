using UnityEngine;

public class PlayerCar : MonoBehaviour
{
    public GameObject crash;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider other)
    {
        // The isLost check lets only the first oncoming car hit spawn crash; later hits do
        // nothing.
        if (gamemanager.isLost == false && other.transform.tag == "oppcar")
        {
            Instantiate(crash);
            gamemanager.isLost = true;
        }
    }
}
