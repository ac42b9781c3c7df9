/*
 * Holds the string keys for room custom properties. The key text does not always match the
 * constant's name: for example, AgentID maps to "botName" and AvatarID to "avatarId".
 */
namespace Teldalix.GuestXr.Api
{
    public static class GuestXrRoomCustomProperties
    {
        public const string Avatar = "avatar";

        public const string Lights = "Lights";

        public const string AudioRecordings = "audioRecordings";

        public const string MusclesRecordings = "muscleRecordings";
        public const string Agents = "agents";
        public const string AgentID = "botName";
        public const string FirebaseMasterId = "FirebaseMasterUserId";
        public const string ViewID = "viewId";
        public const string AvatarID = "avatarId";
        public const string PlayerAvatar = "playerAvatar";
        public const string Questionnaires = "questionnaires";
        public const string Takes = "Takes";
    }
}
