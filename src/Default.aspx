<%@ Page Title="Editor" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="WebApplication1.Default" %>
<asp:Content ContentPlaceHolderID="HeadContent" runat="server">
  <telerik:RadCodeBlock ID="cb1" runat="server">
    <script>
      var editorIsDirty = <%= BoolFalse %>;

      function Show_ConfirmEditorSave() {
        openRadWindow('ConfirmSaveEditor');
      }

      document.addEventListener('change', function () {
        if (!editorIsDirty) {
          editorIsDirty = <%= BoolTrue %>;
          radAjaxRequest('EditorIsDirty-' + editorIsDirty);
        }
      });

      window.addEventListener('pagehide', function () {
        radAjaxRequest('PageCloseOcurred-');
      });
    </script>
  </telerik:RadCodeBlock>
</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <telerik:RadEditor ID="RadEditor1" runat="server" />
  <asp:Button ID="Button1" runat="server" Text="Save" OnClick="Button1_Click" />
</asp:Content>
