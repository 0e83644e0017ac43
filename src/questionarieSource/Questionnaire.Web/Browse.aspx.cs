/*
 * Pages through stored users' questionnaire answers one user at a time and can delete the user
 * being shown. The buttons move a zero-based index kept in ViewState["CurrIndex"] within
 * 0..maxIndex. Every move goes through GetAndSetViewState, which loads the user at that position
 * and refreshes the counter, the hidden user id and the answer list.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Questionnaire.BusinessObjects.Enumations;
using Questionnaire.BusinessService;

namespace Qusetionnaire.Web
{
    public partial class Browse : System.Web.UI.Page
    {
        private readonly UsersService userService;

        private readonly QuestionService questionService;

        private readonly UserAnswerService userAnswerService;

        /// <summary>
        /// Highest zero-based position, held in a static field so that every instance of the page
        /// shares it; it is set on first load and after each delete.
        /// </summary>
        private static int maxIndex;
        
        public Browse()
        {
            userService = new UsersService();
            questionService = new QuestionService();
            userAnswerService = new UserAnswerService();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ViewState["CurrIndex"] = 1;
                ViewState["Game"] = questionService.GetQuestions(QuestionCategory.Game);
                ViewState["SNS"] = questionService.GetQuestions(QuestionCategory.SNS);
                ViewState["Other"] = questionService.GetQuestions(QuestionCategory.Other);
                maxIndex = userService.GetCount()-1;
                currIndex.InnerText = "1/"+(maxIndex+1);
                GetAndSetViewState(0);
            }
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
        }

        protected void btnLast_Click(object sender, EventArgs e)
        {
            var index = (int)ViewState["CurrIndex"];
            index--;
            if (index<0)
                return;
            GetAndSetViewState(index);
        }

        protected void btnNext_Click(object sender, EventArgs e)
        {
            var index = (int) ViewState["CurrIndex"];
            index++;
            if (index > maxIndex)
                return;
            GetAndSetViewState(index);
        }

        protected void btnGo_Click(object sender, EventArgs e)
        {
            // A non-numeric entry leaves index at 0, which becomes -1 and is ignored; the entry is
            // one-based, so typing 3 selects index 2.
            int.TryParse(toIndex.Text, out var index);
            index--;
            if (index < 0 || index > maxIndex)
                return;
            GetAndSetViewState(index);
        }

        protected void btnDel_Click(object sender, EventArgs e)
        {
            int.TryParse(userId.Value, out var id);
            maxIndex = userAnswerService.DeleteAndReturnNewIndex(id) - 1;
            var index = (int)ViewState["CurrIndex"];
            // After a delete the previous record is shown; at the first record the page is
            // reloaded from scratch instead.
            if (index > 0)
            {
                ViewState["CurrIndex"] = index - 1;
                GetAndSetViewState(index-1);
            }
            else
                Response.Redirect("Browse.aspx");
        }


        private void GetAndSetViewState(int index)
        {
            var userinfo = userService.GetUserByIndex(index);
            // When no user exists at this position, the counter and ViewState are left unchanged.
            if (userinfo == null)
                return;
            // Shows the one-based position, e.g. index 0 with maxIndex 4 gives "1/5".
            currIndex.InnerText = (index + 1) + "/"+(maxIndex+1);
            ViewState["CurrIndex"] = index;
            ViewState["UserInfo"] = userinfo;
            userId.Value = userinfo.UserId.ToString();
            // Option ids are joined with commas, e.g. ids 3, 7 and 12 give "3,7,12".
            ViewState["AnswerList"] = userinfo.UserAnswers.Select(p => p.OptionId).ToList().ConvertToString(",") ;
        }
    }
}
