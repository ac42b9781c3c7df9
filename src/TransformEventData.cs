/*
 * Base payload for a position and a rotation, with each component stored under its own float key
 * rather than in an array. Its protected ToData returns a seven-entry dictionary that
 * MoveAgentEventData and further subclasses extend with Add. The properties unbox each float from
 * the wrapped dictionary.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class TransformEventData : PunEventData
    {
        private static readonly string position_x = "position_x";
        private static readonly string position_y = "position_y";
        private static readonly string position_z = "position_z";
        private static readonly string rotation_x = "rotation_x";
        private static readonly string rotation_y = "rotation_y";
        private static readonly string rotation_z = "rotation_z";
        private static readonly string rotation_w = "rotation_w";

        public TransformEventData(object data) : base(data) { }

        /// <summary>
        /// Throws InvalidCastException unless the stored value is a boxed float.
        /// </summary>
        public float PositionX
        {
            get { return Get<float>(position_x); }
        }

        public float PositionY
        {
            get { return Get<float>(position_y); }
        }

        public float PositionZ
        {
            get { return Get<float>(position_z); }
        }

        public float RotationX
        {
            get { return Get<float>(rotation_x); }
        }

        public float RotationY
        {
            get { return Get<float>(rotation_y); }
        }

        public float RotationZ
        {
            get { return Get<float>(rotation_z); }
        }

        public float RotationW
        {
            get { return Get<float>(rotation_w); }
        }

        /// <summary>
        /// Returns a new mutable dictionary so callers can Add their own keys; those keys must
        /// differ from these seven, or Add throws ArgumentException.
        /// </summary>
        protected static Dictionary<object, object> ToData(float positionX, float positionY, float positionZ, float rotationX, float rotationY, float rotationZ, float rotationW)
        {
            return new Dictionary<object, object>()
            {
                { position_x, positionX},
                { position_y, positionY},
                { position_z, positionZ},
                { rotation_x, rotationX},
                { rotation_y, rotationY},
                { rotation_z, rotationZ},
                { rotation_w, rotationW}
            };
        }
    }
}
