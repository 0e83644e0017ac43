/*
 * Creates respondents and reads them back by their position in id order, which lets sheets be
 * paged through. GetCount gives the total, and GetUserByIndex fetches one user by zero-based index
 * together with their chosen options.
 */
using System.Collections.Generic;
using System.Linq;
using Questionnaire.BusinessObjects;

namespace Questionnaire.BusinessService
{
    public class UsersService
    {
        public UserContract CreateUser(string baseInfo)
        {
            // RETURNING id hands back the generated key as the only row of the insert.
            var id = Db.Query("INSERT INTO users (base_info) VALUES (@p0) RETURNING id", baseInfo)[0][0];
            return new UserContract { UserId = (int)id, BaseInfo = baseInfo, UserAnswers = new List<OptionContract>() };
        }

        public int GetCount()
        {
            return (int)Db.Query("SELECT count(*)::int FROM users")[0][0];
        }

        /// <summary>
        /// 按id的第index个用户(从0起), 没有则为null
        /// </summary>
        public UserContract GetUserByIndex(int index)
        {
            // A negative index yields null without querying, as an index past the end does.
            if (index < 0)
                return null;
            // The subquery picks exactly one user before the join, so a user with no answers still
            // gives one row, with a null option_id.
            var rows = Db.Query("SELECT u.id, base_info, option_id FROM (SELECT * FROM users ORDER BY id OFFSET @p0 LIMIT 1) u"
                + " LEFT JOIN user_answers ON user_id = u.id ORDER BY option_id", index);
            return rows.Length == 0 ? null : new UserContract
            {
                UserId = (int)rows[0][0],
                BaseInfo = (string)rows[0][1],
                UserAnswers = rows.Where(r => !r.IsNull(2)).Select(r => new OptionContract { OptionId = (int)r[2] }).ToList()
            };
        }
    }
}
