/*
 * Lists the byte event codes that tell event types apart. Senders and receivers must use the same
 * code for a payload, and the values must stay distinct so a receiver can tell events apart.
 * Values 0 through 27 are each used exactly once, and 100 and 200 are set apart from that run.
 */
namespace Teldalix.GuestXr.Api
{
    public static class GuestXrEventCodes
    {
        public const byte AgentDeployer_DeployInCoordinatesEventCode = 0;
        public const byte AgentDeployer_internal_DeployInCoordinatesEventCode = 1;
        public const byte AgentDeployer_CustomManualDestroyEventCode = 2;
        public const byte QuestionnaireDeployer_QuestionnaireInstantiationEventCode = 3;
        public const byte ChangeAvatarEventCode = 4;
        public const byte ChangeLightColorEventCode = 5;
        /// <summary>
        /// Numbered 27 even though it is listed between 5 and 6; the next unused code after the 0
        /// to 27 run is 28.
        /// </summary>
        public const byte ChangeLightIntensityEventCode = 27;
        public const byte PlayerInfoRequestEventCode = 6;
        public const byte Recorder_StartAudioRecordingEventCode = 7;
        public const byte Recorder_StopAudioRecordingEventCode = 8;
        public const byte Recorder_StartMuscleRecordingEventCode = 9;
        public const byte Recorder_StopMuscleRecordingEventCode = 10;
        public const byte Recorder_StartRecordingEventCode = 11;
        public const byte Recorder_StopRecordingEventCode = 12;
        public const byte ChangeHRTFEventCode = 13;
        public const byte AgentDeployer_MoveEventCode = 14;
        public const byte Recorder_StartTrackablesRecordingEventCode = 15;
        public const byte ReplayDeployer_PlayAudioAndMusclesInAgentEventCode = 16;
        /// <summary>
        /// These entries have no EventCode suffix in their names, but they are codes in the same
        /// numbering as the rest.
        /// </summary>
        public const byte PlayerVisibilityStatus = 17;
        public const byte AiTalkingThroughAgent = 18;
        public const byte SwapAvatarWithPlayer = 19;
        public const byte AgentLookAt = 20;
        public const byte AvatarTransformEventCode = 21;
        public const byte LiveEventCode = 22; // Evento para el live
        public const byte PlayTakeEventCode = 23;
        public const byte AgentDeployer_DeployInAnchorEventCode = 24;
        public const byte AgentDeployer_internal_DeployInAnchorEventCode = 25;
        public const byte SpawnButtonBoardEventCode = 26;

        public const byte KiinCommand = 100; // Event for the kiin Console commands

        public const byte PunRPCEventCode = 200;
    }
}
