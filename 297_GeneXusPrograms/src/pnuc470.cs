/*
 * Validates the CFE search filters in SdtSDTFiltrosEmitidos, checks the user's access, and returns
 * the matching CFEs as a JSON string with a total count. ExecutePrivate calls pnuc469 for access
 * and pnuc499 to adjust the date range. It reads the user's type through cursor P014H2 in
 * pnuc470__default and calls pnuc729 to decide on a per-user limit. It then calls pnuc327 twice,
 * taking the record count from the first call and the list from the second, and gives each item
 * status and type descriptions before serializing. Failures come back either through ErrorCode and
 * ErrorDsc or through Exception.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
public class pnuc470 : GXProcedure
{
	public pnuc470( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	public pnuc470( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
	}

	public void execute( SdtSDTFiltrosEmitidos aP0_SDTFiltrosEmitidos ,
                        out String aP1_JSON ,
                        out short aP2_ErrorCode ,
                        out string aP3_ErrorDsc ,
                        out string aP4_Exception )
	{
		this.AV31SDTFiltrosEmitidos = aP0_SDTFiltrosEmitidos;
		this.AV17JSON = "" ;
		this.AV15ErrorCode = 0 ;
		this.AV16ErrorDsc = "" ;
		this.AV42Exception = "" ;
		initialize();
		ExecutePrivate();
		aP1_JSON=this.AV17JSON;
		aP2_ErrorCode=this.AV15ErrorCode;
		aP3_ErrorDsc=this.AV16ErrorDsc;
		aP4_Exception=this.AV42Exception;
	}

	public string executeUdp( SdtSDTFiltrosEmitidos aP0_SDTFiltrosEmitidos ,
                             out String aP1_JSON ,
                             out short aP2_ErrorCode ,
                             out string aP3_ErrorDsc )
	{
		// Exception is the return value, while JSON, ErrorCode and ErrorDsc still come back
		// through out parameters. The Exception out target is a private field.
		execute(aP0_SDTFiltrosEmitidos, out aP1_JSON, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_Exception);
		return AV42Exception ;
	}

	public void executeSubmit( SdtSDTFiltrosEmitidos aP0_SDTFiltrosEmitidos ,
                              out String aP1_JSON ,
                              out short aP2_ErrorCode ,
                              out string aP3_ErrorDsc ,
                              out string aP4_Exception )
	{
		this.AV31SDTFiltrosEmitidos = aP0_SDTFiltrosEmitidos;
		this.AV17JSON = "" ;
		this.AV15ErrorCode = 0 ;
		this.AV16ErrorDsc = "" ;
		this.AV42Exception = "" ;
		SubmitImpl();
		aP1_JSON=this.AV17JSON;
		aP2_ErrorCode=this.AV15ErrorCode;
		aP3_ErrorDsc=this.AV16ErrorDsc;
		aP4_Exception=this.AV42Exception;
	}

	protected override void ExecutePrivate( )
	{
		AV15ErrorCode = 0;
		AV16ErrorDsc = "";
		try
		{
			// Company, user, date kind and search type are all required. A zero in any of them
			// ends the run with code 101 before any database work.
			if ( (0==AV31SDTFiltrosEmitidos.gxTpr_Empcodigo) || (0==AV31SDTFiltrosEmitidos.gxTpr_Cfeusrcodigo) || (AV31SDTFiltrosEmitidos.gxTpr_Tipodataemitidos==0) || (0==AV31SDTFiltrosEmitidos.gxTpr_Tiposbuscadata) )
			{
				AV15ErrorCode = 101;
				AV16ErrorDsc = "¡Faltan datos obligatorios!";
				cleanup();
				if (true) return;
			}
			new GeneXus.Programs.pnuc469(context ).execute(  AV31SDTFiltrosEmitidos.gxTpr_Empcodigo,  AV31SDTFiltrosEmitidos.gxTpr_Cfeusrcodigo, out  AV44isTemAcesso, out  AV42Exception) ;
			// A non-empty Exception from pnuc469 ends the run with ErrorCode left at 0, so callers
			// must check Exception as well as ErrorCode. The same holds after each pnuc327 call.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV42Exception)) ) )
			{
				cleanup();
				if (true) return;
			}
			if ( ! AV44isTemAcesso )
			{
				AV15ErrorCode = 870;
				AV16ErrorDsc = "General error";
				cleanup();
				if (true) return;
			}
			AV40AuxDataInicial = AV31SDTFiltrosEmitidos.gxTpr_Datainicial;
			AV41AuxDataFinal = AV31SDTFiltrosEmitidos.gxTpr_Datafinal;
			// The date check for search type 7 runs on the raw filter dates, before pnuc499 may
			// change them.
			if ( ( AV31SDTFiltrosEmitidos.gxTpr_Tiposbuscadata == 7 ) && ( (DateTime.MinValue==AV40AuxDataInicial) || (DateTime.MinValue==AV41AuxDataFinal) ) )
			{
				AV15ErrorCode = 101;
				AV16ErrorDsc = "¡Es obligatorio informar la Fecha Inicial y Fecha Final!";
				cleanup();
				if (true) return;
			}
			if ( ( AV31SDTFiltrosEmitidos.gxTpr_Tiposbuscadata == 6 ) && ( (0==AV31SDTFiltrosEmitidos.gxTpr_Cfenumeroini) || (0==AV31SDTFiltrosEmitidos.gxTpr_Cfenumerofin) ) )
			{
				AV15ErrorCode = 101;
				AV16ErrorDsc = "¡Para filtrar todas las fechas es necesario informar el numero inicial y final del CFE!";
				cleanup();
				if (true) return;
			}
			// pnuc499 receives the search type and may rewrite both dates in place through ref.
			// The result is one range, applied to the FechaEmision pair when the date kind is 1
			// and to the FechaFirma pair otherwise, with the unused pair left at
			// DateTime.MinValue.
			new GeneXus.Programs.pnuc499(context ).execute(  AV31SDTFiltrosEmitidos.gxTpr_Tiposbuscadata, ref  AV40AuxDataInicial, ref  AV41AuxDataFinal) ;
			if ( AV31SDTFiltrosEmitidos.gxTpr_Tipodataemitidos == 1 )
			{
				AV38FechaFirmaInicial = DateTime.MinValue;
				AV39FechaFirmaFinal = DateTime.MinValue;
				AV36FechaEmisionInicial = AV40AuxDataInicial;
				AV37FechaEmisionFinal = AV41AuxDataFinal;
			}
			else
			{
				AV36FechaEmisionInicial = DateTime.MinValue;
				AV37FechaEmisionFinal = DateTime.MinValue;
				AV38FechaFirmaInicial = AV40AuxDataInicial;
				AV39FechaFirmaFinal = AV41AuxDataFinal;
			}
			// Page size falls back to 50 when it is 0 or above 100. For example, 0 gives 50, 80
			// stays 80 and 150 gives 50.
			if ( 0 == AV31SDTFiltrosEmitidos.gxTpr_Qtdregporpagina )
			{
				AV33QtdRegPorPagina = 50;
			}
			else if ( AV31SDTFiltrosEmitidos.gxTpr_Qtdregporpagina > 100 )
			{
				AV33QtdRegPorPagina = 50;
			}
			else
			{
				AV33QtdRegPorPagina = AV31SDTFiltrosEmitidos.gxTpr_Qtdregporpagina;
			}
			// Pages start at 1, so 0 is read as the first page.
			if ( 0 == AV31SDTFiltrosEmitidos.gxTpr_Numdapagina )
			{
				AV32NumDaPagina = 1;
			}
			else
			{
				AV32NumDaPagina = AV31SDTFiltrosEmitidos.gxTpr_Numdapagina;
			}
			/* Using cursor P014H2 */
			pr_default.execute(0, new Object[] {AV31SDTFiltrosEmitidos.gxTpr_Cfeusrcodigo});
			// If no TNUC002 row matches Cfeusrcodigo, AV29UsrTipo keeps the empty value set in
			// initialize, and the per-user limit below is not applied.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A491UsrCodigo = P014H2_A491UsrCodigo[0];
				A1404UsrTipo = P014H2_A1404UsrTipo[0];
				AV29UsrTipo = A1404UsrTipo;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			AV8auxUsrCodigo = 0;
			// Only users of type "N" whose consult permission on "FENMERO_USU" is nonzero have the
			// search limited to their own code. All other users search without that limit.
			if ( StringUtil.StrCmp(AV29UsrTipo, "N") == 0 )
			{
				// Only the consult permission returned by pnuc729 is used. The include, alter and
				// delete values are discarded.
				new GeneXus.Programs.pnuc729(context ).execute(  AV31SDTFiltrosEmitidos.gxTpr_Cfeusrcodigo,  "FENMERO_USU", out  AV20ObjUsrConsultar, out  AV22ObjUsrIncluir, out  AV19ObjUsrAlterar, out  AV21ObjUsrExcluir) ;
				if ( ! ( AV20ObjUsrConsultar == 0 ) )
				{
					AV8auxUsrCodigo = AV31SDTFiltrosEmitidos.gxTpr_Cfeusrcodigo;
				}
			}
			// The CFERcpIsEmailInvalido filter and the two DateTime arguments passed after the
			// FechaEmision pair are always empty here.
			AV45Empty_CFERcpIsEmailInvalido = "";
			AV46EmptyDateTime = DateTime.MinValue;
			GXt_char1 = "";
			// First pnuc327 call, with the first of four flags true. Only its count
			// (AV24qtdCfeRetorno) is kept, because the second call overwrites its list output.
			// Keep the filter arguments of both calls in step so the count matches the listed
			// results.
			new GeneXus.Programs.pnuc327(context ).execute(  AV31SDTFiltrosEmitidos.gxTpr_Empcodigo,  AV31SDTFiltrosEmitidos.gxTpr_Empruc,  AV31SDTFiltrosEmitidos.gxTpr_Cfetipo,  AV31SDTFiltrosEmitidos.gxTpr_Cfeserie,  AV31SDTFiltrosEmitidos.gxTpr_Cfenumeroini,  AV31SDTFiltrosEmitidos.gxTpr_Cfenumerofin,  AV31SDTFiltrosEmitidos.gxTpr_Cfenumreferencia,  AV38FechaFirmaInicial,  AV39FechaFirmaFinal,  AV36FechaEmisionInicial,  AV37FechaEmisionFinal,  AV46EmptyDateTime,  AV46EmptyDateTime,  AV31SDTFiltrosEmitidos.gxTpr_Cfestatus,  AV31SDTFiltrosEmitidos.gxTpr_Cfercpnrodocumento,  AV31SDTFiltrosEmitidos.gxTpr_Cfercprazsocial,  AV45Empty_CFERcpIsEmailInvalido,  AV31SDTFiltrosEmitidos.gxTpr_Cfestatusacuse,  AV31SDTFiltrosEmitidos.gxTpr_Cfeorigem,  AV31SDTFiltrosEmitidos.gxTpr_Isbuscarcfebloqueado,  AV31SDTFiltrosEmitidos.gxTpr_Cfetottipmoeda,  AV31SDTFiltrosEmitidos.gxTpr_Cfetotmntgridini,  AV31SDTFiltrosEmitidos.gxTpr_Cfetotmntgridfin,  AV31SDTFiltrosEmitidos.gxTpr_Cfepdecodigo,  AV8auxUsrCodigo,  AV32NumDaPagina,  AV33QtdRegPorPagina,  true,  false,  false,  false, out  AV24qtdCfeRetorno, out  GXt_char1, out  AV25SDT_CFE_Emitidos, out  AV16ErrorDsc, out  AV42Exception) ;
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV42Exception)) ) )
			{
				cleanup();
				if (true) return;
			}
			GXt_int2 = 0;
			GXt_char1 = "";
			// Second call, with all flags false. Its count goes to the discarded GXt_int2, and its
			// list is what gets described and serialized.
			new GeneXus.Programs.pnuc327(context ).execute(  AV31SDTFiltrosEmitidos.gxTpr_Empcodigo,  AV31SDTFiltrosEmitidos.gxTpr_Empruc,  AV31SDTFiltrosEmitidos.gxTpr_Cfetipo,  AV31SDTFiltrosEmitidos.gxTpr_Cfeserie,  AV31SDTFiltrosEmitidos.gxTpr_Cfenumeroini,  AV31SDTFiltrosEmitidos.gxTpr_Cfenumerofin,  AV31SDTFiltrosEmitidos.gxTpr_Cfenumreferencia,  AV38FechaFirmaInicial,  AV39FechaFirmaFinal,  AV36FechaEmisionInicial,  AV37FechaEmisionFinal,  AV46EmptyDateTime,  AV46EmptyDateTime,  AV31SDTFiltrosEmitidos.gxTpr_Cfestatus,  AV31SDTFiltrosEmitidos.gxTpr_Cfercpnrodocumento,  AV31SDTFiltrosEmitidos.gxTpr_Cfercprazsocial,  AV45Empty_CFERcpIsEmailInvalido,  AV31SDTFiltrosEmitidos.gxTpr_Cfestatusacuse,  AV31SDTFiltrosEmitidos.gxTpr_Cfeorigem,  AV31SDTFiltrosEmitidos.gxTpr_Isbuscarcfebloqueado,  AV31SDTFiltrosEmitidos.gxTpr_Cfetottipmoeda,  AV31SDTFiltrosEmitidos.gxTpr_Cfetotmntgridini,  AV31SDTFiltrosEmitidos.gxTpr_Cfetotmntgridfin,  AV31SDTFiltrosEmitidos.gxTpr_Cfepdecodigo,  AV8auxUsrCodigo,  AV32NumDaPagina,  AV33QtdRegPorPagina,  false,  false,  false,  false, out  GXt_int2, out  GXt_char1, out  AV25SDT_CFE_Emitidos, out  AV16ErrorDsc, out  AV42Exception) ;
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV42Exception)) ) )
			{
				cleanup();
				if (true) return;
			}
			AV48GXV1 = 1;
			// The collection is 1-based, so the index runs from 1 to Count inclusive.
			while ( AV48GXV1 <= AV25SDT_CFE_Emitidos.Count )
			{
				AV35CFE = ((SdtSDT_CFE_EMITIDOS_CFE)AV25SDT_CFE_Emitidos.Item(AV48GXV1));
				AV35CFE.gxTpr_Cfestatusdescritivo = gxdomainstatuscfe.getDescription(context,AV35CFE.gxTpr_Cfestatus);
				// pnuc105 maps the CFE type, with the fixed argument 21, to a label. When
				// Cfecobranzapropia is 1, the suffix " (Recibo Elect.)" is appended.
				if ( AV35CFE.gxTpr_Cfecobranzapropia == 1 )
				{
					GXt_char1 = "";
					new GeneXus.Programs.pnuc105(context ).execute(  AV35CFE.gxTpr_Cfetipo,  21, out  GXt_char1) ;
					AV35CFE.gxTpr_Cfetipodescritivo = GXt_char1+" (Recibo Elect.)";
				}
				else
				{
					GXt_char1 = "";
					new GeneXus.Programs.pnuc105(context ).execute(  AV35CFE.gxTpr_Cfetipo,  21, out  GXt_char1) ;
					AV35CFE.gxTpr_Cfetipodescritivo = GXt_char1;
				}
				// The fallback replaces only a blank label. In the suffixed branch, a blank
				// pnuc105 result still leaves " (Recibo Elect.)" rather than "Tipo no reconocido".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35CFE.gxTpr_Cfetipodescritivo)) )
				{
					AV35CFE.gxTpr_Cfetipodescritivo = "Tipo no reconocido";
				}
				AV48GXV1 = (int)(AV48GXV1+1);
			}
			// Builds {"results":[...],"count": {"count": N}} by hand around the collection's JSON.
			// N is the first call's count, formatted with up to 10 digits and no decimals, so 120
			// gives "count": {"count": 120}.
			AV17JSON = "{\"results\":";
			AV17JSON += AV25SDT_CFE_Emitidos.ToJSonString(false);
			AV17JSON = AV17JSON + ",\"count\": {\"count\": " + StringUtil.Trim( StringUtil.Str( (decimal)(AV24qtdCfeRetorno), 10, 0)) + "}}";
			// The list is cleared after serializing, so only the JSON string carries the results
			// out.
			AV25SDT_CFE_Emitidos.Clear();
		}
		catch ( Exception e )
		{
			// Any exception in the block above becomes code 101. Exception is set to pcfe025's
			// message for that code, followed by ": " and the exception's full text.
			AV15ErrorCode = 101;
			GXt_char1 = AV42Exception;
			new GeneXus.Programs.pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char1) ;
			AV42Exception = GXt_char1;
			AV43auxException = e.ToString();
			AV42Exception = AV42Exception+": "+AV43auxException;
			cleanup();
			if (true) return;
		}
		cleanup();
	}

	public override void cleanup( )
	{
		   CloseCursors();
		   if ( IsMain )
		   {
			   context.CloseConnections();
		   }
		   ExitApp();
	}

	public override void initialize( )
	{
		AV17JSON = "";
		AV16ErrorDsc = "";
		AV42Exception = "";
		AV40AuxDataInicial = (DateTime)(DateTime.MinValue);
		AV41AuxDataFinal = (DateTime)(DateTime.MinValue);
		AV38FechaFirmaInicial = (DateTime)(DateTime.MinValue);
		AV39FechaFirmaFinal = (DateTime)(DateTime.MinValue);
		AV36FechaEmisionInicial = (DateTime)(DateTime.MinValue);
		AV37FechaEmisionFinal = (DateTime)(DateTime.MinValue);
		P014H2_A491UsrCodigo = new long[1] ;
		P014H2_A1404UsrTipo = new String[] {""} ;
		A1404UsrTipo = "";
		AV29UsrTipo = "";
		AV45Empty_CFERcpIsEmailInvalido = "";
		AV46EmptyDateTime = DateTime.MinValue;
		AV25SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
		AV35CFE = new SdtSDT_CFE_EMITIDOS_CFE(context);
		GXt_char1 = "";
		AV43auxException = "";
		pr_default = new DataStoreProvider(context, new pnuc470__default(),
			new Object[][] {
				new Object[] {
				P014H2_A491UsrCodigo, P014H2_A1404UsrTipo
				}
			}
		);
	}

	private short AV15ErrorCode ;
	private short AV20ObjUsrConsultar ;
	private short AV22ObjUsrIncluir ;
	private short AV19ObjUsrAlterar ;
	private short AV21ObjUsrExcluir ;
	private int AV48GXV1 ;
	private long AV33QtdRegPorPagina ;
	private long AV32NumDaPagina ;
	private long A491UsrCodigo ;
	private long AV8auxUsrCodigo ;
	private long AV24qtdCfeRetorno ;
	private long GXt_int2 ;
	private String A1404UsrTipo ;
	private String AV29UsrTipo ;
	private String GXt_char1 ;
	private DateTime AV46EmptyDateTime ;
	private DateTime AV40AuxDataInicial ;
	private DateTime AV41AuxDataFinal ;
	private DateTime AV38FechaFirmaInicial ;
	private DateTime AV39FechaFirmaFinal ;
	private DateTime AV36FechaEmisionInicial ;
	private DateTime AV37FechaEmisionFinal ;
	private bool AV44isTemAcesso ;
	private String AV17JSON ;
	private String AV16ErrorDsc ;
	private String AV42Exception ;
	private String AV45Empty_CFERcpIsEmailInvalido ;
	private String AV43auxException ;
	private IDataStoreProvider pr_default ;
	private long[] P014H2_A491UsrCodigo ;
	private String[] P014H2_A1404UsrTipo ;
	private String aP1_JSON ;
	private short aP2_ErrorCode ;
	private string aP3_ErrorDsc ;
	private string aP4_Exception ;
	private SdtSDTFiltrosEmitidos AV31SDTFiltrosEmitidos ;
	private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV25SDT_CFE_Emitidos ;
	private SdtSDT_CFE_EMITIDOS_CFE AV35CFE ;
	private IGxDataStore dsDefault ;
	private IGxDataStore dsLogs ;
}

public class pnuc470__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		};
	}

	/// <summary>
	/// Static, built on first use and shared across instances.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP014H2;
			 // The user code is bound as a decimal with 10 digits and no scale.
			 prmP014H2 = new Object[] {
			new ParDef("@AV31SDTF_1Cfeusrcodigo",GXType.Decimal,10,0)
			};
			def= new CursorDef[] {
				new CursorDef("P014H2", "SELECT TOP 1 [UsrCodigo], [UsrTipo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV31SDTF_1Cfeusrcodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014H2,1, GxCacheFrequency.OFF,false,true )
			};
		 }
	}

	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			// Buffer order must match the pr_default binding in pnuc470.initialize: user code
			// first, then user type.
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((String[]) buf[1])[0] = rslt.getVarchar(2);
				return;
		}
	}

}
}
