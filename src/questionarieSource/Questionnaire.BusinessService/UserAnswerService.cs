/*
 * Stores and removes a respondent's data, using one database call per method.
 */
namespace Questionnaire.BusinessService
{
    public class UserAnswerService
    {
        /// <summary>
        /// 保存答卷, answerStrs为逗号隔开的选项id
        /// </summary>
        public void SaveUserAnswer(string answerStrs, decimal userId)
        {
            // The list is split inside PostgreSQL, giving one (user, option) row per id; "3,12"
            // inserts two rows.
            Db.Query("INSERT INTO user_answers SELECT @p0, unnest(string_to_array(@p1, ','))::int", (int)userId, answerStrs);
        }

        /// <summary>
        /// 返回剩余用户数
        /// </summary>
        public int DeleteAndReturnNewIndex(int userId)
        {
            // Both statements go in one call; the result is the single count row of the remaining
            // users.
            return (int)Db.Query("DELETE FROM users WHERE id = @p0; SELECT count(*)::int FROM users", userId)[0][0];
        }
    }
}
