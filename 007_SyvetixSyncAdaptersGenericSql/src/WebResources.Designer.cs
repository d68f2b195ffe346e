namespace Syvetix.Sync.Adapters.GenericSql
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class WebResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal WebResources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Syvetix.Sync.Adapters.GenericSql.WebResources", typeof(WebResources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string controller
        {
            get
            {
                return global::Syvetix.Sync.Extensions.AssemblyExtensions.ReadEmbeddedText(typeof(WebResources).Assembly, "WebResources.controller.js");
            }
        }

        internal static string view
        {
            get
            {
                return global::Syvetix.Sync.Extensions.AssemblyExtensions.ReadEmbeddedText(typeof(WebResources).Assembly, "WebResources.view.html");
            }
        }
    }
}
