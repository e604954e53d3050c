using UnityEngine;

public class UtilTest : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnGUI()
    {
        if(GUI.Button(new Rect(200,50,100,100),"jietu"))
        {
            string newPath = "test.png";
            Debug.Log("newPath is " + newPath);
            ScreenCapture.CaptureScreenshot(newPath, 1);
        }
    }
}
