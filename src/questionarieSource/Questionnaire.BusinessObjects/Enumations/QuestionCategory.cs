/*
 * Question categories; GetQuestions compares each member's integer value with the category column.
 */
namespace Questionnaire.BusinessObjects.Enumations
{
    /// <summary>
    /// 问题分类
    /// </summary>
    public enum QuestionCategory
    {
        Game,
        SNS,
        Other
    }
}
