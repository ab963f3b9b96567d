<%@ Page %><%@ Register TagPrefix="d" TagName="InsertHTML" Src="~/src/InsertHTML.ascx" %>
<d:InsertHTML runat="server" HTMLCode="<i>hi</i>" />|<d:InsertHTML runat="server" />|
