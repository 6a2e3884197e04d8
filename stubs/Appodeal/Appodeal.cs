// Stand-in for the Appodeal ad SDK: it remembers the ad types that were initialized, prints what
// it shows or hides, and answers a shown rewarded video as a viewer who watched it to the end,
// earned its reward and closed it.
using System;
using AppodealAds.Unity.Common;

namespace AppodealAds.Unity.Api
{
    public class Appodeal
    {
        public const int INTERSTITIAL = 1;
        public const int BANNER = 4;
        public const int BANNER_TOP = 16;
        public const int REWARDED_VIDEO = 128;

        static int initialized;
        static IRewardedVideoAdListener rewardedVideoListener;

        public static void initialize(string appKey, int adTypes)
        {
            initialized |= adTypes;
        }

        public static bool isLoaded(int adType)
        {
            return (initialized & adType) == adType;
        }

        public static void show(int adType)
        {
            Console.WriteLine("Appodeal: show " + Name(adType));
            if (adType != REWARDED_VIDEO || rewardedVideoListener == null) return;
            rewardedVideoListener.onRewardedVideoShown();
            // The reward that the app's ad network settings give for a watched video.
            rewardedVideoListener.onRewardedVideoFinished(100, "coins");
            rewardedVideoListener.onRewardedVideoClosed();
        }

        public static void hide(int adType)
        {
            Console.WriteLine("Appodeal: hide " + Name(adType));
        }

        public static void setRewardedVideoCallbacks(IRewardedVideoAdListener listener)
        {
            rewardedVideoListener = listener;
        }

        static string Name(int adType)
        {
            switch (adType)
            {
                case INTERSTITIAL: return "INTERSTITIAL";
                case BANNER: return "BANNER";
                case BANNER_TOP: return "BANNER_TOP";
                case REWARDED_VIDEO: return "REWARDED_VIDEO";
            }
            return adType.ToString();
        }
    }

    /// <summary>
    /// Targeting details handed to the SDK; the stand-in keeps none of them.
    /// </summary>
    public class UserSettings
    {
        public enum Alcohol { NEUTRAL }
        public enum Smoking { NEUTRAL }
        public enum Gender { OTHER }
        public enum Relation { DATING }
        public enum Occupation { WORK }

        public UserSettings setAge(int age) { return this; }
        public UserSettings setBirthday(string birthday) { return this; }
        public UserSettings setAlcohol(Alcohol alcohol) { return this; }
        public UserSettings setSmoking(Smoking smoking) { return this; }
        public UserSettings setEmail(string email) { return this; }
        public UserSettings setFacebookId(string id) { return this; }
        public UserSettings setVkId(string id) { return this; }
        public UserSettings setGender(Gender gender) { return this; }
        public UserSettings setRelation(Relation relation) { return this; }
        public UserSettings setInterests(string interests) { return this; }
        public UserSettings setOccupation(Occupation occupation) { return this; }
    }
}

namespace AppodealAds.Unity.Common
{
    public interface IRewardedVideoAdListener
    {
        void onRewardedVideoLoaded();
        void onRewardedVideoFailedToLoad();
        void onRewardedVideoShown();
        void onRewardedVideoClosed();
        void onRewardedVideoFinished(int amount, string name);
    }
}
