<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="detalle_palacio1.aspx.cs" Inherits="TelveDex.detalle_palacio1" %>
<%@ Register Src="~/componetemail.ascx" TagPrefix="uc" TagName="componetemail" %>
<%@ Register Src="~/_footer.ascx" TagPrefix="uc" TagName="footer" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>TelveDex</title>
</head>
<body>
    <form id="form1" runat="server">
        <uc:componetemail ID="componetemail" runat="server" />
        <uc:footer ID="_footer" runat="server" />
    </form>
</body>
</html>
