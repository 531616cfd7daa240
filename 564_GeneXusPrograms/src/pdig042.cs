/*
 * Overwrites eight third-party columns (CFEMnd*) of the TCFE001 rows that match a company, type,
 * series and number. All of these arrive as separate arguments rather than a structured input.
 * execute copies the twelve inputs into fields, initialize builds the provider over
 * pdig042__default, and S111 runs the single UPDATE with them. If nothing matches, code 901 is
 * turned into a message; any exception gives a message logged as 101. Both reach the caller
 * through Retorno, formatted by pnuc037, and Retorno is otherwise empty. cleanup commits in every
 * case.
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
	/// Overwrites the third party's fields (CFEMnd*) of one stored receipt, found by company, type,
	/// series and number, as its sibling pdig020 overwrites the issuer fields; written from renvivel031's
	/// call (no part holds it). It returns a formatted message only on failure.
	/// </summary>
	public class pdig042 : GXProcedure
	{
		/// <summary>
		/// Self-contained run: the procedure owns a new context and, with IsMain set, closes its
		/// connections in cleanup.
		/// </summary>
		public pdig042( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside the caller's context; connections stay open, but cleanup still commits
		/// through it.
		/// </summary>
		public pdig042( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The key arrives ready-made, so unlike pdig019 nothing can fail while copying it. Retorno
		/// starts empty, and initialize must precede ExecutePrivate because it creates pr_default.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFEtipo ,
							 string aP2_CFESerie ,
							 int aP3_CFENumero ,
							 long aP4_CFEMndCodDorraVia ,
							 string aP5_CFEMndRutEmi ,
							 string aP6_CFEMndRazSocial ,
							 short aP7_CFEMndTipDoc ,
							 string aP8_CFEMndTipDocDsc ,
							 string aP9_CFEMndNroDocumento ,
							 string aP10_CFEMndCodPais ,
							 string aP11_CFEMndEncriptar ,
							 out string aP12_Retorno )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV10CFETipo = aP1_CFEtipo;
			this.AV9CFESerie = aP2_CFESerie;
			this.AV8CFENumero = aP3_CFENumero;
			this.AV20CFEMndCodDorraVia = aP4_CFEMndCodDorraVia;
			this.AV21CFEMndRutEmi = aP5_CFEMndRutEmi;
			this.AV22CFEMndRazSocial = aP6_CFEMndRazSocial;
			this.AV23CFEMndTipDoc = aP7_CFEMndTipDoc;
			this.AV24CFEMndTipDocDsc = aP8_CFEMndTipDocDsc;
			this.AV25CFEMndNroDocumento = aP9_CFEMndNroDocumento;
			this.AV26CFEMndCodPais = aP10_CFEMndCodPais;
			this.AV27CFEMndEncriptar = aP11_CFEMndEncriptar;
			this.AV14Retorno = "" ;
			initialize();
			ExecutePrivate();
			aP12_Retorno=this.AV14Retorno;
		}

		protected override void ExecutePrivate( )
		{
			// This call is outside the try, so any exception here escapes rather than becoming a
			// Retorno message.
			new pnuc041(context ).execute();
			try
			{
				S111 ();
			}
			catch ( Exception e )
			{
				// As in its siblings (pdig020): an error is handed back through pnuc037 and logged with code 101.
				AV12ErrorDsc = e.Message;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute(  AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				// Logs the failing key with code 101 and the program name set in initialize.
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  101,  AV12ErrorDsc,  AV18Pgmname,  1) ;
			}
			cleanup();
		}

		protected void S111( )
		{
			// The flag stays 0 until the UPDATE reports a matched row. The value array below must
			// follow prmP00AU2's order: eight SET values, then the four key values.
			AV19GXLvl38 = 0 ;
			/* Using cursor P00AU2 */
			pr_default.execute(0, new Object[] {AV20CFEMndCodDorraVia, AV21CFEMndRutEmi, AV22CFEMndRazSocial, AV23CFEMndTipDoc, AV24CFEMndTipDocDsc, AV25CFEMndNroDocumento, AV26CFEMndCodPais, AV27CFEMndEncriptar, AV11EmpCodigo, AV10CFETipo, AV9CFESerie, AV8CFENumero});
			// Any status other than 101 counts as a hit.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV19GXLvl38 = 1 ;
			}
			pr_default.close(0);
			// Tells the smart cache that TCFE001 changed, even when the key matched nothing.
			dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
			// No receipt of this key: message 901, handed back and logged.
			if ( AV19GXLvl38 == 0 )
			{
				// Follows the same reporting path as the exception branch, but with the text of
				// message 901 and log code 901.
				new pcfe025(context ).execute(  901,  0, out  AV12ErrorDsc) ;
				GXt_char1 = AV14Retorno;
				new pnuc037(context ).execute( AV12ErrorDsc, 3, "", out  GXt_char1) ;
				AV14Retorno = GXt_char1;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV10CFETipo,  AV8CFENumero,  AV9CFESerie,  0,  0,  12,  901,  AV12ErrorDsc,  AV18Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			// The commit comes first, then the cursors are closed, then the connections for a
			// standalone run.
			context.CommitDataStores( "pdig042",pr_default);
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
			AV12ErrorDsc = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pdig042__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Used as the program name in plog001 entries.
			AV18Pgmname = "PDIG042";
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
		private long AV20CFEMndCodDorraVia ;
		private string AV21CFEMndRutEmi ;
		private string AV22CFEMndRazSocial ;
		private short AV23CFEMndTipDoc ;
		private string AV24CFEMndTipDocDsc ;
		private string AV25CFEMndNroDocumento ;
		private string AV26CFEMndCodPais ;
		private string AV27CFEMndEncriptar ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// The statement of pdig042: TCFE001's CFEMnd columns of one receipt, by its key.
	/// </summary>
	public class pdig042__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])};
		}

		/// <summary>
		/// Built lazily once and shared across instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AU2;
				// The entries are positional, so their order is the order of S111's value array.
				// For example, CFEMndEncriptar is a single Char and CFEMndRutEmi a Char of 12.
				prmP00AU2 = new Object[] {
				new ParDef("@CFEMndCodDorraVia",GXType.Int64,10,0) ,
				new ParDef("@CFEMndRutEmi",GXType.Char,12,0) ,
				new ParDef("@CFEMndRazSocial",GXType.NVarChar,150,0) ,
				new ParDef("@CFEMndTipDoc",GXType.Int16,3,0) ,
				new ParDef("@CFEMndTipDocDsc",GXType.NVarChar,17,0) ,
				new ParDef("@CFEMndNroDocumento",GXType.NVarChar,20,0) ,
				new ParDef("@CFEMndCodPais",GXType.Char,2,0) ,
				new ParDef("@CFEMndEncriptar",GXType.Char,1,0) ,
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@AV8CFENumero",GXType.Int32,7,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00AU2", "UPDATE [TCFE001] SET [CFEMndCodDorraVia]=@CFEMndCodDorraVia, [CFEMndRutEmi]=@CFEMndRutEmi, [CFEMndRazSocial]=@CFEMndRazSocial, [CFEMndTipDoc]=@CFEMndTipDoc, [CFEMndTipDocDsc]=@CFEMndTipDocDsc, [CFEMndNroDocumento]=@CFEMndNroDocumento, [CFEMndCodPais]=@CFEMndCodPais, [CFEMndEncriptar]=@CFEMndEncriptar  WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AU2)
				};
			}
		}

		/// <summary>
		/// There are no output columns to read for an UPDATE.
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
