// Stand-in for the GeneXus runtime (see shared/design.md): what the client of the current request tells
// of itself (442's SdtClientInformation). A web program's client is a browser: it sends its languages and
// names itself and its system; a device's id, type, version and application it does not send, so
// those are empty here (0 for the type).
using System.Web;

namespace GX
{
	public static partial class ClientInformation
	{
		static HttpRequest Request => HttpContext.Current?.Request;

		public static string Id => "";
		public static string OSName => Request?.Browser?.Platform ?? "";
		public static string OSVersion => "";
		/// <summary>The first language the client accepts (e.g. "es-UY").</summary>
		public static string Language => Request?.UserLanguages?.Length > 0 ? Request.UserLanguages[0].Split(';')[0].Trim() : "";
		public static short DeviceType => 0;
		public static string PlatformName => Request?.Browser?.Browser ?? "";
		public static string AppVersionCode => "";
		public static string AppVersionName => "";
		public static string ApplicationId => "";
	}
}
