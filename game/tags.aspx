<%@ Page Language="C#" CodeFile="tags.aspx.cs" Inherits="game_tags" %>
<!DOCTYPE html>
<html>
<head runat="server"></head>
<body>
<asp:Label ID="Label1" runat="server" />
</body>
</html>
