public partial class ProfilePage {
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected global::System.Web.UI.WebControls.TextBox firstnameTxt;
    
    protected global::System.Web.UI.WebControls.TextBox lastnameTxt;
    
    protected global::System.Web.UI.WebControls.TextBox emailTxt;
    
    protected global::System.Web.UI.WebControls.TextBox firstname;
    
    protected global::System.Web.UI.WebControls.TextBox oldPassTxt;
    
    protected global::System.Web.UI.WebControls.TextBox newPassTxt;
    
    protected global::System.Web.UI.WebControls.TextBox newPassTxt2;
    
    protected global::System.Web.UI.WebControls.ImageButton saveBtn;
    
    protected global::System.Web.UI.WebControls.Panel profilePanel;
    
    protected global::System.Web.UI.WebControls.CheckBox emailCheckBox;
    
    protected global::System.Web.UI.WebControls.CheckBox phoneCheckBox;
    
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    
    protected global::System.Web.UI.WebControls.Panel notificationsPanel;
    
    protected global::System.Web.UI.WebControls.ListView RepeaterFutureAppointments;
    
    protected global::System.Web.UI.WebControls.ListView RepeaterPastAppointments;
    
    protected global::System.Web.UI.WebControls.Panel appointmentsPanel;
    
    protected global::System.Web.UI.WebControls.Panel reviewsPanel;
    
    protected global::System.Web.UI.WebControls.TextBox contactTxt;
    
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    
    protected global::System.Web.UI.WebControls.Panel contactPanel;
}
