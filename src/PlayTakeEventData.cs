/*
 * Builds and reads a payload holding a take name and a subtake name. ToSetTakeData writes the two
 * keys, and the properties read them back from a wrapped dictionary.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class PlayTakeEventData : PunEventData
    {
        private static readonly string take_name = "take_name";
        private static readonly string subtake_name = "subtake_name";

        public PlayTakeEventData(object data) : base(data) { }

        public static object ToSetTakeData(string takeName, string subtakeName)
        {
            return new Dictionary<object, object>()
            {
                { take_name, takeName},
                { subtake_name, subtakeName }
            };
        }
        public string TakeName
        {
            get { return Get<string>(take_name); }
        }
        /// <summary>
        /// Throws KeyNotFoundException if the wrapped dictionary lacks the key.
        /// </summary>
        public string SubtakeName
        {
            get { return Get<string>(subtake_name); }
        }
    }
}
