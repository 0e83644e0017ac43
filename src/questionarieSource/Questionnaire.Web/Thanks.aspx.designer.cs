namespace Qusetionnaire.Web
{
    public partial class Thanks
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
