<%@ Page Language="C#" MasterPageFile="~/Main.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
	<h1>Find veterinarians and pet professionals, and book appointments instantly</h1>
</asp:Content>
