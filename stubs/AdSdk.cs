// A plain stand-in for the Android ad SDK, which is not rebuilt here. The engine stand-in's JNI
// bridge plays each Java class by the C# class of the same full name below.
using System;
using System.Collections.Generic;

namespace com.mitavio.kuar.business
{
    public class AdBusiness
    {
        /// <summary>
        /// Tags whose reward video has loaded: empty at start, filled only by a test.
        /// </summary>
        public static readonly HashSet<string> loadedVideos = new HashSet<string>();

        public static void showIAd()
        {
            Console.WriteLine("AdBusiness.showIAd: interstitial ad shown");
        }

        public static void showBAd()
        {
            Console.WriteLine("AdBusiness.showBAd: banner ad shown");
        }

        public static bool isVideoReady(string tag)
        {
            return loadedVideos.Contains(tag);
        }
    }
}

namespace com.studio.shell.assist
{
    public class SDKAssist
    {
        public static void onNoAd()
        {
            Console.WriteLine("SDKAssist.onNoAd: ads removed");
        }
    }
}
