using UnityEngine;

public class LogoController : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // The logo turns one degree per frame about z, so at 60 fps it makes a full turn every 6
        // seconds.
        transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles + new Vector3(0, 0, 1));
    }
}
