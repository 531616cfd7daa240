// Stand-in for the GeneXus runtime: namespaces of the runtime that the Windows program's files and starters
// import and no type of the stand-in fills: each needs one type to exist, an internal marker used by nothing.
namespace GeneXus.Cloud.Legacy { internal static partial class NamespaceMarker { } }
namespace GeneXus.Construct { internal static partial class NamespaceMarker { } }
namespace GeneXus.Forms { internal static partial class NamespaceMarker { } }
namespace GeneXus.Gc { internal static partial class NamespaceMarker { } }
namespace GeneXus.Program { internal static partial class NamespaceMarker { } }
namespace GeneXus.Session { internal static partial class NamespaceMarker { } }
namespace GeneXus.Unsafe { internal static partial class NamespaceMarker { } }
