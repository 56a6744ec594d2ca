using UnityEngine;

public class Globals : MonoBehaviour
{
    public GameObject VrHead; // by default disable this

    void Awake()
    {
        // Done in Awake so the headset view is already off before any Start runs.
        VrHead.SetActive(false);
    }
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
