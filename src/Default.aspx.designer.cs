namespace WebApplication1
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::Telerik.Web.UI.RadEditor RadEditor1;

        protected global::Telerik.Web.UI.RadCodeBlock cb1;
    }
}
