/*
 * Given a key, takes the first matching record through cursor 0 and sets a flag only when its
 * domain, protocol, address and port are all filled. It then resolves two web service addresses in
 * the same way. For each, a parameter record supplies a service code, and that service's row gives
 * an address and a URL base. S111 must run first, because S121 and S131 read the flag and the
 * protocol, domain and port it stores. When the flag is set, pnuc111 builds each address from
 * those values and the URL base. Each address is then forced to end with "/". The two addresses
 * and the flag come back through out parameters.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc455 : GXProcedure
	{
		/// <summary>
		/// IsMain is true here, so cleanup also closes the context's connections. dsDefault is
		/// taken from the newly loaded data stores.
		/// </summary>
		public pnuc455( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc455( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset before the run and copied out of the fields only after executePrivate
		/// has finished all three steps.
		/// </summary>
		public void execute( string aP0_PK ,
							 out string aP1_WsvDireccionDorraVia ,
							 out string aP2_WsvDireccionDorraViaWeb ,
							 out bool aP3_isTemWL )
		{
			this.AV8PK = aP0_PK;
			this.AV9WsvDireccionDorraVia = "" ;
			this.AV10WsvDireccionDorraViaWeb = "" ;
			this.AV16isTemWL = false ;
			initialize();
			executePrivate();
			aP1_WsvDireccionDorraVia=this.AV9WsvDireccionDorraVia;
			aP2_WsvDireccionDorraViaWeb=this.AV10WsvDireccionDorraViaWeb;
			aP3_isTemWL=this.AV16isTemWL;
		}

		/// <summary>
		/// The flag is written into the private field aP3_isTemWL and also returned. Both hold the
		/// same AV16isTemWL value.
		/// </summary>
		public bool executeUdp( string aP0_PK ,
								out string aP1_WsvDireccionDorraVia ,
								out string aP2_WsvDireccionDorraViaWeb )
		{
			execute(aP0_PK, out aP1_WsvDireccionDorraVia, out aP2_WsvDireccionDorraViaWeb, out aP3_isTemWL);
			return AV16isTemWL ;
		}

		/// <summary>
		/// The work runs on a new, separately initialized instance queued on the thread pool. The
		/// out values are read from this instance's fields, not from the queued one.
		/// </summary>
		public void executeSubmit( string aP0_PK ,
								   out string aP1_WsvDireccionDorraVia ,
								   out string aP2_WsvDireccionDorraViaWeb ,
								   out bool aP3_isTemWL )
		{
			pnuc455 objpnuc455;
			objpnuc455 = new pnuc455();
			objpnuc455.AV8PK = aP0_PK;
			objpnuc455.AV9WsvDireccionDorraVia = "" ;
			objpnuc455.AV10WsvDireccionDorraViaWeb = "" ;
			objpnuc455.AV16isTemWL = false ;
			objpnuc455.context.SetSubmitInitialConfig(context);
			objpnuc455.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc455);
			aP1_WsvDireccionDorraVia=this.AV9WsvDireccionDorraVia;
			aP2_WsvDireccionDorraViaWeb=this.AV10WsvDireccionDorraViaWeb;
			aP3_isTemWL=this.AV16isTemWL;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc455)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// The steps run in a fixed order: S111, then S121, then S131. After each step returnInSub
		/// is checked so the run can stop early. Every path ends in cleanup.
		/// </summary>
		void executePrivate( )
		{
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// The flag and all four values are reset first, so a key with no matching row leaves the
		/// flag false and the values empty or zero.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P012N2 */
			AV12AuxWLbAppDominio = "";
			AV13AuxWLbProtocolo = 0;
			AV14AuxWLbDireccion = "";
			AV15AuxWLbPorta = 0;
			AV16isTemWL = false;
			pr_default.execute(0, new Object[] {AV8PK});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1411WLbStatus = P012N2_A1411WLbStatus[0];
				A1410WLbChaveParceiro = P012N2_A1410WLbChaveParceiro[0];
				A1412WLbAppDominio = P012N2_A1412WLbAppDominio[0];
				A1440WLbProtocolo = P012N2_A1440WLbProtocolo[0];
				n1440WLbProtocolo = P012N2_n1440WLbProtocolo[0];
				A1441WLbDireccion = P012N2_A1441WLbDireccion[0];
				n1441WLbDireccion = P012N2_n1441WLbDireccion[0];
				A1442WLbPorta = P012N2_A1442WLbPorta[0];
				n1442WLbPorta = P012N2_n1442WLbPorta[0];
				A1409WLbCodigo = P012N2_A1409WLbCodigo[0];
				AV16isTemWL = true;
				AV12AuxWLbAppDominio = StringUtil.Trim( A1412WLbAppDominio);
				AV13AuxWLbProtocolo = A1440WLbProtocolo;
				AV14AuxWLbDireccion = StringUtil.Trim( A1441WLbDireccion);
				AV15AuxWLbPorta = A1442WLbPorta;
				// The values are checked after trimming, so a row whose domain is only spaces also
				// clears the flag. Example: domain "app", protocol 1, address "", port 443 gives
				// false.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV12AuxWLbAppDominio), "") == 0 ) || ( AV13AuxWLbProtocolo == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV14AuxWLbDireccion), "") == 0 ) || ( AV15AuxWLbPorta == 0 ) )
				{
					AV16isTemWL = false;
				}
				// Only the first row returned for the key is used.
				if (true) break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// The service code is read from the first row of cursor 1. Cursor 2 then looks that code
		/// up to get the URL base and web address. If cursor 1 returns no row, AV17WsvCodigoWeb
		/// keeps whatever value it already held.
		/// </summary>
		protected void S121( )
		{
			/* Using cursor P012N3 */
			AV10WsvDireccionDorraViaWeb = "";
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1008ParWsvInvWeb = P012N3_A1008ParWsvInvWeb[0];
				n1008ParWsvInvWeb = P012N3_n1008ParWsvInvWeb[0];
				A224ParCodigo = P012N3_A224ParCodigo[0];
				AV17WsvCodigoWeb = A1008ParWsvInvWeb;
				if (true) break;
			}
			pr_default.close(1);
			/* Using cursor P012N4 */
			pr_default.execute(2, new Object[] {AV17WsvCodigoWeb});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A214WsvCodigo = P012N4_A214WsvCodigo[0];
				A218WsvURLBase = P012N4_A218WsvURLBase[0];
				A1000WsvDireccion = P012N4_A1000WsvDireccion[0];
				n1000WsvDireccion = P012N4_n1000WsvDireccion[0];
				AV18AuxWsvURLBase = A218WsvURLBase;
				AV10WsvDireccionDorraViaWeb = A1000WsvDireccion;
				if (true) break;
			}
			pr_default.close(2);
			// With a complete record, pnuc111's output replaces the address read from the table.
			// GXt_char1 is seeded with that address before the call.
			if ( AV16isTemWL )
			{
				GXt_char1 = AV10WsvDireccionDorraViaWeb;
				new pnuc111(context ).execute(  AV13AuxWLbProtocolo,  AV12AuxWLbAppDominio,  AV15AuxWLbPorta,  AV18AuxWsvURLBase, out  GXt_char1) ;
				AV10WsvDireccionDorraViaWeb = GXt_char1;
			}
			if ( StringUtil.StrCmp(StringUtil.Substring( AV10WsvDireccionDorraViaWeb, StringUtil.Len( AV10WsvDireccionDorraViaWeb), 1), "/") != 0 )
			{
				AV10WsvDireccionDorraViaWeb = AV10WsvDireccionDorraViaWeb + "/";
			}
		}

		/// <summary>
		/// This follows the same pattern as S121, using the ParWsvDorraVia code with cursors 3 and
		/// 4. If cursor 4 returns no row, AV18AuxWsvURLBase still holds the URL base left by S121,
		/// and that value is what pnuc111 receives.
		/// </summary>
		protected void S131( )
		{
			/* Using cursor P012N5 */
			AV9WsvDireccionDorraVia = "";
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				A820ParWsvDorraVia = P012N5_A820ParWsvDorraVia[0];
				A224ParCodigo = P012N5_A224ParCodigo[0];
				AV19WsvCodigo = A820ParWsvDorraVia;
				if (true) break;
			}
			pr_default.close(3);
			/* Using cursor P012N6 */
			pr_default.execute(4, new Object[] {AV19WsvCodigo});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A214WsvCodigo = P012N6_A214WsvCodigo[0];
				A218WsvURLBase = P012N6_A218WsvURLBase[0];
				A1000WsvDireccion = P012N6_A1000WsvDireccion[0];
				n1000WsvDireccion = P012N6_n1000WsvDireccion[0];
				AV18AuxWsvURLBase = A218WsvURLBase;
				AV9WsvDireccionDorraVia = A1000WsvDireccion;
				if (true) break;
			}
			pr_default.close(4);
			if ( AV16isTemWL )
			{
				GXt_char1 = AV9WsvDireccionDorraVia;
				new pnuc111(context ).execute(  AV13AuxWLbProtocolo,  AV12AuxWLbAppDominio,  AV15AuxWLbPorta,  AV18AuxWsvURLBase, out  GXt_char1) ;
				AV9WsvDireccionDorraVia = GXt_char1;
			}
			// This applies the same trailing-slash rule as the web address.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV9WsvDireccionDorraVia, StringUtil.Len( AV9WsvDireccionDorraVia), 1), "/") != 0 )
			{
				AV9WsvDireccionDorraVia = AV9WsvDireccionDorraVia + "/";
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each cursor's columns are written into single-element arrays, so every fetched row
		/// overwrites index 0.
		/// </summary>
		public override void initialize( )
		{
			AV12AuxWLbAppDominio = "";
			AV14AuxWLbDireccion = "";
			scmdbuf = "";
			P012N2_A1411WLbStatus = new string[] {""} ;
			P012N2_A1410WLbChaveParceiro = new string[] {""} ;
			P012N2_A1412WLbAppDominio = new string[] {""} ;
			P012N2_A1440WLbProtocolo = new short[1] ;
			P012N2_n1440WLbProtocolo = new bool[] {false} ;
			P012N2_A1441WLbDireccion = new string[] {""} ;
			P012N2_n1441WLbDireccion = new bool[] {false} ;
			P012N2_A1442WLbPorta = new int[1] ;
			P012N2_n1442WLbPorta = new bool[] {false} ;
			P012N2_A1409WLbCodigo = new long[1] ;
			A1411WLbStatus = "";
			A1410WLbChaveParceiro = "";
			A1412WLbAppDominio = "";
			A1441WLbDireccion = "";
			P012N3_A1008ParWsvInvWeb = new long[1] ;
			P012N3_n1008ParWsvInvWeb = new bool[] {false} ;
			P012N3_A224ParCodigo = new long[1] ;
			P012N4_A214WsvCodigo = new long[1] ;
			P012N4_A218WsvURLBase = new string[] {""} ;
			P012N4_A1000WsvDireccion = new string[] {""} ;
			P012N4_n1000WsvDireccion = new bool[] {false} ;
			A218WsvURLBase = "";
			A1000WsvDireccion = "";
			AV18AuxWsvURLBase = "";
			P012N5_A820ParWsvDorraVia = new long[1] ;
			P012N5_A224ParCodigo = new long[1] ;
			P012N6_A214WsvCodigo = new long[1] ;
			P012N6_A218WsvURLBase = new string[] {""} ;
			P012N6_A1000WsvDireccion = new string[] {""} ;
			P012N6_n1000WsvDireccion = new bool[] {false} ;
			GXt_char1 = "";
			// The order of the inner arrays matches the cursor numbers 0 to 4 used with
			// pr_default.execute. Each array lists its cursor's columns in the order the provider
			// fills them.
			pr_default = new DataStoreProvider(context, new pnuc455__default(),
				new Object[][] {
					new Object[] {
					P012N2_A1411WLbStatus, P012N2_A1410WLbChaveParceiro, P012N2_A1412WLbAppDominio, P012N2_A1440WLbProtocolo, P012N2_n1440WLbProtocolo, P012N2_A1441WLbDireccion, P012N2_n1441WLbDireccion, P012N2_A1442WLbPorta, P012N2_n1442WLbPorta, P012N2_A1409WLbCodigo
					}
					, new Object[] {
					P012N3_A1008ParWsvInvWeb, P012N3_n1008ParWsvInvWeb, P012N3_A224ParCodigo
					}
					, new Object[] {
					P012N4_A214WsvCodigo, P012N4_A218WsvURLBase, P012N4_A1000WsvDireccion, P012N4_n1000WsvDireccion
					}
					, new Object[] {
					P012N5_A820ParWsvDorraVia, P012N5_A224ParCodigo
					}
					, new Object[] {
					P012N6_A214WsvCodigo, P012N6_A218WsvURLBase, P012N6_A1000WsvDireccion, P012N6_n1000WsvDireccion
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13AuxWLbProtocolo ;
		private short A1440WLbProtocolo ;
		private int AV15AuxWLbPorta ;
		private int A1442WLbPorta ;
		private long A1409WLbCodigo ;
		private long A1008ParWsvInvWeb ;
		private long A224ParCodigo ;
		private long AV17WsvCodigoWeb ;
		private long A214WsvCodigo ;
		private long A820ParWsvDorraVia ;
		private long AV19WsvCodigo ;
		private string scmdbuf ;
		private string GXt_char1 ;
		/// <summary>
		/// This flag is set in S111 and read by S121 and S131 to decide whether pnuc111 rewrites
		/// the addresses.
		/// </summary>
		private bool AV16isTemWL ;
		private bool returnInSub ;
		/// <summary>
		/// The n-prefixed flags receive the null indicators that the cursors return for their
		/// nullable columns.
		/// </summary>
		private bool n1440WLbProtocolo ;
		private bool n1441WLbDireccion ;
		private bool n1442WLbPorta ;
		private bool n1008ParWsvInvWeb ;
		private bool n1000WsvDireccion ;
		private string AV8PK ;
		private string AV12AuxWLbAppDominio ;
		private string AV14AuxWLbDireccion ;
		private string A1411WLbStatus ;
		private string A1410WLbChaveParceiro ;
		private string A1412WLbAppDominio ;
		private string A1441WLbDireccion ;
		private string AV10WsvDireccionDorraViaWeb ;
		private string A218WsvURLBase ;
		private string A1000WsvDireccion ;
		private string AV18AuxWsvURLBase ;
		private string AV9WsvDireccionDorraVia ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P012N2_A1411WLbStatus ;
		private string[] P012N2_A1410WLbChaveParceiro ;
		private string[] P012N2_A1412WLbAppDominio ;
		private short[] P012N2_A1440WLbProtocolo ;
		private bool[] P012N2_n1440WLbProtocolo ;
		private string[] P012N2_A1441WLbDireccion ;
		private bool[] P012N2_n1441WLbDireccion ;
		private int[] P012N2_A1442WLbPorta ;
		private bool[] P012N2_n1442WLbPorta ;
		private long[] P012N2_A1409WLbCodigo ;
		private long[] P012N3_A1008ParWsvInvWeb ;
		private bool[] P012N3_n1008ParWsvInvWeb ;
		private long[] P012N3_A224ParCodigo ;
		private long[] P012N4_A214WsvCodigo ;
		private string[] P012N4_A218WsvURLBase ;
		private string[] P012N4_A1000WsvDireccion ;
		private bool[] P012N4_n1000WsvDireccion ;
		private long[] P012N5_A820ParWsvDorraVia ;
		private long[] P012N5_A224ParCodigo ;
		private long[] P012N6_A214WsvCodigo ;
		private string[] P012N6_A218WsvURLBase ;
		private string[] P012N6_A1000WsvDireccion ;
		private bool[] P012N6_n1000WsvDireccion ;
		private string aP1_WsvDireccionDorraVia ;
		private string aP2_WsvDireccionDorraViaWeb ;
		private bool aP3_isTemWL ;
	}

}
