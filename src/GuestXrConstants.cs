/*
 * Holds shared string constants: a guest name, a voice client name and two recording folder names.
 */
namespace Teldalix.GuestXr.Api
{
    public static class GuestXrConstants
    {
        public const string theGuestName = "The_Guest";

        public const string VoiceClientName = "Voice_client";

        public const string RecordingsFolder = "Recordings";

        public const string UserRecordingsFolder = "user_recordings";
    }
}
