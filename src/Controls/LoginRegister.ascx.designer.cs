namespace ASP {
    
    
    /// <summary>
    /// controls_loginregister_ascx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_loginregister_ascx : global::Controls_LoginRegister {
        
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_loginregister_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/LoginRegister.ascx";
            if ((global::ASP.controls_loginregister_ascx.__initialized == false)) {
                global::ASP.controls_loginregister_ascx.__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlemailTxt() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.emailTxt = __ctrl;
            __ctrl.ID = "emailTxt";
            __ctrl.CssClass = "txt";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlpasswordTxt() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.passwordTxt = __ctrl;
            __ctrl.ID = "passwordTxt";
            __ctrl.CssClass = "txt";
            __ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlloginBtn() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            this.loginBtn = __ctrl;
            __ctrl.ID = "loginBtn";
            __ctrl.Text = "Sign in";
            __ctrl.Click += new global::System.EventHandler(this.loginBtn_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlregisterBtn() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            this.registerBtn = __ctrl;
            __ctrl.ID = "registerBtn";
            __ctrl.Text = "Register";
            __ctrl.Click += new global::System.EventHandler(this.registerBtn_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteralMsg() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.LiteralMsg = __ctrl;
            __ctrl.ID = "LiteralMsg";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_loginregister_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div class=\"loginregister\">\r\n\t<div class=\"deftext\">E-mail:</div>\r\n\t"));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControlemailTxt();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<div class=\"deftext\">Password:</div>\r\n\t"));
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControlpasswordTxt();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            global::System.Web.UI.WebControls.Button __ctrl3 = this.__BuildControlloginBtn();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            global::System.Web.UI.WebControls.Button __ctrl4 = this.__BuildControlregisterBtn();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<div class=\"regtext\">"));
            global::System.Web.UI.WebControls.Literal __ctrl5 = this.__BuildControlLiteralMsg();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n</div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

public partial class Controls_LoginRegister {
    
    protected global::System.Web.UI.WebControls.TextBox emailTxt;
    
    protected global::System.Web.UI.WebControls.TextBox passwordTxt;
    
    protected global::System.Web.UI.WebControls.Button loginBtn;
    
    protected global::System.Web.UI.WebControls.Button registerBtn;
    
    protected global::System.Web.UI.WebControls.Literal LiteralMsg;
}
