// Stand-in for the Umeng analytics service: no network; each call is recorded.
using System.Collections.Generic;

namespace Umeng
{
    public static class Analytics
    {
        public static readonly List<string> Calls = new List<string>();

        public static void StartWithAppKeyAndChannelId(string appKey, string channelId)
        {
            Calls.Add("Start " + appKey + " " + channelId);
        }
    }

    public static class GA
    {
        public static void StartLevel(string level) { Analytics.Calls.Add("StartLevel " + level); }
    }
}
