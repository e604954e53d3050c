/*
 * Draws a login form of phone field, password field and Login button inside an IMGUI window
 * callback, keeping the typed values between frames. Login sends the two values as JSON in an
 * asynchronous POST to the configured site's login path, and the static callback logs the outcome
 * based on the response's "code". CheckError is a separate classifier for a response's code and
 * error fields.
 */
using UnityEngine;
using System;
using System.Net;
using DraneBex.Core;
public class WGLoginGUI
{
    public static int windowWith = 800;
    public static int windowHeigh = 500;
    public static int m_fontSize = 40;  
    string m_userPhone = string.Empty;
    string m_userPassWord = string.Empty;
    public void OnGUI(int windowId)
    {
        
        // GUI.skin is shared by all IMGUI drawing, so the original sizes are saved here and
        // restored below; otherwise later GUI would keep the 40-point font.
        int oldFontSize = GUI.skin.button.fontSize;
        int oldLabelFontSize = GUI.skin.label.fontSize;
        int oldSize = GUI.skin.textField.fontSize;

        GUI.skin.button.fontSize = m_fontSize;
        GUI.skin.label.fontSize = m_fontSize;
        GUI.skin.textField.fontSize = m_fontSize;
 
        // Rows start at y 50 and 230. Each field sits 5 pixels above its label and spans x 200 to
        // 750 with the default width of 800.
        int height = 50;
        GUI.Label(new Rect(0, height, 200, 100), "\u624b\u673a\u53f7:");
        m_userPhone = GUI.TextField(new Rect(200, height-5, windowWith-250, 80),m_userPhone);
        height += 180;
        GUI.Label(new Rect(0, height, 200, 100),"\u5bc6\u7801:");
        m_userPassWord = GUI.PasswordField(new Rect(200, height-5, windowWith-250, 80),m_userPassWord, '*');

        // With the defaults the button occupies x 400 to 600 and y 400 to 500, so it ends at the
        // window's bottom edge.
        if (GUI.Button(new Rect(windowWith / 2, windowHeigh - 100, 200, 100), "Login"))
        {
            Login(m_userPhone,m_userPassWord);
        }

        GUI.skin.button.fontSize = oldFontSize;
        GUI.skin.label.fontSize = oldLabelFontSize;
        GUI.skin.textField.fontSize = oldSize;
        // Called last so the text fields and button get their input before the whole window
        // becomes a drag handle.
        GUI.DragWindow();
    }

    private void Login(string userPhone, string userPassword)
    {
        // The handler is attached before the upload starts, so the completion event cannot be
        // missed.
        WebClient client = new WebClient();
        client.Headers.Add("Accept", "application/json");
        client.Headers.Add("Content-type", "application/json");
        client.UploadStringCompleted += UploadStringCallback;

        // Trimming the trailing slash keeps a base that ends in "/" from producing a double slash
        // before "api".
        string address = string.Format("{0}/api/login", WebsiteConfig.YYWebsiteUrl.TrimEnd('/'));
        Uri uri = new Uri(address);
        Debug.Log("address is" + uri);

        // Builds the body {"userPhone": ..., "userPassword": ...} from the current field values.
        JsonValue jsonObj = new JsonValue();
        jsonObj["userPhone"] = userPhone;
        jsonObj["userPassword"] = userPassword;
        string body = jsonObj.ToString();
        try
        {
            // Only errors raised while starting the request are caught here; failures after it
            // starts arrive as e.Error in the callback.
            client.UploadStringAsync(uri,"POST",body);
        }
        catch (WebException e)
        {
            Debug.Log(e);
        }

    }

    private static void UploadStringCallback(object sender, UploadStringCompletedEventArgs e)
    {
        // Error and Cancelled are checked before Result, because reading Result on a failed or
        // cancelled operation throws.
        if (e.Error != null)
        {
            Debug.Log("error is " + e.Error);
            return;
        }
        if (e.Cancelled)
        {
            return;
        }
        Debug.Log("result is " + e.Result);

        int code = -1;
        JsonValue json = JsonParser.SimpleParse(e.Result);
        code = (int)json["code"];
        // Code 0 logs a failure message and 1 a success message; any other code logs nothing
        // beyond the raw result.
        if (code == 0)
        {
            Debug.Log("登录失败！！！");
        }
        if (code == 1)
        {
            Debug.Log("登录成功的！！！");
        }
    }


   

    /// <summary>
    /// Returns false when "code" is 1 or 0, and true when "code" is missing or has any other value.
    /// Only in that last case does it try to fill the outs, using a code whose text is "failed" or
    /// a nested "error" object; the error object overrides. For {"code":1} the result is false with
    /// errorCode 0 and errorInfo null.
    /// </summary>
    static bool CheckError(JsonValue jsonvalue, out int errorCode, out string errorInfo)
    {
        errorInfo = null;
        errorCode = 0;

        if (!jsonvalue.ContainsKey("code"))
            return true;
        if ((int)jsonvalue["code"] == 1)
        {
            return false;//success
        }
        if ((int)jsonvalue["code"] == 0)
        {
            Debug.Log("fail");
            return false;
        }

        if (jsonvalue["code"].AsString(false).Equals("failed"))
        {
            // Failures while reading the failed code or message are swallowed, leaving the outs at
            // their last values.
            try
            {
                errorCode = (int)jsonvalue["code"].AsFloat(false);
                errorInfo = jsonvalue["message"].AsString(false);
                Debug.Log("CHECK ERROR: [" + errorCode + "] " + errorInfo);

            }
            catch (System.Exception)
            {
            }
        }
        if (jsonvalue.ContainsKey("error"))
        {
            errorCode = (int)jsonvalue["error"]["code"].AsFloat(false);
            errorInfo = jsonvalue["error"]["message"].AsString(false);
            Debug.Log("CHECK ERROR: [" + errorCode + "] " + errorInfo);

        }

        return true;

    }
}
