/*
 * Holds the write-permission state that must clear before a test mode can be chosen.
 * DelayCheckSDCard runs once as a coroutine from the starter. It checks permission, waits the
 * given number of frames and checks again if denied, and on success removes any existing data
 * folder. While writeAccessInternal is true, DoOnGUI draws a button showing the permission and
 * target path, and tells the caller to skip its own window. Pressing the button repeats the check.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using DraneBex.Core;
using DraneBex.CoreNative;

public class YYLocalState
{

    /// <summary>
    /// Start timestamp in yyyyMMddHHmmss form, set when the system-info file is written.
    /// </summary>
    public static string Date;

    public static bool writeAccessInternal = false;
    public static bool writePermision = false;
    static string targetPath = string.Empty;

    /// <summary>
    /// Returns true whenever writeAccessInternal is set, whether or not the button was pressed this
    /// frame.
    /// </summary>
    public static bool DoOnGUI()
    {
        bool needReturn = false;

        if (writeAccessInternal)
        {
            if (GUILayout.Button("  Write Access Internal(" + writePermision + ").\n" + targetPath))
            {
                try
                {
                    // Any exception from the check, inner or outer, is treated as permission
                    // granted.
                    try
                    {
                        writePermision = WGCoreUtils.VerifyWritePermision();
                    }
                    catch(System.Exception)
                    {
                        writePermision = true;
                    }
                    if (writePermision)
                    {
                        targetPath = WGCoreUtils.FinalDataPath;
                        // With permission, an existing data folder is deleted and the prompt is
                        // cleared; if none exists, the flag stays set and the prompt keeps showing.
                        if (!Directory.Exists(targetPath))
                        {
                            writeAccessInternal = true;
                        }
                        else
                        {
                            Directory.Delete(targetPath, true);
                            writeAccessInternal = false;
                        }
                    }
                }
                catch(System.Exception)
                {
                    writePermision = true;
                }
            }
            needReturn = true;
        }

        return needReturn;
    }

    /// <summary>
    /// time counts frames, not seconds, because each loop pass yields null once; the value 5 waits
    /// five frames.
    /// </summary>
    public static IEnumerator DelayCheckSDCard(int time)
    {
        writeAccessInternal = true;

        try
        {
            writePermision = WGCoreUtils.VerifyWritePermision();
        }
        catch (System.Exception)
        {
            writePermision = true;
        }

        if (!writePermision)
        {
            for (int i = 0; i < time; i++)
            {
                yield return null;
            }
            try
            {
                writePermision = WGCoreUtils.VerifyWritePermision();
            }
            catch (System.Exception)
            {
                writePermision = true;
            }
        }

        // On permission, the prompt flag is cleared and any old data folder is deleted.
        // FinalDataPath is then read again, and if no folder exists at that point the flag is set
        // back to true.
        if (writePermision)
        {
            writeAccessInternal = false;
            targetPath = WGCoreUtils.FinalDataPath;
            if (Directory.Exists(targetPath))
            {
                Directory.Delete(targetPath, true);
            }
            targetPath = WGCoreUtils.FinalDataPath;
            if (!Directory.Exists(targetPath))
            {
                writeAccessInternal = true;
            }
            else
            {
                Directory.Delete(targetPath, true);
            }
        }

    }
}
