<%@ Page Title="Certifications" Language="C#" CodeFile="certifications.aspx.cs" Inherits="certifications" %>
