<%@ Page Title="Endorsor" Language="C#" CodeFile="endorsor.aspx.cs" Inherits="endorsor" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <label>Endorsor Type</label><asp:DropDownList ID="ddlEndorsorType" runat="server" CssClass="form-control">
        <asp:ListItem Value="1">Individual</asp:ListItem>
        <asp:ListItem Value="2">Organization</asp:ListItem>
    </asp:DropDownList>
    <label>First Name</label><asp:TextBox ID="txtFirstName" runat="server" CssClass="form-control" />
    <label>Middle Name</label><asp:TextBox ID="txtMiddleName" runat="server" CssClass="form-control" />
    <label>Last Name</label><asp:TextBox ID="txtLastName" runat="server" CssClass="form-control" />
    <label>Email</label><asp:TextBox ID="txtEmail" runat="server" CssClass="form-control" />
    <label>Phone</label><asp:TextBox ID="txtPhone" runat="server" CssClass="form-control" />
    <label>Location</label><asp:TextBox ID="txtLocation" runat="server" CssClass="form-control" />
    <label>Specialization</label><asp:TextBox ID="txtSpecialization" runat="server" CssClass="form-control" />
    <asp:Button ID="btnSubmit" runat="server" Text="Submit" CssClass="btn btn-primary" OnClick="btnSubmit_Click" />
</asp:Content>
