/*
 * Static helpers for ads and the coin store. Most call static Java methods through Unity's JNI
 * wrappers. isAdShow passes the ad type straight to AndroidCustomAPI.instance, so
 * InitAndroidCustomAPI must run first. Two parallel switches turn a store index into a coin label
 * and amount.
 */
using Spine;
using System;
using UnityEngine;

/// <summary>
/// 广告接口
/// </summary>
class Module
{
    public static void isAdShow(string adtype)
    {
        // Throws NullReferenceException if no AndroidCustomAPI has woken yet.
        AndroidCustomAPI.instance.OnRewardCall(adtype);
        using AndroidJavaObject jo = new AndroidJavaObject("com.studio.shell.assist.SDKAssist");
    }

    public static void isAdShowFailed()
    {
        Debug.Log("qq  isAdShowFailed");
        using AndroidJavaObject jo = new AndroidJavaObject("com.mitavio.kuar.business.AdBusiness");
        jo.CallStatic("showIAd");
    }

    public static void InitAndroidCustomAPI()
    {
        // AddComponent runs Awake at once on an active object, which sets the static instance and
        // gives the object the same name.
        GameObject obj = new GameObject(typeof(AndroidCustomAPI).ToString());
        obj.AddComponent<AndroidCustomAPI>();
        UnityEngine.Object.DontDestroyOnLoad(obj);
    }
    /// <summary>
    /// 显示横幅广告
    /// </summary>
    public static void isAdShowWin()
    {
        Debug.Log("qq, kyxShowBanner");
        using AndroidJavaObject jo = new AndroidJavaObject("com.mitavio.kuar.business.AdBusiness");
        jo.CallStatic("showBAd");
    }


    /// <summary>
    /// The amount is joined to "Coins" with no space, so index 2 gives "40000Coins". Indices
    /// outside 0 to 5 give the empty string.
    /// </summary>
    public static string getCoinPriceStr(int index)
    {
        String str="";
        switch (index)
        {
            case 0:
                str = 10000 + "Coins";
                break;
            case 1:
                str = 20000 + "Coins";
                break;
            case 2:
                str = 40000 + "Coins";
                break;
            case 3:
                str = 60000 +"Coins";
                break;
            case 4:
                str = 100000 + "Coins";
                break;
            case 5:
                str = 200000 + "Coins";
                break;
        }
        return str;
    }
    public static int getCoinPriceInt(int index)
    {
        int number = 0;
        // Valid indices are 0 to 5, as in getCoinPriceStr, so each index gives the amount its label
        // shows. Any other index returns 0.
        switch (index)
        {
            case 0:
                number = 10000;
                break;
            case 1:
                number = 20000;
                break;
            case 2:
                number = 40000;
                break;
            case 3:
                number = 60000;
                break;
            case 4:
                number = 100000;
                break;
            case 5:
                number = 200000;
                break;
        }
        return number;
    }
    /// <summary>
    /// 奖励视频是否可播放
    /// </summary>
    /// <returns>true 视频可播放</returns>
    public static bool isRewardLoaded(string tag)
    {
        Debug.Log("xxz, isAvailable");
        // On any platform other than Android it reports that no video is ready and never touches
        // JNI.
        if (Application.platform != RuntimePlatform.Android)
            return false;
        AndroidJNIHelper.debug = false;
        // The using block releases the Java class reference after the readiness flag for the given
        // tag is read.
        using (AndroidJavaClass cls = new AndroidJavaClass("com.mitavio.kuar.business.AdBusiness"))
        {
            return cls.CallStatic<bool>("isVideoReady", tag);
        }
    }

    /// <summary>
    /// 去广告Sdk
    /// </summary>
    public static void isRemoveAds()
    {
        Debug.Log("xxz, RemoveAds");
        using AndroidJavaObject jo = new AndroidJavaObject("com.studio.shell.assist.SDKAssist");
        jo.CallStatic("onNoAd");
    }
}
