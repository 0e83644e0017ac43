/*
 * Runs the questionnaire form in two steps: saving the base info creates a user kept in ViewState,
 * then the submitted answers are saved for that user and the browser is sent to the thanks page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Questionnaire.BusinessObjects.Enumations;
using Questionnaire.BusinessService;

namespace Qusetionnaire.Web
{
    public partial class _Default : Page
    {
        private readonly UsersService userService;

        private readonly UserAnswerService userAnswerService;

        private readonly QuestionService questionService;

        public _Default()
        {
            userService = new UsersService();
            questionService = new QuestionService();
            userAnswerService = new UserAnswerService();
        }

        /// <summary>
        /// This also runs on postbacks, so the question lists are reloaded on every request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //进入页面加载问题配置
            ViewState["Game"] = questionService.GetQuestions(QuestionCategory.Game);
            ViewState["SNS"] = questionService.GetQuestions(QuestionCategory.SNS);
            ViewState["Other"] = questionService.GetQuestions(QuestionCategory.Other);
        }

        /// <summary>
        /// 用户提交答卷
        /// </summary>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // Requires btnBaseInfo_Click to have run earlier on this page's ViewState; otherwise
            // userInfo is null and reading UserId throws.
            var userInfo = (Questionnaire.BusinessObjects.UserContract)ViewState["UserInfo"];
            // Stray commas at either end are removed, e.g. ",3,7," becomes "3,7".
            string answerStrs = answerStr.Value.Trim(',');
            userAnswerService.SaveUserAnswer(answerStrs, userInfo.UserId);
            RegisterStartupScript("jump", "<script type='text/javascript'>location.href='Thanks.aspx'</script>");
        }

        /// <summary>
        /// 保存基本信息
        /// </summary>
        protected void btnBaseInfo_Click(object sender, EventArgs e)
        {
            ViewState["UserInfo"] = userService.CreateUser(baseInfo.Value);
            ViewState["IsOk"] = "True";
        }
    }
}
