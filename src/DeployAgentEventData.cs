/*
 * Extends the move-agent payload with avatar, animation, playback and anchor fields, so one
 * dictionary carries everything needed to place a new agent. ToDeployAgentData calls ToData, which
 * builds the transform-plus-agent dictionary through MoveAgentEventData.ToData and then adds four
 * more keys, for twelve entries in all. The inherited properties read the position, rotation and
 * agent id from the same wrapped dictionary.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class DeployAgentEventData : MoveAgentEventData
    {
        protected static readonly string avatar_id = "avatar_id";
        private static readonly string anim_id = "anim_id";
        private static readonly string anchor_id = "anchor_id";
        private static readonly string playback_mode = "playback_mode";

        public string AnimId
        {
            get { return Get<string>(anim_id); }
        }
        public int PlaybackMode
        {
            get { return Get<int>(playback_mode); }
        }
        public string AnchorId
        {
            get { return Get<string>(anchor_id); }
        }
        public DeployAgentEventData(object data) : base(data) { }
        public string AvatarId
        {
            get { return Get<string>(avatar_id); }
        }

        /// <summary>
        /// Public entry point that returns the twelve-entry dictionary typed as object.
        /// </summary>
        public static object ToDeployAgentData(string agentId, string avatarId, string animId, int playbackMode, string anchorId, float PositionX, float PositionY, float PositionZ, float RotationX, float RotationY, float RotationZ, float RotationW)
        {
            return ToData(agentId, avatarId, animId, playbackMode, anchorId, PositionX, PositionY, PositionZ, RotationX, RotationY, RotationZ, RotationW);
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, so none of these four key
        /// strings may equal a key already set by the base builders.
        /// </summary>
        protected static Dictionary<object, object> ToData(string agentId, string avatarId, string animId, int playbackMode, string anchorId, float PositionX, float PositionY, float PositionZ, float RotationX, float RotationY, float RotationZ, float RotationW)
        {
            Dictionary<object, object> data=MoveAgentEventData.ToData(agentId, PositionX, PositionY, PositionZ, RotationX, RotationY, RotationZ, RotationW);
            data.Add(DeployAgentEventData.avatar_id, avatarId);
            data.Add(DeployAgentEventData.anim_id, animId);
            data.Add(playback_mode, playbackMode);
            data.Add(DeployAgentEventData.anchor_id, anchorId);
            return data;
        }
    }
}
