using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;
using System;

/// <summary>
/// Static wrapper over Unity's Social API, which Activate routes to Play Games. Every call but
/// sign-in fires and forgets, and its success flag is discarded.
/// </summary>
public class PlayGamesScript : MonoBehaviour
{
    
    // Google Play Services leaderboard and achievements
    // IMPORTANT: don't forget to enable the Play Games API in the Google API Console
    // IMPORTANT: don't forget to set the bundle id in the Google API Console
    // IMPORTANT: don't forget to add the SHA1 fingerprint of your keystore to the Google API Console
    // IMPORTANT: don't forget to create leaderboards and achievements and set the correct IDs below

    // Start is called before the first frame update
    void Start()
    {
        // init google play services
        PlayGamesClientConfiguration configuration = new PlayGamesClientConfiguration.Builder().Build();
        // The instance must be initialised with its configuration before Activate, and both must
        // happen before any Social call.
        PlayGamesPlatform.InitializeInstance(configuration);
        // activate the plugin
        PlayGamesPlatform.Activate();
        // login into google play services
        SignIn();
    }

    private void SignIn()
    {
        // Sign-in completes later, so the saved coins are sent only once it has succeeded; nothing
        // here retries a failed sign-in. PlayerPrefs.GetInt returns 0 when "PlayerCoins" was never
        // saved, and the int widens to long.
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                AddTotalScoreToLeaderboard("YOUR_LEADERBOARD_ID", PlayerPrefs.GetInt("PlayerCoins"));
            }
        });
    }
    
    // you can call that function in your app to unlock given achievements by specifying
    // the achievement id. find the id in the google api console
    public static void UnlockAchievementRabel(string id)
    {
        // Progress 100.0 marks the achievement fully unlocked. All ten unlock methods are
        // identical apart from their names.
        Social.ReportProgress(id, 100.0, (bool success) =>
        {
        });
        
    }
    public static void UnlockAchievementPD(string id)
    {
        Social.ReportProgress(id, 100.0, (bool success) =>
        {
        });  
    }
    public static void UnlockAchievementTravis(string id)
    {
        Social.ReportProgress(id, 100.0, (bool success) =>
        {
        });  
    }
    public static void UnlockAchievementChief(string id)
    {
        Social.ReportProgress(id, 100.0, (bool success) =>
        {
        });  
    }
    public static void UnlockAchievementIceberg(string id)
    {
        Social.ReportProgress(id, 100.0, (bool success) =>
        {
        });  
    }
    public static void UnlockAchievementMonster(string id)
    {
        Social.ReportProgress(id, 100.0, (bool success) =>
        {
        });  
    }
    public static void UnlockAchievementPumpkin(string id)
    {
        Social.ReportProgress(id, 100.0, (bool success) =>
        {
        });  
    }
    public static void UnlockAchievementChopper(string id)
    {
        Social.ReportProgress(id, 100.0, (bool success) =>
        {
        });  
    }
    public static void UnlockAchievementBull(string id)
    {
        Social.ReportProgress(id, 100.0, (bool success) =>
        {
        });  
    }
    public static void UnlockAchievementTiger(string id)
    {
        Social.ReportProgress(id, 100.0, (bool success) =>
        {
        });  
    }

    // Show the google play service achievements UI
    public static void ShowAchievementsUI()
    {
        Social.ShowAchievementsUI();
    }

    // Add a score to the given leaderboard id.
    // You should avoid calling this function to often in a short period because
    // of some throttling on google's side.
    public static void AddTotalScoreToLeaderboard(string leaderboardId, long score)
    {
        // Success is ignored, so a rejected or throttled score goes unreported to the caller.
        Social.ReportScore(score, leaderboardId, (bool success) =>
        {
        });
    }

        // Show the google play service leaderboards UI
    public static void ShowLeaderboardsUI()
    {
        Social.ShowLeaderboardUI();
    }
}
