<%@ Page Title="Verify" Language="C#" CodeFile="verify.aspx.cs" Inherits="verify" %>
