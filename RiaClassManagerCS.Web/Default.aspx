<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="RiaClassManagerCS.Web._Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>RiaClassManagerCS</title>
</head>
<body>
    <form id="form1" runat="server">
        <div id="silverlightControlHost">
            <object data="data:application/x-silverlight-2," type="application/x-silverlight-2" width="100%" height="100%">
                <param name="source" value="ClientBin/RiaClassManagerCS.xap" />
                <param name="minRuntimeVersion" value="3.0.40624.0" />
                <param name="autoUpgrade" value="true" />
            </object>
        </div>
    </form>
</body>
</html>
