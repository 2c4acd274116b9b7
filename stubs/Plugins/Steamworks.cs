// Stand-in for the Facepunch.Steamworks client (plain stand-in: no Steam here).
// Init always succeeds; achievements unlocked through Achievement.Trigger are kept in memory so
// that what the game unlocked can be read back through SteamClient.UnlockedAchievements.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Steamworks
{
    public static class SteamClient
    {
        private static readonly HashSet<string> unlocked = new HashSet<string>();
        private static readonly ReadOnlySet<string> unlockedView = new ReadOnlySet<string>(unlocked);

        // True between Init and Shutdown.
        private static bool initialized;

        /// <summary>The signed-in user's persona name; null before Init.</summary>
        public static string Name => initialized ? "Player" : null;

        /// <summary>
        /// Names of the achievements unlocked so far, in no particular order: a live read-only view.
        /// </summary>
        public static IReadOnlyCollection<string> UnlockedAchievements => unlockedView;

        public static void Init(uint appid, bool asyncCallbacks = true)
        {
            initialized = true;
        }

        /// <summary>Nothing is pending here, so there are no callbacks to run.</summary>
        public static void RunCallbacks()
        {
        }

        public static void Shutdown()
        {
            initialized = false;
        }

        internal static bool Unlock(string name)
        {
            if (string.IsNullOrEmpty(name))
                return false;
            unlocked.Add(name);
            return true;
        }

        internal static bool Lock(string name)
        {
            if (string.IsNullOrEmpty(name))
                return false;
            unlocked.Remove(name);
            return true;
        }

        /// <summary>Forgets every unlocked achievement and the client state (EngineHost.Reset).</summary>
        internal static void Reset()
        {
            unlocked.Clear();
            initialized = false;
        }
    }
}

namespace Steamworks.Data
{
    public struct Achievement
    {
        private readonly string name;

        public Achievement(string name)
        {
            this.name = name;
        }

        /// <summary>Unlocks the achievement; apply only decides when Steam would store it.</summary>
        public bool Trigger(bool apply = true)
        {
            return SteamClient.Unlock(name);
        }

        /// <summary>Locks the achievement again.</summary>
        public bool Clear()
        {
            return SteamClient.Lock(name);
        }
    }
}
