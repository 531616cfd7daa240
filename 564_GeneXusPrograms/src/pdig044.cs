/*
 * Overwrites six goods-owner columns (CFEPrm*) of the TCFE001 rows that match a company, type,
 * series and number, read from the top level of SdtSDTDIG044Entrada. execute stores the input,
 * initialize builds the provider over pdig044__default, and ExecutePrivate copies the key. S111
 * then issues the UPDATE with the CFEPrm values taken straight from the input. No match yields
 * message 901, and an exception yields a message logged as 101; pnuc037 formats both into Retorno.
 * cleanup commits regardless.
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
	/// Overwrites the goods owner's fields (CFEPrm*) of one stored receipt, found by company, type,
	/// series and number, as its sibling pdig020 overwrites the issuer fields; written from renvivel031's
	/// call (no part holds it). It returns a formatted message only on failure.
	/// </summary>
	public class pdig044 : GXProcedure
	{
		/// <summary>
		/// Owns its context when run standalone, so cleanup closes the connections.
		/// </summary>
		public pdig044( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context and keeps its connections open.
		/// </summary>
		public pdig044( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// An empty Retorno on return means the update matched a row.
		/// </summary>
		public void execute( SdtSDTDIG044Entrada aP0_SDTDIG044Entrada ,
							 out string aP1_Retorno )
		{
			this.AV17SDTDIG044Entrada = aP0_SDTDIG044Entrada;
			this.AV14Retorno = "" ;
			initialize();
			ExecutePrivate();
			aP1_Retorno=this.AV14Retorno;
		}

		protected override void ExecutePrivate( )
		{
			new pnuc041(context ).execute();
			try
			{
				// The key sits on the input itself, not under Dados as in pdig019. A failure here
				// still reaches the catch below, with the unread key fields at their defaults.
				AV11EmpCodigo = AV17SDTDIG044Entrada.gxTpr_Empcodigo;
				AV10CFETipo = AV17SDTDIG044Entrada.gxTpr_Cfetipo;
				AV9CFESerie = AV17SDTDIG044Entrada.gxTpr_Cfeserie;
				AV8CFENumero = AV17SDTDIG044Entrada.gxTpr_Cfenumero;
				S111 ();
			}
			catch ( Exception e )
			{
				// As in its siblings (pdig020): an error is handed back through pnuc037 and logged with code 101.
				AV12ErrorDsc = e.Message;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute(  AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  101,  AV12ErrorDsc,  AV18Pgmname,  1) ;
			}
			cleanup();
		}

		protected void S111( )
		{
			// The flag is cleared before each run. The ten values passed below follow prmP00AW2:
			// six SET values, then the four-part key.
			AV19GXLvl38 = 0 ;
			/* Using cursor P00AW2 */
			pr_default.execute(0, new Object[] {AV17SDTDIG044Entrada.gxTpr_Cfeprmcoddorravia, AV17SDTDIG044Entrada.gxTpr_Cfeprmtipdoc, AV17SDTDIG044Entrada.gxTpr_Cfeprmtipdocdsc, AV17SDTDIG044Entrada.gxTpr_Cfeprmnumdoc, AV17SDTDIG044Entrada.gxTpr_Cfeprmrznsoc, AV17SDTDIG044Entrada.gxTpr_Cfeprmcodpais, AV11EmpCodigo, AV10CFETipo, AV9CFESerie, AV8CFENumero});
			// Status 101 is the no-match signal that keeps the flag at 0.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV19GXLvl38 = 1 ;
			}
			pr_default.close(0);
			// Marks TCFE001 as updated for the smart cache after the statement, matched or not.
			dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
			// No receipt of this key: message 901, handed back and logged.
			if ( AV19GXLvl38 == 0 )
			{
				// Turns code 901 into its message text and reports it the same way as the
				// exception branch.
				new pcfe025(context ).execute(  901,  0, out  AV12ErrorDsc) ;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute( AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  901,  AV12ErrorDsc,  AV18Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			// Commits the statement; this runs after both success and a caught exception.
			context.CommitDataStores( "pdig044",pr_default);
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
			pr_default = new DataStoreProvider(context, new pdig044__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Identifies this procedure in plog001 entries.
			AV18Pgmname = "PDIG044";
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
		private SdtSDTDIG044Entrada AV17SDTDIG044Entrada ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// The statement of pdig044: TCFE001's CFEPrm columns of one receipt, by its key.
	/// </summary>
	public class pdig044__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])};
		}

		/// <summary>
		/// Static definitions, created on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AW2;
				// Types and sizes are given per position, e.g. CFEPrmRznSoc as NVarChar of 150 and
				// CFEPrmCodPais as a Char of 2.
				prmP00AW2 = new Object[] {
				new ParDef("@CFEPrmCodDorraVia",GXType.Int64,10,0) ,
				new ParDef("@CFEPrmTipDoc",GXType.Int16,3,0) ,
				new ParDef("@CFEPrmTipDocDsc",GXType.NVarChar,17,0) ,
				new ParDef("@CFEPrmNumDoc",GXType.NVarChar,20,0) ,
				new ParDef("@CFEPrmRznSoc",GXType.NVarChar,150,0) ,
				new ParDef("@CFEPrmCodPais",GXType.Char,2,0) ,
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@AV8CFENumero",GXType.Int32,7,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00AW2", "UPDATE [TCFE001] SET [CFEPrmCodDorraVia]=@CFEPrmCodDorraVia, [CFEPrmTipDoc]=@CFEPrmTipDoc, [CFEPrmTipDocDsc]=@CFEPrmTipDocDsc, [CFEPrmNumDoc]=@CFEPrmNumDoc, [CFEPrmRznSoc]=@CFEPrmRznSoc, [CFEPrmCodPais]=@CFEPrmCodPais  WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AW2)
				};
			}
		}

		/// <summary>
		/// Nothing to read back from an UPDATE.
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
