namespace ASP {
    #line 1 "SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 2 "SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 3 "SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 4 "SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 5 "SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 6 "SpecialsImage.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 7 "SpecialsImage.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 8 "SpecialsImage.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 9 "SpecialsImage.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 10 "SpecialsImage.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 11 "SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 12 "SpecialsImage.aspx"
    using System.Runtime.CompilerServices;
    
    #line default
    #line hidden
    
    #line 13 "SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 14 "SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 15 "SpecialsImage.aspx"
    using System.Drawing.Imaging;
    
    #line default
    #line hidden
    
    #line 10 "..\..\SpecialsImage.aspx"
    using Microsoft.CSharp;
    
    #line default
    #line hidden
    
    #line 11 "..\..\SpecialsImage.aspx"
    using System.CodeDom.Compiler;
    
    #line default
    #line hidden
    
    #line 12 "..\..\SpecialsImage.aspx"
    using System.CodeDom;
    
    #line default
    #line hidden
    
    #line 13 "..\..\SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 14 "..\..\SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 15 "..\..\SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 16 "..\..\SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    #line 17 "..\..\SpecialsImage.aspx"
    using System.Web.Caching;
    
    #line default
    #line hidden
    
    #line 18 "..\..\SpecialsImage.aspx"
    using System.Net.Mail;
    
    #line default
    #line hidden
    
    #line 19 "..\..\SpecialsImage.aspx"
    
    #line default
    #line hidden
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class specialsimage_aspx : SpecialsImage, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public specialsimage_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/SpecialsImage.aspx";
            if ((global::ASP.specialsimage_aspx.@__initialized == false)) {
                global::ASP.specialsimage_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/SpecialsImage.aspx";
                dependencies[1] = "~/SpecialsImage.aspx.cs";
                global::ASP.specialsimage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.specialsimage_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            #line 2 "..\..\SpecialsImage.aspx"
            
            #line default
            #line hidden

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            #line 1 "..\..\SpecialsImage.aspx"
            
            #line default
            #line hidden

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;

            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            #line 2 "..\..\SpecialsImage.aspx"
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            #line 11 "..\..\SpecialsImage.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n    \r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(specialsimage_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));

            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;

            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;

            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(specialsimage_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.specialsimage_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1616687229;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        private static object @__stringResource;
    }
}
