/*
 * Builds and reads a payload that pairs a player with an agent, carrying both ids and an avatar id
 * for each side. The builder writes four keys, and the properties read them back.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class SwapAvatarEventData : PunEventData
    {
        /// <summary>
        /// These key texts are camelCase, such as "playerID", unlike the "player_id" used by other
        /// payloads, so dictionaries built here do not read correctly through those classes.
        /// </summary>
        protected static readonly string player_id = "playerID";
        protected static readonly string agent_id = "agentID";
        protected static readonly string avatar_id_from_player = "avatarIDFromPlayer";
        protected static readonly string avatar_id_from_agent = "avatarIDFromAgent";

        public SwapAvatarEventData(object data) : base(data) { }

        public static object ToSetPlayerAndAvatarData(string playerId, string agentId, string avatarIdFromPlayer, string avatarIdFromAgent)
        {
            return new Dictionary<object, object>()
            {
                { player_id, playerId },
                { agent_id, agentId },
                { avatar_id_from_player, avatarIdFromPlayer},
                { avatar_id_from_agent, avatarIdFromAgent }
            };
        }
        public string PlayerID
        {
            get { return Get<string>(player_id); }
        }
        public string AgentID
        {
            get { return Get<string>(agent_id); }
        }
        public string AvatarIDFromPlayer
        {
            get { return Get<string>(avatar_id_from_player); }
        }

        public string AvatarIDFromAgent
        {
            get { return Get<string>(avatar_id_from_agent); }
        }
    }
}
