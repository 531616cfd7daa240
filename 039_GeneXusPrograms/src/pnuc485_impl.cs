/*
 * Returns one page of a company's items as JSON, after checking that the user may access the
 * company. ExecutePrivate calls pnuc469 for the access check, reads the company's EmpRuc from
 * TNUC007 through cursor P01582, and normalizes page size and page number. It then asks
 * dp_items_empresa_count for the matching items and, only if there are any, asks dp_items_empresa
 * for the requested page. Failures come back through the out parameters: an exception text from
 * pnuc469 or from a caught exception, or error code 870 with a description from pcfe025 when
 * access is refused. pnuc485__default holds the cursor's SQL and copies each row into the arrays
 * that pr_default was built with.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pnuc485 : GXProcedure
	{
		public pnuc485( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			// Both constructors fetch the two stores from the context. Only the standalone one is
			// main, so only it closes connections in cleanup.
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc485(IGxContext context)
		{
			this.context = context ;
			IsMain = false ;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_UsrCodigo ,
			long aP1_EmpCodigo ,
			string aP2_Filtro ,
			short aP3_pQntdItems ,
			short aP4_pPagina ,
			out string aP5_JSON ,
			out short aP6_ErrorCode ,
			out string aP7_ErrorDsc ,
			out string aP8_Exception )
		{
			this.AV29UsrCodigo = aP0_UsrCodigo;
			this.AV13EmpCodigo = aP1_EmpCodigo;
			this.AV18Filtro = aP2_Filtro;
			this.AV30pQntdItems = aP3_pQntdItems;
			this.AV23pPagina = aP4_pPagina;
			this.AV8JSON = "" ;
			this.AV15ErrorCode = 0 ;
			this.AV17ErrorDsc = "" ;
			this.AV32Exception = "" ;
			initialize();
			ExecutePrivate();
			aP5_JSON=this.AV8JSON;
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV17ErrorDsc;
			aP8_Exception=this.AV32Exception;
		}

		public string executeUdp( long aP0_UsrCodigo ,
			long aP1_EmpCodigo ,
			string aP2_Filtro ,
			short aP3_pQntdItems ,
			short aP4_pPagina ,
			out string aP5_JSON ,
			out short aP6_ErrorCode ,
			out string aP7_ErrorDsc )
		{
			// Returns the exception text and gives the other results through out parameters. The
			// exception out argument is stored in the aP8_Exception field.
			execute(aP0_UsrCodigo, aP1_EmpCodigo, aP2_Filtro, aP3_pQntdItems, aP4_pPagina, out aP5_JSON, out aP6_ErrorCode, out aP7_ErrorDsc, out aP8_Exception);
			return AV32Exception ;
		}

		public void executeSubmit( long aP0_UsrCodigo ,
			long aP1_EmpCodigo ,
			string aP2_Filtro ,
			short aP3_pQntdItems ,
			short aP4_pPagina ,
			out string aP5_JSON ,
			out short aP6_ErrorCode ,
			out string aP7_ErrorDsc ,
			out string aP8_Exception )
		{
			this.AV29UsrCodigo = aP0_UsrCodigo;
			this.AV13EmpCodigo = aP1_EmpCodigo;
			this.AV18Filtro = aP2_Filtro;
			this.AV30pQntdItems = aP3_pQntdItems;
			this.AV23pPagina = aP4_pPagina;
			this.AV8JSON = "" ;
			this.AV15ErrorCode = 0 ;
			this.AV17ErrorDsc = "" ;
			this.AV32Exception = "" ;
			SubmitImpl();
			aP5_JSON=this.AV8JSON;
			aP6_ErrorCode=this.AV15ErrorCode;
			aP7_ErrorDsc=this.AV17ErrorDsc;
			aP8_Exception=this.AV32Exception;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			AV15ErrorCode = 0;
			AV17ErrorDsc = "";
			try
			{
				// A non-empty exception text from pnuc469 ends the call with JSON empty and
				// ErrorCode still 0, so callers must check the exception output as well as the
				// code.
				new pnuc469(context ).execute(  AV13EmpCodigo,  AV29UsrCodigo, out  AV20isTemAcesso, out  AV32Exception) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32Exception)) )
				{
					cleanup();
					if (true) return;
				}
				if ( ! AV20isTemAcesso )
				{
					// Access refused: the call returns code 870 with its description from pcfe025,
					// and no JSON.
					AV15ErrorCode = 870;
					GXt_char1 = AV17ErrorDsc;
					new pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char1) ;
					AV17ErrorDsc = GXt_char1;
					cleanup();
					if (true) return;
				}
				/* Using cursor P01582 */
				pr_default.execute(0, new Object[] {AV13EmpCodigo});
				// The loop runs while the cursor status is not 101, which it treats as the end of
				// rows. It breaks after the first row. With no row, AV14EmpRuc stays empty from
				// initialize and the item lookups run with it empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P01582_A1EmpCodigo[0];
					A156EmpRuc = P01582_A156EmpRuc[0];
					AV14EmpRuc = A156EmpRuc;
					if (true) break;
					/* Using cursor P01582 */
					pr_default.next(0);
				}
				pr_default.close(0);
				// A page size of 0 or above 100 becomes 10; for example, 250 gives 10 and 25 stays
				// 25. Other values, including negatives, are passed on unchanged.
				if ( (0==AV30pQntdItems) || ( AV30pQntdItems > 100 ) )
				{
					AV31QntdItems = 10;
				}
				else
				{
					AV31QntdItems = AV30pQntdItems;
				}
				// Page 0 becomes 1. Any other value is used as given.
				if ( 0 == AV23pPagina )
				{
					AV21Pagina = 1;
				}
				else
				{
					AV21Pagina = AV23pPagina;
				}
				AV26Results = new GXBaseCollection<SdtSDT_Items_Empresa_Item>( context, "Item", "");
				AV28Results2 = new GXBaseCollection<SdtSDT_Items_Empresa_Item>( context, "Item", "");
				GXt_objcol_SdtSDT_Items_Empresa_Item2 = AV28Results2;
				// Only the Count of the returned collection is used, as the total reported in the
				// response.
				new dp_items_empresa_count(context ).execute(  AV14EmpRuc,  AV18Filtro, out  GXt_objcol_SdtSDT_Items_Empresa_Item2) ;
				AV28Results2 = GXt_objcol_SdtSDT_Items_Empresa_Item2;
				// The page is fetched only when the count call found items. Otherwise results
				// stays the empty collection built just above.
				if ( AV28Results2.Count > 0 )
				{
					GXt_objcol_SdtSDT_Items_Empresa_Item2 = AV26Results;
					new dp_items_empresa(context ).execute(  AV14EmpRuc,  AV18Filtro,  AV31QntdItems,  AV21Pagina, out  GXt_objcol_SdtSDT_Items_Empresa_Item2) ;
					AV26Results = GXt_objcol_SdtSDT_Items_Empresa_Item2;
				}
				// The output takes the shape {"results":[...],"count": {"count": N}}. For example,
				// a total of 37 ends with ,"count": {"count": 37}}.
				AV8JSON = "{\"results\":";
				AV8JSON += AV26Results.ToJSonString(false);
				// Str formats the count into 9 positions, and Trim removes the padding.
				AV8JSON = AV8JSON + ",\"count\": {\"count\": " + StringUtil.Trim( StringUtil.Str( (decimal)(AV28Results2.Count), 9, 0)) + "}}";
			}
			catch ( Exception e )
			{
				// Any exception yields code 101 and an exception text made of pcfe025's
				// description for 101, a colon and e.ToString(). JSON keeps whatever had been
				// assigned to it before the throw.
				AV15ErrorCode = 101;
				GXt_char1 = AV32Exception;
				new pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char1) ;
				AV32Exception = GXt_char1;
				AV33auxException = e.ToString();
				AV32Exception = AV32Exception + ": " + AV33auxException;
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
			AV8JSON = "";
			AV17ErrorDsc = "";
			AV32Exception = "";
			P01582_A1EmpCodigo = new long[1] ;
			P01582_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV14EmpRuc = "";
			AV26Results = new GXBaseCollection<SdtSDT_Items_Empresa_Item>( context, "Item", "");
			AV28Results2 = new GXBaseCollection<SdtSDT_Items_Empresa_Item>( context, "Item", "");
			GXt_objcol_SdtSDT_Items_Empresa_Item2 = new GXBaseCollection<SdtSDT_Items_Empresa_Item>( context, "Item", "");
			GXt_char1 = "";
			AV33auxException = "";
			// pr_default is bound to pnuc485__default and to the two result arrays. Those arrays
			// are the buffers that getResults fills for cursor 0.
			pr_default = new DataStoreProvider(context, new pnuc485__default(),
				new Object[][] {
					new Object[] {
					P01582_A1EmpCodigo, P01582_A156EmpRuc
					}
				}
			);
		}

		private short AV30pQntdItems ;
		private short AV23pPagina ;
		private short AV15ErrorCode ;
		private short AV31QntdItems ;
		private short AV21Pagina ;
		private long AV29UsrCodigo ;
		private long AV13EmpCodigo ;
		private long A1EmpCodigo ;
		private string A156EmpRuc ;
		private string AV14EmpRuc ;
		private string GXt_char1 ;
		private bool AV20isTemAcesso ;
		private string AV8JSON ;
		private string AV18Filtro ;
		private string AV17ErrorDsc ;
		private string AV32Exception ;
		private string AV33auxException ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01582_A1EmpCodigo ;
		private string[] P01582_A156EmpRuc ;
		private GXBaseCollection<SdtSDT_Items_Empresa_Item> AV26Results ;
		private GXBaseCollection<SdtSDT_Items_Empresa_Item> AV28Results2 ;
		private GXBaseCollection<SdtSDT_Items_Empresa_Item> GXt_objcol_SdtSDT_Items_Empresa_Item2 ;
		private string aP5_JSON ;
		private short aP6_ErrorCode ;
		private string aP7_ErrorDsc ;
		private string aP8_Exception ;
	}

	public class pnuc485__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0])};
		}
		/// <summary>
		/// Built once on first use and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP01582;
				 prmP01582 = new Object[] {
				 new ParDef("@AV13EmpCodigo",GXType.Decimal,10,0)
				 };
				 // NOLOCK reads the company row without taking shared locks, so the read can see
				 // uncommitted data. @AV13EmpCodigo is a decimal of 10 digits.
				 def = new CursorDef[] {
					 new CursorDef("P01582", "SELECT [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13EmpCodigo ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01582, 1, GxCacheFrequency.OFF, false, true)
				 };
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// EmpCodigo goes to buf[0]. EmpRuc is read as a fixed 12-character string into
					// buf[1].
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						return;
			}
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			setParameters(cursor, stmt, parms);
		}

	}

}
