/*
 * Builds a link to the repimpresa.aspx print page for one document, with a CK value that is an MD5
 * digest over the link itself. ExecutePrivate gets a key from pnuc005 and builds the relative link
 * with CK left empty. It wraps that link between two copies of the key and hashes the result
 * through pnuc046. The digest then becomes CK in a second, host-prefixed link. Both execute and
 * executeSubmit copy their arguments into the AV fields that ExecutePrivate reads, and return
 * AV10Link through the out parameter. The host never enters the hashed text, so CK does not depend
 * on it.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe121 : GXProcedure
	{
		/// <summary>
		/// Resets the working text fields before a synchronous run; execute calls it after copying
		/// the arguments, so it must leave the argument fields alone.
		/// </summary>
		public override void initialize( )
		{
			AV10Link = "" ;
			AV15Chave = "" ;
			GXt_char1 = "" ;
			AV14GeraCK = "" ;
			AV13CK = "" ;
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pcfe121( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone entry that creates and owns its context and data stores, so cleanup closes
		/// those connections.
		/// </summary>
		public pcfe121( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nothing is checked here, so empty strings and zero numbers go into both links unchanged;
		/// for example, CFENumero 0 becomes "0".
		/// </summary>
		public void execute( string aP0_Host ,
                           string aP1_TabelnorteRia ,
                           string aP2_EmpRuc ,
                           long aP3_EmpCodigo ,
                           string aP4_EntRutEmi ,
                           short aP5_CFETipo ,
                           string aP6_CFESerie ,
                           int aP7_CFENumero ,
                           long aP8_CFEVldCodigo ,
                           short aP9_CFEImpFormato ,
                           out string aP10_Link )
		{
			this.AV8Host = aP0_Host;
			this.AV11TabelnorteRia = aP1_TabelnorteRia;
			this.AV16EmpRuc = aP2_EmpRuc;
			this.AV17EmpCodigo = aP3_EmpCodigo;
			this.AV9EntRutEmi = aP4_EntRutEmi;
			this.AV18CFETipo = aP5_CFETipo;
			this.AV19CFESerie = aP6_CFESerie;
			this.AV20CFENumero = aP7_CFENumero;
			this.AV12CFEVldCodigo = aP8_CFEVldCodigo;
			this.AV21CFEImpFormato = aP9_CFEImpFormato;
			this.AV10Link = "" ;
			initialize();
			ExecutePrivate();
			aP10_Link=this.AV10Link;
		}

		/// <summary>
		/// Returns AV10Link as set by execute; the out slot it fills is the aP10_Link field.
		/// </summary>
		public string executeUdp( string aP0_Host ,
                                string aP1_TabelnorteRia ,
                                string aP2_EmpRuc ,
                                long aP3_EmpCodigo ,
                                string aP4_EntRutEmi ,
                                short aP5_CFETipo ,
                                string aP6_CFESerie ,
                                int aP7_CFENumero ,
                                long aP8_CFEVldCodigo ,
                                short aP9_CFEImpFormato )
		{
			execute(aP0_Host, aP1_TabelnorteRia, aP2_EmpRuc, aP3_EmpCodigo, aP4_EntRutEmi, aP5_CFETipo, aP6_CFESerie, aP7_CFENumero, aP8_CFEVldCodigo, aP9_CFEImpFormato, out aP10_Link);
			return AV10Link ;
		}

		/// <summary>
		/// Copies the arguments the same way as execute, but runs through SubmitImpl without the
		/// explicit initialize call.
		/// </summary>
		public void executeSubmit( string aP0_Host ,
                                 string aP1_TabelnorteRia ,
                                 string aP2_EmpRuc ,
                                 long aP3_EmpCodigo ,
                                 string aP4_EntRutEmi ,
                                 short aP5_CFETipo ,
                                 string aP6_CFESerie ,
                                 int aP7_CFENumero ,
                                 long aP8_CFEVldCodigo ,
                                 short aP9_CFEImpFormato ,
                                 out string aP10_Link )
		{
			this.AV8Host = aP0_Host;
			this.AV11TabelnorteRia = aP1_TabelnorteRia;
			this.AV16EmpRuc = aP2_EmpRuc;
			this.AV17EmpCodigo = aP3_EmpCodigo;
			this.AV9EntRutEmi = aP4_EntRutEmi;
			this.AV18CFETipo = aP5_CFETipo;
			this.AV19CFESerie = aP6_CFESerie;
			this.AV20CFENumero = aP7_CFENumero;
			this.AV12CFEVldCodigo = aP8_CFEVldCodigo;
			this.AV21CFEImpFormato = aP9_CFEImpFormato;
			this.AV10Link = "" ;
			SubmitImpl();
			aP10_Link=this.AV10Link;
		}

		protected override void ExecutePrivate( )
		{
			// pnuc005 returns the key through an out parameter, routed via the GXt_char1
			// temporary.
			GXt_char1 = AV15Chave;
			new pnuc005(context ).execute( out  GXt_char1) ;
			AV15Chave = GXt_char1;
			// The text to hash starts with the key; a second copy is appended after the link.
			AV14GeraCK = "";
			AV14GeraCK += AV15Chave;
			// A nonzero format passes CFEImpFormato as a one-digit tenth value, and zero passes
			// only nine values. Both branches give CK as an empty string, so the digest covers the
			// link without itself.
			if ( AV21CFEImpFormato != 0 )
			{
				// Numbers become unpadded integer text through LTrimStr with zero decimals
				// (CFETipo 101 gives "101"). Every value is URL-encoded before formatLink pairs it
				// with its parameter name.
				AV14GeraCK = AV14GeraCK + formatLink("repimpresa.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim("")),GXUtil.UrlEncode(StringUtil.RTrim(AV11TabelnorteRia)),GXUtil.UrlEncode(StringUtil.RTrim(AV16EmpRuc)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV17EmpCodigo), 10, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV9EntRutEmi)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV18CFETipo), 3, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV19CFESerie)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV20CFENumero), 7, 0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV12CFEVldCodigo), 10, 0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV21CFEImpFormato), 1, 0))}, new string[] {"CK","TabelnorteRia","EmpRuc","EmpCodigo","EntRutEmi","CFETipo","CFESerie","CFENumero","CFEVldCodigo","CFEImpFormato"}) ;
			}
			else
			{
				AV14GeraCK = AV14GeraCK + formatLink("repimpresa.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim("")),GXUtil.UrlEncode(StringUtil.RTrim(AV11TabelnorteRia)),GXUtil.UrlEncode(StringUtil.RTrim(AV16EmpRuc)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV17EmpCodigo), 10, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV9EntRutEmi)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV18CFETipo), 3, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV19CFESerie)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV20CFENumero), 7, 0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV12CFEVldCodigo), 10, 0))}, new string[] {"CK","TabelnorteRia","EmpRuc","EmpCodigo","EntRutEmi","CFETipo","CFESerie","CFENumero","CFEVldCodigo","CFEImpFormato"}) ;
			}
			// Rewrites "repimpresa?" to "repimpresa.aspx?" so the hashed text has the same form as
			// the final link, which gets the same rewrite.
			AV14GeraCK = StringUtil.StringReplace( AV14GeraCK, "repimpresa?", "repimpresa.aspx?");
			// With key K and link L, the MD5 input is K + L + K. Checking CK means rebuilding
			// exactly this text, with CK blank and without the host.
			AV14GeraCK += AV15Chave;
			new pnuc046(context ).gxep_md5string( AV14GeraCK, out  AV13CK) ;
			// This must repeat the branch and argument formatting of the hashed link exactly; a
			// change to one link that is not mirrored in the other makes CK stop matching.
			if ( AV21CFEImpFormato != 0 )
			{
				// Only this final link is prefixed with the host.
				AV10Link = AV8Host + formatLink("repimpresa.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV13CK)),GXUtil.UrlEncode(StringUtil.RTrim(AV11TabelnorteRia)),GXUtil.UrlEncode(StringUtil.RTrim(AV16EmpRuc)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV17EmpCodigo), 10, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV9EntRutEmi)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV18CFETipo), 3, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV19CFESerie)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV20CFENumero), 7, 0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV12CFEVldCodigo), 10, 0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV21CFEImpFormato), 1, 0))}, new string[] {"CK","TabelnorteRia","EmpRuc","EmpCodigo","EntRutEmi","CFETipo","CFESerie","CFENumero","CFEVldCodigo","CFEImpFormato"}) ;
			}
			else
			{
				AV10Link = AV8Host + formatLink("repimpresa.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV13CK)),GXUtil.UrlEncode(StringUtil.RTrim(AV11TabelnorteRia)),GXUtil.UrlEncode(StringUtil.RTrim(AV16EmpRuc)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV17EmpCodigo), 10, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV9EntRutEmi)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV18CFETipo), 3, 0)),GXUtil.UrlEncode(StringUtil.RTrim(AV19CFESerie)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV20CFENumero), 7, 0)),GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV12CFEVldCodigo), 10, 0))}, new string[] {"CK","TabelnorteRia","EmpRuc","EmpCodigo","EntRutEmi","CFETipo","CFESerie","CFENumero","CFEVldCodigo","CFEImpFormato"}) ;
			}
			AV10Link = StringUtil.StringReplace( AV10Link, "repimpresa?", "repimpresa.aspx?");
			// Ends the run here, so ExecutePrivate returns with AV10Link already set.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this procedure created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		private short AV18CFETipo ;
		private short AV21CFEImpFormato ;
		private int AV20CFENumero ;
		private long AV17EmpCodigo ;
		private long AV12CFEVldCodigo ;
		private string AV16EmpRuc ;
		private string AV9EntRutEmi ;
		private string GXt_char1 ;
		private string AV8Host ;
		private string AV11TabelnorteRia ;
		private string AV19CFESerie ;
		private string AV10Link ;
		private string AV15Chave ;
		private string AV14GeraCK ;
		private string AV13CK ;
		private string aP10_Link ;
	}

}
