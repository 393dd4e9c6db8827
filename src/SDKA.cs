/*
 * Bridges Unity to the Android activity: each public static call first runs GetSdk to refresh the
 * cached activity reference, then invokes the static Java method of the same name on the
 * activity's class, logging and swallowing any exception. On other platforms these calls only
 * write debug logs.
 */
using UnityEngine;
public class SDKA : MonoBehaviour
{
    /// <summary>
    /// Created on first use and reused afterwards.
    /// </summary>
    private static AndroidJavaClass unityClass;
    /// <summary>
    /// Replaced on every GetSdk call, and the previous wrapper is disposed first.
    /// </summary>
    private static AndroidJavaObject currActivity;
    public static SDKA sdk = null;
    
    static public bool IsPause = false;
    
    public static void QuiteGame()
    {
        GetSdk();
        if(Application.platform == RuntimePlatform.Android)
        {
            try
            {
                currActivity.CallStatic("QuiteGame");
            }
            catch (System.Exception e)
            {
                Debug.Log(e);   
            }
        }
    }

    public static void OnShowAd(int level)
    {
        GetSdk();
        Debug.Log("evlalio----------showAd " + level);
        if (Application.platform == RuntimePlatform.Android)
        {
            try
            {
                currActivity.CallStatic("OnShowAd", level);
            }
            catch (System.Exception e)
            {
                Debug.Log(e);
            }
        }

    }

    public static void OnShowToast()
    {
        GetSdk();
        Debug.Log("evlalio----------showAd ");
        if (Application.platform == RuntimePlatform.Android)
        {
            try
            {
                currActivity.CallStatic("OnShowToast");
            }
            catch (System.Exception e)
            {
                Debug.Log(e);
            }
        }

    }

    public static void GetSdk()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            try
            {
                unityClass ??= new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject activity = unityClass.GetStatic<AndroidJavaObject>("currentActivity");
                // The new activity is fetched before the old wrapper is disposed, so an exception
                // while fetching leaves the previous reference in place.
                currActivity?.Dispose();
                currActivity = activity;
            }
            catch (System.Exception e)
            {
                Debug.Log(e);
            }
        }
    }

    public static bool GetAdFlag(int level)
    {
        GetSdk();
        Debug.Log("evlalio----------GetAdFlag " + level);
        if (Application.platform == RuntimePlatform.Android)
        {
            try
            {
                return currActivity.CallStatic<bool>("GetAdFlag", level);
            }
            catch (System.Exception e)
            {
                Debug.Log(e);
            }
            // If the Java call throws, the flag is reported as false.
            return false;
        }
        // Platforms other than Android always get true.
        return true;
    }


}
