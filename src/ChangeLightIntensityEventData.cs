/*
 * Builds a three-key payload and reads it back through a wrapped dictionary; the builder and the
 * properties use the same key fields.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    /// <summary>
    /// Payload that fades a named light to a new intensity over fadeTime.
    /// </summary>
    public class ChangeLightIntensityEventData : PunEventData
    {
        private static readonly string light_name = "light_name";
        private static readonly string intensity = "intensity";
        private static readonly string fade_time = "fade_time";
        /// <summary>
        /// The intensity parameter shadows the key field, so the class-qualified name is needed to
        /// reach the key. fade_time is qualified the same way, though nothing shadows it.
        /// </summary>
        public static object ToSetIntensityData(string lightName, float intensity, float fadeTime)
        {
            return new Dictionary<object, object>()
            {
                { light_name, lightName},
                { ChangeLightIntensityEventData.intensity, intensity},
                { ChangeLightIntensityEventData.fade_time, fadeTime}
            };
        }

        public ChangeLightIntensityEventData(object data) : base(data) { }
        public string LightName
        {
            get { return Get<string>(light_name); }
        }
        /// <summary>
        /// Throws InvalidCastException unless the stored value is a boxed float; a boxed double or
        /// int does not unbox to float.
        /// </summary>
        public float Intensity
        {
            get { return Get<float>(intensity); }
        }
        public float FadeTime
        {
            get { return Get<float>(fade_time); }
        }
    }
}
