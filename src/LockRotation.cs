/*
 * Each frame, sets this object's rotation to a pure yaw taken from an assigned parent plus an
 * offset.
 */
using UnityEngine;

public class LockRotation : MonoBehaviour
{
    private Transform parentTransform;

    private float offY;
    
    /// <summary>
    /// 获取当前对象父节点旋转
    /// </summary>
    /// <param name="transform"></param>
    public void SetParentTransform(Transform transform)
    {
        parentTransform = transform;
    }

    /// <summary>
    /// 控制Y轴偏移
    /// </summary>
    public void SetOffY(float y)
    {
        offY = y;
    }

    void Update()
    {
        this.transform.rotation = DoRotation(this.transform.rotation);
    }

    /// <summary>
    /// Negates the parent's yaw in degrees, adds offY and uses the result as Y degrees, with X and
    /// Z set to 0. Example: a yaw of 90 and 30 give Euler(0, -60, 0). Without a parent, the
    /// rotation is returned unchanged.
    /// </summary>
    private Quaternion DoRotation(Quaternion rotation)
    {
        if (parentTransform != null)
        {
            //获取父物体旋转
            var parentRot = parentTransform.rotation;
            //设置面板父物体——旋转角度
            rotation = Quaternion.Euler(0, -parentRot.eulerAngles.y + offY, 0);
        }

        return rotation;
    }
}
