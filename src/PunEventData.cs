/*
 * Base wrapper for every event payload: subclasses pass the received object to this constructor,
 * then read and write entries by string key through Get and Set.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public abstract class PunEventData
    {
        protected readonly Dictionary<object, object> _data;
        protected PunEventData(object data)
        {
            // Anything that is not a Dictionary<object, object> gives null here, and later Get or
            // Set calls then throw NullReferenceException.
            _data = data as Dictionary<object, object>;
        }
        protected T Get<T>(string paramName)
        {
            // Throws KeyNotFoundException for a missing key and InvalidCastException when the
            // stored type differs from T.
            return (T)_data[paramName];
        }
        protected void Set<T>(string paramName, T paramValue)
        {
            // Only replaces existing entries; a missing key is logged and skipped, never added.
            if (!_data.ContainsKey(paramName))
            { 
                System.Console.WriteLine("The "+ paramName + " is not included in the data dictionary");
                    return;
            }
            _data[paramName] = paramValue;
        }
        public static T FromData<T>(object data) where T : PunEventData
        {
            // Needs T to have a public constructor that takes one object argument, as every
            // payload class here has.
            return (T)System.Activator.CreateInstance(typeof(T), data);
        }
    }
}
