<%@ Page Title="Blog" Language="C#" MasterPageFile="~/BlogMenu.master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Blog.Default" %>

<asp:Content ContentPlaceHolderID="ContentPlaceHolder2" runat="server">
    <div id="uiPosts" runat="server" class="posts"></div>
</asp:Content>
