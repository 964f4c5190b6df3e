// Stand-in for the Unity engine: only the members that src/ calls, with no scenes, frames or rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Runs the routine at once. Each WaitForSeconds waits its seconds of scaled time; while
        // Time.timeScale is 0 the wait never ends, so the routine is left where it stands.
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                if (wait == null)
                {
                    continue;
                }
                if (Time.timeScale <= 0)
                {
                    return;
                }
                Thread.Sleep(TimeSpan.FromSeconds(wait.seconds / Time.timeScale));
            }
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        // The level last asked for; the example reads it to open that scene.
        public static string loadedLevelName;

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Console.WriteLine("Level: " + name);
        }
    }

    // Kept in memory for the run only.
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }
    }

    // Hands every call on to the active platform, which PlayGamesPlatform.Activate sets.
    public static class Social
    {
        public static ISocialPlatform Active { get; set; }

        public static ILocalUser localUser
        {
            get { return Active.localUser; }
        }

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Active.ReportProgress(achievementID, progress, callback);
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Active.ReportScore(score, board, callback);
        }

        public static void ShowAchievementsUI()
        {
            Active.ShowAchievementsUI();
        }

        public static void ShowLeaderboardUI()
        {
            Active.ShowLeaderboardUI();
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void ReportScore(long score, string board, Action<bool> callback);
        void ShowAchievementsUI();
        void ShowLeaderboardUI();
    }

    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
}

// Named by the scripts' using lines; nothing is used from them.
namespace UnityEngine.UI
{
}

namespace UnityEngine.SceneManagement
{
}
