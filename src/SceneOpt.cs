/*
 * Sets up instanced drawing when the scene loads. It groups the renderers under Main/Models and
 * moves the heavily used groups under the GInstancing object. It then attaches a CullingGroupSpawn
 * fed with the resulting lists.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using PelneLor.Code;

public class SceneOpt : MonoBehaviour
{
    private void Awake()
    {
        GameObject models = GameObject.Find("Main/Models");
        // Without Main/Models, nothing is grouped or moved.
        if(null == models)
        {
            Debug.Log("Main/Models 不存在");
            return;
        }

        GameObject gInstancingGo = YYGInstancingPreProccess.GetGo("GInstancing");
        GameObject notBatch = YYGInstancingPreProccess.GetGo("NotBatch");

        YYGInstancingPreProccess yYGInstancingPreProccess = new YYGInstancingPreProccess(models);

        yYGInstancingPreProccess.Check(false);
        yYGInstancingPreProccess.MoveTo(gInstancingGo);

        CullingGroupSpawn sphereCullTrigger = gInstancingGo.AddComponent<CullingGroupSpawn>();
        sphereCullTrigger.OnAwake(yYGInstancingPreProccess.listMesh, yYGInstancingPreProccess.listObjParent);
        // Calling OnStart here avoids waiting a frame; if no main camera exists yet, Update
        // retries.
        sphereCullTrigger.OnStart();
    }


    private void OnEnable()
    {

    }
}
