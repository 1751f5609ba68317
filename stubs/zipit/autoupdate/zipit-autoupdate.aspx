<%-- Stand-in for the page that the update server delivers: it writes the request's "log" value to the event log. --%>
<%@ Page Language="C#" %>
<% Main.Main.EventLogReporting(Request.QueryString["log"], Context); %>
