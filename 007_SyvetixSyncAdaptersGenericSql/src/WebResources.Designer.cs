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
                return Read("controller.js");
            }
        }

        internal static string view
        {
            get
            {
                return Read("view.html");
            }
        }

        private static string Read(string name)
        {
            using (var stream = typeof(WebResources).Assembly.GetManifestResourceStream("WebResources." + name))
            using (var reader = new global::System.IO.StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
