<%@ Page Language="C#" AutoEventWireup="true" Inherits="SomethingSpacial.Web._Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>SomethingSpacial</title>
</head>
<body>
    <form id="form1" runat="server">
        <div><%= RenderedRSSHTML %></div>
    </form>
</body>
</html>
