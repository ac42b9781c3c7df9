using System;
using Teldalix.GuestXr.Api;

// Sender: pack one agent deploy as an event's custom data.
byte eventCode = GuestXrEventCodes.AgentDeployer_DeployInCoordinatesEventCode;
object customData = DeployAgentEventData.ToDeployAgentData("agent_1", "avatar_7", "idle", 1, "", 1.5f, 0f, -2f, 0f, 0.7071f, 0f, 0.7071f);

// The network hands the code and the object on; the receiver reads them back.
var deploy = PunEventData.FromData<DeployAgentEventData>(customData);
Console.WriteLine($"event {eventCode}: agent {deploy.AgentId}, avatar {deploy.AvatarId}, anim {deploy.AnimId}, playback mode {deploy.PlaybackMode}, anchor '{deploy.AnchorId}'");
Console.WriteLine($"position ({deploy.PositionX}, {deploy.PositionY}, {deploy.PositionZ}), rotation ({deploy.RotationX}, {deploy.RotationY}, {deploy.RotationZ}, {deploy.RotationW})");
