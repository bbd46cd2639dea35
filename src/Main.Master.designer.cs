namespace ASP {
    
    
    /// <summary>
    /// main_master class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class main_master : global::Main {
        private global::System.Web.UI.ITemplate __Template_head;
        
        private global::System.Web.UI.ITemplate __Template_ContentPlaceHolder1;
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        /// <summary>
        /// main_master constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public main_master() {
            this.AppRelativeVirtualPath = "~/Main.master";
            if ((global::ASP.main_master.__initialized == false)) {
                global::ASP.main_master.__stringResource = this.ReadStringResource();
                global::ASP.main_master.__initialized = true;
            }
            this.ContentPlaceHolders.Add("head");
            this.ContentPlaceHolders.Add("contentplaceholder1");
        }
        
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual global::System.Web.UI.ITemplate Template_head {
            get {
                return this.__Template_head;
            }
            set {
                this.__Template_head = value;
            }
        }
        
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual global::System.Web.UI.ITemplate Template_ContentPlaceHolder1 {
            get {
                return this.__Template_ContentPlaceHolder1;
            }
            set {
                this.__Template_ContentPlaceHolder1 = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Find veterinarians and pet professionals, and book appointments instantly"));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("property", "fb:admins");
            __ctrl.Content = "FACEBOOK_ADMIN_ID";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "css/custom-theme/jquery-ui-1.7.2.custom.css?v2.1";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "css/main.css?v2.1";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "css/jqtransform.css?v2.1";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "css/first.css?v2.1";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "css/style.css?v2.1";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlhead() {
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.head = __ctrl;
            __ctrl.ID = "head";
            if ((this.ContentTemplates != null)) {
                this.__Template_head = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["head"]));
            }
            if ((this.__Template_head != null)) {
                this.InstantiateInContentPlaceHolder(__ctrl, this.__Template_head);
            }
            else {
                global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            }
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl5 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl6 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl7 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9549, 667, true));
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl8 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10216, 491, true));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.ScriptReferenceCollection __ctrl) {
            global::System.Web.UI.ScriptReference __ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference __BuildControl__control11() {
            global::System.Web.UI.ScriptReference __ctrl;
            __ctrl = new global::System.Web.UI.ScriptReference();
            __ctrl.Path = "~/js/up_action.js";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager __ctrl;
            __ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            this.__BuildControl__control10(__ctrl.Scripts);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control12() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.NavigateUrl = "~/";
            __ctrl.ImageUrl = "~/elements/mypetlogo.gif";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "float:left;");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlImgSignin() {
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.ImgSignin = __ctrl;
            __ctrl.Src = "elements2/bsignin.png";
            __ctrl.ID = "ImgSignin";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "float:right; cursor: pointer;margin-right:15px;margin-top:30px;");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "popup(event,3)");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlLinkLogout() {
            global::System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.LinkLogout = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LinkLogout";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Text", "Logout");
            __ctrl.ImageUrl = "~/elements2/b_signout.png";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "float:right; cursor: pointer;margin-right:15px;margin-top:30px;");
            __ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.LinkLogout_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_loginregister_ascx __BuildControl__control14() {
            controls_loginregister_ascx __ctrl;
            __ctrl = new controls_loginregister_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t<img class=\"close\" src=\"elements2/closewin.gif\" onclick=\"hideinfo(3)\" style=\"cursor: pointer;\r\n\t\t\t\t\t\t\t\tmargin-left: auto; right:12px;\" />\r\n\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t"));
            controls_loginregister_ascx __ctrl1 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanelLogin() {
            global::System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanelLogin = __ctrl;
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            __ctrl.ID = "UpdatePanelLogin";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_userprofile_ascx __BuildControlUserProfile() {
            controls_userprofile_ascx __ctrl;
            __ctrl = new controls_userprofile_ascx();
            this.UserProfile = __ctrl;
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(__ctrl)).ID = "UserProfile";
            ((global::System.Web.UI.Control)(__ctrl)).Visible = false;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlContentPlaceHolder1() {
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.ContentPlaceHolder1 = __ctrl;
            __ctrl.ID = "ContentPlaceHolder1";
            if ((this.ContentTemplates != null)) {
                this.__Template_ContentPlaceHolder1 = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["ContentPlaceHolder1"]));
            }
            if ((this.__Template_ContentPlaceHolder1 != null)) {
                this.InstantiateInContentPlaceHolder(__ctrl, this.__Template_ContentPlaceHolder1);
            }
            else {
                global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));
            }
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            global::System.Web.UI.ScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<!-- ClickTale Top part -->\r\n\t<script type=\"text/javascript\">\r\n\t\tvar WRInitTime = (new Date()).getTime();\r\n\t</script>\r\n\t<!-- ClickTale end of Top part -->\r\n\t<div>\r\n\t\t<div id=\"cen\">\r\n\t\t\t<div id=\"header\">\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.HyperLink __ctrl2 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl3 = this.__BuildControlImgSignin();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.ImageButton __ctrl4 = this.__BuildControlLinkLogout();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t<div id=\"signwin\">\r\n\t\t\t\t\t"));
            global::System.Web.UI.UpdatePanel __ctrl5 = this.__BuildControlUpdatePanelLogin();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t"));
            controls_userprofile_ascx __ctrl6 = this.__BuildControlUserProfile();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t<br style=\"clear:both\"/>\r\n\t\t\t</div>\r\n\t\t\t"));
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl7 = this.__BuildControlContentPlaceHolder1();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10707, 699, true));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(main_master __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.main_master.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
