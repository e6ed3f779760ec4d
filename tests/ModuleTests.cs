using System;
using System.IO;
using com.mitavio.kuar.business;
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time over the engine's shared statics.
public class ModuleTests
{
    public ModuleTests()
    {
        new GameObject("ContinuePanel").AddComponent<ContinuePanel>();
        Module.InitAndroidCustomAPI();
    }

    private static string Output(Action call)
    {
        TextWriter original = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        call();
        Console.SetOut(original);
        return output.ToString();
    }

    [Fact]
    public void InitAndroidCustomAPIMakesTheObjectTheNativeSideFinds()
    {
        Assert.Equal("AndroidCustomAPI", AndroidCustomAPI.instance.gameObject.name);
    }

    [Fact]
    public void OnlyTheRewardAdTypeClosesTheContinuePanel()
    {
        Module.isAdShow("Golden");
        Module.isAdShow("Reward");
        // Neither "Golden" nor "Reward" closes the panel, so only the lowercase "reward" does.
        Assert.True(ContinuePanel.Instance.gameObject.activeSelf);

        Module.isAdShow("reward");
        Assert.False(ContinuePanel.Instance.gameObject.activeSelf);
    }

    [Fact]
    public void AdCallsReachTheSdk()
    {
        Assert.Contains("AdBusiness.showIAd", Output(Module.isAdShowFailed));
        Assert.Contains("AdBusiness.showBAd", Output(Module.isAdShowWin));
        Assert.Contains("SDKAssist.onNoAd", Output(Module.isRemoveAds));
    }

    [Fact]
    public void RewardLoadedAsksTheSdkOnAndroidOnly()
    {
        AdBusiness.loadedVideos.Add("main");
        try
        {
            Assert.True(Module.isRewardLoaded("main"));
            Assert.False(Module.isRewardLoaded("other"));

            Application.platform = RuntimePlatform.WindowsEditor;
            Assert.False(Module.isRewardLoaded("main"));
        }
        finally
        {
            // Platform and loaded videos are shared statics, so they go back to their defaults for
            // the other tests.
            Application.platform = RuntimePlatform.Android;
            AdBusiness.loadedVideos.Clear();
        }
    }

    [Fact]
    public void CoinAmountMatchesItsLabel()
    {
        Assert.Equal(Module.getCoinPriceInt(0) + "Coins", Module.getCoinPriceStr(0));
        Assert.Equal(Module.getCoinPriceInt(5) + "Coins", Module.getCoinPriceStr(5));
        // Index 6 gives an empty label and an amount of zero.
        Assert.Equal("", Module.getCoinPriceStr(6));
        Assert.Equal(0, Module.getCoinPriceInt(6));
    }
}
