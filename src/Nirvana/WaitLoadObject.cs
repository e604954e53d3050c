/*
 * A yieldable load of one asset: waits until the asset is loaded (or failed) and then gives it.
 */
using UnityEngine;

namespace Nirvana
{
    public class WaitLoadObject : CustomYieldInstruction
    {
        private AssetBundleRequest request;
        private bool failed;

        internal WaitLoadObject(AssetBundleRequest request)
        {
            this.request = request;
            failed = request == null;
        }

        public override bool keepWaiting
        {
            get { return !failed && !request.isDone; }
        }

        public T GetObject<T>() where T : Object
        {
            return failed ? null : request.asset as T;
        }
    }
}
