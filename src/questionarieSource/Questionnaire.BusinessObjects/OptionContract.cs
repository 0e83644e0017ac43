/*
 * A serializable answer option, holding its database id and its text; options loaded for a user
 * carry only the id.
 */
using System;

namespace Questionnaire.BusinessObjects
{
    [Serializable]
    public class OptionContract
    {
        public int OptionId { get; set; }

        public string Content { get; set; }
    }
}
