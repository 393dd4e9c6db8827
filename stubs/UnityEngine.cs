// Stand-in for the hosts: the Unity engine, its Android player and the game's activity.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public enum RuntimePlatform
    {
        WindowsEditor,
        Android
    }

    public static class Application
    {
        /// <summary>
        /// Fixed to Android in this stub and assignable, unlike Unity, where this is a read-only
        /// property reporting the platform actually running.
        /// </summary>
        public static RuntimePlatform platform = RuntimePlatform.Android;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    // Like the Java bridge, finds classes, fields and static methods by name at run time.
    public class AndroidJavaObject(Type type)
    {
        public void CallStatic(string methodName, params object[] args)
        {
            CallStatic<object>(methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)(type.GetMethod(methodName) ?? throw new MissingMethodException(type.Name, methodName)).Invoke(null, args);
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)(type.GetField(fieldName) ?? throw new MissingFieldException(type.Name, fieldName)).GetValue(null);
        }

        /// <summary>
        /// Does nothing in this stub, whereas Unity's Dispose releases the underlying Java object
        /// reference.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass(string className) : AndroidJavaObject(Type.GetType(className, true))
    {
    }
}

namespace com.unity3d.player
{
    public static class UnityPlayer
    {
        public static UnityEngine.AndroidJavaObject currentActivity = new UnityEngine.AndroidJavaObject(typeof(GameActivity));
    }

    // The game's activity; the device and the ad service behind it are not here.
    public static class GameActivity
    {
        public static string LastCall;
        public static bool AdFlag;

        public static void QuiteGame()
        {
            Record("QuiteGame");
        }

        public static void OnShowAd(int level)
        {
            Record("OnShowAd " + level);
        }

        public static void OnShowToast()
        {
            Record("OnShowToast");
        }

        public static bool GetAdFlag(int level)
        {
            Record("GetAdFlag " + level);
            return AdFlag;
        }

        private static void Record(string call)
        {
            LastCall = call;
            Console.WriteLine("activity: " + call);
        }
    }
}
