<%@ Page Language="C#" Inherits="Qusetionnaire.Web.Thanks" %>
<!DOCTYPE html>
<title>Thanks</title>
<form id="form1" runat="server">
    <p>Thank you for taking the questionnaire.</p>
</form>
