/*
 * Forwards calls from Unity to Java methods on the object in a Java class's static currentActivity
 * field, through Unity's Android JNI bridge. Each call looks up the class and object again and
 * disposes both handles afterward.
 */
using UnityEngine;

public class FMSDKImpl : MonoBehaviour
{
    AndroidJavaObject javaObj = null;

    private const string JAVA_CLASS_Name = "com.quarolix.puzzle.wxapi.WXEntryActivity";

    void CallJavaFunc(string javaFuncName, params object[] args)
    {
        try
        {
            using (AndroidJavaClass jc = new AndroidJavaClass(JAVA_CLASS_Name))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // The params array is passed on as the Java call's arguments, so the
                    // no-argument methods send an empty array.
                    jo.Call(javaFuncName, args);
                }
            }
        }
        catch (System.Exception ex)
        {
            // Only the message is logged, and the caller gets no sign that the call failed.
            Debug.Log("callSdk error:" + ex.Message);
        }
    }


    public void WechatLoginClick()
    {
        CallJavaFunc("WechatLogin");
    }

    public void GetUserUUIDClick()
    {
        CallJavaFunc("GetUserUUID");
    }

    public void WeChatShareClick(string title, string text, string url, string image)
    {
        CallJavaFunc("WechatShare", title, text, url, image);
    }

    public void u3d_setStringClick(string _input, string _value)
    {
        CallJavaFunc("u3d_setString", _input, _value);
    }

    public string u3d_getStringClick(string _input)
    {
        // Unlike CallJavaFunc there is no try/catch, so a JNI failure is thrown to the caller
        // instead of logged.
        using (AndroidJavaClass jc = new AndroidJavaClass(JAVA_CLASS_Name))
        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            return jo.Call<string>("u3d_getString", _input);
    }

}
