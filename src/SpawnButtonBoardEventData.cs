/*
 * Builds and reads a payload that names an anchor and a button board and lists its button ids. The
 * builder stores the string array itself under one key.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class SpawnButtonBoardEventData : PunEventData
    {
        private static readonly string anchor_id = "anchor_id";
        private static readonly string button_board_id = "button_board_id";
        private static readonly string button_ids = "button_ids";

        public static object ToSetSpawnButtonBoardData(string anchorId, string buttonBoardId, string[] buttonIds)
        {
            return new Dictionary<object, object>()
            {
                { anchor_id, anchorId},
                { button_board_id, buttonBoardId },
                { button_ids, buttonIds }
            };
        }

        public SpawnButtonBoardEventData(object data) : base(data) { }

        public string AnchorId
        {
            get { return Get<string>(anchor_id); }
        }
        public string ButtonBoardId
        {
            get { return Get<string>(button_board_id); }
        }
        /// <summary>
        /// Returns the stored array, not a copy, so changing its elements changes the payload.
        /// </summary>
        public string[] ButtonIds
        {
            get { return Get<string[]>(button_ids); }
        }
    }
}
