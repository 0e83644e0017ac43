/*
 * A serializable respondent: a database id, free-text base info, and the chosen options, which
 * hold only ids when loaded.
 */
using System;
using System.Collections.Generic;

namespace Questionnaire.BusinessObjects
{
    [Serializable]
    public class UserContract
    {
        public decimal UserId { get; set; }

        public string BaseInfo { get; set; }

        public List<OptionContract> UserAnswers { get; set; }
    }
}
