namespace Qusetionnaire.Web
{
    public partial class _Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.HiddenField answerStr;

        protected global::System.Web.UI.WebControls.HiddenField baseInfo;

        protected global::System.Web.UI.WebControls.Button btnBaseInfo;

        protected global::System.Web.UI.WebControls.Button btnSubmit;
    }
}
