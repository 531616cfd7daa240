// The Windows program's own namespaces that generated files import and no object of the program
// fills (beside those of 564's Namespaces.cs): each needs one type to exist, an internal marker used by nothing.
namespace GeneXus.Programs.general { internal static partial class NamespaceMarker { } }
namespace GeneXus.Programs.programs.general { internal static partial class NamespaceMarker { } }
