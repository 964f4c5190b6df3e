// Stand-in for the Google Play Games plugin: sign-in succeeds at once, achievements and leaderboards
// are kept in memory, and the two screens are written to the console.
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    // Also stands for the signed-in player, Social.localUser.
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        public static PlayGamesPlatform Instance { get; private set; }

        public readonly Dictionary<string, double> Achievements = new Dictionary<string, double>();
        public readonly Dictionary<string, long> Scores = new Dictionary<string, long>();

        public bool authenticated { get; private set; }

        public ILocalUser localUser
        {
            get { return this; }
        }

        /// <summary>
        /// The configuration argument is ignored here, while the real plugin uses it to set up its
        /// client; each call also makes a fresh instance, so achievements and scores kept by an
        /// earlier one are dropped.
        /// </summary>
        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            Instance = new PlayGamesPlatform();
            Console.WriteLine("Play Games initialised");
        }

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            Console.WriteLine("Play Games activated");
            return Instance;
        }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            Console.WriteLine("Play Games: signed in");
            callback(true);
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Achievements[achievementID] = progress;
            Console.WriteLine("Play Games: achievement " + achievementID + " at " + progress);
            callback(true);
        }

        // Keeps the best score of each leaderboard.
        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (score > Scores.GetValueOrDefault(board, long.MinValue))
            {
                Scores[board] = score;
            }
            Console.WriteLine("Play Games: score " + score + " to " + board);
            callback(true);
        }

        public void ShowAchievementsUI()
        {
            Console.WriteLine("Play Games achievements:");
            foreach (KeyValuePair<string, double> achievement in Achievements)
            {
                Console.WriteLine("  " + achievement.Key + ": " + achievement.Value);
            }
        }

        public void ShowLeaderboardUI()
        {
            Console.WriteLine("Play Games leaderboards:");
            foreach (KeyValuePair<string, long> score in Scores)
            {
                Console.WriteLine("  " + score.Key + ": " + score.Value);
            }
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }
}
