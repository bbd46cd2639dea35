namespace ASP {
    #line 1 "GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 2 "GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 3 "GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 4 "GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 5 "GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 6 "GoogleMapDirections.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 7 "GoogleMapDirections.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 8 "GoogleMapDirections.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 9 "GoogleMapDirections.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 10 "GoogleMapDirections.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 11 "GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 12 "GoogleMapDirections.aspx"
    using System.Runtime.CompilerServices;
    
    #line default
    #line hidden
    
    #line 13 "GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 14 "GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 15 "GoogleMapDirections.aspx"
    using System.Drawing.Imaging;
    
    #line default
    #line hidden
    
    #line 10 "..\..\GoogleMapDirections.aspx"
    using Microsoft.CSharp;
    
    #line default
    #line hidden
    
    #line 11 "..\..\GoogleMapDirections.aspx"
    using System.CodeDom.Compiler;
    
    #line default
    #line hidden
    
    #line 12 "..\..\GoogleMapDirections.aspx"
    using System.CodeDom;
    
    #line default
    #line hidden
    
    #line 13 "..\..\GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 14 "..\..\GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 15 "..\..\GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 16 "..\..\GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    #line 17 "..\..\GoogleMapDirections.aspx"
    using System.Web.Caching;
    
    #line default
    #line hidden
    
    #line 18 "..\..\GoogleMapDirections.aspx"
    using System.Net.Mail;
    
    #line default
    #line hidden
    
    #line 19 "..\..\GoogleMapDirections.aspx"
    
    #line default
    #line hidden
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class googlemapdirections_aspx : GoogleMapDirections, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public googlemapdirections_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/GoogleMapDirections.aspx";
            if ((global::ASP.googlemapdirections_aspx.@__initialized == false)) {
                global::ASP.googlemapdirections_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/GoogleMapDirections.aspx";
                dependencies[1] = "~/GoogleMapDirections.aspx.cs";
                global::ASP.googlemapdirections_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.googlemapdirections_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            #line 2 "..\..\GoogleMapDirections.aspx"
            
            #line default
            #line hidden

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta() {
                Name = "viewport",
                Content = "initial-scale=1.0, user-scalable=no",
            };
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            #line 1 "..\..\GoogleMapDirections.aspx"
            
            #line default
            #line hidden

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;

            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;

            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 18 "..\..\GoogleMapDirections.aspx"
            
            #line default
            #line hidden
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        private void @__Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 0, 565, true);
            __w.Write(FromLocation.latitude);
            __w.Write("', '");
            __w.Write(FromLocation.longitude);
            this.WriteUTF8ResourceString(__w, 565, 579, true);
            __w.Write(FromLocation.latitude);
            __w.Write(", ");
            __w.Write(FromLocation.longitude);
            __w.Write("\",\r\n\t\t\t\tdestination: \"");
            __w.Write(ToLocation.latitude);
            __w.Write(", ");
            __w.Write(ToLocation.longitude);
            this.WriteUTF8ResourceString(__w, 1144, 701, true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1845, 289, true));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(googlemapdirections_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));

            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;

            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n   <body onload=\"initialize()\">\r\n    "));

            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;

            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(googlemapdirections_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.googlemapdirections_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 131726493;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        private static object @__stringResource;
    }
}
