<%@ Page Language="C#" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <link rel="stylesheet" href="jqtransformplugin/jqtransform.css" type="text/css" media="all" />
</head>
<body>
    <form id="form1" runat="server">
    <div id="tabs">
<asp:TextBox ID="oldPassTxt" runat="server" type="text"></asp:TextBox><br />
 <asp:CheckBox ID="CheckBox1" runat="server" type="text" Text="Email" /> <br />
 <input type="checkbox"  id="testcheckbox"/>  
 <br />
   <select id="ddl_gender" runat="server" class="up_dropdown">
       <option value="Male">Male</option>
       <option value="Female">Female</option>
   </select>
        <input id="Button1" type="button" value="button"  />
        
        <input id="Button2" type="button" value="button"  />
</div>

    </form>
</body>
</html>
