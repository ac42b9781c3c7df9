/*
 * Builds and reads a payload naming a player and a questionnaire id. The questionnaire key string
 * is "questionnaire", and that is the key Questionnaire reads back.
 */
using System.Collections.Generic;

namespace Teldalix.GuestXr.Api
{
    public class DeployQuestionnaireEventData : PunEventData
    {
        /// <summary>
        /// Protected, so derived payloads can reuse these keys.
        /// </summary>
        protected static readonly string player_id = "player_id";
        protected static readonly string questionnaire_id = "questionnaire";

        public DeployQuestionnaireEventData(object data) : base(data) { }

        public string PlayerID
        {
            get { return Get<string>(player_id); }
        }

        public string Questionnaire
        {
            get { return Get<string>(questionnaire_id); }
        }

        public static object ToDeployQuestionnaireData(string playerID, string questionnaireID)
        {
            return new Dictionary<object, object>()
            {
                { player_id, playerID},
                { questionnaire_id, questionnaireID},
            };
        }
    }
}
