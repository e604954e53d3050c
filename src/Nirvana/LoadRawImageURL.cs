/*
 * Shows the image at url in the RawImage beside it: downloads it when enabled or when URL
 * changes, optionally fits the native size or the height to the image's aspect ratio, and keeps
 * the RawImage disabled while it has no image when autoDisable is set.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

namespace Nirvana
{
    /// <summary>
    /// Keeps one downloaded texture per component. Load cancels any running download, drops the
    /// current texture and starts a coroutine that fetches url and decodes the bytes with
    /// Texture2D.LoadImage. SetTexture is the only place the texture changes: it destroys the old
    /// one, hands the new one to the RawImage and calls Fit, which the flag setters also call so
    /// the layout follows them at once.
    /// </summary>
    [RequireComponent(typeof(RawImage))]
    public sealed class LoadRawImageURL : MonoBehaviour
    {
        /// <summary>
        /// Assigning the field directly starts no download until the next enable; the URL property
        /// reloads at once.
        /// </summary>
        public string url;

        public bool autoFitNativeSize;

        public bool autoUpdateAspectRatio;

        public bool autoDisable;

        private Texture2D texture;

        public string URL
        {
            get { return url; }
            set
            {
                // Setting the same value does not restart the download; on an inactive component
                // the load waits for OnEnable.
                if (url == value)
                {
                    return;
                }

                url = value;
                if (isActiveAndEnabled)
                {
                    Load();
                }
            }
        }

        public bool AutoFitNativeSize
        {
            get { return autoFitNativeSize; }
            set { autoFitNativeSize = value; Fit(); }
        }

        public bool AutoUpdateAspectRatio
        {
            get { return autoUpdateAspectRatio; }
            set { autoUpdateAspectRatio = value; Fit(); }
        }

        public bool AutoDisable
        {
            get { return autoDisable; }
            set { autoDisable = value; Fit(); }
        }

        private void OnEnable()
        {
            Load();
        }

        private void OnDestroy()
        {
            if (texture != null)
            {
                Destroy(texture);
            }
        }

        private void Load()
        {
            // Stopping earlier downloads keeps a slower, older response from replacing the image
            // of the newer URL.
            StopAllCoroutines();
            SetTexture(null);
            if (!string.IsNullOrEmpty(url))
            {
                StartCoroutine(Download(url));
            }
        }

        private IEnumerator Download(string address)
        {
            using (UnityWebRequest request = UnityWebRequest.Get(address))
            {
                yield return request.SendWebRequest();
                if (request.isNetworkError || request.isHttpError)
                {
                    Debug.LogWarningFormat("[LoadRawImageURL] {0}: {1}", address, request.error);
                    yield break;
                }

                // The 2x2 size is a placeholder; a successful LoadImage resizes the texture to the
                // decoded image.
                Texture2D loaded = new Texture2D(2, 2);
                if (!loaded.LoadImage(request.downloadHandler.data))
                {
                    Debug.LogWarningFormat("[LoadRawImageURL] {0} is not an image", address);
                    Destroy(loaded);
                    yield break;
                }

                SetTexture(loaded);
            }
        }

        private void SetTexture(Texture2D value)
        {
            if (texture != null)
            {
                Destroy(texture);
            }

            texture = value;
            GetComponent<RawImage>().texture = value;
            Fit();
        }

        private void Fit()
        {
            RawImage image = GetComponent<RawImage>();
            if (autoDisable)
            {
                // The enabled state is only changed when autoDisable is set; otherwise it is left
                // as it is.
                image.enabled = texture != null;
            }

            if (texture == null)
            {
                return;
            }

            // Native size takes priority when both flags are set.
            if (autoFitNativeSize)
            {
                image.SetNativeSize();
            }
            else if (autoUpdateAspectRatio)
            {
                RectTransform rect = image.rectTransform;
                // Keeps the width and sets the height to width * height / width of the texture,
                // e.g. width 200 with a 400x300 texture gives 150.
                rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, rect.rect.width * texture.height / texture.width);
            }
        }
    }
}
