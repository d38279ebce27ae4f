<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Post.ascx.cs" Inherits="Blog.Post" %>

<asp:Panel ID="uiPanel" runat="server" CssClass="post">
    <asp:Label ID="uiDate" runat="server" CssClass="date" />
    <h2 id="uiTitle" runat="server"></h2>
    <div id="uiBody" runat="server"></div>
</asp:Panel>
