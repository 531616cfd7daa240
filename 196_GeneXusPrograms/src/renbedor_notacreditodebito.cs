/*
 * Builds, as JSON, a new document of a caller-chosen type that points back to an existing
 * document. First, the user's access is checked through pnuc469. Next, pcae001 must return a
 * series and number for the new type. Finally, the source document is read under an update lock,
 * and its type and status are checked. If everything passes, dp_sdtcfe001mob loads the source into
 * an SDTCFE001Mob, and S111 refreshes its receiver data through pnuc661. The object is then
 * rewritten as an unnumbered document of the new type with one reference item and serialized.
 * Failures return a numeric code plus a pcfe025 description; a caught exception is returned in the
 * exception text instead.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO.Helpers;
namespace GeneXus.Programs {
	/// <summary>
	/// AV fields hold parameters and working values, A fields hold the current row of cursor
	/// P01FL2, and the P01FL2_ arrays are the one-slot buffers the data store fills on each fetch.
	/// </summary>
	public class pnuc681 : GXProcedure {
		short AV23CFETipo ;
		short AV41CFETipoNovo ;
		short AV27ErrorCode ;
		/// <summary>
		/// Stays 0 unless the cursor delivers a row; it is tested after the loop to report error
		/// 901 when no source document matched.
		/// </summary>
		short AV47GXLvl27 ;
		short A26CFEtipo ;
		short A29CFEStatus ;
		int AV21CFENumero ;
		int AV45CAECFENumero ;
		int A28CFENumero ;
		long AV25EmpCodigo ;
		long AV8UsrCodigo ;
		long AV43CAESeq ;
		long AV42FxaCodigo ;
		long A1EmpCodigo ;
		string GXt_char1 ;
		string AV26EmpRuc ;
		DateTime AV20CFEData ;
		bool AV31isTemAcesso ;
		/// <summary>
		/// Reset to false by S111 and tested right after the call, so the main flow stops if the
		/// routine requests a return.
		/// </summary>
		bool returnInSub ;
		bool AV30isCadastrarSenaoExistente ;
		string AV32JSON ;
		string AV22CFESerie ;
		string AV28ErrorDsc ;
		string AV29Exception ;
		string AV46CAESerie ;
		string AV44CAETipoCAEEspecial ;
		string A27CFESerie ;
		string A156EmpRuc ;
		string AV9auxException ;
		IGxDataStore dsDashboards ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		int[] P01FL2_A28CFENumero ;
		string[] P01FL2_A27CFESerie ;
		short[] P01FL2_A26CFEtipo ;
		long[] P01FL2_A1EmpCodigo ;
		short[] P01FL2_A29CFEStatus ;
		string[] P01FL2_A156EmpRuc ;
		SdtSDTCFE001Mob AV36SDTCFE001Mob ;
		SdtSDTCFE001Mob GXt_SdtSDTCFE001Mob2 ;
		SdtSDT_Detalhes_Receptor AV35SDT_Detalhes_Receptor ;
		SdtSDTCFE001Mob_ReferItem AV38SDTCFE001Mob_Refer ;
		string aP6_JSON ;
		short aP7_ErrorCode ;
		string aP8_ErrorDsc ;
		string aP9_Exception ;
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores, and IsMain
		/// is true so cleanup also closes the connections.
		/// </summary>
		public pnuc681( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when another program calls this one with its context, so IsMain is false and
		/// cleanup leaves that caller's connections open.
		/// </summary>
		public pnuc681( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Outputs are reset before running, so a reused instance starts each call with an empty
		/// JSON, code 0 and blank texts. initialize must run before ExecutePrivate because it
		/// creates pr_default and the cursor buffers.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 long aP1_UsrCodigo ,
							 short aP2_CFETipo ,
							 short aP3_CFETipoNovo ,
							 string aP4_CFESerie ,
							 int aP5_CFENumero ,
							 out string aP6_JSON ,
							 out short aP7_ErrorCode ,
							 out string aP8_ErrorDsc ,
							 out string aP9_Exception )
		{
			this.AV25EmpCodigo = aP0_EmpCodigo;
			this.AV8UsrCodigo = aP1_UsrCodigo;
			this.AV23CFETipo = aP2_CFETipo;
			this.AV41CFETipoNovo = aP3_CFETipoNovo;
			this.AV22CFESerie = aP4_CFESerie;
			this.AV21CFENumero = aP5_CFENumero;
			this.AV32JSON = "" ;
			this.AV27ErrorCode = 0 ;
			this.AV28ErrorDsc = "" ;
			this.AV29Exception = "" ;
			initialize();
			ExecutePrivate();
			aP6_JSON=this.AV32JSON;
			aP7_ErrorCode=this.AV27ErrorCode;
			aP8_ErrorDsc=this.AV28ErrorDsc;
			aP9_Exception=this.AV29Exception;
		}

		/// <summary>
		/// Runs the same path as execute but returns the exception text as the result instead of an
		/// out parameter.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  long aP1_UsrCodigo ,
								  short aP2_CFETipo ,
								  short aP3_CFETipoNovo ,
								  string aP4_CFESerie ,
								  int aP5_CFENumero ,
								  out string aP6_JSON ,
								  out short aP7_ErrorCode ,
								  out string aP8_ErrorDsc )
		{
			execute(aP0_EmpCodigo, aP1_UsrCodigo, aP2_CFETipo, aP3_CFETipoNovo, aP4_CFESerie, aP5_CFENumero, out aP6_JSON, out aP7_ErrorCode, out aP8_ErrorDsc, out aP9_Exception);
			return AV29Exception ;
		}

		/// <summary>
		/// Hands the run to the base class SubmitImpl instead of calling initialize and
		/// ExecutePrivate here, then copies whatever the fields hold into the outputs.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   long aP1_UsrCodigo ,
								   short aP2_CFETipo ,
								   short aP3_CFETipoNovo ,
								   string aP4_CFESerie ,
								   int aP5_CFENumero ,
								   out string aP6_JSON ,
								   out short aP7_ErrorCode ,
								   out string aP8_ErrorDsc ,
								   out string aP9_Exception )
		{
			this.AV25EmpCodigo = aP0_EmpCodigo;
			this.AV8UsrCodigo = aP1_UsrCodigo;
			this.AV23CFETipo = aP2_CFETipo;
			this.AV41CFETipoNovo = aP3_CFETipoNovo;
			this.AV22CFESerie = aP4_CFESerie;
			this.AV21CFENumero = aP5_CFENumero;
			this.AV32JSON = "" ;
			this.AV27ErrorCode = 0 ;
			this.AV28ErrorDsc = "" ;
			this.AV29Exception = "" ;
			SubmitImpl();
			aP6_JSON=this.AV32JSON;
			aP7_ErrorCode=this.AV27ErrorCode;
			aP8_ErrorDsc=this.AV28ErrorDsc;
			aP9_Exception=this.AV29Exception;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// A non-blank exception from the access check stops the run with only that text;
				// ErrorCode stays 0 in that case.
				new pnuc469(context ).execute(  AV25EmpCodigo,  AV8UsrCodigo, out  AV31isTemAcesso, out  AV29Exception) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception)) )
				{
					cleanup();
					if (true) return;
				}
				// Each business failure below follows the same pattern: set the code, get its text
				// from pcfe025, clean up and return.
				if ( ! AV31isTemAcesso )
				{
					AV27ErrorCode = 870;
					GXt_char1 = AV28ErrorDsc;
					new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char1) ;
					AV28ErrorDsc = GXt_char1;
					cleanup();
					if (true) return;
				}
				// These are passed by ref, so they are cleared first and then receive the series
				// and number pcae001 produces for the new type.
				AV46CAESerie = "";
				AV45CAECFENumero = 0;
				AV44CAETipoCAEEspecial = "";
				new pcae001(context ).execute(  AV25EmpCodigo,  "",  false,  false,  AV41CFETipoNovo,  ref AV46CAESerie,  ref AV45CAECFENumero,  1,  1,  AV44CAETipoCAEEspecial, out  AV43CAESeq, out  AV42FxaCodigo,  true) ;
				// RTrim makes an all-blank series count as empty; either a missing series or
				// number 0 gives error 958.
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV46CAESerie)) || (0==AV45CAECFENumero)) )
				{
					AV27ErrorCode = 958;
					GXt_char1 = AV28ErrorDsc;
					new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char1) ;
					AV28ErrorDsc = GXt_char1;
					cleanup();
					if (true) return;
				}
				AV47GXLvl27 = 0;
				/* Using cursor P01FL2 */
				pr_default.execute(0, new Object[] {AV25EmpCodigo, AV23CFETipo, AV22CFESerie, AV21CFENumero});
				// Status 101 ends the cursor; because of the break below, only the first row is
				// ever examined.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A28CFENumero = P01FL2_A28CFENumero[0];
					A27CFESerie = P01FL2_A27CFESerie[0];
					A26CFEtipo = P01FL2_A26CFEtipo[0];
					A1EmpCodigo = P01FL2_A1EmpCodigo[0];
					A29CFEStatus = P01FL2_A29CFEStatus[0];
					A156EmpRuc = P01FL2_A156EmpRuc[0];
					AV47GXLvl27 = 1;
					// The company RUC from the joined table is kept for S111, which passes it to
					// pnuc661.
					AV26EmpRuc = A156EmpRuc;
					// Only source types 101, 102, 103, 111, 112 and 113 are accepted. For example,
					// a type 181 gives 956, with the descriptions of the new type and the found
					// type filled into the message placeholders.
					if ( ( A26CFEtipo != 101 ) && ( A26CFEtipo != 102 ) && ( A26CFEtipo != 103 ) && ( A26CFEtipo != 111 ) && ( A26CFEtipo != 112 ) && ( A26CFEtipo != 113 ) )
					{
						AV27ErrorCode = 956;
						GXt_char1 = AV28ErrorDsc;
						new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char1) ;
						AV28ErrorDsc = GXt_char1;
						AV28ErrorDsc = StringUtil.Format( AV28ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)AV41CFETipoNovo), gxdomaintpcomprovante.getDescription(context,(short)A26CFEtipo), "", "", "", "", "", "", "");
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					// Only statuses 2, 4 and 5 pass; any other gives 957, with the new type and
					// the status description filled into the message.
					if ( ( A29CFEStatus != 2 ) && ( A29CFEStatus != 4 ) && ( A29CFEStatus != 5 ) )
					{
						AV27ErrorCode = 957;
						GXt_char1 = AV28ErrorDsc;
						new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char1) ;
						AV28ErrorDsc = GXt_char1;
						AV28ErrorDsc = StringUtil.Format( AV28ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)AV41CFETipoNovo), gxdomainstatuscfe.getDescription(context,(short)A29CFEStatus), "", "", "", "", "", "", "");
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No matching row means the source document was not found: error 901.
				if ( AV47GXLvl27 == 0 )
				{
					AV27ErrorCode = 901;
					GXt_char1 = AV28ErrorDsc;
					new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char1) ;
					AV28ErrorDsc = GXt_char1;
					cleanup();
					if (true) return;
				}
				// Loads the full source document into the SDT, which is then reshaped below into
				// the new document.
				GXt_SdtSDTCFE001Mob2 = AV36SDTCFE001Mob;
				new dp_sdtcfe001mob(context ).execute(  AV25EmpCodigo,  AV23CFETipo,  AV22CFESerie,  AV21CFENumero,  "S", out  GXt_SdtSDTCFE001Mob2) ;
				AV36SDTCFE001Mob = GXt_SdtSDTCFE001Mob2;
				S111( ) ;
				if (returnInSub) {
					cleanup();
					if (true) return;
				}
				// Copies the receiver fields back from the detail object, since pnuc661 got it by
				// ref and may have changed it.
				AV36SDTCFE001Mob.gxTpr_Cfercpcoddorravia = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo;
				AV36SDTCFE001Mob.gxTpr_Cfercprazsocial = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial;
				AV36SDTCFE001Mob.gxTpr_Cfercptipdoc = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc;
				AV36SDTCFE001Mob.gxTpr_Cfercptipdocdsc = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc;
				AV36SDTCFE001Mob.gxTpr_Cfercpnrodocumento = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento;
				AV36SDTCFE001Mob.gxTpr_Cfercpendereco = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco;
				AV36SDTCFE001Mob.gxTpr_Cfercpemail = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpemail;
				AV36SDTCFE001Mob.gxTpr_Cfercpdepartamento = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento;
				AV36SDTCFE001Mob.gxTpr_Cfercpcodpostal = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal;
				AV36SDTCFE001Mob.gxTpr_Cfercpcodpais = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais;
				AV36SDTCFE001Mob.gxTpr_Cfercpcidade = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade;
				AV36SDTCFE001Mob.gxTpr_Cfercpinfoadicional = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional;
				AV36SDTCFE001Mob.gxTpr_Cfercpendpais = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais;
				AV36SDTCFE001Mob.gxTpr_Cfercpenddstentrega = AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega;
				// The source emission date is saved for the reference item before the emission
				// date is overwritten with the current time.
				AV20CFEData = AV36SDTCFE001Mob.gxTpr_Cfedatemiss;
				AV36SDTCFE001Mob.gxTpr_Cfedatemiss = DateTimeUtil.Now( context);
				// Series blank, number 0 and status 9 leave the new document unnumbered; its type
				// becomes the requested new type.
				AV36SDTCFE001Mob.gxTpr_Cfeserie = "";
				AV36SDTCFE001Mob.gxTpr_Cfenumero = 0;
				AV36SDTCFE001Mob.gxTpr_Cfestatus = 9;
				AV36SDTCFE001Mob.gxTpr_Cfetipo = AV41CFETipoNovo;
				// Any existing references are dropped, and exactly one item (seq 1) is added. For
				// example, a source of type 111, series "A", number 1234 yields a reference with
				// type 111, series "A", number 1234, the saved date, and the source total,
				// currency and exchange rate.
				AV36SDTCFE001Mob.gxTpr_Refer.Clear();
				AV38SDTCFE001Mob_Refer = new SdtSDTCFE001Mob_ReferItem(context);
				AV38SDTCFE001Mob_Refer.gxTpr_Cferefseq = 1;
				AV38SDTCFE001Mob_Refer.gxTpr_Cferefserie = AV22CFESerie;
				AV38SDTCFE001Mob_Refer.gxTpr_Cfereftipdoc = AV23CFETipo;
				AV38SDTCFE001Mob_Refer.gxTpr_Cferefnro = AV21CFENumero;
				AV38SDTCFE001Mob_Refer.gxTpr_Cferefdata = AV20CFEData;
				AV38SDTCFE001Mob_Refer.gxTpr_Cferefmonto = AV36SDTCFE001Mob.gxTpr_Cfetotmntpagar;
				AV38SDTCFE001Mob_Refer.gxTpr_Cfereftpomoneda = AV36SDTCFE001Mob.gxTpr_Cfetottipmoeda;
				AV38SDTCFE001Mob_Refer.gxTpr_Cfereftipcambio = AV36SDTCFE001Mob.gxTpr_Cfetottipcambio;
				AV36SDTCFE001Mob.gxTpr_Refer.Add(AV38SDTCFE001Mob_Refer, 0);
				AV32JSON = AV36SDTCFE001Mob.ToJSonString(false, true);
			}
			catch ( Exception ex )
			{
				// Any exception gives code 101, and the exception text becomes the pcfe025
				// description followed by ": " and the full exception text; ErrorDsc is not set
				// here.
				AV27ErrorCode = 101;
				GXt_char1 = AV29Exception;
				new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char1) ;
				AV29Exception = GXt_char1;
				AV9auxException = ex.ToString();
				AV29Exception = AV29Exception + ": " + AV9auxException;
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Builds a receiver detail object from the receiver fields of the loaded document. It then
		/// passes it by ref to pnuc661 together with the company RUC and a true flag; the caller
		/// reads the result back afterwards.
		/// </summary>
		protected void S111( )
		{
			/* 'CRIAR_SDT_DETALHES_RECEPTOR' Routine */
			returnInSub = false;
			AV35SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial = AV36SDTCFE001Mob.gxTpr_Cfercprazsocial;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc = AV36SDTCFE001Mob.gxTpr_Cfercptipdoc;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc = AV36SDTCFE001Mob.gxTpr_Cfercptipdocdsc;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento = AV36SDTCFE001Mob.gxTpr_Cfercpnrodocumento;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco = AV36SDTCFE001Mob.gxTpr_Cfercpendereco;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpemail = AV36SDTCFE001Mob.gxTpr_Cfercpemail;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento = AV36SDTCFE001Mob.gxTpr_Cfercpdepartamento;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal = AV36SDTCFE001Mob.gxTpr_Cfercpcodpostal;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais = AV36SDTCFE001Mob.gxTpr_Cfercpcodpais;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade = AV36SDTCFE001Mob.gxTpr_Cfercpcidade;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional = AV36SDTCFE001Mob.gxTpr_Cfercpinfoadicional;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais = AV36SDTCFE001Mob.gxTpr_Cfercpendpais;
			AV35SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega = AV36SDTCFE001Mob.gxTpr_Cfercpenddstentrega;
			AV30isCadastrarSenaoExistente = true;
			new pnuc661(context ).execute(  AV26EmpRuc,  AV30isCadastrarSenaoExistente, ref  AV35SDT_Detalhes_Receptor) ;
		}

		/// <summary>
		/// Every exit path in ExecutePrivate calls this: it closes open cursors, closes connections
		/// only for a standalone run, then ends through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working values and creates the one-element buffers. The buffers are handed to
		/// the data store provider in the same order getResults fills buf[0] to buf[5].
		/// </summary>
		public override void initialize( )
		{
			AV32JSON = "";
			AV28ErrorDsc = "";
			AV29Exception = "";
			AV46CAESerie = "";
			AV44CAETipoCAEEspecial = "";
			P01FL2_A28CFENumero = new int[1] ;
			P01FL2_A27CFESerie = new string[] {""} ;
			P01FL2_A26CFEtipo = new short[1] ;
			P01FL2_A1EmpCodigo = new long[1] ;
			P01FL2_A29CFEStatus = new short[1] ;
			P01FL2_A156EmpRuc = new string[] {""} ;
			A27CFESerie = "";
			A156EmpRuc = "";
			AV36SDTCFE001Mob = new SdtSDTCFE001Mob(context);
			GXt_SdtSDTCFE001Mob2 = new SdtSDTCFE001Mob(context);
			AV35SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
			AV20CFEData = (DateTime)(DateTime.MinValue);
			AV38SDTCFE001Mob_Refer = new SdtSDTCFE001Mob_ReferItem(context);
			GXt_char1 = "";
			AV9auxException = "";
			AV26EmpRuc = "";
			pr_default = new DataStoreProvider(context, new pnuc681__default(),
				new Object[][] {
					new Object[] {
					P01FL2_A28CFENumero, P01FL2_A27CFESerie, P01FL2_A26CFEtipo, P01FL2_A1EmpCodigo, P01FL2_A29CFEStatus, P01FL2_A156EmpRuc
					}
				}
			);
		}
	}
	/// <summary>
	/// Data store helper for this procedure, holding the single cursor definition and the mapping
	/// of its columns into the buffers.
	/// </summary>
	public class pnuc681__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 of the returned array is the cursor that pr_default.execute(0, ...) and close(0)
		/// refer to.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so all instances share it; it is rebuilt on every getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			Object[] prmP01FL2;
			// Parameter types match the bound values: company code Decimal(10), type Int16, series
			// Char(20), number Int32.
			prmP01FL2 = new Object[] {
				new ParDef("@AV25EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV23CFETipo",GXType.Int16,4,0) ,
				new ParDef("@AV22CFESerie",GXType.Char,20,0) ,
				new ParDef("@AV21CFENumero",GXType.Int32,9,0)
			};
			// Filters on company, type, series and number, and joins the company table to fetch
			// the RUC. UPDLOCK keeps the read row locked for update within the transaction.
			def = new CursorDef[] {
				new CursorDef("P01FL2", "SELECT T1.CFENumero, T1.CFESerie, T1.CFEtipo AS CFEtipo, T1.EmpCodigo, T1.CFEStatus AS CFEStatus, T2.EmpRuc FROM (TCFE001 T1 WITH (UPDLOCK) INNER JOIN TNUC007 T2 ON T2.EmpCodigo = T1.EmpCodigo) WHERE (T1.EmpCodigo = @AV25EmpCodigo and T1.CFEtipo = @AV23CFETipo and T1.CFESerie = RTRIM(LTRIM(@AV22CFESerie)) and T1.CFENumero = @AV21CFENumero) ORDER BY T1.EmpCodigo, T1.CFEtipo, T1.CFESerie, T1.CFENumero ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FL2,1, 0 ,true, true )
			};
		}

		/// <summary>
		/// Copies each column into slot 0 of its buffer, reading the series as 20 characters and
		/// the RUC as 12. The column order must match the buffer order from initialize and the
		/// A-field reads in ExecutePrivate.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getString(6, 12);
					return;
			}
		}

	}

}
