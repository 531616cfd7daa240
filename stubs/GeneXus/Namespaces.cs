// Stand-in for the GeneXus runtime (see shared/design.md). The generated files name these namespaces
// in using directives; the runtime members they hold are added as the parts that call them are built.
// Until then each needs one type to exist: an internal marker, used by nothing (drop its line once the
// namespace holds a runtime type).
namespace GeneXus.Cache { internal static partial class NamespaceMarker { } }
namespace GeneXus.Controls { internal static partial class NamespaceMarker { } }
namespace GeneXus.Data.SQL { internal static partial class NamespaceMarker { } }
namespace GeneXus.Data.Synchronization { internal static partial class NamespaceMarker { } }
namespace GeneXus.DataAccess { internal static partial class NamespaceMarker { } }
namespace GeneXus.Db { internal static partial class NamespaceMarker { } }
namespace GeneXus.Graphics { internal static partial class NamespaceMarker { } }
namespace GeneXus.Mail { internal static partial class NamespaceMarker { } }
namespace GeneXus.Messages { internal static partial class NamespaceMarker { } }
namespace GeneXus.Procedure { internal static partial class NamespaceMarker { } }
namespace GeneXus.Secure { internal static partial class NamespaceMarker { } }
namespace GeneXus.Services { internal static partial class NamespaceMarker { } }
namespace GeneXus.Storage { internal static partial class NamespaceMarker { } }
namespace GeneXus.Web.Controls { internal static partial class NamespaceMarker { } }
namespace GeneXus.Web.Form { internal static partial class NamespaceMarker { } }
namespace GeneXus.Web.Notification { internal static partial class NamespaceMarker { } }
namespace GeneXus.Web.Security { internal static partial class NamespaceMarker { } }
namespace GeneXus.Data.NTier.ADO { internal static partial class NamespaceMarker { } }
namespace GxClasses.Data { internal static partial class NamespaceMarker { } }
