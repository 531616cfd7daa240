/*
 * Answers a paged search over company combo items for one user and returns the matches as a JSON
 * string plus an item count. execute copies the inputs into fields and calls initialize to reset
 * state and build the data store provider, then runs ExecutePrivate. ExecutePrivate reads the
 * user's UsrTipo and UsrChaveParceiro, bounds the page size and page number, and classifies the
 * search text. It then calls a count data provider and, only when that returns items, a paged one;
 * which pair is used depends on the user type. Exceptions in the search come back as error code
 * 101 and text in the out parameters instead of being thrown.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Data.SqlTypes;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using Artech.Security;
namespace GeneXus.Programs
{
	public class pnuc480 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup closes the connections this instance
		/// opened.
		/// </summary>
		public pnuc480( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Uses the caller's context; IsMain is false, so cleanup leaves the shared connections
		/// open.
		/// </summary>
		public pnuc480( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_pUsrCodigo ,
                            string aP1_pTextoBusca ,
                            long aP2_pQtdRegistros ,
                            long aP3_pPagina ,
                            out string aP4_auxJson ,
                            out short aP5_ErrorCode ,
                            out string aP6_ErrorDsc ,
                            out string aP7_Exception )
		{
			this.AV23pUsrCodigo = aP0_pUsrCodigo;
			this.AV22pTextoBusca = aP1_pTextoBusca;
			this.AV21pQtdRegistros = aP2_pQtdRegistros;
			this.AV20pPagina = aP3_pPagina;
			this.AV10auxJson = "" ;
			this.AV13ErrorCode = 0 ;
			this.AV14ErrorDsc = "" ;
			this.AV28Exception = "" ;
			initialize();
			ExecutePrivate();
			aP4_auxJson=this.AV10auxJson;
			aP5_ErrorCode=this.AV13ErrorCode;
			aP6_ErrorDsc=this.AV14ErrorDsc;
			aP7_Exception=this.AV28Exception;
		}

		/// <summary>
		/// Same as execute, except the exception text is also returned as the result; it is empty
		/// when the search succeeded.
		/// </summary>
		public string executeUdp( long aP0_pUsrCodigo ,
                                 string aP1_pTextoBusca ,
                                 long aP2_pQtdRegistros ,
                                 long aP3_pPagina ,
                                 out string aP4_auxJson ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_ErrorDsc )
		{
			execute(aP0_pUsrCodigo, aP1_pTextoBusca, aP2_pQtdRegistros, aP3_pPagina, out aP4_auxJson, out aP5_ErrorCode, out aP6_ErrorDsc, out aP7_Exception);
			return AV28Exception ;
		}

		public void executeSubmit( long aP0_pUsrCodigo ,
                                  string aP1_pTextoBusca ,
                                  long aP2_pQtdRegistros ,
                                  long aP3_pPagina ,
                                  out string aP4_auxJson ,
                                  out short aP5_ErrorCode ,
                                  out string aP6_ErrorDsc ,
                                  out string aP7_Exception )
		{
			this.AV23pUsrCodigo = aP0_pUsrCodigo;
			this.AV22pTextoBusca = aP1_pTextoBusca;
			this.AV21pQtdRegistros = aP2_pQtdRegistros;
			this.AV20pPagina = aP3_pPagina;
			this.AV10auxJson = "" ;
			this.AV13ErrorCode = 0 ;
			this.AV14ErrorDsc = "" ;
			this.AV28Exception = "" ;
			SubmitImpl();
			aP4_auxJson=this.AV10auxJson;
			aP5_ErrorCode=this.AV13ErrorCode;
			aP6_ErrorDsc=this.AV14ErrorDsc;
			aP7_Exception=this.AV28Exception;
		}

		protected override void ExecutePrivate( )
		{
			AV13ErrorCode = 0;
			AV14ErrorDsc = "";
			/* Using cursor P014W2 */
			pr_default.execute(0, new Object[] {AV23pUsrCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A491UsrCodigo = P014W2_A491UsrCodigo[0];
				A1404UsrTipo = P014W2_A1404UsrTipo[0];
				A1405UsrChaveParceiro = P014W2_A1405UsrChaveParceiro[0];
				n1405UsrChaveParceiro = P014W2_n1405UsrChaveParceiro[0];
				AV12AuxUsrTipo = A1404UsrTipo;
				AV11AuxUsrChaveParceiro = A1405UsrChaveParceiro;
				break;
			}
			pr_default.close(0);
			// Example: 0 gives 10, 150 gives 10 and 50 gives 50; any value up to 100 fits the
			// short cast applied later.
			if ( (0==AV21pQtdRegistros) )
			{
				AV24QtdRegistros = 10;
			}
			else if ( AV21pQtdRegistros > 100 )
			{
				AV24QtdRegistros = 10;
			}
			else
			{
				AV24QtdRegistros = AV21pQtdRegistros;
			}
			// Only 0 is replaced; page 0 becomes 1 and any other value is passed on as given.
			if ( (0==AV20pPagina) )
			{
				AV19Pagina = 1;
			}
			else
			{
				AV19Pagina = AV20pPagina;
			}
			AV27TextoBusca = AV22pTextoBusca;
			try
			{
				long auxNumero = 0;
				// A text of more than 19 digits overflows long, so TryParse fails and all three
				// flags end up false, as for non-numeric text.
				AV16isNumeric = long.TryParse( AV27TextoBusca, out auxNumero);
				if ( ! AV16isNumeric )
				{
					AV15isEmpCodigo = false;
					AV17isRuc = false;
					AV18isRucLike = false;
				}
				else if ( AV16isNumeric )
				{
					// Length is measured on the trimmed text. "12345" (5) sets only isEmpCodigo;
					// "12345678" (8) sets isRuc and isRucLike; "123456789012" (12) sets isRuc
					// alone.
					if ( ( StringUtil.Len( StringUtil.Trim( AV27TextoBusca)) < 6 ) )
					{
						AV15isEmpCodigo = true;
						AV17isRuc = false;
						AV18isRucLike = false;
					}
					else
					{
						if ( ( StringUtil.Len( StringUtil.Trim( AV27TextoBusca)) >= 6 ) && ( StringUtil.Len( StringUtil.Trim( AV27TextoBusca)) < 12 ) )
						{
							AV15isEmpCodigo = false;
							AV17isRuc = true;
							AV18isRucLike = true;
						}
						else
						{
							AV15isEmpCodigo = false;
							AV17isRuc = true;
							AV18isRucLike = false;
						}
					}
				}
				// Type "N" users are searched through the providers that take the user code rather
				// than a partner key.
				if ( StringUtil.StrCmp(AV12AuxUsrTipo, "N") == 0 )
				{
					AV25Results = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
					AV26Results2 = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
					GXt_objcol_SdtSDT_Empresas_Combo_Item1 = AV26Results2;
					new dp_busca_empresas_combo_user_count(context ).execute(  AV27TextoBusca,  AV15isEmpCodigo,  AV17isRuc,  AV18isRucLike,  AV23pUsrCodigo, out  GXt_objcol_SdtSDT_Empresas_Combo_Item1) ;
					AV26Results2 = GXt_objcol_SdtSDT_Empresas_Combo_Item1;
					// If the count collection is empty, the paged provider is skipped and
					// AV25Results stays the new empty collection, so "results" is an empty list.
					if ( ! ( AV26Results2.Count == 0 ) )
					{
						GXt_objcol_SdtSDT_Empresas_Combo_Item1 = AV25Results;
						new dp_busca_empresas_combo_user(context ).execute(  AV27TextoBusca,  (short)(AV24QtdRegistros),  (short)(AV19Pagina),  AV15isEmpCodigo,  AV17isRuc,  AV18isRucLike,  AV23pUsrCodigo, out  GXt_objcol_SdtSDT_Empresas_Combo_Item1) ;
						AV25Results = GXt_objcol_SdtSDT_Empresas_Combo_Item1;
					}
				}
				else
				{
					// Type "A" searches with an empty partner key. Any other type uses the user's
					// own key; a missing user also ends up with an empty key, because
					// AuxUsrChaveParceiro is still "".
					if ( StringUtil.StrCmp(AV12AuxUsrTipo, "A") == 0 )
					{
						AV9EmpChaveParceiro = "";
					}
					else
					{
						AV9EmpChaveParceiro = AV11AuxUsrChaveParceiro;
					}
					AV25Results = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
					AV26Results2 = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
					GXt_objcol_SdtSDT_Empresas_Combo_Item1 = AV26Results2;
					new dp_busca_empresas_combo_count(context ).execute(  AV27TextoBusca,  AV15isEmpCodigo,  AV17isRuc,  AV18isRucLike,  AV9EmpChaveParceiro, out  GXt_objcol_SdtSDT_Empresas_Combo_Item1) ;
					AV26Results2 = GXt_objcol_SdtSDT_Empresas_Combo_Item1;
					if ( ! ( AV26Results2.Count == 0 ) )
					{
						GXt_objcol_SdtSDT_Empresas_Combo_Item1 = AV25Results;
						new dp_busca_empresas_combo(context ).execute(  AV27TextoBusca,  (short)(AV24QtdRegistros),  (short)(AV19Pagina),  AV15isEmpCodigo,  AV17isRuc,  AV18isRucLike,  AV9EmpChaveParceiro, out  GXt_objcol_SdtSDT_Empresas_Combo_Item1) ;
						AV25Results = GXt_objcol_SdtSDT_Empresas_Combo_Item1;
					}
				}
				// The result has the shape {"results":[...],"count": {"count": N}}.
				AV10auxJson = "{";
				AV10auxJson += "\"results\":";
				AV10auxJson += AV25Results.ToJSonString(false);
				// N is the number of items in the count collection, not a value read from it. For
				// example, 3 items give ,"count": {"count": 3}}.
				AV10auxJson = AV10auxJson + ",\"count\": {\"count\": " + StringUtil.Trim( StringUtil.Str( (decimal)(AV26Results2.Count), 9, 0)) + "}}";
			}
			catch ( Exception e )
			{
				AV13ErrorCode = 101;
				GXt_char2 = AV28Exception;
				new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char2) ;
				AV28Exception = GXt_char2;
				AV29auxException = e.ToString();
				AV28Exception = AV28Exception + ": " + AV29auxException;
				cleanup();
				return  ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes this procedure's cursors. Connections are closed only when this instance owns its
		/// context (IsMain).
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

		/// <summary>
		/// Runs on every execute call, so no user type, key or results carry over from an earlier
		/// call.
		/// </summary>
		public override void initialize( )
		{
			AV10auxJson = "";
			AV14ErrorDsc = "";
			AV28Exception = "";
			P014W2_A491UsrCodigo = new long[1] ;
			P014W2_A1404UsrTipo = new string[] {""} ;
			P014W2_A1405UsrChaveParceiro = new string[] {""} ;
			P014W2_n1405UsrChaveParceiro = new bool[] {false} ;
			A1404UsrTipo = "";
			A1405UsrChaveParceiro = "";
			AV12AuxUsrTipo = "";
			AV11AuxUsrChaveParceiro = "";
			AV27TextoBusca = "";
			AV25Results = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
			AV26Results2 = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
			AV9EmpChaveParceiro = "";
			GXt_objcol_SdtSDT_Empresas_Combo_Item1 = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
			GXt_char2 = "";
			AV29auxException = "";
			// The P014W2 arrays are registered as cursor 0's buffers in the same order getResults
			// fills them. Reordering either side would mix up the user fields.
			pr_default = new DataStoreProvider(context, new pnuc480__default(),
				new Object[][] {
					new Object[] {
					P014W2_A491UsrCodigo, P014W2_A1404UsrTipo, P014W2_A1405UsrChaveParceiro, P014W2_n1405UsrChaveParceiro
					}
				}
			);
		}

		private short AV13ErrorCode ;
		private long AV23pUsrCodigo ;
		private long AV21pQtdRegistros ;
		private long AV20pPagina ;
		private long A491UsrCodigo ;
		private long AV24QtdRegistros ;
		private long AV19Pagina ;
		private string GXt_char2 ;
		private bool n1405UsrChaveParceiro ;
		private bool AV16isNumeric ;
		private bool AV15isEmpCodigo ;
		private bool AV17isRuc ;
		private bool AV18isRucLike ;
		private string AV10auxJson ;
		private string AV22pTextoBusca ;
		private string AV14ErrorDsc ;
		private string AV28Exception ;
		private string A1404UsrTipo ;
		private string A1405UsrChaveParceiro ;
		private string AV12AuxUsrTipo ;
		private string AV11AuxUsrChaveParceiro ;
		private string AV27TextoBusca ;
		private string AV9EmpChaveParceiro ;
		private string AV29auxException ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private long[] P014W2_A491UsrCodigo ;
		private string[] P014W2_A1404UsrTipo ;
		private string[] P014W2_A1405UsrChaveParceiro ;
		private bool[] P014W2_n1405UsrChaveParceiro ;
		private GXBaseCollection<SdtSDT_Empresas_Combo_Item> AV25Results ;
		private GXBaseCollection<SdtSDT_Empresas_Combo_Item> AV26Results2 ;
		private GXBaseCollection<SdtSDT_Empresas_Combo_Item> GXt_objcol_SdtSDT_Empresas_Combo_Item1 ;
		private string aP4_auxJson ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
		private string aP7_Exception ;
	}

	public class pnuc480__default : DataStoreHelperBase, IDataStoreHelper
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
				 // Reads at most one row with NOLOCK, so it takes no shared locks on TNUC002.
				 def = new CursorDef[] {
				 new CursorDef("P014W2", "SELECT TOP 1 [UsrCodigo], [UsrTipo], [UsrChaveParceiro] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV23pUsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV23pUsrCodigo",GXType.Int64,10,0)} ,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// buf[3] records whether UsrChaveParceiro was NULL, separately from the string copied into
		/// buf[2].
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}
	}

}
