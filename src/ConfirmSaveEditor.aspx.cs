/*
 * Page code-behind whose load handler runs no server-side code on any request.
 */
using System;

namespace WebApplication1
{
    public partial class ConfirmSaveEditor : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
