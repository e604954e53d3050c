/*
 * Shows a mode-select window in the top-right screen region with one GOT button. Clicking it
 * records GOT as the global test type and removes this component one frame later, which stops the
 * window from being drawn.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class WGGUIWrapper : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnGUI()
    {
        // GUI.Window must be called on every GUI event, or the window vanishes.
        GUI.Window(17857, WGUtils.GroupRect, DoModeSetWindow, "UWA Mode Select");
    }

    void DoModeSetWindow(int windowId)
    {
        float ygap = 0.45f;
        // The button asks for 45% of the panel's width and 40% of its height.
        if(GUILayout.Button("GOT",WGUtils.GetSuitableOption(ygap,0.4f)))
        {
            StartCoroutine(DelayDestroy());
            WGWrapperTool.TestType = WGWrapperTool.eTestType.GOT;
        }

    }
    System.Collections.IEnumerator DelayDestroy()
    {
        // Waits one frame before destroying, so the removal happens outside the current GUI pass.
        yield return null;
        Destroy(this);
    }

}
