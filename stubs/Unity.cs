// Stand-ins for Unity, its Java bridge and the Android side, and the start in the Unity player's place.
using System.Reflection;

var sdk = new FMSDKImpl();
for (string line; (line = Console.ReadLine()) != null;)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Console.WriteLine(typeof(FMSDKImpl).GetMethod(words[0]).Invoke(sdk, words[1..]));
}

namespace UnityEngine
{
    public class MonoBehaviour { }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public class AndroidJavaObject : IDisposable
    {
        public void Call(string methodName, params object[] args) => Call<object>(methodName, args);
        public T Call<T>(string methodName, params object[] args) => (T)GetType().GetMethod(methodName).Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
        /// <summary>
        /// Releases nothing here, unlike Unity, which frees the Java object reference.
        /// </summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass(string className) : AndroidJavaObject
    {
        /// <summary>
        /// Reads a C# static field by reflection, where Unity reads the Java class's static field
        /// through JNI.
        /// </summary>
        public T GetStatic<T>(string fieldName) => (T)Type.GetType(className).GetField(fieldName).GetValue(null);
    }
}

namespace com.quarolix.puzzle.wxapi
{
    public class WXEntryActivity : UnityEngine.AndroidJavaObject
    {
        public static WXEntryActivity currentActivity = new();
        static Guid uuid = Guid.NewGuid();
        Dictionary<string, string> strings = new();
        public void WechatLogin() => Console.WriteLine("WeChat login request");
        public void WechatShare(string title, string text, string url, string image) => Console.WriteLine($"WeChat share: {title} {text} {url} {File.ReadAllBytes(image).Length} bytes");
        public void GetUserUUID() => Console.WriteLine(uuid);
        public void u3d_setString(string key, string value) => strings[key] = value;
        public string u3d_getString(string key) => strings.GetValueOrDefault(key);
    }
}
