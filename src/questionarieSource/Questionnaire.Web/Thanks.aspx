<%@ Page Language="C#" Inherits="Qusetionnaire.Web.Thanks" %>
<!DOCTYPE html>
<form id="form1" runat="server">
    <p>Thank you for taking the questionnaire.</p>
</form>
