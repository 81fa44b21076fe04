/*
 * A multiplayer player is a user profile whose constructor only code in the same assembly can
 * call.
 */
namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Player : PlayGamesUserProfile
    {
        internal Player(string displayName, string playerId, string avatarUrl) : base(displayName, playerId, avatarUrl)
        {
        }
    }
}
