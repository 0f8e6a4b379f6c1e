<%@ Page Title="Contact" Language="C#" CodeFile="contact.aspx.cs" Inherits="contact" %>
