<%@ Page Title="Terms of Service" Language="C#" CodeFile="termsofservice.aspx.cs" Inherits="termsofservice" %>
