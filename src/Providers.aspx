<%@ Page Language="C#" MasterPageFile="~/providers_newlook.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
	<h1>MyPetAppointments for veterinarians and pet professionals</h1>
</asp:Content>
