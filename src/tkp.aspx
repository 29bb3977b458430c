<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="tkp.aspx.cs" Inherits="TelveDex.tkp" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>TelveDex</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>Gracias por tu interés, un asesor se pondrá en contacto contigo.</h1>
    </form>
</body>
</html>
