/*
 * Builds an encrypted licence-status token for one company and returns it through the output
 * parameter or the return value. A caller fills the company code, status, environment and
 * last-check date, then initialize prepares buffers and the data provider before executePrivate
 * runs. executePrivate reads the company's RUC with the single cursor defined in plic018__default
 * and fetches the key from pnuc005. It then joins the five values into a '#'-separated line (S111)
 * and encrypts it with Encrypt64 (S121). plic019 gets its key from pnuc005 too and splits the same
 * line back apart.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class plic018 : GXProcedure {
		/// <summary>
		/// Standalone use: creates and owns its own context and data stores, and IsMain makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public plic018( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and because IsMain is false, cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public plic018( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields and clears the token before executePrivate runs, so an
		/// early exit leaves the output as an empty string.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_StatusLicenca ,
							 DateTime aP2_ultimaConsultaLicenca ,
							 short aP3_ambienteLicenca ,
							 out string aP4_StatusLicencaCrypt )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV13StatusLicenca = aP1_StatusLicenca;
			this.AV17ultimaConsultaLicenca = aP2_ultimaConsultaLicenca;
			this.AV18ambienteLicenca = aP3_ambienteLicenca;
			this.AV14StatusLicencaCrypt = "" ;
			initialize();
			executePrivate();
			aP4_StatusLicencaCrypt=this.AV14StatusLicencaCrypt;
		}

		/// <summary>
		/// Runs the same steps as execute but hands back the token as the return value instead of
		/// an out parameter.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  short aP1_StatusLicenca ,
								  DateTime aP2_ultimaConsultaLicenca ,
								  short aP3_ambienteLicenca )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV13StatusLicenca = aP1_StatusLicenca;
			this.AV17ultimaConsultaLicenca = aP2_ultimaConsultaLicenca;
			this.AV18ambienteLicenca = aP3_ambienteLicenca;
			this.AV14StatusLicencaCrypt = "" ;
			initialize();
			executePrivate();
			aP4_StatusLicencaCrypt=this.AV14StatusLicencaCrypt;
			return AV14StatusLicencaCrypt ;
		}

		/// <summary>
		/// Queues a fresh instance on a pool thread, giving it this context's submit settings and
		/// initializing it here before it is queued.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_StatusLicenca ,
								   DateTime aP2_ultimaConsultaLicenca ,
								   short aP3_ambienteLicenca ,
								   out string aP4_StatusLicencaCrypt )
		{
			plic018 objplic018;
			objplic018 = new plic018();
			objplic018.AV10EmpCodigo = aP0_EmpCodigo;
			objplic018.AV13StatusLicenca = aP1_StatusLicenca;
			objplic018.AV17ultimaConsultaLicenca = aP2_ultimaConsultaLicenca;
			objplic018.AV18ambienteLicenca = aP3_ambienteLicenca;
			objplic018.AV14StatusLicencaCrypt = "" ;
			objplic018.context.SetSubmitInitialConfig(context);
			objplic018.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objplic018);
			aP4_StatusLicencaCrypt=this.AV14StatusLicencaCrypt;
		}

		/// <summary>
		/// Pool-thread entry point: logs any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plic018)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão "+"1.70.0.0"+" -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Any zero among code, status or environment skips all work, so the token stays empty.
			if ( (0==AV10EmpCodigo) || (AV13StatusLicenca==0) || (0==AV18ambienteLicenca) )
			{
				cleanup();
				return  ;
			}
			// An unset date is filled from pnuc140's output before it is formatted into the token.
			if ( DateTime.MinValue == AV17ultimaConsultaLicenca )
			{
				GXt_dtime1 = AV17ultimaConsultaLicenca;
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
				AV17ultimaConsultaLicenca = GXt_dtime1;
			}
			/* Using cursor P01092 */
			pr_default.execute(0, new Object[] {AV10EmpCodigo});
			// The query returns at most one row and the loop breaks after the first; if the
			// company is missing, AV19EmpRuc stays empty and the token's second field is blank.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P01092_A1EmpCodigo[0];
				A156EmpRuc = P01092_A156EmpRuc[0];
				AV19EmpRuc = A156EmpRuc;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// The key comes from pnuc005, and plic019 fetches its decryption key the same way, so
			// both sides must get the same value.
			GXt_char2 = AV16systemCryptKey;
			new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char2) ;
			AV16systemCryptKey = GXt_char2;
			/* Execute user subroutine: 'CONCATENA_LINHA' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: 'CRIPTOGRAFA' */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Example: code 42, RUC "123", environment 2, status 1 gives "42#123#&lt;date
		/// text&gt;#2#1#". Every field, including the last, ends with '#', which is the delimiter
		/// plic019's splitter looks for. The environment and status are formatted to a width of
		/// one.
		/// </summary>
		protected void S111( )
		{
			/* 'CONCATENA_LINHA' Routine */
			AV15string = StringUtil.Trim( StringUtil.Str( (decimal)(AV10EmpCodigo), 10, 0))+"#"+StringUtil.Trim( AV19EmpRuc)+"#"+context.localUtil.TToC( AV17ultimaConsultaLicenca, 8, 5, 0, 3, "/", ":", " ")+"#"+StringUtil.Str( (decimal)(AV18ambienteLicenca), 1, 0)+"#"+StringUtil.Trim( StringUtil.Str( (decimal)(AV13StatusLicenca), 1, 0))+"#";
		}

		/// <summary>
		/// Encrypts the joined line with the pnuc005 key; the output is a Base64-style string.
		/// </summary>
		protected void S121( )
		{
			/* 'CRIPTOGRAFA' Routine */
			AV14StatusLicencaCrypt = Encrypt64( AV15string, AV16systemCryptKey);
		}

		/// <summary>
		/// Called on every exit path of executePrivate, so connections are closed only for
		/// standalone instances.
		/// </summary>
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
		/// Must run before executePrivate because it creates the row buffers and pr_default that
		/// the cursor writes into.
		/// </summary>
		public override void initialize( )
		{
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P01092_A1EmpCodigo = new long[1] ;
			P01092_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV19EmpRuc = "";
			AV16systemCryptKey = "";
			GXt_char2 = "";
			AV15string = "";
			// The buffer order, code then RUC, must match the order in which
			// plic018__default.getResults fills buf[0] and buf[1].
			pr_default = new DataStoreProvider(context, new plic018__default(),
				new Object[][] {
					new Object[] {
					P01092_A1EmpCodigo, P01092_A156EmpRuc
					}
				}
			);
			context.Gx_err = 0;
		}

		private DateTime GXt_dtime1 ;
		private long AV10EmpCodigo ;
		private long A1EmpCodigo ;
		private short AV13StatusLicenca ;
		private short AV18ambienteLicenca ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV19EmpRuc ;
		private string GXt_char2 ;
		private DateTime AV17ultimaConsultaLicenca ;
		private bool returnInSub ;
		private string AV14StatusLicencaCrypt ;
		private string AV16systemCryptKey ;
		private string AV15string ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01092_A1EmpCodigo ;
		private string[] P01092_A156EmpRuc ;
		private string aP4_StatusLicencaCrypt ;
	}

	/// <summary>
	/// Defines the SQL cursor, binds its parameter and copies result columns into the buffers
	/// supplied by plic018.
	/// </summary>
	public class plic018__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01092 ;
				prmP01092 = new Object[] {
				new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P01092", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01092,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 (EmpCodigo) goes to the code buffer and column 2 (EmpRuc) is read as at
				// most 12 characters.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					break;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binds the company code passed first in pr_default.execute's object array.
					stmt.SetParameter(1, (long)parms[0]);
					break;
			}
		}

	}

}
