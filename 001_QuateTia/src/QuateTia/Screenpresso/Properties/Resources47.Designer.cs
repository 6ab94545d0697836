// Stands in for the strongly typed resource class of the .NET Framework 4.7 build: the helper
// programs, the references archive and the JSON library the installer and the start read as bytes.
// Its resources are in Resources47.resx, built under the base name below.
namespace QuateTia.Screenpresso.Properties;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class Resources47
{
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources47()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuateTia.Screenpresso.Properties.Resources47", typeof(Resources47).Assembly);
                resourceMan = temp;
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

    /// <summary>
    ///   Looks up a localized resource of type System.Byte[].
    /// </summary>
    internal static byte[] Newtonsoft_Json
    {
        get
        {
            object obj = ResourceManager.GetObject("Newtonsoft_Json", resourceCulture);
            return ((byte[])(obj));
        }
    }

    /// <summary>
    ///   Looks up a localized resource of type System.Byte[].
    /// </summary>
    internal static byte[] References
    {
        get
        {
            object obj = ResourceManager.GetObject("References", resourceCulture);
            return ((byte[])(obj));
        }
    }

    /// <summary>
    ///   Looks up a localized resource of type System.Byte[].
    /// </summary>
    internal static byte[] ScreenpressoBrowserNative
    {
        get
        {
            object obj = ResourceManager.GetObject("ScreenpressoBrowserNative", resourceCulture);
            return ((byte[])(obj));
        }
    }

    /// <summary>
    ///   Looks up a localized resource of type System.Byte[].
    /// </summary>
    internal static byte[] ScreenpressoRpc
    {
        get
        {
            object obj = ResourceManager.GetObject("ScreenpressoRpc", resourceCulture);
            return ((byte[])(obj));
        }
    }
}
