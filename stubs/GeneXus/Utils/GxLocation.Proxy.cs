// Stand-in for the GeneXus runtime: the proxy through which a web service's location is reached (set by the
// program's pnuc068 from its parameters, as pnuc067 sets an HTTP client's); the SOAP transport (564's
// GxSoapCall) hands it to its HTTP client.
namespace GeneXus.Utils
{
	public partial class GxLocation
	{
		public string ProxyServerHost { get; set; } = "";

		public int ProxyServerPort { get; set; }

		public int ProxyAuthenticationMethod { get; private set; }

		public string ProxyAuthenticationRealm { get; private set; } = "";

		public string ProxyAuthenticationUser { get; private set; } = "";

		public string ProxyAuthenticationPassword { get; private set; } = "";

		public void AddProxyAuthentication(int method, string realm, string user, string password)
		{
			ProxyAuthenticationMethod = method;
			ProxyAuthenticationRealm = realm ?? "";
			ProxyAuthenticationUser = user ?? "";
			ProxyAuthenticationPassword = password ?? "";
		}
	}
}
