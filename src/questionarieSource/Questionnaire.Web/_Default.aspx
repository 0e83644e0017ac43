<%@ Page Language="C#" Inherits="Qusetionnaire.Web._Default" %>
<!DOCTYPE html>
<title>Questionnaire</title>
<form id="form1" runat="server">
    <asp:HiddenField ID="baseInfo" runat="server" />
    <asp:HiddenField ID="answerStr" runat="server" />
    <% if ((string)ViewState["IsOk"] != "True") { %>
    <p>Name <input id="uName" /> Gender <input id="uGender" /> Age <input id="uAge" /></p>
    <asp:Button ID="btnBaseInfo" runat="server" Text="Next" OnClick="btnBaseInfo_Click"
        OnClientClick="baseInfo.value = [uName.value, uGender.value, uAge.value].join(', ')" />
    <% } else { %>
    <!-- #include file="Questions.inc" -->
    <asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click"
        OnClientClick="answerStr.value = [...document.querySelectorAll(':checked')].map(c => c.value).join()" />
    <% } %>
</form>
