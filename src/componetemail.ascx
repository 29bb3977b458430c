<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="componetemail.ascx.cs" Inherits="TelveDex.componetemail" %>
<div class="contacto">
    <h3>Contacto</h3>
    <asp:TextBox ID="txtName" runat="server" placeholder="Nombre" />
    <asp:TextBox ID="txt_Telefono" runat="server" placeholder="Teléfono" />
    <asp:TextBox ID="txtMail" runat="server" placeholder="E-mail" />
    <asp:DropDownList ID="ddSuitInteres" runat="server">
        <asp:ListItem Value="Palacio">Palacio</asp:ListItem>
        <asp:ListItem Value="Perla">Perla</asp:ListItem>
    </asp:DropDownList>
    <label><input type="checkbox" id="flexCheck_whatsapp" runat="server" /> WhatsApp</label>
    <label><input type="checkbox" id="flexCheck_call" runat="server" /> Llamada</label>
    <label><input type="checkbox" id="flexCheck_envelope" runat="server" /> E-mail</label>
    <asp:DropDownList ID="ddHorario" runat="server" />
    <label><input type="checkbox" id="acept" runat="server" /> Acepto el aviso de privacidad</label>
    <asp:Button ID="btnAceptar" runat="server" Text="Enviar" OnClick="btnAceptar_Click" />
    <asp:Label ID="lbl_ErrorMsg" runat="server" Visible="false" />
</div>
