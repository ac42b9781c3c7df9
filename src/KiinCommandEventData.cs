/*
 * Builds and reads a payload made of a command string and its arguments as one string. Unlike the
 * other payload classes, its builder is public, is named ToData and returns the dictionary typed
 * as object.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class KiinCommandEventData : PunEventData
    {
        private static readonly string command_id = "command";
        private static readonly string args_id = "args";

        public string Command
        {
            get { return Get<string>(command_id); }
        }
        public string Args
        {
            get { return Get<string>(args_id); }
        }

        public KiinCommandEventData(object data) : base(data) { }

        public static object ToData(string command, string args)
        {
            return new Dictionary<object, object>()
            {
                { command_id, command},
                {args_id, args}
            };
        }
    }
}
