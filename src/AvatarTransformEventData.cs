/*
 * Carries one avatar's head, body and hand poses as float arrays in a dictionary that is filled in
 * place rather than rebuilt. The expected order is: ToSetTransformData creates a dictionary with
 * every key present, the constructor wraps it, SetRawTransforms overwrites the arrays, and
 * ToGetTransformData hands the same dictionary back. Set only replaces keys that already exist, so
 * wrapping a dictionary that lacks these keys turns each SetRawTransforms assignment into a logged
 * no-op.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class AvatarTransformEventData : PunEventData
    {
        private static readonly string avatar_id = "avatar_id";
        private static readonly string head_position = "head_position";
        private static readonly string body_position = "body_position";
        private static readonly string left_hand_position = "left_hand_position";
        private static readonly string right_hand_position = "right_hand_position";
        private static readonly string head_rotation = "head_rotation";
        private static readonly string body_rotation = "body_rotation";
        private static readonly string left_hand_rotation = "left_hand_rotation";
        private static readonly string right_hand_rotation = "right_hand_rotation";
        /// <summary>
        /// Positions get three-element arrays and rotations get four-element ones, all zero; they
        /// are placeholders so that the keys exist for SetRawTransforms.
        /// </summary>
        public static object ToSetTransformData(string avatarId)
        {
            return new Dictionary<object, object>()
            {
                { avatar_id, avatarId },
                { head_position, new float[3] },
                { body_position, new float[3] },
                { left_hand_position, new float[3] },
                { right_hand_position, new float[3] },
                { head_rotation, new float[4] },
                { body_rotation, new float[4] },
                { left_hand_rotation, new float[4] },
                { right_hand_rotation, new float[4] }
            };
        }
        /// <summary>
        /// Returns the wrapped dictionary itself, not a copy, so later SetRawTransforms calls on
        /// this instance change what the caller holds.
        /// </summary>
        public Dictionary<object, object> ToGetTransformData()
        {
            return _data;
        }

        /// <summary>
        /// Each array replaces the stored one by reference. Lengths are not checked here, so any
        /// length passed is kept as given.
        /// </summary>
        public void SetRawTransforms(float[] bodyP, float[] bodyR, float[] headP, float[] headR, float[] leftHandP, float[] leftHandR, float[] rightHandP, float[] rightHandR)
        {
            Set<float[]>(body_position, bodyP);
            Set<float[]>(body_rotation, bodyR);
            Set<float[]>(head_position, headP);
            Set<float[]>(head_rotation, headR);
            Set<float[]>(left_hand_position, leftHandP);
            Set<float[]>(left_hand_rotation, leftHandR);
            Set<float[]>(right_hand_position, rightHandP);
            Set<float[]>(right_hand_rotation, rightHandR);
        }

        public AvatarTransformEventData(object data) : base(data) { }
        public string AvatarId
        {
            get { return Get<string>(avatar_id); }
        }
        /// <summary>
        /// Returns the stored array itself, so writing into its elements changes the payload.
        /// </summary>
        public float[] HeadPosition
        {
            get { return Get<float[]>(head_position); }
        }
        public float[] BodyPosition
        {
            get { return Get<float[]>(body_position); }
        }

        public float[] LeftHandPosition
        {
            get { return Get<float[]>(left_hand_position); }
        }
        public float[] RightHandPosition
        {
            get { return Get<float[]>(right_hand_position); }
        }
        public float[] HeadRotation
        {
            get { return Get<float[]>(head_rotation); }
        }
        public float[] BodyRotation
        {
            get { return Get<float[]>(body_rotation); }
        }
        public float[] LeftHandRotation
        {
            get { return Get<float[]>(left_hand_rotation); }
        }
        public float[] RightHandRotation
        {
            get { return Get<float[]>(right_hand_rotation); }
        }
    }
}
