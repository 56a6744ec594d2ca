using UnityEngine;
using UnityEngine.UI;

public class VrBut : MonoBehaviour
{
    public GameObject VrHead;
    public GameObject VrButText;
	public GameObject DualTouchControls;
	int counter = 0;
    void Start()
    {
        GetComponent<Button>().onClick.AddListener(TaskOnClick1); // add click event to this button
    }
    void TaskOnClick1()
    {
    	counter++;
        // Odd click counts mean headset mode and even counts mean touch mode. The label names the
        // mode the next click switches to.
        if ((counter % 2) == 1 ){
    		VrButText.GetComponent<Text>().text = "Touch"; // change text
        	VrHead.SetActive(true); // enable VR GameObject:MainCamera
			// Only the Canvas stops drawing. The joystick objects stay active.
			DualTouchControls.GetComponent<Canvas>().enabled = false; // disable Canvas (Touch Controls)
        } else {
    		VrButText.GetComponent<Text>().text = "VR"; // change text
        	VrHead.SetActive(false); // disable VR GameObject:MainCamera
			DualTouchControls.GetComponent<Canvas>().enabled = true; // enable Canvas (Touch Controls)
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
