using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class movie : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

	// Update is called once per frame
	void Update()
	{    
		// Translate defaults to Space.Self, so moving follows the facing: full stick gives 0.1
		// units per frame.
		transform.Translate (Vector3.forward * CrossPlatformInputManager.GetAxis ("Vertical")/10);
		transform.Translate (Vector3.right * CrossPlatformInputManager.GetAxis ("Horizontal")/10);
		// Yaw: 2 degrees per frame around world Y.
		transform.Rotate (0,CrossPlatformInputManager.GetAxis ("Horizontal2")*2, 0, Space.World);
	}
}
