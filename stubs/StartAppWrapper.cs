// Stand-in for the StartApp ad plugin: no network; loadAd makes one ad ready and showAd uses it up.
using System;

namespace StartApp
{
    public static class StartAppWrapper
    {
        public static bool adReady;
        public static int adsShown;

        public static void init()
        {
            Console.WriteLine("StartApp started");
        }

        public static void loadAd()
        {
            adReady = true;
            Console.WriteLine("StartApp ad loaded");
        }

        public static void showAd()
        {
            if (!adReady)
            {
                Console.WriteLine("StartApp: no ad ready");
                return;
            }
            adReady = false;
            adsShown++;
            Console.WriteLine("StartApp ad shown");
        }
    }
}
