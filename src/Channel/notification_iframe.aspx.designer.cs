public partial class Channel {
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
