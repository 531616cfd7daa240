// The program's own namespaces that generated files import and no object of the program fills
// (yet; GeneXus.Core.* is filled by part 442, not brought in yet): each needs one type to exist, an internal marker used by nothing.
namespace GeneXus.Core.genexus.common { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.Common { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.eFacturaV2.ParametrosGral { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.general { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.genexussecurity { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.genexusserverless { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.genexussymbols { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.genexusutil { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.homologacaonuc { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.providercssfile { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.providercssfile_impl { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.providercustomfile { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.providercustomfile_impl { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.socios { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.usercontrols { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.usuario { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.wwpbaseobjects { internal static partial class NamespaceMarker { } }
