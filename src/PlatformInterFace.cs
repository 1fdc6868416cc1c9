/*
 * Defines rating and payment calls that each platform implements its own way. The Android version
 * forwards them to methods on the current Unity activity. The iOS version only implements Rate,
 * through a native function. The Windows Phone and other versions do nothing.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public interface PlatformInterFace
{
    void Rate();
    /// <summary>
    /// rsa defaults to null and is passed through unchanged.
    /// </summary>
    void Pay(string key, string rsa = null);
    void CheckPay(string[] keyArr, string rsa = null);
}

public class IOSHelper : PlatformInterFace
{
    public void Rate()
    {
        ShowIOSRate();
    }

    /// <summary>
    /// Binds to a function that must be linked into the iOS build itself. Its bool result is
    /// ignored by Rate.
    /// </summary>
    [DllImport("__Internal")]
    extern static bool ShowIOSRate();

    #region PlatformInterFace Members


    public void Pay(string key, string rsa = null)
    {
    }

    public void CheckPay(string[] keyArr, String rsa = null)
    {
    }

    #endregion
}

public class AndroidHelper : PlatformInterFace
{
    /// <summary>
    /// The activity is looked up once and then reused by every call.
    /// </summary>
    private AndroidJavaObject activity;
    public AndroidJavaObject GetPlatform()
    {
        if (activity != null)
        {
            return activity;
        }
        // UnityPlayer.currentActivity is the Android activity that hosts the Unity player.
        AndroidJavaClass jcls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        activity = jcls.GetStatic<AndroidJavaObject>("currentActivity");

        return activity;
    }

    public void Rate()
    {
        string package_name = GetPlatform().Call<string>("getPackageName");
        // Builds a market URL from the app's own package name and passes it to the activity's
        // OpenUrl method.
        GetPlatform().Call("OpenUrl", new object[] { "market://details?id=" + package_name });
    }

    #region PlatformInterFace Members

    public void Pay(string key, string rsa = null)
    {
        GetPlatform().Call("Pay", new object[] { key, rsa });
    }

    public void CheckPay(string[] keyArr, string rsa = null)
    {
        // The key array and rsa go to the activity's CheckPay as two arguments.
        GetPlatform().Call("CheckPay", new object[] { keyArr, rsa });
    }
    #endregion
}

/// <summary>
/// Every member is empty, so rating and payment do nothing on this platform.
/// </summary>
public class WPHelper : PlatformInterFace
{
    public void Rate()
    {

    }

    #region PlatformInterFace Members


    public void Pay(string key, string rsa = null)
    {
    }

    public void CheckPay(string[] keyArr, string rsa = null)
    {
    }

    #endregion
}


public class OtherHelper : PlatformInterFace
{
    public void Rate()
    {

    }

    #region PlatformInterFace Members



    public void Pay(string key, string rsa = null)
    {
    }

    public void CheckPay(string[] keyArr, string rsa = null)
    {
    }

    #endregion
}
