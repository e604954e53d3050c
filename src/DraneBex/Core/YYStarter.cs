/*
 * A Unity component that holds an asset tracker field; its Awake and OnGUI hooks are empty.
 */
using UnityEngine;
using DraneBex.Core;

namespace DraneBex.Core
{
    public class YYStarter : MonoBehaviour //DraneBex's starter
    {
        private AssetTrackManager _assetTrackManager;

        public YYStarter()
        {

        }

        private void Awake()
        {
        }

        void OnGUI()
        {
        }

    }
}
