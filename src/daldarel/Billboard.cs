/*
 * Turns the object so its forward axis points back toward a camera. It either faces the camera
 * fully or turns only about the vertical axis. OnWillRenderObject uses the camera that is
 * rendering it, and Update uses the assigned camera or, if none is set, the main camera.
 */
using UnityEngine;

namespace daldarel
{
    [ExecuteInEditMode]
    public class Billboard : MonoBehaviour
    {
        public enum Axis {up, billboard};
        public Axis axis;
        public Camera cam;

        Vector3 tmp = Vector3.forward;
        bool isInRenderer = false;

        public Vector3 GetAxis(Axis refAxis,Camera camera=null){

            if(camera == null){
                // Without a camera, Vector3.one is returned as the direction.
                return Vector3.one;
            }
            Vector3 normal = camera.transform.forward;
            if (refAxis==Axis.up){
                // With Axis.up, the vertical part is dropped so the object only turns about Y.
                normal.y=0;
            }
            // The direction is negated so forward points toward the camera rather than away from
            // it.
            return -normal.normalized;
        }

        void OnWillRenderObject()
        {
            if(Camera.current != null){
                isInRenderer = true;
                transform.forward = GetAxis(axis,Camera.current);
            }
        }

        void Update(){
            if (!isInRenderer)
            {
                if (cam != null)
                {
                    transform.forward = GetAxis(axis, cam);
                }
                else
                {
                    transform.forward = GetAxis(axis, Camera.main);
                }
            }
        }
    }
}
