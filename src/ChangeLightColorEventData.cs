/*
 * Builds and reads a payload that sets a named light's colour as four float channels plus a fade
 * time. The static builder writes six keys, and the float properties unbox them from a wrapped
 * dictionary.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class ChangeLightColorEventData : PunEventData
    {
        private static readonly string light_name = "light_name";
        private static readonly string red = "red";
        private static readonly string green = "green";
        private static readonly string blue = "blue";
        private static readonly string alpha = "alpha";
        private static readonly string fade_time = "fade_time";
        /// <summary>
        /// The parameters red, green, blue and alpha shadow the key fields of the same names, so
        /// the entries qualify the keys with the class name. An unqualified red here would be the
        /// float argument, not the key string.
        /// </summary>
        public static object ToSetColorData(string lightName, float red, float green, float blue, float alpha, float fadeTime)
        {
            return new Dictionary<object, object>()
            {
                { light_name, lightName},
                { ChangeLightColorEventData.red, red},
                { ChangeLightColorEventData.green, green},
                { ChangeLightColorEventData.blue, blue},
                { ChangeLightColorEventData.alpha, alpha},
                { ChangeLightColorEventData.fade_time, fadeTime}
            };
        }
        public ChangeLightColorEventData(object data) : base(data) { }
        public string LightName
        {
            get { return Get<string>(light_name); }
        }
        public float Red
        {
            get { return Get<float>(red); }
        }
        public float Green
        {
            get { return Get<float>(green); }
        }
        public float Blue
        {
            get { return Get<float>(blue); }
        }
        public float Alpha
        {
            get { return Get<float>(alpha); }
        }
        public float FadeTime
        {
            get { return Get<float>(fade_time); }
        }
    }
}
