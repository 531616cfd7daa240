/*
 * Overwrites the fourteen recipient columns and CFEEmlArchivos of the TCFE001 rows that match a
 * company, type, series and number, using one UPDATE. The key is taken from the input's Dados.
 * execute stores the input, initialize builds the data-store provider over pdig019__default, and
 * ExecutePrivate copies the key into fields before S111 runs the statement. If no row matches, or
 * any exception is thrown after pnuc041, pnuc037 formats a message into Retorno and plog001 logs
 * it; otherwise Retorno stays empty. cleanup always commits, and it closes connections only when
 * this procedure created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Overwrites the recipient fields (CFERcp*) and the attachments option (CFEEmlArchivos) of one stored
	/// receipt, found by company, type, series and number, as its sibling pdig020 overwrites the issuer
	/// fields; written from renvivel031's call (no part holds it). It returns a formatted message only on
	/// failure.
	/// </summary>
	public class pdig019 : GXProcedure
	{
		/// <summary>
		/// Standalone use: the procedure builds and owns a new context with its data stores, and
		/// IsMain makes cleanup close the connections at the end.
		/// </summary>
		public pdig019( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another program: the procedure shares the caller's context and leaves its
		/// connections open, though cleanup still calls CommitDataStores on it.
		/// </summary>
		public pdig019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Retorno is cleared first, so an empty result means success. initialize must run before
		/// ExecutePrivate because it creates pr_default.
		/// </summary>
		public void execute( SdtSDTDIG019Entrada aP0_SDTDIG019Entrada ,
							 out string aP1_Retorno )
		{
			this.AV17SDTDIG019Entrada = aP0_SDTDIG019Entrada;
			this.AV14Retorno = "" ;
			initialize();
			ExecutePrivate();
			aP1_Retorno=this.AV14Retorno;
		}

		protected override void ExecutePrivate( )
		{
			// This call sits before the try, so an exception from pnuc041 is not turned into a
			// Retorno message here.
			new pnuc041(context ).execute();
			try
			{
				AV11EmpCodigo = AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV10CFETipo = AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfetipo;
				AV9CFESerie = AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfeserie;
				AV8CFENumero = AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfenumero;
				S111 ();
			}
			catch ( Exception e )
			{
				// As in its siblings (pdig020): an error is handed back through pnuc037 and logged with code 101.
				AV12ErrorDsc = e.Message;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute(  AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				// Key fields not yet read keep their defaults in the log. For example, if the
				// failure comes before CFESerie is copied, AV9CFESerie is still the empty string
				// set by initialize.
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  101,  AV12ErrorDsc,  AV18Pgmname,  1) ;
			}
			// This line is reached after success and after a caught failure alike, so the commit
			// in cleanup happens either way.
			cleanup();
		}

		protected void S111( )
		{
			// The flag stays 0 unless the update reports a touched row. The value array passed
			// below follows prmP007F2 by position: fifteen SET values, then company, type, series
			// and number for the WHERE.
			AV19GXLvl38 = 0 ;
			/* Using cursor P007F2 */
			pr_default.execute(0, new Object[] {AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercprazsocial, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercpcidade, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercpcodpais, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercpcodpostal, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercpdepartamento, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercpendereco, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercpnrodocumento, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercptipdoc, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercptipdocdsc, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercpcoddorravia, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercpendpais, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercpemail, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercpinfoadicional, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfercpenddstentrega, AV17SDTDIG019Entrada.gxTpr_Dados.gxTpr_Cfeemlarchivos, AV11EmpCodigo, AV10CFETipo, AV9CFESerie, AV8CFENumero});
			// Status 101 is the same code pdig038 treats as the end of rows; here it means no row
			// matched, so the flag is left at 0.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV19GXLvl38 = 1 ;
			}
			pr_default.close(0);
			// Marks TCFE001 as changed for the smart cache whether or not a row matched.
			dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
			// No receipt of this key: message 901, handed back and logged.
			if ( AV19GXLvl38 == 0 )
			{
				// pcfe025 turns code 901 into its text. That text then takes the same pnuc037
				// formatting and plog001 logging as the exception path, but is logged with 901
				// instead of 101.
				new pcfe025(context ).execute(  901,  0, out  AV12ErrorDsc) ;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute( AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  901,  AV12ErrorDsc,  AV18Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			// Commits the update before the cursors and, for a standalone run, the connections are
			// closed.
			context.CommitDataStores( "pdig019",pr_default);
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
			GXt_char1 = "";
			// The helper's single cursor gets an empty buffer list because an UPDATE returns no
			// columns.
			pr_default = new DataStoreProvider(context, new pdig019__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Name written to each plog001 entry.
			AV18Pgmname = "PDIG019";
		}

		private short AV10CFETipo ;
		private short AV19GXLvl38 ;
		private int AV8CFENumero ;
		private long AV11EmpCodigo ;
		private string AV18Pgmname ;
		private string GXt_char1 ;
		private string AV14Retorno ;
		private string AV9CFESerie ;
		private string AV12ErrorDsc ;
		private SdtSDTDIG019Entrada AV17SDTDIG019Entrada ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// The statement of pdig019: TCFE001's CFEEml/CFERcp columns of one receipt, by its key.
	/// </summary>
	public class pdig019__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])};
		}

		/// <summary>
		/// Static, so the statement definitions are built once on the first getCursors call and
		/// shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP007F2;
				// The entries are positional and must match the object array built in S111. Each
				// carries a type and size, e.g. CFESerie as NVarChar of 2 and CFENumero as a
				// 7-digit Int32.
				prmP007F2 = new Object[] {
				new ParDef("@CFERcpRazSocial",GXType.NVarChar,150,0) ,
				new ParDef("@CFERcpCidade",GXType.NVarChar,30,0) ,
				new ParDef("@CFERcpCodPais",GXType.Char,2,0) ,
				new ParDef("@CFERcpCodPostal",GXType.Int32,9,0) ,
				new ParDef("@CFERcpDepartamento",GXType.NVarChar,30,0) ,
				new ParDef("@CFERcpEndereco",GXType.NVarChar,70,0) ,
				new ParDef("@CFERcpNroDocumento",GXType.NVarChar,20,0) ,
				new ParDef("@CFERcpTipDoc",GXType.Int16,3,0) ,
				new ParDef("@CFERcpTipDocDsc",GXType.NVarChar,17,0) ,
				new ParDef("@CFERcpCodDorraVia",GXType.Int64,10,0) ,
				new ParDef("@CFERcpEndPais",GXType.NVarChar,30,0) ,
				new ParDef("@CFERcpEmail",GXType.NVarChar,300,0) ,
				new ParDef("@CFERcpInfoAdicional",GXType.NVarChar,150,0) ,
				new ParDef("@CFERcpEndDstEntrega",GXType.NVarChar,100,0) ,
				new ParDef("@CFEEmlArchivos",GXType.Int16,4,0) ,
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@AV8CFENumero",GXType.Int32,7,0)
				};
				def= new CursorDef[] {
					new CursorDef("P007F2", "UPDATE [TCFE001] SET [CFERcpRazSocial]=@CFERcpRazSocial, [CFERcpCidade]=@CFERcpCidade, [CFERcpCodPais]=@CFERcpCodPais, [CFERcpCodPostal]=@CFERcpCodPostal, [CFERcpDepartamento]=@CFERcpDepartamento, [CFERcpEndereco]=@CFERcpEndereco, [CFERcpNroDocumento]=@CFERcpNroDocumento, [CFERcpTipDoc]=@CFERcpTipDoc, [CFERcpTipDocDsc]=@CFERcpTipDocDsc, [CFERcpCodDorraVia]=@CFERcpCodDorraVia, [CFERcpEndPais]=@CFERcpEndPais, [CFERcpEmail]=@CFERcpEmail, [CFERcpInfoAdicional]=@CFERcpInfoAdicional, [CFERcpEndDstEntrega]=@CFERcpEndDstEntrega, [CFEEmlArchivos]=@CFEEmlArchivos  WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007F2)
				};
			}
		}

		/// <summary>
		/// Empty because the update cursor fills no output buffers.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		/// <summary>
		/// Hands the values straight to the base helper for binding.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}
}
