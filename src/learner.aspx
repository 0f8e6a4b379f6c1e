<%@ Page Title="Learner" Language="C#" CodeFile="learner.aspx.cs" Inherits="learner" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <label>First Name</label><asp:TextBox ID="txtFirstName" runat="server" CssClass="form-control" />
    <label>Middle Name</label><asp:TextBox ID="txtMiddleName" runat="server" CssClass="form-control" />
    <label>Last Name</label><asp:TextBox ID="txtLastName" runat="server" CssClass="form-control" />
    <label>Email</label><asp:TextBox ID="txtEmail" runat="server" CssClass="form-control" />
    <label>Phone</label><asp:TextBox ID="txtPhone" runat="server" CssClass="form-control" />
    <label>Date of Birth</label><asp:DropDownList ID="ddlDay" runat="server" CssClass="form-control">
        <asp:ListItem Value="">-- Day --</asp:ListItem>
        <asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem>
        <asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem><asp:ListItem>13</asp:ListItem><asp:ListItem>14</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>16</asp:ListItem><asp:ListItem>17</asp:ListItem><asp:ListItem>18</asp:ListItem><asp:ListItem>19</asp:ListItem><asp:ListItem>20</asp:ListItem>
        <asp:ListItem>21</asp:ListItem><asp:ListItem>22</asp:ListItem><asp:ListItem>23</asp:ListItem><asp:ListItem>24</asp:ListItem><asp:ListItem>25</asp:ListItem><asp:ListItem>26</asp:ListItem><asp:ListItem>27</asp:ListItem><asp:ListItem>28</asp:ListItem><asp:ListItem>29</asp:ListItem><asp:ListItem>30</asp:ListItem>
        <asp:ListItem>31</asp:ListItem>
    </asp:DropDownList>
    <asp:DropDownList ID="ddlMonth" runat="server" CssClass="form-control">
        <asp:ListItem Value="">-- Month --</asp:ListItem>
        <asp:ListItem Value="1">January</asp:ListItem>
        <asp:ListItem Value="2">February</asp:ListItem>
        <asp:ListItem Value="3">March</asp:ListItem>
        <asp:ListItem Value="4">April</asp:ListItem>
        <asp:ListItem Value="5">May</asp:ListItem>
        <asp:ListItem Value="6">June</asp:ListItem>
        <asp:ListItem Value="7">July</asp:ListItem>
        <asp:ListItem Value="8">August</asp:ListItem>
        <asp:ListItem Value="9">September</asp:ListItem>
        <asp:ListItem Value="10">October</asp:ListItem>
        <asp:ListItem Value="11">November</asp:ListItem>
        <asp:ListItem Value="12">December</asp:ListItem>
    </asp:DropDownList>
    <asp:DropDownList ID="ddlYear" runat="server" CssClass="form-control" />
    <label>Qualification</label><asp:TextBox ID="txtQualification" runat="server" CssClass="form-control" />
    <label>Experience</label><asp:TextBox ID="txtExperience" runat="server" CssClass="form-control" />
    <label>Employer</label><asp:TextBox ID="txtEmployer" runat="server" CssClass="form-control" />
    <label>Geography</label><asp:TextBox ID="txtGeography" runat="server" CssClass="form-control" />
    <label>Photo</label><asp:FileUpload ID="flUpload" runat="server" />
    <label>ID Proof</label><asp:FileUpload ID="flProofUpload" runat="server" />
    <asp:Button ID="btnSubmit" runat="server" Text="Submit" CssClass="btn btn-primary" OnClick="btnSubmit_Click" />
</asp:Content>
