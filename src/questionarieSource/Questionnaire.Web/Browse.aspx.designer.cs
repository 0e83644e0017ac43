namespace Qusetionnaire.Web
{
    public partial class Browse
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.HiddenField answerStr;

        protected global::System.Web.UI.WebControls.HiddenField baseInfo;

        protected global::System.Web.UI.WebControls.HiddenField userId;

        protected global::System.Web.UI.WebControls.Button btnLast;

        protected global::System.Web.UI.WebControls.Button btnNext;

        protected global::System.Web.UI.WebControls.Button btnDel;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl currIndex;

        protected global::System.Web.UI.WebControls.TextBox toIndex;

        protected global::System.Web.UI.WebControls.Button btnGo;

        protected global::System.Web.UI.WebControls.RangeValidator RangeValidator1;
    }
}
