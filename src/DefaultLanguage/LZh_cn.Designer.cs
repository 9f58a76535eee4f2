namespace UINHelper2.DefaultLanguage
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class LZh_cn
    {
        private static ResourceManager resourceMan;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("UINHelper2.DefaultLanguage.LZh_cn", typeof(LZh_cn).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }
    }
}
