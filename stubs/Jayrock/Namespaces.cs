// Stand-in for Jayrock: twelve generated files carry "using Jayrock.Json;" (two also
// "using Jayrock.Json.Conversion;") and use nothing from them, so each namespace needs one type to
// exist: an internal marker, used by nothing.
namespace Jayrock.Json { internal static class NamespaceMarker { } }
namespace Jayrock.Json.Conversion { internal static class NamespaceMarker { } }
