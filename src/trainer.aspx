<%@ Page Title="Trainer Partner" Language="C#" CodeFile="trainer.aspx.cs" Inherits="trainer" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <label>Partner Name</label><asp:TextBox ID="txtPartner" runat="server" CssClass="form-control" />
    <label>Point of Contact</label><asp:TextBox ID="txtContact" runat="server" CssClass="form-control" />
    <label>Email</label><asp:TextBox ID="txtEmail" runat="server" CssClass="form-control" />
    <label>Phone</label><asp:TextBox ID="txtPhone" runat="server" CssClass="form-control" />
    <label>Location</label><asp:TextBox ID="txtLocation" runat="server" CssClass="form-control" />
    <asp:Button ID="btnSubmit" runat="server" Text="Submit" CssClass="btn btn-primary" OnClick="btnSubmit_Click" />
</asp:Content>
