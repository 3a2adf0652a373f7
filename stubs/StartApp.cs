// Stand-in for the StartApp ad SDK: each call prints what it would show.
using System;

namespace StartApp
{
    public static class StartAppWrapper
    {
        public enum BannerType { AUTOMATIC }
        public enum BannerPosition { TOP }

        public static void init() => Console.WriteLine("init ads");
        public static void loadAd() => Console.WriteLine("load ad");
        public static void showAd() => Console.WriteLine("show ad");
        public static void showSplash() => Console.WriteLine("splash");
        public static void addBanner(BannerType type, BannerPosition position) => Console.WriteLine(type + " banner at " + position);
    }
}
