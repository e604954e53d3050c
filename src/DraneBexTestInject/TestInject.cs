/*
 * Draws a testInject IMGUI button that writes a log message on every click.
 */
using UnityEngine;

namespace DraneBexTestInject
{
    public class TestInject : MonoBehaviour
    {
        public TestInject()
        {

        }

        void OnGUI()
        {
            if (GUILayout.Button("testInject"))
            {
                Test();
            }
        }
        public void Test()
        {
            Debug.Log("test Inject");
        }
    }
}
