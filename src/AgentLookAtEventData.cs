/*
 * Wraps the dictionary payload of an agent look-at event. The static ToSetAgentLookAtData builds a
 * dictionary keyed by the three key fields below. The constructor wraps a received dictionary, and
 * the read-only properties fetch each value back with the same keys.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class AgentLookAtEventData : PunEventData
    {
        private static readonly string source_agent_id = "source_agent_id";
        private static readonly string destination_character_id = "destination_character_id";
        private static readonly string look_at_method = "look_at_method";

        /// <summary>
        /// The chosen value is stored in the payload as the enum itself, and LookAtMethod reads it
        /// back by unboxing to AnimationMode.
        /// </summary>
        public enum AnimationMode
        {
            EyesOnly,
            EyesAndHead,
            OriginalPlayback
        }

        public AgentLookAtEventData(object data) : base(data) { }

        public string SourceAgentId
        {
            get { return Get<string>(source_agent_id); }
        }
        public string DestinationCharacterId
        {
            get { return Get<string>(destination_character_id); }
        }

        public AnimationMode LookAtMethod
        {
            get { return Get<AnimationMode>(look_at_method); }
        }

        public static object ToSetAgentLookAtData(string sourceAgentId, string destinationCharacterId, AnimationMode lookAtMethod)
        {
            return ToData(sourceAgentId, destinationCharacterId, lookAtMethod);
        }

        /// <summary>
        /// Protected, so a subclass can add more keys to the returned dictionary before it is sent;
        /// the public wrapper returns it as object.
        /// </summary>
        protected static Dictionary<object, object> ToData(string sourceAgentId, string destinationCharacterId, AnimationMode lookAtMethod)
        {
            return new Dictionary<object, object>()
            {
                { source_agent_id, sourceAgentId},
                { destination_character_id, destinationCharacterId},
                { look_at_method, lookAtMethod}
            };
        }
    }
}
