/*
 * Returns one page of issued documents for a company and a document number as a JSON string, along
 * with an error code, description and exception text. executePrivate first checks access through
 * pnuc469 and stops early on an exception or a denial. It then normalizes the page size and page
 * number and picks the user filter from the user's type in TNUC002. pnuc327 is called once for the
 * total count and, when that is above zero, again for the page rows. Each row gets descriptive
 * texts before the collection is serialized. Any exception is caught and reported through the out
 * values, not thrown.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc488 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context, so IsMain is true and cleanup closes the
		/// connections.
		/// </summary>
		public pnuc488( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open.
		/// </summary>
		public pnuc488( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 long aP1_UsrCodigo ,
							 short aP2_CFETipo ,
							 int aP3_CFENumero ,
							 short aP4_pQntdRegistros ,
							 short aP5_pPagina ,
							 out string aP6_JSON ,
							 out short aP7_ErrorCode ,
							 out string aP8_ErrorDsc ,
							 out string aP9_Exception )
		{
			this.AV15EmpCodigo = aP0_EmpCodigo;
			this.AV33UsrCodigo = aP1_UsrCodigo;
			this.AV13CFETipo = aP2_CFETipo;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV38pQntdRegistros = aP4_pQntdRegistros;
			this.AV39pPagina = aP5_pPagina;
			this.AV23JSON = "" ;
			this.AV20ErrorCode = 0 ;
			this.AV21ErrorDsc = "" ;
			this.AV41Exception = "" ;
			initialize();
			executePrivate();
			aP6_JSON=this.AV23JSON;
			aP7_ErrorCode=this.AV20ErrorCode;
			aP8_ErrorDsc=this.AV21ErrorDsc;
			aP9_Exception=this.AV41Exception;
		}

		/// <summary>
		/// The exception text is the return value; aP9_Exception is only a field that takes the
		/// unused out value.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  long aP1_UsrCodigo ,
								  short aP2_CFETipo ,
								  int aP3_CFENumero ,
								  short aP4_pQntdRegistros ,
								  short aP5_pPagina ,
								  out string aP6_JSON ,
								  out short aP7_ErrorCode ,
								  out string aP8_ErrorDsc )
		{
			execute(aP0_EmpCodigo, aP1_UsrCodigo, aP2_CFETipo, aP3_CFENumero, aP4_pQntdRegistros, aP5_pPagina, out aP6_JSON, out aP7_ErrorCode, out aP8_ErrorDsc, out aP9_Exception);
			return AV41Exception ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread using a new instance, then returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   long aP1_UsrCodigo ,
								   short aP2_CFETipo ,
								   int aP3_CFENumero ,
								   short aP4_pQntdRegistros ,
								   short aP5_pPagina ,
								   out string aP6_JSON ,
								   out short aP7_ErrorCode ,
								   out string aP8_ErrorDsc ,
								   out string aP9_Exception )
		{
			pnuc488 objpnuc488;
			objpnuc488 = new pnuc488();
			objpnuc488.AV15EmpCodigo = aP0_EmpCodigo;
			objpnuc488.AV33UsrCodigo = aP1_UsrCodigo;
			objpnuc488.AV13CFETipo = aP2_CFETipo;
			objpnuc488.AV11CFENumero = aP3_CFENumero;
			objpnuc488.AV38pQntdRegistros = aP4_pQntdRegistros;
			objpnuc488.AV39pPagina = aP5_pPagina;
			objpnuc488.AV23JSON = "" ;
			objpnuc488.AV20ErrorCode = 0 ;
			objpnuc488.AV21ErrorDsc = "" ;
			objpnuc488.AV41Exception = "" ;
			objpnuc488.context.SetSubmitInitialConfig(context);
			objpnuc488.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc488);
			aP6_JSON=this.AV23JSON;
			aP7_ErrorCode=this.AV20ErrorCode;
			aP8_ErrorDsc=this.AV21ErrorDsc;
			aP9_Exception=this.AV41Exception;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc488)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under a fixed label and rethrows it.
				GXUtil.SaveToEventLog(  "Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV20ErrorCode = 0 ;
			AV21ErrorDsc = "" ;
			try
			{
				new pnuc469(context ).execute(  AV15EmpCodigo,  AV33UsrCodigo, out  AV22isTemAcesso, out  AV41Exception) ;
				// An exception from the access check ends the call at once, with JSON left empty
				// and the exception text passed out as received.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV41Exception)) ) )
				{
					cleanup();
					if (true) return;
				}
				if ( ! AV22isTemAcesso )
				{
					// A denied access sets code 870, and pcfe025 turns that code into the
					// description.
					AV20ErrorCode = 870;
					new pcfe025(context ).execute(  AV20ErrorCode,  0, out  AV21ErrorDsc) ;
					cleanup();
					if (true) return;
				}
				// Page sizes from 1 to 100 are kept as given; 0 or anything above 100 becomes 50,
				// so 150 gives 50 and 20 stays 20.
				if ( ( AV38pQntdRegistros == 0 ) || ( AV38pQntdRegistros > 100 ) )
				{
					AV29QntdRegistros = 50;
				}
				else
				{
					AV29QntdRegistros = AV38pQntdRegistros;
				}
				// Page 0 is treated as page 1.
				if ( 0 == AV39pPagina )
				{
					AV28Pagina = 1;
				}
				else
				{
					AV28Pagina = AV39pPagina;
				}
				new pnuc489(context ).execute(  AV13CFETipo, out  AV14CfeTipoLista) ;
				// Statuses 5, 4 and 2 make up the status list passed to both pnuc327 calls.
				AV12CFEStatusLista.Add(5, 0);
				AV12CFEStatusLista.Add(4, 0);
				AV12CFEStatusLista.Add(2, 0);
				/* Using cursor P015E2 */
				pr_default.execute(0, new Object[] {AV33UsrCodigo});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A491UsrCodigo = P015E2_A491UsrCodigo[0];
					A1404UsrTipo = P015E2_A1404UsrTipo[0];
					AV34UsrTipo = A1404UsrTipo;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// Only type "N" users whose FENMERO_USU consult permission from pnuc002 is nonzero
				// have their own code passed on to pnuc327. All other users pass 0.
				if ( StringUtil.StrCmp(AV34UsrTipo, "N") == 0 )
				{
					new pnuc002(context ).execute( "FENMERO_USU", out  AV25ObjUsrConsultar, out  AV27ObjUsrIncluir, out  AV24ObjUsrAlterar, out  AV26ObjUsrExcluir) ;
					if ( ! ( 0 == AV25ObjUsrConsultar ) )
					{
						AV9auxUsrCodigo = AV33UsrCodigo;
					}
				}
				else
				{
					AV9auxUsrCodigo = 0;
				}
				// Resets the unused filter values to empty collections, an empty string and
				// DateTime.MinValue before they are passed to pnuc327.
				AV18EmptyColCfeTipo.Clear();
				AV17EmptyColCFEStatusAcuse.Clear();
				AV16EmptyColCFEOrigem.Clear();
				AV19EmpyDateTime = DateTime.MinValue;
				AV30qtdCfeRetorno = 0;
				AV43Empty_CFERcpIsEmailInvalido = "";
				AV44EmptyDateTime = DateTime.MinValue;
				GXt_char1 = "";
				// The document number goes in twice, as the fifth and sixth argument. The true
				// flag after the page size marks this as the call whose first out value becomes
				// the total shown under count.
				new pnuc327(context ).execute(  AV15EmpCodigo,  "",  AV14CfeTipoLista,  "",  AV11CFENumero,  AV11CFENumero,  0,  DateTimeUtil.ResetTime( AV19EmpyDateTime) ,  DateTimeUtil.ResetTime( AV19EmpyDateTime) ,  DateTimeUtil.ResetTime( AV19EmpyDateTime) ,  DateTimeUtil.ResetTime( AV19EmpyDateTime) ,  AV44EmptyDateTime,  AV44EmptyDateTime,  AV12CFEStatusLista,  "",  "",  AV43Empty_CFERcpIsEmailInvalido,  AV17EmptyColCFEStatusAcuse,  AV16EmptyColCFEOrigem,  false,  "",  0,  0,  0,  AV9auxUsrCodigo,  AV28Pagina,  AV29QntdRegistros,  true,  false,  false,  false, out  AV40QtdTotalCFE, out  GXt_char1, out  AV31SDT_CFE_Emitidos, out  AV21ErrorDsc, out  AV41Exception) ;
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV41Exception)) ) )
				{
					cleanup();
					if (true) return;
				}
				// With a total of 0, the second call and the description loop are skipped, and the
				// collection as left by the first call is serialized.
				if ( AV40QtdTotalCFE > 0 )
				{
					GXt_int2 = 0;
					GXt_char1 = "";
					// Same arguments as the first call except for the false flag; its count output
					// goes to a throwaway variable and its rows fill AV31SDT_CFE_Emitidos.
					new pnuc327(context ).execute(  AV15EmpCodigo,  "",  AV14CfeTipoLista,  "",  AV11CFENumero,  AV11CFENumero,  0,  DateTimeUtil.ResetTime( AV19EmpyDateTime) ,  DateTimeUtil.ResetTime( AV19EmpyDateTime) ,  DateTimeUtil.ResetTime( AV19EmpyDateTime) ,  DateTimeUtil.ResetTime( AV19EmpyDateTime) ,  AV44EmptyDateTime,  AV44EmptyDateTime,  AV12CFEStatusLista,  "",  "",  AV43Empty_CFERcpIsEmailInvalido,  AV17EmptyColCFEStatusAcuse,  AV16EmptyColCFEOrigem,  false,  "",  0,  0,  0,  AV9auxUsrCodigo,  AV28Pagina,  AV29QntdRegistros,  false,  false,  false,  false, out  GXt_int2, out  GXt_char1, out  AV31SDT_CFE_Emitidos, out  AV21ErrorDsc, out  AV41Exception) ;
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV41Exception)) ) )
					{
						cleanup();
						if (true) return;
					}
					AV48GXV1 = 1;
					// The collection is indexed from 1, so the loop runs 1 through Count
					// inclusive.
					while ( AV48GXV1 <= AV31SDT_CFE_Emitidos.Count )
					{
						AV10CFE = ((SdtSDT_CFE_EMITIDOS_CFE)AV31SDT_CFE_Emitidos.Item(AV48GXV1));
						AV10CFE.gxTpr_Cfestatusdescritivo = gxdomainstatuscfe.getDescription(context,(short)(AV10CFE.gxTpr_Cfestatus));
						GXt_char1 = "";
						// pnuc105 turns each row's document type into its descriptive text, with
						// the fixed argument 21.
						new pnuc105(context ).execute(  AV10CFE.gxTpr_Cfetipo,  21, out  GXt_char1) ;
						AV10CFE.gxTpr_Cfetipodescritivo = GXt_char1;
						AV48GXV1 = (int)(AV48GXV1+1);
					}
				}
				AV23JSON = "{\"results\":";
				AV23JSON += AV31SDT_CFE_Emitidos.ToJSonString(false);
				// Example: with a total of 7 the output ends with ,"count": {"count": 7}}. Str
				// pads to width 18 and Trim removes the padding.
				AV23JSON = AV23JSON + ",\"count\": {\"count\": " + StringUtil.Trim( StringUtil.Str( (decimal)(AV40QtdTotalCFE), 18, 0)) + "}}";
				// The collection is cleared once serialized, so the rows persist only in AV23JSON.
				AV31SDT_CFE_Emitidos.Clear();
			}
			catch ( Exception e )
			{
				// On any exception, the code is set to 101 and the exception text becomes
				// pcfe025's text for that code, followed by ": " and the full exception string.
				// AV21ErrorDsc is left as it was.
				AV20ErrorCode = 101;
				GXt_char1 = AV41Exception;
				new pcfe025(context ).execute(  AV20ErrorCode,  0, out  GXt_char1) ;
				AV41Exception = GXt_char1;
				AV42auxException = e.ToString();
				AV41Exception = AV41Exception + ": " + AV42auxException;
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Closes without committing. Each exit path in executePrivate calls this once before
		/// returning.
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

		public override void initialize( )
		{
			// Every collection, string and buffer is created here, so execute and executeSubmit
			// must call this before executePrivate.
			AV14CfeTipoLista = new GxSimpleCollection<short>();
			AV12CFEStatusLista = new GxSimpleCollection<short>();
			scmdbuf = "";
			P015E2_A491UsrCodigo = new long[1] ;
			P015E2_A1404UsrTipo = new string[] {""} ;
			A1404UsrTipo = "";
			AV34UsrTipo = "";
			AV18EmptyColCfeTipo = new GxSimpleCollection<short>();
			AV17EmptyColCFEStatusAcuse = new GxSimpleCollection<short>();
			AV16EmptyColCFEOrigem = new GxSimpleCollection<short>();
			AV19EmpyDateTime = DateTime.MinValue;
			AV43Empty_CFERcpIsEmailInvalido = "";
			AV44EmptyDateTime = DateTime.MinValue;
			AV31SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			AV10CFE = new SdtSDT_CFE_EMITIDOS_CFE(context);
			GXt_char1 = "";
			AV42auxException = "";
			pr_default = new DataStoreProvider(context, new pnuc488__default(),
				new Object[][] {
					new Object[] {
					P015E2_A491UsrCodigo, P015E2_A1404UsrTipo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV13CFETipo ;
		private short AV38pQntdRegistros ;
		private short AV39pPagina ;
		private short AV20ErrorCode ;
		private short AV29QntdRegistros ;
		private short AV28Pagina ;
		private short AV25ObjUsrConsultar ;
		private short AV27ObjUsrIncluir ;
		private short AV24ObjUsrAlterar ;
		private short AV26ObjUsrExcluir ;
		private short AV30qtdCfeRetorno ;
		private int AV11CFENumero ;
		private int AV48GXV1 ;
		private long AV15EmpCodigo ;
		private long AV33UsrCodigo ;
		private long A491UsrCodigo ;
		private long AV9auxUsrCodigo ;
		private long AV40QtdTotalCFE ;
		private long GXt_int2 ;
		private string scmdbuf ;
		private string GXt_char1 ;
		private DateTime AV19EmpyDateTime ;
		private DateTime AV44EmptyDateTime ;
		private bool AV22isTemAcesso ;
		private string AV23JSON ;
		private string AV41Exception ;
		private string AV21ErrorDsc ;
		private string A1404UsrTipo ;
		private string AV34UsrTipo ;
		private string AV43Empty_CFERcpIsEmailInvalido ;
		private string AV42auxException ;
		private IGxDataStore dsDefault ;
		private SdtSDT_CFE_EMITIDOS_CFE AV10CFE ;
		private IDataStoreProvider pr_default ;
		private long[] P015E2_A491UsrCodigo ;
		private string[] P015E2_A1404UsrTipo ;
		private string aP6_JSON ;
		private short aP7_ErrorCode ;
		private string aP8_ErrorDsc ;
		private string aP9_Exception ;
		private GxSimpleCollection<short> AV14CfeTipoLista ;
		private GxSimpleCollection<short> AV12CFEStatusLista ;
		private GxSimpleCollection<short> AV18EmptyColCfeTipo ;
		private GxSimpleCollection<short> AV17EmptyColCFEStatusAcuse ;
		private GxSimpleCollection<short> AV16EmptyColCFEOrigem ;
		private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV31SDT_CFE_Emitidos ;
	}

	public class pnuc488__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP015E2;
				 prmP015E2 = new Object[] {
				new Object[] {"@AV33UsrCodigo",SqlDbType.Decimal,10,0}
				};
				// TOP 1 with NOLOCK reads a single user row without taking shared locks.
				def= new CursorDef[] {
					new CursorDef("P015E2", "SELECT TOP 1 [UsrCodigo], [UsrTipo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV33UsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP015E2,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}
	}

}
