<%@ Page Language="C#" Inherits="ASPXZipIt.Update" %>
