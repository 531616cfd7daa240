/*
 * Inserts a new TNUC032 row for a given company RUC from the fields of an SDT, and hands the SDT
 * back with the code assigned to the row. ExecutePrivate runs S111, which first trims three text
 * fields through S121. S111 then takes a code from pnuc095 for the table and RUC, copies the SDT
 * into the column fields and runs the INSERT held in pnuc603__default. cleanup commits the data
 * stores and closes the cursors, and any exception becomes error code 101 with the exception text
 * appended.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Events;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Service;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
	public class pnuc603 : GXProcedure
	{

		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close the connections this
		/// instance opened.
		/// </summary>
		public pnuc603( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry sharing the caller's context, so cleanup leaves the connections open for
		/// the caller.
		/// </summary>
		public pnuc603( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_EmpRuc ,
			ref SdtSDT_Detalhes_PropietarioMercadoria aP1_SDT_Detalhes_PropietarioMercadoria ,
			out short aP2_ErrorCode ,
			out string aP3_Exception )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			// The SDT is passed by reference and copied back after the run, so the caller sees the
			// trimmed fields and the new code.
			this.AV11SDT_Detalhes_PropietarioMercadoria = aP1_SDT_Detalhes_PropietarioMercadoria;
			this.AV8ErrorCode = 0 ;
			this.AV9Exception = "" ;
			initialize();
			ExecutePrivate();
			aP1_SDT_Detalhes_PropietarioMercadoria=this.AV11SDT_Detalhes_PropietarioMercadoria;
			aP2_ErrorCode=this.AV8ErrorCode;
			aP3_Exception=this.AV9Exception;
		}

		/// <summary>
		/// Returns the exception text instead of passing it out; the out argument lands in the
		/// aP3_Exception field.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
								  ref SdtSDT_Detalhes_PropietarioMercadoria aP1_SDT_Detalhes_PropietarioMercadoria ,
								  out short aP2_ErrorCode )
		{
			execute(aP0_EmpRuc, ref aP1_SDT_Detalhes_PropietarioMercadoria, out aP2_ErrorCode, out aP3_Exception );
			return AV9Exception ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
			ref SdtSDT_Detalhes_PropietarioMercadoria aP1_SDT_Detalhes_PropietarioMercadoria ,
			out short aP2_ErrorCode ,
			out string aP3_Exception )
		{
			this.AV12EmpRuc = aP0_EmpRuc;
			this.AV11SDT_Detalhes_PropietarioMercadoria = aP1_SDT_Detalhes_PropietarioMercadoria;
			this.AV8ErrorCode = 0 ;
			this.AV9Exception = "" ;
			SubmitImpl();
			aP1_SDT_Detalhes_PropietarioMercadoria=this.AV11SDT_Detalhes_PropietarioMercadoria;
			aP2_ErrorCode=this.AV8ErrorCode;
			aP3_Exception=this.AV9Exception;
		}

		protected override void ExecutePrivate( )
		{
			// Any exception from the routines is caught here instead of reaching the caller.
			try
			{
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			catch ( Exception ex )
			{
				// The caller receives the description pcfe025 returns for code 101, followed by ":
				// " and the full ex.ToString() text.
				AV8ErrorCode = 101;
				GXt_char1 = AV9Exception;
				new pcfe025(context ).execute(  AV8ErrorCode,  0L, out  GXt_char1) ;
				AV9Exception = GXt_char1;
				AV10auxException = ex.ToString();
				AV9Exception = AV9Exception + ": " + AV10auxException;
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'UPDATE PARAMETRO' Routine */
			returnInSub = false;
			// Trimming runs before the code is assigned, so the stored text matches what goes back
			// to the caller.
			S121 ();
			if (returnInSub) return;
			GXt_int2 = 0 ;
			// pnuc095 receives the table name and the RUC and returns the code for the new row;
			// the code is also written into the SDT.
			new pnuc095(context ).execute(  "TNUC032",  AV12EmpRuc, out  GXt_int2) ;
			AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmcodigo = GXt_int2;
			A156EmpRuc = AV12EmpRuc;
			A1482PrmCodigo = AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmcodigo;
			A1487PrmCodPais = AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmcodpais;
			// Every n-flag is set to false, so each nullable column is sent with its value rather
			// than as NULL.
			n1487PrmCodPais = false ;
			A1485PrmNroDocumento = AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmnrodocumento;
			n1485PrmNroDocumento = false ;
			A1486PrmRznSocial = AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmrznsocial;
			n1486PrmRznSocial = false ;
			A1484PrmTipDocDsc = AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmtipdocdsc;
			n1484PrmTipDocDsc = false ;
			A1483PrmTipDocumento = AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmtipdocumento;
			n1483PrmTipDocumento = false ;
			/* Using cursor P01AT2 */
			pr_default.execute(0, new Object[] {A156EmpRuc, A1482PrmCodigo, n1483PrmTipDocumento, A1483PrmTipDocumento, n1484PrmTipDocDsc, A1484PrmTipDocDsc, n1485PrmNroDocumento, A1485PrmNroDocumento, n1486PrmRznSocial, A1486PrmRznSocial, n1487PrmCodPais, A1487PrmCodPais});
			pr_default.close(0);
			// Marks TNUC032 as changed in the smart cache after the write.
			pr_default.SmartCacheProvider.SetUpdated("TNUC032");
			// When the insert reports status 1, the routine sets the GXM_noupdate message and runs
			// S111 again. That call trims the fields again and asks pnuc095 for a code before the
			// next insert.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub)
				{
					returnInSub = true;
					return;
				}
			}
			else
			{
				// On success, the error number and message are cleared.
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		protected void S121( )
		{
			/* 'ROUTINE TRIM' Routine */
			returnInSub = false;
			GXt_char1 = "" ;
			// pnuc399 receives the text and a fixed set of flags and returns processed text, which
			// replaces the SDT field. The same call is repeated for three fields, while the
			// country code and the document type are left as given.
			new pnuc399(context ).execute(  AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmrznsocial,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
			AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmrznsocial = GXt_char1;
			GXt_char1 = "" ;
			new pnuc399(context ).execute(  AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmtipdocdsc,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
			AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmtipdocdsc = GXt_char1;
			GXt_char1 = "" ;
			new pnuc399(context ).execute(  AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmnrodocumento,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
			AV11SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmnrodocumento = GXt_char1;
		}

		public override void cleanup( )
		{
			// The commit runs before the cursors close and on every path into cleanup: the normal
			// end, the early return and the exception handler.
			context.CommitDataStores("pnuc603",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Exception = "" ;
			AV10auxException = "" ;
			A156EmpRuc = "" ;
			A1487PrmCodPais = "" ;
			A1485PrmNroDocumento = "" ;
			A1486PrmRznSocial = "" ;
			A1484PrmTipDocDsc = "" ;
			Gx_emsg = "" ;
			GXt_char1 = "" ;
			// Registers one empty buffer set, because the only cursor is an INSERT that returns no
			// rows.
			pr_default = new DataStoreProvider(context, new pnuc603__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private short AV8ErrorCode ;
		private short A1483PrmTipDocumento ;
		private int GX_INS197 ;
		private long GXt_int2 ;
		private long A1482PrmCodigo ;
		private string AV12EmpRuc ;
		private string A156EmpRuc ;
		private string A1487PrmCodPais ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private bool n1487PrmCodPais ;
		private bool n1485PrmNroDocumento ;
		private bool n1486PrmRznSocial ;
		private bool n1484PrmTipDocDsc ;
		private bool n1483PrmTipDocumento ;
		private string AV9Exception ;
		private string AV10auxException ;
		private string A1485PrmNroDocumento ;
		private string A1486PrmRznSocial ;
		private string A1484PrmTipDocDsc ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtSDT_Detalhes_PropietarioMercadoria AV11SDT_Detalhes_PropietarioMercadoria ;
		private SdtSDT_Detalhes_PropietarioMercadoria aP1_SDT_Detalhes_PropietarioMercadoria ;
		private IDataStoreProvider pr_default ;
		private short aP2_ErrorCode ;
		private string aP3_Exception ;
	}

	public class pnuc603__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Built once on the first call and shared by every later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01AT2;
				 prmP01AT2 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PrmCodigo",GXType.Int64,10,0) ,
				new ParDef("@PrmTipDocumento",GXType.Int16,2,0){Nullable=true} ,
				new ParDef("@PrmTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
				new ParDef("@PrmNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@PrmRznSocial",GXType.NVarChar,150,0){Nullable=true} ,
				new ParDef("@PrmCodPais",GXType.NChar,2,0){Nullable=true}
				} ;
				// PrmMigradoInHouse is always written as 0; the other columns take the parameters
				// in their declared order.
				def= new CursorDef[] {
				new CursorDef("P01AT2", "INSERT INTO [TNUC032]([EmpRuc], [PrmCodigo], [PrmTipDocumento], [PrmTipDocDsc], [PrmNroDocumento], [PrmRznSocial], [PrmCodPais], [PrmMigradoInHouse]) VALUES(@EmpRuc, @PrmCodigo, @PrmTipDocumento, @PrmTipDocDsc, @PrmNroDocumento, @PrmRznSocial, @PrmCodPais, convert(bit, 0))", GxErrorMask.GX_NOMASK,prmP01AT2)
				};
			}
		}

		/// <summary>
		/// Left empty because the update cursor yields no result rows.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
