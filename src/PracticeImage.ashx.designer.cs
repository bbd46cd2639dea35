public partial class PracticeImage {
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
