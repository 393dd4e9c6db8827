/*
 * Checks that each SDKA call is recorded in GameActivity.LastCall and that GetAdFlag returns
 * GameActivity.AdFlag. Off Android, nothing is recorded and the flag is true. With no current
 * activity, no call throws and the flag is false. Tests change shared static state and restore it
 * before asserting, so a failed assertion leaves it unchanged for later tests.
 */
using com.unity3d.player;
using UnityEngine;
using Xunit;

public class SDKATests
{
    [Fact]
    public void QuiteGameReachesActivity()
    {
        SDKA.QuiteGame();
        Assert.Equal("QuiteGame", GameActivity.LastCall);
    }

    [Fact]
    public void OnShowAdPassesLevel()
    {
        SDKA.OnShowAd(3);
        Assert.Equal("OnShowAd 3", GameActivity.LastCall);
    }

    [Fact]
    public void OnShowToastReachesActivity()
    {
        SDKA.OnShowToast();
        Assert.Equal("OnShowToast", GameActivity.LastCall);
    }

    [Fact]
    public void GetAdFlagAnswersActivity()
    {
        GameActivity.AdFlag = true;
        bool flag = SDKA.GetAdFlag(3);
        GameActivity.AdFlag = false;
        Assert.True(flag);
        Assert.Equal("GetAdFlag 3", GameActivity.LastCall);
    }

    [Fact]
    public void OffAndroidAdFlagIsTrueAndNothingReachesActivity()
    {
        Application.platform = RuntimePlatform.WindowsEditor;
        // Cleared so that a null afterward proves none of the four calls reached the activity.
        GameActivity.LastCall = null;
        SDKA.QuiteGame();
        SDKA.OnShowAd(3);
        SDKA.OnShowToast();
        bool flag = SDKA.GetAdFlag(3);
        Application.platform = RuntimePlatform.Android;
        Assert.True(flag);
        Assert.Null(GameActivity.LastCall);
    }

    [Fact]
    public void NoActivityDoesNotThrowAndAdFlagIsFalse()
    {
        AndroidJavaObject activity = UnityPlayer.currentActivity;
        UnityPlayer.currentActivity = null;
        // Set true so that a false result comes from the missing activity rather than from the
        // flag.
        GameActivity.AdFlag = true;
        SDKA.QuiteGame();
        SDKA.OnShowAd(3);
        SDKA.OnShowToast();
        bool flag = SDKA.GetAdFlag(3);
        UnityPlayer.currentActivity = activity;
        GameActivity.AdFlag = false;
        Assert.False(flag);
    }
}
