using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class HeadMov : MonoBehaviour {

    private float speed1 = 6.0f;
    private float speed2 = 3.0f;
    // Use this for initialization
    void Start()
    {

    }

	// Update is called once per frame
	void Update()
	{
        // Negated so pushing the stick up pitches up, matching the up arrow: 1.5 degrees per frame
        // at full deflection.
        transform.Rotate(-CrossPlatformInputManager.GetAxis("Vertical2") * 1.5f, 0, 0, Space.Self);
		Vector3 dir = Vector3.zero;

        // we assume that device is held parallel to the ground
        // and Home button is in the right hand

        // remap device acceleration axis to game coordinates:
        //  1) XY plane of the device is mapped onto XZ plane
        //  2) rotated 90 degrees around Y axis
        dir.x = Input.acceleration.x;
        dir.z = Input.acceleration.y;

		// Yaw turns about the world Y axis so the horizon stays level, while pitch uses Self so it
		// follows the current heading.
		if (Input.GetKey(KeyCode.LeftArrow))
			transform.Rotate(0, -1f, 0, Space.World);
		
		if (Input.GetKey(KeyCode.RightArrow))
			transform.Rotate(0, 1f, 0, Space.World);

		if (Input.GetKey(KeyCode.UpArrow))
            transform.Rotate(-1f, 0, 0, Space.Self);

		if (Input.GetKey(KeyCode.DownArrow))
            transform.Rotate(1f, 0, 0, Space.Self);

	}
}
