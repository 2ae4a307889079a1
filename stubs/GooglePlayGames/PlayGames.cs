// Stand-in for the Play Games service, which does not exist here: sign-in and score reports
// answer false, and the leaderboard prints which board it would show. The empty types are
// named by the plugin's interface files in src/ and have no member called.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        public static bool DebugLogEnabled;
        public static PlayGamesPlatform Instance { get; private set; }

        public static void InitializeInstance(BasicApi.PlayGamesClientConfiguration configuration) => Instance = new PlayGamesPlatform();

        /// <summary>Routes UnityEngine's Social to Play Games.</summary>
        public static PlayGamesPlatform Activate()
        {
            Instance ??= new PlayGamesPlatform();
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser => this;

        public void Authenticate(Action<bool> callback) => callback(false);

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            Console.WriteLine($"[Play Games] report score {score} to {board}: not signed in");
            callback(false);
        }

        public void ShowLeaderboardUI(string board) => Console.WriteLine($"[Play Games] show leaderboard {board}");
    }

    public interface TokenClient { }
}

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build() => new PlayGamesClientConfiguration();
        }
    }

    public enum ResponseStatus { }

    public enum CommonStatusCodes { }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation { }
}

namespace GooglePlayGames.BasicApi.Events
{
    public interface IEvent { }
}

namespace GooglePlayGames.Native.PInvoke
{
    public class PlatformConfiguration { }

    public class PlayerStats { }

    public class Stats_LoadPlayerStatsResultObject { }
}

namespace Com.Google.Android.Gms.Common.Api
{
    public class Status { }

    public class PendingResult<R> { }

    public class GoogleApiClient { }
}
