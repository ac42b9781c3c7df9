/*
 * Extends the deploy-agent payload with an integer view id. ToSetAgentData builds the twelve-entry
 * dictionary through the inherited ToData and adds photon_view, for thirteen entries, all readable
 * through the inherited properties.
 */
using System.Collections.Generic;
using Teldalix.GuestXr.Api;

namespace Teldalix.GuestXr.Private.Api
{
    public class InstantiateAgentLocallyEventData : DeployAgentEventData
    {
        public InstantiateAgentLocallyEventData(object data) : base(data) { }
        private static readonly string photon_view = "photon_view";
        public int PhotonView
        {
            get { return Get<int>(photon_view); }
        }
        public static object ToSetAgentData(int PhotonView, string agentId, string AvatarId, string animId, int playbackMode, string anchorId, float PositionX, float PositionY, float PositionZ, float RotationX, float RotationY, float RotationZ, float RotationW)
        {
            // Resolves to DeployAgentEventData.ToData, the overload that takes these twelve
            // arguments.
            Dictionary<object, object> data=ToData(agentId, AvatarId, animId, playbackMode, anchorId, PositionX, PositionY, PositionZ, RotationX, RotationY, RotationZ, RotationW);
            data.Add(photon_view, PhotonView);
            return data;
        }
    }

}
