// Stand-in for Unity Ads (not the ad service): an ad is always ready, and showing one prints it.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isReady()
        {
            return true;
        }

        public static void Show()
        {
            Console.WriteLine("Unity ad shown");
        }
    }
}
