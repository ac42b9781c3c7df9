/*
 * Builds and reads a one-key payload holding a recording file name. ToSetRecordingData writes it,
 * and RecordingFileName reads it back from the wrapped dictionary.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class RecordingEventData : PunEventData
    {
        private static readonly string recording_file_name = "recording_file_name";
        public static object ToSetRecordingData(string recordingFileName)
        {
            return new Dictionary<object, object>() { { recording_file_name, recordingFileName } };
        }

        public RecordingEventData(object data) : base(data)
        {
        }

        public string RecordingFileName
        {
            get { return Get<string>(recording_file_name); }
        }
    }
}
