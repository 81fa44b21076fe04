// Stand-in for Google Play Games (a sign-in service, not rebuilt): the platform activates, and
// its local user never signs in (Authenticate calls back with false).
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        static PlayGamesPlatform instance;
        public static bool DebugLogEnabled;
        public static PlayGamesPlatform Instance => instance ?? (instance = new PlayGamesPlatform());
        public static void InitializeInstance(BasicApi.PlayGamesClientConfiguration configuration) { instance = new PlayGamesPlatform(); }
        /// <summary>Routes Social.localUser to Play Games.</summary>
        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            Host.Effect("PlayGamesPlatform.Activate");
            return Instance;
        }
        public ILocalUser localUser => this;
        public bool authenticated => false;
        public void Authenticate(Action<bool> callback) { Host.Effect("PlayGames Authenticate false"); callback(false); }
    }

    public class PlayGamesUserProfile
    {
        public PlayGamesUserProfile(string displayName, string playerId, string avatarUrl)
        {
            userName = displayName; id = playerId; AvatarURL = avatarUrl;
        }
        public string userName { get; }
        public string id { get; }
        public string AvatarURL { get; }
    }
}

namespace GooglePlayGames.BasicApi
{
    /// <summary>Positive values are successes, negative ones failures.</summary>
    public enum ResponseStatus
    {
        Success = 1, SuccessWithStale = 2,
        LicenseCheckFailed = -1, InternalError = -2, NotAuthorized = -3, VersionUpdateRequired = -4, Timeout = -5
    }

    public struct PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build() => new PlayGamesClientConfiguration();
        }
    }
}
