/*
 * Adds a method to this partial page class that stores the site key from GeneXus.Encryption.Crypto
 * in GXKey.
 */
namespace GeneXus.Programs {
    #region Class renvivel063
    public partial class renvivel063 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
        protected void sendsecurityrow_822()
        {
            // GXKey is overwritten on every call.
            GXKey = GeneXus.Encryption.Crypto.GetSiteKey();
        }
    }
    #endregion
}
