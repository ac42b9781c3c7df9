/*
 * Builds and reads a payload that assigns an HRTF name to a user id. ToSetHrtfData delegates to
 * the protected ToData, and the properties unbox values from a wrapped dictionary using the same
 * keys.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class ChangeHrtfEventData : PunEventData
    {
        private static readonly string user_id = "user_id";
        private static readonly string hrtf_name = "hrtf_name";

        public ChangeHrtfEventData(object data) : base(data) { }

        public string HrtfName
        {
            get { return Get<string>(hrtf_name); }
        }
        public string UserId
        {
            get { return Get<string>(user_id); }
        }

        public static object ToSetHrtfData(string userId, string hrtfName)
        {
            return ToData(userId, hrtfName);
        }

        /// <summary>
        /// Protected, so a derived payload can add keys to the returned dictionary.
        /// </summary>
        protected static Dictionary<object, object> ToData(string userId, string hrtfName)
        {
            return new Dictionary<object, object>()
            {
                { user_id, userId },
                { hrtf_name, hrtfName }
            };
        }
    }
}
