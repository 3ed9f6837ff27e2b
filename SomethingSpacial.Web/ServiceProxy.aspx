<%@ Page Language="C#" AutoEventWireup="true" Inherits="SomethingSpacial.Web.ServiceProxy" %>
