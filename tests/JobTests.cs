// One class, so the tests run one at a time over the engine's shared static state.
using System;
using System.IO;
using System.Reflection;
using GooglePlayGames;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Collects everything the code under test prints, so tests can check console text such as
    /// "Platform not supported" or the lines of the two Play Games screens.
    /// </summary>
    private readonly StringWriter console = new StringWriter();

    /// <summary>
    /// xUnit builds a new instance for each test, so this constructor redirects output and resets
    /// the ad flags and the loaded level before every test.
    /// </summary>
    public JobTests()
    {
        Console.SetOut(console);
        Advertisement.isSupported = true;
        Advertisement.gameId = null;
        Application.loadedLevelName = null;
        AdmobAd.Instance().interstitialLoaded = false;
        StartAppWrapper.adReady = false;
        StartAppWrapper.adsShown = 0;
    }

    // Unity calls each script's private Start once when its scene opens.
    private static T Start<T>() where T : MonoBehaviour, new()
    {
        T script = new T();
        // If the script has no private instance Start, GetMethod returns null and the call throws
        // rather than skipping the script.
        typeof(T).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
        return script;
    }

    /// <summary>
    /// PlayGamesScript starts first, as in the example run, because its Start sets Social.Active,
    /// and the menu's buttons report through Social.
    /// </summary>
    private static UIScript OpenMainMenu()
    {
        Start<PlayGamesScript>();
        return Start<UIScript>();
    }

    [Fact]
    public void LoadingStartsTheAdsThenOpensMainMenuEvenAfterAPause()
    {
        // At a scale of 0, the stub's StartCoroutine gives up at the first wait, yet the
        // assertions below expect Loading to leave the scale at 1 and still reach MainMenu.
        Time.timeScale = 0;

        Start<Loading>();

        Assert.True(AdmobAd.Instance().interstitialLoaded);
        Assert.Equal("YOUR_UNITY_ADS_GAME_ID", Advertisement.gameId);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(1, StartAppWrapper.adsShown);
        // showAd uses up the ready ad, so one ad shown with adReady still true means loadAd ran
        // again after the showing.
        Assert.True(StartAppWrapper.adReady);
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void LoadingWhereUnityAdsIsNotSupportedSaysSo()
    {
        Advertisement.isSupported = false;

        Start<Loading>();

        // The constructor set gameId to null, so null here means Initialize never ran.
        Assert.Null(Advertisement.gameId);
        Assert.Contains("Platform not supported", console.ToString());
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void PlayGamesStartSignsInAndSendsTheSavedCoins()
    {
        PlayerPrefs.SetInt("PlayerCoins", 250);

        Start<PlayGamesScript>();

        Assert.Same(PlayGamesPlatform.Instance, Social.Active);
        Assert.True(Social.localUser.authenticated);
        Assert.Equal(250, PlayGamesPlatform.Instance.Scores["YOUR_LEADERBOARD_ID"]);
    }

    [Fact]
    public void AddTotalScoreToLeaderboardSendsTheScore()
    {
        Start<PlayGamesScript>();

        // 3000000000 is above int.MaxValue (2147483647), so this checks that the score travels as
        // a long.
        PlayGamesScript.AddTotalScoreToLeaderboard("LEADERBOARD", 3000000000);

        Assert.Equal(3000000000, PlayGamesPlatform.Instance.Scores["LEADERBOARD"]);
    }

    [Fact]
    public void EachAchievementButtonUnlocksItsOwnAchievement()
    {
        string[] buttons =
        {
            "UnlockAchievementRabel", "UnlockAchievementPD", "UnlockAchievementTravis",
            "UnlockAchievementChief", "UnlockAchievementIceberg", "UnlockAchievementMonster",
            "UnlockAchievementPumpkin", "UnlockAchievementChopper", "UnlockAchievementBull",
            "UnlockAchievementtiger"
        };
        UIScript menu = OpenMainMenu();
        Assert.Same(menu, UIScript.Instance);

        for (int i = 0; i < buttons.Length; i++)
        {
            typeof(UIScript).GetMethod(buttons[i]).Invoke(menu, null);

            // The count grows by one per button, so no two buttons share an id; button i (from 0)
            // gives YOUR_ACHIEVEMENT_ID_(i+1), so Bull, the ninth, gives _9.
            Assert.Equal(i + 1, PlayGamesPlatform.Instance.Achievements.Count);
            Assert.Equal(100.0, PlayGamesPlatform.Instance.Achievements["YOUR_ACHIEVEMENT_ID_" + (i + 1)]);
        }
    }

    [Fact]
    public void ShowAchievementsOpensTheAchievementsScreen()
    {
        UIScript menu = OpenMainMenu();
        menu.UnlockAchievementBull();

        menu.ShowAchievements();

        // ShowAchievementsUI prints each entry as two spaces, the id, a colon and the progress,
        // and a double of 100 prints as "100".
        Assert.Contains("  YOUR_ACHIEVEMENT_ID_9: 100", console.ToString());
    }

    [Fact]
    public void ShowLeaderboardsOpensTheLeaderboardsScreen()
    {
        // PlayGamesScript's Start sends the saved coins to YOUR_LEADERBOARD_ID, so the screen is
        // expected to list 40.
        PlayerPrefs.SetInt("PlayerCoins", 40);
        UIScript menu = OpenMainMenu();

        menu.ShowLeaderboards();

        Assert.Contains("  YOUR_LEADERBOARD_ID: 40", console.ToString());
    }
}
