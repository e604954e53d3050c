/*
 * The game's InputField helpers for Lua: the end-of-edit listener added with one call.
 */
using UnityEngine.Events;
using UnityEngine.UI;

public static class InputFieldExtensions
{
    public static void AddEndEditListener(this InputField inputField, UnityAction<string> call)
    {
        inputField.onEndEdit.AddListener(call);
    }
}
