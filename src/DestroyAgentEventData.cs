/*
 * Builds and reads a one-key payload holding an agent id. ToSetAgentData writes it, and AgentId
 * reads it back from the wrapped dictionary.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class DestroyAgentEventData : PunEventData
    {
        protected static readonly string agent_id = "agent_id";

        public DestroyAgentEventData(object data) : base(data) { }

        public static object ToSetAgentData(string agentId)
        {
            return new Dictionary<object, object>()
            {
                { agent_id, agentId},
            };
        }

        public string AgentId
        {
            get { return Get<string>(agent_id); }
        }
    }
}
