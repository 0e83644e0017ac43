<%@ Page Language="C#" Inherits="Qusetionnaire.Web.Browse" %>
<!DOCTYPE html>
<head id="Head1" runat="server" />
<form id="form1" runat="server">
    <asp:HiddenField ID="answerStr" runat="server" />
    <asp:HiddenField ID="baseInfo" runat="server" />
    <asp:HiddenField ID="userId" runat="server" />
    <% var user = (Questionnaire.BusinessObjects.UserContract)ViewState["UserInfo"]; %>
    <p>Sheet <span id="currIndex" runat="server"></span>: <%: user == null ? "" : user.BaseInfo %></p>
    <!-- #include file="Questions.inc" -->
    <asp:Button ID="btnLast" runat="server" Text="Last" OnClick="btnLast_Click" />
    <asp:Button ID="btnNext" runat="server" Text="Next" OnClick="btnNext_Click" />
    <asp:Button ID="btnDel" runat="server" Text="Delete" OnClick="btnDel_Click" />
    <asp:TextBox ID="toIndex" runat="server" />
    <asp:Button ID="btnGo" runat="server" Text="Go" OnClick="btnGo_Click" />
    <asp:RangeValidator ID="RangeValidator1" runat="server" ControlToValidate="toIndex" Type="Integer"
        MinimumValue="1" MaximumValue="99999" ErrorMessage="1 or more" />
</form>
