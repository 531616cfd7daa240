/*
 * Decides from a CAE's sequence number whether it may be deleted and returns the answer through an
 * out flag. execute stores the input and resets the flag. initialize creates the result buffers
 * and binds them to the two cursors. ExecutePrivate first reads the CAE, then looks for a receipt
 * using the values that first read placed in the buffers, and then cleans up. The flag becomes
 * true only when the CAE exists, and false again if a receipt is found, so an unknown CAE also
 * answers false.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Whether a CAE range may be deleted (the CAE list hcae002 shows its Eliminar link only then): it may
	/// while no receipt was issued in it, that is while TCFE001 holds no receipt of the CAE's RUC, type and
	/// series numbered within its range (the columns by which 209's pcae012 finds a range's receipts).
	/// </summary>
	public class pcae017 : GXProcedure
	{
		/// <summary>
		/// Used when this procedure runs on its own. It creates its own context and data stores,
		/// and IsMain makes cleanup close the connections.
		/// </summary>
		public pcae017( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another procedure calls this one. It shares the caller's context, and with
		/// IsMain false the caller's connections stay open.
		/// </summary>
		public pcae017( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The order matters: initialize must run before ExecutePrivate, because it creates
		/// pr_default and the buffers that the cursors write into.
		/// </summary>
		public void execute( long aP0_CAESeq ,
		                     out bool aP1_isPodeExcluir )
		{
			this.AV8CAESeq = aP0_CAESeq;
			this.AV9isPodeExcluir = false ;
			initialize();
			ExecutePrivate();
			aP1_isPodeExcluir=this.AV9isPodeExcluir;
		}

		/// <summary>
		/// Passes the aP1_isPodeExcluir field as the out target and returns the same flag value.
		/// </summary>
		public bool executeUdp( long aP0_CAESeq )
		{
			execute(aP0_CAESeq, out aP1_isPodeExcluir);
			return AV9isPodeExcluir ;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00CS2 */
			pr_default.execute(0, new Object[] {AV8CAESeq});
			// 101 is the status the provider reports when no row was found, so this branch runs
			// only for an existing CAE.
			if ( pr_default.getStatus(0) != 101 )
			{
				// Set true before the receipt check. Only a CAE that exists can reach true.
				AV9isPodeExcluir = true;
				/* Using cursor P00CS3 */
				pr_default.execute(1, new Object[] {P00CS2_A469CAERuc[0], P00CS2_A155CAETipoCFE[0], P00CS2_A149CAESerie[0], P00CS2_A150CAENroIni[0], P00CS2_A151CAENroFim[0]});
				if ( pr_default.getStatus(1) != 101 )
				{
					AV9isPodeExcluir = false;
				}
				pr_default.close(1);
			}
			pr_default.close(0);
			// cleanup runs here, inside ExecutePrivate, and also ends the procedure through
			// ExitApp.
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

		/// <summary>
		/// Each buffer is a one-element array. The Object[][] below must list them in the column
		/// order that getResults uses for each cursor.
		/// </summary>
		public override void initialize( )
		{
			P00CS2_A469CAERuc = new string[] {""} ;
			P00CS2_A155CAETipoCFE = new short[1] ;
			P00CS2_A149CAESerie = new string[] {""} ;
			P00CS2_A150CAENroIni = new int[1] ;
			P00CS2_A151CAENroFim = new int[1] ;
			P00CS3_A28CFENumero = new int[1] ;
			pr_default = new DataStoreProvider(context, new pcae017__default(),
				new Object[][] {
					new Object[] {
					P00CS2_A469CAERuc, P00CS2_A155CAETipoCFE, P00CS2_A149CAESerie, P00CS2_A150CAENroIni, P00CS2_A151CAENroFim
					}
					, new Object[] {
					P00CS3_A28CFENumero
					}
				}
			);
		}

		/// <summary>
		/// AV8CAESeq and AV9isPodeExcluir hold the input and the result for the length of one
		/// execute call.
		/// </summary>
		private long AV8CAESeq ;
		private bool AV9isPodeExcluir ;
		private bool aP1_isPodeExcluir ;
		private string[] P00CS2_A469CAERuc ;
		private short[] P00CS2_A155CAETipoCFE ;
		private string[] P00CS2_A149CAESerie ;
		private int[] P00CS2_A150CAENroIni ;
		private int[] P00CS2_A151CAENroFim ;
		private int[] P00CS3_A28CFENumero ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pcae017__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00CS2;
				prmP00CS2 = new Object[] {
				new ParDef("@AV8CAESeq",GXType.Decimal,10,0)
				};
				// Both range bounds are inclusive in P00CS3, and the series is bound as an
				// NVarChar of two characters.
				Object[] prmP00CS3;
				prmP00CS3 = new Object[] {
				new ParDef("@CAERuc",GXType.Char,12,0) ,
				new ParDef("@CAETipoCFE",GXType.Int16,3,0) ,
				new ParDef("@CAESerie",GXType.NVarChar,2,0) ,
				new ParDef("@CAENroIni",GXType.Int32,7,0) ,
				new ParDef("@CAENroFim",GXType.Int32,7,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00CS2", "SELECT TOP 1 [CAERuc], [CAETipoCFE], [CAESerie], [CAENroIni], [CAENroFim] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @AV8CAESeq ORDER BY [CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CS2,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P00CS3", "SELECT TOP 1 [CFENumero] FROM [TCFE001] WITH (NOLOCK) WHERE [CFEEmpRuc] = @CAERuc and [CFEtipo] = @CAETipoCFE and [CFESerie] = @CAESerie and [CFENumero] >= @CAENroIni and [CFENumero] <= @CAENroFim ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CS3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies one row into element 0 of each buffer bound in initialize, choosing the mapping
		/// by cursor index.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The RUC is read as a 12-character fixed string, and the series as a varchar.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}
	}
}
