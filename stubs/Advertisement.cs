// Stand-in for the Unity Ads plugin: no network; it keeps the game id it was started with.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        // True, as on the phone; a test may set it.
        public static bool isSupported { get; set; } = true;

        public static string gameId;

        public static void Initialize(string gameId)
        {
            Advertisement.gameId = gameId;
            Console.WriteLine("Unity Ads started: " + gameId);
        }
    }
}
