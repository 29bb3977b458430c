<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="detalle_perla_01.aspx.cs" Inherits="TelveDex.detalle_perla_01" %>
<%@ Register Src="~/componetemail.ascx" TagPrefix="uc" TagName="componetemail" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>TelveDex - Perla</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h2>Complejo</h2>
        <ul class="nav">
            <li><asp:UpdatePanel ID="UpdatePanel10" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Interior_0" runat="server" Text="0" CssClass="nav-link" OnClick="btn_Interior_0_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Interior_1" runat="server" Text="1" CssClass="nav-link" OnClick="btn_Interior_1_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Interior_2" runat="server" Text="2" CssClass="nav-link" OnClick="btn_Interior_2_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel3" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Interior_3" runat="server" Text="3" CssClass="nav-link" OnClick="btn_Interior_3_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel4" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Interior_4" runat="server" Text="4" CssClass="nav-link" OnClick="btn_Interior_4_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel5" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Interior_5" runat="server" Text="5" CssClass="nav-link" OnClick="btn_Interior_5_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel6" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Interior_6" runat="server" Text="6" CssClass="nav-link" OnClick="btn_Interior_6_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel7" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Interior_7" runat="server" Text="7" CssClass="nav-link" OnClick="btn_Interior_7_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel8" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Interior_8" runat="server" Text="8" CssClass="nav-link" OnClick="btn_Interior_8_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel9" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Interior_9" runat="server" Text="9" CssClass="nav-link" OnClick="btn_Interior_9_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
        </ul>
        <asp:UpdatePanel ID="UpdatePanel22" runat="server"><ContentTemplate>
            <a id="hRefInterior" runat="server"><img id="imgIterior" runat="server" alt="Complejo" /></a>
        </ContentTemplate></asp:UpdatePanel>
        <asp:UpdatePanel ID="UpdatePanel21" runat="server"><ContentTemplate>
            <asp:Panel ID="pnlDetalleInterior" runat="server" />
        </ContentTemplate></asp:UpdatePanel>
        <h2>PMQ</h2>
        <ul class="nav">
            <li><asp:UpdatePanel ID="UpdatePanel11" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Exterior_0" runat="server" Text="0" CssClass="nav-link" OnClick="btn_Exterior_0_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel12" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Exterior_1" runat="server" Text="1" CssClass="nav-link" OnClick="btn_Exterior_1_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel13" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Exterior_2" runat="server" Text="2" CssClass="nav-link" OnClick="btn_Exterior_2_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel14" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Exterior_3" runat="server" Text="3" CssClass="nav-link" OnClick="btn_Exterior_3_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel15" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Exterior_4" runat="server" Text="4" CssClass="nav-link" OnClick="btn_Exterior_4_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel16" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Exterior_5" runat="server" Text="5" CssClass="nav-link" OnClick="btn_Exterior_5_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel17" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Exterior_6" runat="server" Text="6" CssClass="nav-link" OnClick="btn_Exterior_6_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel18" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Exterior_7" runat="server" Text="7" CssClass="nav-link" OnClick="btn_Exterior_7_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel19" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Exterior_8" runat="server" Text="8" CssClass="nav-link" OnClick="btn_Exterior_8_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
            <li><asp:UpdatePanel ID="UpdatePanel20" runat="server"><ContentTemplate>
                <asp:Button ID="btn_Exterior_9" runat="server" Text="9" CssClass="nav-link" OnClick="btn_Exterior_9_Click" />
            </ContentTemplate></asp:UpdatePanel></li>
        </ul>
        <asp:UpdatePanel ID="UpdatePanel23" runat="server"><ContentTemplate>
            <a id="hRefExterior" runat="server"><img id="imgExterior" runat="server" alt="PMQ" /></a>
        </ContentTemplate></asp:UpdatePanel>
        <asp:UpdatePanel ID="UpdatePanel24" runat="server"><ContentTemplate>
            <asp:Panel ID="pnlDetalleExterior" runat="server" />
        </ContentTemplate></asp:UpdatePanel>
        <uc:componetemail ID="componetemail" runat="server" />
    </form>
</body>
</html>
