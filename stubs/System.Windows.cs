// Stand-in for the Windows Phone (Silverlight) host's System.Windows types, which don't run here:
// only the Visibility enum that the code sets, and the namespaces that its usings name.

namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Collapsed
    }
}

namespace System.Windows.Controls { }

namespace System.Windows.Ink { }

namespace System.Windows.Media { }

namespace System.Windows.Media.Animation { }
