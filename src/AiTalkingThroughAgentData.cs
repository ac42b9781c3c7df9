/*
 * Builds and reads a payload holding an agent id and a user id. ToTalkAgentData writes the two
 * keys through ToData, and the properties read them back from a wrapped dictionary.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class AiTalkingThroughAgentData : PunEventData
    {
        /// <summary>
        /// Protected, so derived payloads can reuse these key strings.
        /// </summary>
        protected static readonly string agent_id = "agent_id";
        protected static readonly string user_id = "user_id";

        public AiTalkingThroughAgentData(object data) : base(data) { }

        public string AgentId
        {
            get { return Get<string>(agent_id); }
        }
        public string UserId
        {
            get { return Get<string>(user_id); }
        }

        public static object ToTalkAgentData(string agentId, string userId)
        {
            return ToData(agentId, userId);
        }

        protected static Dictionary<object, object> ToData(string agentId, string userId)
        {
            return new Dictionary<object, object>()
            {
                { agent_id, agentId},
                { user_id, userId }
            };
        }
    }
}
