/*
 * Copies text to the system clipboard and reads it back.
 */
using UnityEngine;

namespace Nirvana
{
    public static class ClipboardTool
    {
        public static void CopyTextToClipboard(string text)
        {
            GUIUtility.systemCopyBuffer = text;
        }

        public static string GetTextClipboard()
        {
            return GUIUtility.systemCopyBuffer;
        }
    }
}
