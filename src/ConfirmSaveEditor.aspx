<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ConfirmSaveEditor.aspx.cs" Inherits="WebApplication1.ConfirmSaveEditor" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
  <title>Save changes?</title>
  <script>
    function answer(save) {
      if (save) parent.radAjaxRequest('SaveEditor-');
      parent.closeRadWindow(window);
    }
  </script>
</head>
<body>
  <form id="form1" runat="server">
    Save the changes made in the editor?
    <button type="button" onclick="answer(true)">Yes</button>
    <button type="button" onclick="answer(false)">No</button>
  </form>
</body>
</html>
