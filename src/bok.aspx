<%@ Page Title="Body of Knowledge" Language="C#" CodeFile="bok.aspx.cs" Inherits="bok" %>
