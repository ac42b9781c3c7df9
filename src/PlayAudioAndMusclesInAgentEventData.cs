/*
 * Builds and reads a payload that names a recorded audio item and a recorded muscle item for an
 * agent, together with a lerp time. The builder writes four keys, and the properties read them
 * back.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class PlayAudioAndMusclesInAgentEventData : PunEventData
    {
        protected static readonly string audio="audio";
        protected static readonly string muscle="muscle";
        protected static readonly string agentId="agentID";
        /// <summary>
        /// This field is the dictionary key under which the lerp time float is stored, not the time
        /// value itself; LerpTime unboxes that entry as a float.
        /// </summary>
        protected static readonly string lerpTime = "0";

        public PlayAudioAndMusclesInAgentEventData(object data) : base(data) { }
        public static object ToSetRecordingData(string recordedAudio, string recordedMuscle, string botName, float lerpTimeReceived)
        {
            return new Dictionary<object, object>()
            {
                { audio, recordedAudio},
                { muscle, recordedMuscle},
                { agentId, botName},
                { lerpTime, lerpTimeReceived}
            };
        }
        public string Audio
        {
            get { return Get<string>(audio); }
        }
        public string Muscle
        {
            get { return Get<string>(muscle); }
        }
        public string AgentId
        {
            get { return Get<string>(agentId); }
        }
        public float LerpTime
        {
            get { return Get<float>(lerpTime); }
        }
    }
}
