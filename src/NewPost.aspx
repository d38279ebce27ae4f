<%@ Page Title="Write new post" Language="C#" MasterPageFile="~/BlogMenu.master" AutoEventWireup="true" CodeBehind="NewPost.aspx.cs" Inherits="Blog.NewPost" %>

<asp:Content ContentPlaceHolderID="ContentPlaceHolder2" runat="server">
    <p>
        <asp:Label ID="Label1" runat="server" AssociatedControlID="uiUsername" Text="Username:" />
        <asp:TextBox ID="uiUsername" runat="server" />
        <asp:DropDownList ID="uiLanguage" runat="server">
            <asp:ListItem Value="en-US" />
            <asp:ListItem Value="de-DE" />
        </asp:DropDownList>
    </p>
    <p>
        <asp:Label ID="Label3" runat="server" AssociatedControlID="uiTitle" Text="Title:" />
        <asp:TextBox ID="uiTitle" runat="server" />
    </p>
    <p>
        <asp:TextBox ID="uiPostBody" runat="server" TextMode="MultiLine" Rows="10" Columns="60" />
    </p>
    <asp:Button ID="uiSend" runat="server" Text="Send" OnClick="HandleSend" />
</asp:Content>
