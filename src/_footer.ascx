<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="_footer.ascx.cs" Inherits="TelveDex._footer" %>
<footer class="footer">
    <p>Palacio &middot; Perla &mdash; Desarrollos residenciales</p>
</footer>
