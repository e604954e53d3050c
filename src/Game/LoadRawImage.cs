/*
 * Shows a texture from the game's bundles (BundleName/AssetName) in the RawImage beside it when
 * enabled; a texture given directly is shown at once. The image can take the texture's size or
 * keep its width and take the texture's aspect ratio.
 */
using System.Collections;
using Nirvana;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    public class LoadRawImage : MonoBehaviour
    {
        public string BundleName;
        public string AssetName;
        public bool AutoFitNativeSize;
        public bool AutoUpdateAspectRatio;

        private void OnEnable()
        {
            if (!string.IsNullOrEmpty(BundleName) && !string.IsNullOrEmpty(AssetName))
            {
                StartCoroutine(Load(new AssetID(BundleName, AssetName)));
            }
        }

        private IEnumerator Load(AssetID id)
        {
            WaitLoadObject wait = AssetManager.LoadObject(id, typeof(Texture2D));
            yield return wait;
            Texture2D texture = wait.GetObject<Texture2D>();
            if (texture != null && id.BundleName == BundleName && id.AssetName == AssetName)
            {
                SetTexture(texture);
            }
        }

        public void SetTexture(Texture2D texture)
        {
            RawImage image = GetComponent<RawImage>();
            image.texture = texture;
            if (texture == null || texture.width <= 0)
            {
                return;
            }

            if (AutoFitNativeSize)
            {
                image.SetNativeSize();
            }
            else if (AutoUpdateAspectRatio)
            {
                RectTransform rt = image.rectTransform;
                rt.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, rt.rect.width * texture.height / texture.width);
            }
        }
    }
}
