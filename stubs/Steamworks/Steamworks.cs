// Stand-in for the Steam client (Steamworks.NET): Steam is always initialised and the user's stats live in memory for the run.
using System.Collections.Generic;

public static class SteamManager
{
    public static bool Initialized => true;
}

namespace Steamworks
{
    public static class SteamUserStats
    {
        // このプロセスの間だけ持つ統計値
        static readonly Dictionary<string, int> _統計 = new Dictionary<string, int>();

        public static bool RequestCurrentStats() => true;

        public static bool GetStat(string name, out int data) => _統計.TryGetValue(name, out data);

        public static bool SetStat(string name, int data)
        {
            _統計[name] = data;
            return true;
        }

        public static bool StoreStats() => true;
    }
}
