namespace ASP {
    
    
    /// <summary>
    /// controls_userprofile_ascx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_userprofile_ascx : global::Controls_UserProfile {
        
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_userprofile_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/UserProfile.ascx";
            if ((global::ASP.controls_userprofile_ascx.__initialized == false)) {
                global::ASP.controls_userprofile_ascx.__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteralName() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.LiteralName = __ctrl;
            __ctrl.ID = "LiteralName";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_userprofile_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div class=\"userprofile\" style=\"float:right;margin-right:15px;\">\r\n\t"));
            global::System.Web.UI.WebControls.Literal __ctrl1 = this.__BuildControlLiteralName();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

public partial class Controls_UserProfile {
    
    protected global::System.Web.UI.WebControls.Literal LiteralName;
}
