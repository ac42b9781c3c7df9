/*
 * Builds and reads a two-key payload that pairs a player id with an avatar id. The static builder
 * and the properties share the same key strings, so a built dictionary reads back unchanged.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class ChangeAvatarEventData : PunEventData
    {
        private static readonly string player_id = "player_id";
        private static readonly string avatar_id = "avatar_id";

        public ChangeAvatarEventData(object data) : base(data) { }

        public static object ToSetAvatarData(string playerID, string avatarID)
        {
            return new Dictionary<object, object>()
            {
                { player_id, playerID },
                { avatar_id, avatarID }
            };
        }
        public string PlayerID
        {
            get { return Get<string>(player_id); }
        }
        public string AvatarID
        {
            get { return Get<string>(avatar_id); }
        }
    }
}
