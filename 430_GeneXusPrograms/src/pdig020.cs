/*
 * Writes one change to the database from a structured input. pdig020 updates the issuer columns of
 * TCFE001 rows, and pdig027 deletes TCFE001MeioPag rows; both locate rows by company code, type,
 * series and number, and pdig027 also uses a sequence. Each procedure copies these key values from
 * the input's Dados member and runs cursor 0. That cursor belongs to a DataStoreProvider that
 * initialize builds from the matching __default helper, which defines the SQL. A cursor status of
 * 101, or any exception, puts error text into the returned string through pnuc037 and logs it with
 * plog001. cleanup then commits and closes.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Webpanels;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public class pdig020 : GXProcedure
	{
		/// <summary>
		/// Type of the targeted document; it is part of the WHERE key and also goes to plog001.
		/// </summary>
		private short AV10CFETipo ;
		/// <summary>
		/// Outcome flag for S111: it stays 0 when the cursor status is 101 and becomes 1 otherwise.
		/// </summary>
		private short AV19GXLvl38 ;
		private short A447CFEEmpCodDGISucursal ;
		private int AV8CFENumero ;
		private long AV11EmpCodigo ;
		private string AV18Pgmname ;
		private string A446CFEEmpRuc ;
		private string GXt_char1 ;
		private bool returnInSub ;
		/// <summary>
		/// Null indicator sent just ahead of the CFEEmiInfAdicional value, matching the Nullable
		/// parameter definition.
		/// </summary>
		private bool n1188CFEEmiInfAdicional ;
		private string AV14Retorno ;
		private string AV9CFESerie ;
		private string AV12ErrorDsc ;
		private string A1188CFEEmiInfAdicional ;
		private string A243CFEEmiTelefone2 ;
		private string A42CFEEmiTelefone ;
		private string A39CFEEmiRazSocial ;
		private string A44CFEEmiNomSucursal ;
		private string A40CFEEmiNomComercial ;
		private string A41CFEEmiGiroEmis ;
		private string A43CFEEmiEmail ;
		private string A45CFEEmiDomFiscal ;
		private string A47CFEEmiDepartamento ;
		private string A46CFEEmiCidade ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Input object; every key and column value comes from its Dados member.
		/// </summary>
		private SdtSDTDIG020Entrada AV17SDTDIG020Entrada ;
		private IDataStoreProvider pr_default ;
		private string aP1_Retorno ;
		/// <summary>
		/// Standalone use: creates its own context, loads the data stores and sets IsMain, so
		/// cleanup also closes the connections.
		/// </summary>
		public pdig020( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context with IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pdig020( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default; the out value
		/// is whatever ExecutePrivate left in AV14Retorno.
		/// </summary>
		public void execute( SdtSDTDIG020Entrada aP0_SDTDIG020Entrada ,
		                        out string aP1_Retorno )
		{
			AV17SDTDIG020Entrada = aP0_SDTDIG020Entrada;
			AV14Retorno = "" ;
			initialize();
			ExecutePrivate();
			aP1_Retorno=this.AV14Retorno;
		}

		/// <summary>
		/// Same as execute, but returns the result string instead of using an out parameter.
		/// </summary>
		public string executeUdp( SdtSDTDIG020Entrada aP0_SDTDIG020Entrada )
		{
			execute(aP0_SDTDIG020Entrada, out aP1_Retorno);
			return AV14Retorno ;
		}

		/// <summary>
		/// Sets the input and clears the result, then hands execution to SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtSDTDIG020Entrada aP0_SDTDIG020Entrada ,
		                          out string aP1_Retorno )
		{
			this.AV17SDTDIG020Entrada = aP0_SDTDIG020Entrada;
			this.AV14Retorno = "" ;
			SubmitImpl();
			aP1_Retorno=this.AV14Retorno;
		}

		protected override void ExecutePrivate( )
		{
			// pnuc041 runs outside the try, so an exception thrown there is not caught by this
			// method.
			new pnuc041( context ).execute();
			try
			{
				AV11EmpCodigo = AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Empcodigo ;
				AV10CFETipo = AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfetipo ;
				AV9CFESerie = AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeserie ;
				AV8CFENumero = AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfenumero ;
				S111 ();
				// The early cleanup and return keep the final cleanup from running a second time.
				if (returnInSub)
				{
					this.cleanup();
					if (true) return;
				}
			}
			catch (Exception e)
			{
				// An exception takes the same reporting route as a not-found result, but it logs
				// code 101 with the exception message and does not call pcfe025.
				AV12ErrorDsc = e.Message ;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute( AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  101,  AV12ErrorDsc,  AV18Pgmname,  1) ;
			}
			this.cleanup();
		}

		protected void S111( )
		{
			// Reset on every run so that the flags from an earlier call cannot carry over.
			returnInSub = false ;
			AV19GXLvl38 = 0 ;
			n1188CFEEmiInfAdicional = false ;
			/* Using cursor P007E2 */
			pr_default.execute(0, new Object[] {n1188CFEEmiInfAdicional, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeemiinfadicional, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeempruc, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeempcoddgisucursal, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeemitelefone2, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeemitelefone, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeemirazsocial, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeeminomsucursal, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeeminomcomercial, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeemigiroemis, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeemiemail, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeemidomfiscal, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeemidepartamento, AV17SDTDIG020Entrada.gxTpr_Dados.gxTpr_Cfeemicidade, AV11EmpCodigo, AV10CFETipo, AV9CFESerie, AV8CFENumero});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV19GXLvl38 = 1 ;
			}
			pr_default.close(0);
			// The table is marked updated in the smart cache whether or not a row matched.
			pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
			// Status 101 left the flag at 0. pcfe025 then turns code 901 into AV12ErrorDsc,
			// pnuc037 formats it into the result, and plog001 records it with 901.
			if ( AV19GXLvl38 == 0 )
			{
				new pcfe025(context ).execute(  901,  0, out  AV12ErrorDsc) ;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute( AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  901,  AV12ErrorDsc,  AV18Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			// The commit happens on every path that reaches cleanup, including after the handled
			// error paths.
			context.CommitDataStores( "pdig020",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14Retorno = "";
			AV9CFESerie = "";
			AV12ErrorDsc = "";
			AV18Pgmname = "";
			A1188CFEEmiInfAdicional = "";
			A446CFEEmpRuc = "";
			A243CFEEmiTelefone2 = "";
			A42CFEEmiTelefone = "";
			A39CFEEmiRazSocial = "";
			A44CFEEmiNomSucursal = "";
			A40CFEEmiNomComercial = "";
			A41CFEEmiGiroEmis = "";
			A43CFEEmiEmail = "";
			A45CFEEmiDomFiscal = "";
			A47CFEEmiDepartamento = "";
			A46CFEEmiCidade = "";
			GXt_char1 = "";
			// The single empty buffer is for cursor 0; an update returns no columns.
			pr_default = new DataStoreProvider(context, new pdig020__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// This program name is passed to plog001 on every log call.
			AV18Pgmname = "PDIG020";
			AV18Pgmname = "PDIG020";
		}
	}

	/// <summary>
	/// Holds the SQL and parameter definitions for pdig020's only cursor.
	/// </summary>
	public class pdig020__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// getCursors makes sure the definitions exist before def[0] is read; index 0 is the
			// index that S111 executes.
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])};
		}

		/// <summary>
		/// This field is static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP007E2;
				 // Positional definitions that must stay in the same order as the value array in
				 // S111. CFEEmiInfAdicional alone is nullable, with up to 150 characters;
				 // CFEEmpRuc is a fixed 12-character Char.
				 prmP007E2 = new Object[] {
				new ParDef("@CFEEmiInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@CFEEmpRuc",GXType.Char,12,0) ,
				new ParDef("@CFEEmpCodDGISucursal",GXType.Int16,4,0) ,
				new ParDef("@CFEEmiTelefone2",GXType.NVarChar,20,0) ,
				new ParDef("@CFEEmiTelefone",GXType.NVarChar,20,0) ,
				new ParDef("@CFEEmiRazSocial",GXType.NVarChar,150,0) ,
				new ParDef("@CFEEmiNomSucursal",GXType.NVarChar,20,0) ,
				new ParDef("@CFEEmiNomComercial",GXType.NVarChar,30,0) ,
				new ParDef("@CFEEmiGiroEmis",GXType.NVarChar,100,0) ,
				new ParDef("@CFEEmiEmail",GXType.NVarChar,100,0) ,
				new ParDef("@CFEEmiDomFiscal",GXType.NVarChar,70,0) ,
				new ParDef("@CFEEmiDepartamento",GXType.NVarChar,30,0) ,
				new ParDef("@CFEEmiCidade",GXType.NVarChar,30,0) ,
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@AV8CFENumero",GXType.Int32,7,0)
				};
				// Sets 13 columns on every row that matches all four key values; the UPDATE itself
				// succeeds even when no row matches.
				def= new CursorDef[] {
					new CursorDef("P007E2", "UPDATE [TCFE001] SET [CFEEmiInfAdicional]=@CFEEmiInfAdicional, [CFEEmpRuc]=@CFEEmpRuc, [CFEEmpCodDGISucursal]=@CFEEmpCodDGISucursal, [CFEEmiTelefone2]=@CFEEmiTelefone2, [CFEEmiTelefone]=@CFEEmiTelefone, [CFEEmiRazSocial]=@CFEEmiRazSocial, [CFEEmiNomSucursal]=@CFEEmiNomSucursal, [CFEEmiNomComercial]=@CFEEmiNomComercial, [CFEEmiGiroEmis]=@CFEEmiGiroEmis, [CFEEmiEmail]=@CFEEmiEmail, [CFEEmiDomFiscal]=@CFEEmiDomFiscal, [CFEEmiDepartamento]=@CFEEmiDepartamento, [CFEEmiCidade]=@CFEEmiCidade  WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007E2)
				};
			}
		}

		/// <summary>
		/// Empty because the update cursor produces no result rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		/// <summary>
		/// Parameter binding is left to the base class, which uses the definitions above.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

	/// <summary>
	/// Same structure as pdig020, but it deletes payment rows and its key also includes a sequence
	/// number.
	/// </summary>
	public class pdig027 : GXProcedure
	{
		private short AV11CFETipo ;
		/// <summary>
		/// Fifth key value; it selects which sequenced row of the document is deleted.
		/// </summary>
		private short AV19CFEMeioPagSeq ;
		/// <summary>
		/// Outcome flag for S111, stays 0 when the delete cursor returns status 101.
		/// </summary>
		private short AV21GXLvl38 ;
		private int AV8CFENumero ;
		private long AV12EmpCodigo ;
		private string AV20Pgmname ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private string AV15Retorno ;
		private string AV9CFESerie ;
		private string AV13ErrorDsc ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTDIG027Entrada AV18SDTDIG027Entrada ;
		private IDataStoreProvider pr_default ;
		private string aP1_Retorno ;
		public pdig027( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pdig027( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( SdtSDTDIG027Entrada aP0_SDTDIG027Entrada ,
		                        out string aP1_Retorno )
		{
			AV18SDTDIG027Entrada = aP0_SDTDIG027Entrada;
			AV15Retorno = "" ;
			initialize();
			ExecutePrivate();
			aP1_Retorno=this.AV15Retorno;
		}

		public string executeUdp( SdtSDTDIG027Entrada aP0_SDTDIG027Entrada )
		{
			execute(aP0_SDTDIG027Entrada, out aP1_Retorno);
			return AV15Retorno ;
		}

		public void executeSubmit( SdtSDTDIG027Entrada aP0_SDTDIG027Entrada ,
		                          out string aP1_Retorno )
		{
			this.AV18SDTDIG027Entrada = aP0_SDTDIG027Entrada;
			this.AV15Retorno = "" ;
			SubmitImpl();
			aP1_Retorno=this.AV15Retorno;
		}

		protected override void ExecutePrivate( )
		{
			new pnuc041( context ).execute();
			try
			{
				// The payment sequence is read along with the four document keys from the same
				// Dados member.
				AV12EmpCodigo = AV18SDTDIG027Entrada.gxTpr_Dados.gxTpr_Empcodigo ;
				AV8CFENumero = AV18SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfenumero ;
				AV9CFESerie = AV18SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfeserie ;
				AV11CFETipo = AV18SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfetipo ;
				AV19CFEMeioPagSeq = AV18SDTDIG027Entrada.gxTpr_Dados.gxTpr_Cfemeiopagseq ;
				S111 ();
				if (returnInSub)
				{
					this.cleanup();
					if (true) return;
				}
			}
			catch (Exception e)
			{
				AV13ErrorDsc = e.Message ;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute( AV13ErrorDsc, 3, "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
				// Errors here are logged through plog001, using codes 101 and 901 as in pdig020.
				new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  101,  AV13ErrorDsc,  AV20Pgmname,  1) ;
			}
			this.cleanup();
		}

		protected void S111( )
		{
			returnInSub = false ;
			AV21GXLvl38 = 0 ;
			/* Using cursor P007L2 */
			pr_default.execute(0, new Object[] {AV12EmpCodigo, AV11CFETipo, AV9CFESerie, AV8CFENumero, AV19CFEMeioPagSeq});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV21GXLvl38 = 1 ;
			}
			pr_default.close(0);
			// The cache mark is set even when nothing was deleted.
			pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag") ;
			// This is the same 901 error path as in pdig020: error text from pcfe025, formatting
			// by pnuc037, then a plog001 entry.
			if ( AV21GXLvl38 == 0 )
			{
				new pcfe025(context ).execute(  901,  0, out  AV13ErrorDsc) ;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute( AV13ErrorDsc, 3, "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
				new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  901,  AV13ErrorDsc,  AV20Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			// The delete is committed here, on every path that reaches cleanup.
			context.CommitDataStores( "pdig027",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV15Retorno = "";
			AV9CFESerie = "";
			AV13ErrorDsc = "";
			AV20Pgmname = "";
			GXt_char1 = "";
			// As in pdig020, cursor 0 gets an empty buffer because a DELETE returns no columns.
			pr_default = new DataStoreProvider(context, new pdig027__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			AV20Pgmname = "PDIG027";
			AV20Pgmname = "PDIG027";
		}
	}

	/// <summary>
	/// Holds the SQL for pdig027's single delete cursor.
	/// </summary>
	public class pdig027__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])};
		}

		/// <summary>
		/// This field is static, so it is built on the first getCursors call and reused afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP007L2;
				 // The order must match the array passed in S111; CFESerie is at most 2
				 // characters, and the sequence is a 3-digit Int16.
				 prmP007L2 = new Object[] {
				new ParDef("@AV12EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV11CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@AV8CFENumero",GXType.Int32,7,0) ,
				new ParDef("@AV19CFEMeioPagSeq",GXType.Int16,3,0)
				};
				// Removes every TCFE001MeioPag row that matches all five values; the other rows of
				// the same document are left in place.
				def= new CursorDef[] {
					new CursorDef("P007L2", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @AV12EmpCodigo and [CFEtipo] = @AV11CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero and [CFEMeioPagSeq] = @AV19CFEMeioPagSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007L2)
				};
			}
		}

		/// <summary>
		/// Empty because the delete returns no rows to read.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
