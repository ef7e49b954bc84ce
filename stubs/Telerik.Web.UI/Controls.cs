// Stand-in for the Telerik.Web.UI control suite, which no registry serves: only what this site uses.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;

// WebForm1.aspx.cs imports this namespace and uses nothing from it.
namespace Telerik.Web.UI.Widgets { internal class Placeholder { } }

namespace Telerik.Web.UI
{
    public class AjaxRequestEventArgs : EventArgs
    {
        public AjaxRequestEventArgs(string argument) { Argument = argument; }

        public string Argument { get; private set; }
    }

    public abstract class RadAjaxControl : Control
    {
        public delegate void AjaxRequestDelegate(object sender, AjaxRequestEventArgs e);
    }

    public class AjaxSettingsCollection
    {
        internal readonly List<Control> Updated = new List<Control>();

        // The manager is the only initiator here.
        public void AddAjaxSetting(Control initiator, Control updated) { Updated.Add(updated); }
    }

    // radAjaxRequest(argument) posts the form in the background and AjaxRequest is raised with the
    // argument; the reply's view state and updated controls replace the page's.
    public class RadAjaxManager : RadAjaxControl, IPostBackEventHandler
    {
        const string Script = @"
function radAjaxRequest(argument) {
  var form = document.forms[0], data = new URLSearchParams(new FormData(form));
  data.set('__EVENTTARGET', radAjaxTarget);
  data.set('__EVENTARGUMENT', argument);
  return fetch(form.action, { method: 'POST', body: data, keepalive: true }).then(r => r.text()).then(html => {
    var reply = new DOMParser().parseFromString(html, 'text/html');
    for (var id of ['__VIEWSTATE', '__EVENTVALIDATION'].concat(radAjaxUpdated))
      if (reply.getElementById(id)) document.getElementById(id).replaceWith(reply.getElementById(id));
  });
}</script>";

        public event AjaxRequestDelegate AjaxRequest;

        public AjaxSettingsCollection AjaxSettings { get; } = new AjaxSettingsCollection();

        public static RadAjaxManager GetCurrent(Page page) { return (RadAjaxManager)page.Items[typeof(RadAjaxManager)]; }

        protected override void OnInit(EventArgs e)
        {
            Page.Items[typeof(RadAjaxManager)] = this;
            base.OnInit(e);
        }

        public void RaisePostBackEvent(string eventArgument) { AjaxRequest?.Invoke(this, new AjaxRequestEventArgs(eventArgument)); }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<script>var radAjaxTarget = '" + UniqueID + "', radAjaxUpdated = ['"
                + string.Join("', '", AjaxSettings.Updated.ConvertAll(c => c.ClientID)) + "'];" + Script);
        }
    }

    // An editable HTML area whose hidden field posts it escaped, so request validation lets it through.
    // Leaving it changed raises a bubbling change event, as an input does.
    public class RadEditor : Control, IPostBackDataHandler
    {
        public string Content { get; set; } = "";

        public bool LoadPostData(string key, NameValueCollection values) { Content = Uri.UnescapeDataString(values[key]); return false; }

        public void RaisePostDataChangedEvent() { }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"" + ClientID + "\"><div contenteditable style=\"border:1px solid;min-height:8em\" onfocus=\"this.before = this.innerHTML\""
                + " oninput=\"this.nextSibling.value = encodeURIComponent(this.innerHTML)\" onblur=\"this.innerHTML != this.before &amp;&amp;"
                + " this.dispatchEvent(new Event('change', { bubbles: true }))\">" + Content + "</div><input type=\"hidden\" name=\""
                + UniqueID + "\" value=\"" + Uri.EscapeDataString(Content) + "\"></div>");
        }
    }

    // A container, so that <%= %> blocks can stand inside a server-side head.
    public class RadCodeBlock : Control { }

    public class RadScriptManager : ScriptManager { }

    // Renders its windows and the script that opens one and lets the page inside close it.
    public class RadWindowManager : Control
    {
        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<script>function openRadWindow(id) { var w = document.getElementById(id); w.firstChild.src = w.dataset.url; w.hidden = false; }\n"
                + "function closeRadWindow(inner) { inner.frameElement.parentNode.hidden = true; }</script>");
            base.Render(writer);
        }
    }

    // Hidden until openRadWindow shows NavigateUrl in it; a modal one covers the page behind it.
    public class RadWindow : Control
    {
        public string NavigateUrl { get; set; }

        public bool Modal { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div hidden id=\"" + ClientID + "\" data-url=\"" + ResolveClientUrl(NavigateUrl) + "\" style=\"position:fixed;"
                + (Modal ? "inset:0;background:#0008" : "") + "\"><iframe style=\"display:block;margin:9% auto;background:#fff\"></iframe></div>");
        }
    }
}
