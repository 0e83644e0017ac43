/*
 * A serializable question, holding its text and its options in the order the query loaded them.
 */
using System;
using System.Collections.Generic;

namespace Questionnaire.BusinessObjects
{
    [Serializable]
    public class QuestionContract
    {
        public string Content { get; set; }

        public List<OptionContract> Options { get; set; }
    }
}
