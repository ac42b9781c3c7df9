/*
 * Adds an agent id to the position and rotation payload from TransformEventData, so one dictionary
 * gives both the agent and its pose. The public builder delegates to ToData, which takes the
 * seven-entry transform dictionary and adds agent_id, for eight entries.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class MoveAgentEventData : TransformEventData
    {
        /// <summary>
        /// Private, so subclasses read the id only through AgentId.
        /// </summary>
        private static readonly string agent_id = "agent_id";
        public MoveAgentEventData(object data) : base(data) { }
        public static object ToMoveAgentEventData(string agentId, float PositionX, float PositionY, float PositionZ, float RotationX, float RotationY, float RotationZ, float RotationW)
        {
            return ToData(agentId, PositionX, PositionY, PositionZ, RotationX, RotationY, RotationZ, RotationW);
        }
        protected static Dictionary<object, object> ToData(string agentId, float PositionX, float PositionY, float PositionZ, float RotationX, float RotationY, float RotationZ, float RotationW)
        {
            Dictionary<object, object> data = TransformEventData.ToData(PositionX, PositionY, PositionZ, RotationX, RotationY, RotationZ, RotationW);
            data.Add(agent_id, agentId);
            return data;
        }
        public string AgentId
        {
            get { return Get<string>(agent_id); }
        }
    }
}
