/*
 * Saves screenshots to the path handed in through LogFile and uses the shared WGCoreUtils.frameId
 * as its clock. Setting LogFile to a non-empty path calls Shot, which captures only when more than
 * 25 frames have passed since its last capture.
 */
using UnityEngine;
using System.IO;
using System.Collections;

namespace DraneBex.Core
{
    using System.Collections.Generic;

    public class WGJavaMediaProjectionScreenTrackManager : WGScreenTrackManager
    {
        private int _lastframe = -50;
        string _screenshotFileName;

        public WGJavaMediaProjectionScreenTrackManager(Dictionary<string, string> config) : base(
            config
        )
        {
        }

        override protected void InitWithConfig(Dictionary<string, string> config)
        {
        }

        override protected string LogFile
        {
            get { return _screenshotFileName == null ? string.Empty : _screenshotFileName; }
            set
            {
                _screenshotFileName = value;
                if (!_screenshotFileName.Equals(string.Empty))
                {
                    Shot(_screenshotFileName);
                }
            }
        }

        override protected bool Shot(string path)
        {
            bool shotRes = true;
            // _lastframe starts at -50, so a first call at frameId -1 gives 49 and captures. After
            // a capture at frame 100, the next one can happen at frame 126 at the earliest.
            if (WGCoreUtils.frameId - _lastframe > 25 && shotRes)
            {
                _lastframe = WGCoreUtils.frameId;
                ScreenCapture.CaptureScreenshot(path);
            }

            return false;
        }
        IEnumerator RecordFrame(string path)
        {
            // Waiting for the end of the frame lets rendering finish before the screen is read.
            yield return new WaitForEndOfFrame();
            Texture2D texture = ScreenCapture.CaptureScreenshotAsTexture();
            byte[] bytes = texture.EncodeToJPG();
            File.WriteAllBytes(path, bytes);
            // Destroys the texture once its bytes are written, which frees it.
            Object.Destroy(texture);
        }
    }
}
