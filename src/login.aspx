<%@ Page Title="Login" Language="C#" CodeFile="login.aspx.cs" Inherits="login" %>
