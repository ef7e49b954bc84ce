using System;
using Telerik.Web.UI;

namespace WebApplication1
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Initiate ajax request event handling.
            RadAjaxManager ajaxManager = RadAjaxManager.GetCurrent(Page);
            // Page_Load runs on every request, so the handler must be attached again each time to
            // receive the request.
            ajaxManager.AjaxRequest += new RadAjaxControl.AjaxRequestDelegate(RadAjaxManager1_AjaxRequest);
            // Lets requests raised through the manager refresh RadEditor1 on the client.
            ajaxManager.AjaxSettings.AddAjaxSetting(ajaxManager, RadEditor1);
        }

        protected void RadAjaxManager1_AjaxRequest(object sender, AjaxRequestEventArgs e)
        {
            // Get event name and arguments from the Request data
            string eventName = null, eventArgs = null;
            try
            {
                // The event name keeps its trailing dash, e.g. "EditorIsDirty-true" gives
                // "EditorIsDirty-" and "true".
                int i = e.Argument.IndexOf("-");
                // With no dash, i stays -1 and Substring throws, so eventName stays null and the
                // default case runs.
                if (i > 0) i++;
                // A leading dash gives an empty name, and the whole argument becomes eventArgs.
                eventName = e.Argument.Substring(0, i);
                eventArgs = e.Argument.Substring(i);
            }
            catch (Exception)
            {
                // No event to process
            }

            // Specific ajax methods/server events handling
            switch (eventName)
            {

                case "SaveEditor-":
                    {
                        break;
                    }

                case "EditorIsDirty-":
                    {
                        // Only the exact lowercase "true" counts as dirty, matching BoolTrue.
                        bool isDirty = eventArgs == "true";
                        if (isDirty)
                        {
                            ;
                        }
                        break;
                    }

                
                case "PageCloseOcurred-":
                    {
                        break;
                    }


                default:
                    break;
            }
        }
        // This code really could have been in the master.
        // but it's simpler here for demo code. 
        // open the rad window for confirm save prompt.
        private void SaveEditorDialogPrompt()
        {
            // The propost here it fire the js function with a 1s timeout to allow the 
            // page to render serverside.
            string scriptString = "<script type=\"text/javascript\">\n " +
                                " setTimeout('Show_ConfirmEditorSave();',1000);</script>\n";

            // Get a ClientScriptManager reference from the Page class.
            ClientScript.RegisterClientScriptBlock(
                    this.GetType(), Guid.NewGuid().ToString(), scriptString);

        }

        // For closing the window. Never got this working.
        // @see Default.aspx javascript closing code.
        // Must have an better way for when the RadWindow is open at whole page close.
        // Leave it registered until then.
        public string NotAWindowCloseEventName { get { return String.Empty; } }

        // By default true/false are not valid js -- valid is lowered 'true'. values.
        public string BoolFalse { get { return Boolean.FalseString.ToLower(); } }
        /// <summary>
        /// Boolean strings are "True"/"False"; lowering gives valid JavaScript literals.
        /// </summary>
        public string BoolTrue { get { return Boolean.TrueString.ToLower(); } }

        public string EditorDirtyCookieName { get { return String.Empty; } }

        /// <summary>
        /// Registers a script that opens the confirm save dialog after a one-second delay.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            // A button to show the modal dialog that is user friendly.
            SaveEditorDialogPrompt();

        }


    }
}
