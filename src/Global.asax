<%@ Application Inherits="TelerikMvcGridEditingDropdown.MvcApplication" %>
