/*
 * Builds and reads a payload that says whether a given player is visible. The bool is boxed into
 * the dictionary, and IsVisible unboxes it.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class PlayerVisibilityEventData : PunEventData
    {
        /// <summary>
        /// The key text is "isVisible", in a different style from the snake_case player_id key.
        /// </summary>
        private static readonly string is_visible = "isVisible";
        private static readonly string player_id = "player_id";
        public PlayerVisibilityEventData(object data) : base(data) { }
        public static object ToSetPlayerVisibility(string playerId, bool isVisible)
        {
            return new Dictionary<object, object>
            {
                { player_id, playerId},
                { is_visible, isVisible}
            };
        }
        public bool IsVisible
        {
            get { return Get<bool>(is_visible); }
        }
        public string PlayerID
        {
            get { return Get<string>(player_id); }
        }
    }
}
