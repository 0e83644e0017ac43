/*
 * Loads every question of one category, with its options, in a single joined query. The flat rows
 * are then regrouped into one QuestionContract per question id, ordered by question and then by
 * option id.
 */
using System.Collections.Generic;
using System.Linq;
using Questionnaire.BusinessObjects;
using Questionnaire.BusinessObjects.Enumations;

namespace Questionnaire.BusinessService
{
    public class QuestionService
    {
        public List<QuestionContract> GetQuestions(QuestionCategory category)
        {
            var rows = Db.Query("SELECT q.id, q.content, o.id, o.content FROM questions q JOIN options o ON question_id = q.id"
                + " WHERE category = @p0 ORDER BY q.id, o.id", (int)category);
            // Grouping keeps row order, so rows (1,a), (1,b), (2,c) give two questions with two
            // options and one option.
            return rows.GroupBy(r => r[0]).Select(g => new QuestionContract
            {
                Content = (string)g.First()[1],
                Options = g.Select(r => new OptionContract { OptionId = (int)r[2], Content = (string)r[3] }).ToList()
            }).ToList();
        }
    }
}
