namespace WebApplication1
{
    public partial class ConfirmSaveEditor
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
