using UnityEngine;

public class YYGrass : MonoBehaviour
{
    private Vector4[] obstaclePositions = new Vector4[10];
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        obstaclePositions[0] = transform.position;
        Shader.SetGlobalFloat("_PositionArray", 1f);
        Shader.SetGlobalVectorArray("_ObstaclePositions", obstaclePositions);
    }
}
