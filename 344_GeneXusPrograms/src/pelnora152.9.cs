/*
 * Provides database access code for three procedures. pnuc698__default defines six read-only SQL
 * Server cursors over company branches, billing rows and two lookup tables, and builds the SQL for
 * three of them at run time. pnuc019 returns the next sequential code for a table name, using a
 * counter table and the cursors of pnuc019__default. plog004 passes a log entry on to plog001. In
 * both helper classes, the cursor definitions are stored in a static array that is built on first
 * use. getResults copies each fetched row into the caller's one-element arrays, in column order.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper whose array positions are the cursor numbers used by getDynamicStatement and
	/// getResults. Cursors 1 to 3 have their WHERE clauses assembled in the conditional_ methods.
	/// </summary>
	public class pnuc698__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once by cursorDefinitions and shared by every instance. It stays
		/// null until the first call to getCursors.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds cursor 1's SQL, which reads the first branch of the given InsId and RUC with
		/// ambiente 3, narrowed by partner key when one is given. It returns the SQL and a flag
		/// array in which a 1 at index i matches the i-th ParDef of prmP01GF3. The A-prefixed
		/// arguments are not read here.
		/// </summary>
		protected Object[] conditional_P01GF3(IGxContext context, String AV26SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ,
													  String A1743InsSucClaveSocio ,
													  short A1745InsSucAmbiente ,
													  Guid AV14auxInsId ,
													  String AV13auxInsEmpRuc ,
													  Guid A1714InsId ,
													  String A1726InsEmpRUC )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			// Has one slot per ParDef in prmP01GF3. A slot stays 0 unless the code below sets it.
			short[] GXv_int50 = new short[3];
			Object[] GXv_Object51 = new Object[2];
			scmdbuf = "SELECT TOP 1 [InsSucClaveSocio], [InsSucAmbiente], [InsEmpRUC], [InsId], [InsSucCodDGIActual], [InsSucEmpCodigo] FROM [TINH001EmpresasSucursales] WITH (NOLOCK)";
			AddWhere(sWhereString, "([InsId] = @AV14auxInsId and [InsEmpRUC] = @AV13auxInsEmpRuc)");
			AddWhere(sWhereString, "([InsSucAmbiente] = 3)");
			// Because of the RTrim, a key made only of spaces, such as "   ", counts as blank and
			// adds no partner clause.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
			{
				AddWhere(sWhereString, "([InsSucClaveSocio] = @AV26SDT__1Socclavesocio)");
			}
			else
			{
				// Index 2 matches @AV26SDT__1Socclavesocio, the third ParDef, whose clause was not
				// added.
				GXv_int50[2] = 1;
			}
			// sWhereString holds the conditions collected by AddWhere. It is placed after the FROM
			// clause and before the ORDER BY.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += " ORDER BY [InsId], [InsEmpRUC], [InsSucEmpCodigo]";
			GXv_Object51[0] = scmdbuf;
			GXv_Object51[1] = GXv_int50;
			return GXv_Object51 ;
		}

		/// <summary>
		/// Uses the same filter and flag rule as cursor 1, but returns every matching branch with
		/// its name instead of only the first.
		/// </summary>
		protected Object[] conditional_P01GF4(IGxContext context, String AV26SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ,
													  String A1743InsSucClaveSocio ,
													  short A1745InsSucAmbiente ,
													  Guid AV14auxInsId ,
													  String AV13auxInsEmpRuc ,
													  Guid A1714InsId ,
													  String A1726InsEmpRUC )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int53 = new short[3];
			Object[] GXv_Object54 = new Object[2];
			scmdbuf = "SELECT [InsSucClaveSocio], [InsSucAmbiente], [InsEmpRUC], [InsId], [InsSucCodDGIActual], [InsSucNomSucursal], [InsSucEmpCodigo] FROM [TINH001EmpresasSucursales] WITH (NOLOCK)";
			AddWhere(sWhereString, "([InsId] = @AV14auxInsId and [InsEmpRUC] = @AV13auxInsEmpRuc)");
			AddWhere(sWhereString, "([InsSucAmbiente] = 3)");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
			{
				AddWhere(sWhereString, "([InsSucClaveSocio] = @AV26SDT__1Socclavesocio)");
			}
			else
			{
				GXv_int53[2] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += " ORDER BY [InsId], [InsEmpRUC]";
			GXv_Object54[0] = scmdbuf;
			GXv_Object54[1] = GXv_int53;
			return GXv_Object54 ;
		}

		/// <summary>
		/// Builds cursor 3's SQL over TINH002 for an InsId, RUC, year and month. The eight flag
		/// slots line up with the eight ParDefs of prmP01GF5, and the year and month each appear
		/// twice.
		/// </summary>
		protected Object[] conditional_P01GF5(IGxContext context, String AV29FacModComercial ,
													  String A2219FacModComercial ,
													  Guid AV14auxInsId ,
													  short AV26SDT_Filtro_PELNORA152_gxTpr_Ano ,
													  short AV26SDT_Filtro_PELNORA152_gxTpr_Mes ,
													  String AV13auxInsEmpRuc ,
													  Guid A1714InsId ,
													  short A1750FacAno ,
													  short A1751FacMes ,
													  String A1752FacRUC )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int55 = new short[8];
			Object[] GXv_Object56 = new Object[2];
			scmdbuf = "SELECT [FacModComercial], [FacRUC], [FacMes], [FacAno], [InsId], [FacChaveParceiro], [FacOrigem], [FacCodDGISucursal], [FacCantidad], [FacDatosIntegros], [FacSeq] FROM [TINH002] WITH (NOLOCK)";
			AddWhere(sWhereString, "([InsId] = @AV14auxInsId and [FacAno] = @AV26SDT_Filtro_PELNORA152__Ano and [FacMes] = @AV26SDT_Filtro_PELNORA152__Mes and [FacRUC] = @AV13auxInsEmpRuc)");
			AddWhere(sWhereString, "([FacAno] = @AV26SDT_Filtro_PELNORA152__Ano)");
			AddWhere(sWhereString, "([FacMes] = @AV26SDT_Filtro_PELNORA152__Mes)");
			// A value such as "ABC" adds an exact match and leaves slot 6 unflagged. A blank value
			// or "LIC" skips this clause and sets slot 6.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29FacModComercial)) && ( StringUtil.StrCmp(AV29FacModComercial, "LIC") != 0 ) )
			{
				AddWhere(sWhereString, "([FacModComercial] = @AV29FacModComercial)");
			}
			else
			{
				GXv_int55[6] = 1;
			}
			// For "LIC", this clause also accepts an empty or NULL FacModComercial, and slot 6 was
			// already flagged above. A blank value flags both slots, so no mode filter applies.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29FacModComercial)) && ( StringUtil.StrCmp(AV29FacModComercial, "LIC") == 0 ) )
			{
				AddWhere(sWhereString, "([FacModComercial] = @AV29FacModComercial or ([FacModComercial] = '') or [FacModComercial] IS NULL)");
			}
			else
			{
				GXv_int55[7] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += " ORDER BY [InsId]";
			GXv_Object56[0] = scmdbuf;
			GXv_Object56[1] = GXv_int55;
			return GXv_Object56 ;
		}

		/// <summary>
		/// Maps cursor numbers 1 to 3 to their SQL builders. The casts assume the caller fills
		/// dynConstraints in the same order as each builder's parameters. Any other number goes to
		/// the base class.
		/// </summary>
		public override Object [] getDynamicStatement(int cursor, IGxContext context, Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 1 :
						return conditional_P01GF3(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (short)dynConstraints[2] , (Guid)dynConstraints[3] , (String)dynConstraints[4] , (Guid)dynConstraints[5] , (String)dynConstraints[6] );
					case 2 :
						return conditional_P01GF4(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (short)dynConstraints[2] , (Guid)dynConstraints[3] , (String)dynConstraints[4] , (Guid)dynConstraints[5] , (String)dynConstraints[6] );
					case 3 :
						return conditional_P01GF5(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (Guid)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (String)dynConstraints[5] , (Guid)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (String)dynConstraints[9] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			// def is null until this call fills it, so it must run before def is indexed.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		private void cursorDefinitions()
		{
			// Builds the array only on the first call. Later calls reuse the static def.
			if ( def == null )
			{
				 // P01GF2 takes no parameters and reads every company ordered by InsId and RUC.
				 Object[] prmP01GF2;
				 prmP01GF2 = new Object[] {
				};
				 Object[] prmP01GF6;
				 prmP01GF6 = new Object[] {
				new ParDef("@AV26SDT__2Filempmodcomercial",GXType.Decimal,10,0)
				};
				 Object[] prmP01GF7;
				 prmP01GF7 = new Object[] {
				new ParDef("@AV30FacChaveParceiro",GXType.NVarChar,40,0)
				};
				 Object[] prmP01GF3;
				 prmP01GF3 = new Object[] {
				new ParDef("@AV14auxInsId",GXType.UniqueIdentifier,4,0) ,
				new ParDef("@AV13auxInsEmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV26SDT__1Socclavesocio",GXType.NVarChar,40,0)
				};
				 Object[] prmP01GF4;
				 prmP01GF4 = new Object[] {
				new ParDef("@AV14auxInsId",GXType.UniqueIdentifier,4,0) ,
				new ParDef("@AV13auxInsEmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV26SDT__1Socclavesocio",GXType.NVarChar,40,0)
				};
				 Object[] prmP01GF5;
				 prmP01GF5 = new Object[] {
				new ParDef("@AV14auxInsId",GXType.UniqueIdentifier,4,0) ,
				new ParDef("@AV26SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
				new ParDef("@AV26SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
				new ParDef("@AV13auxInsEmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV26SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
				new ParDef("@AV26SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
				new ParDef("@AV29FacModComercial",GXType.NChar,3,0) ,
				new ParDef("@AV29FacModComercial",GXType.NChar,3,0)
				};
				 // P01GF3, P01GF6 and P01GF7 use TOP 1 with a buffer size of 1. The other three
				 // fetch in blocks of 100.
				 def= new CursorDef[] {
					new CursorDef("P01GF2", "SELECT [InsEmpRUC], [InsEmpStatus], [InsEmpRazSocial], [InsEmpFchHorUltimaSincronizaci], [InsId] FROM [TINH001Empresas] WITH (NOLOCK) ORDER BY [InsId], [InsEmpRUC] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF2, 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01GF3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF3, 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01GF4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF4, 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01GF5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF5, 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01GF6", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV26SDT__2Filempmodcomercial ORDER BY [ModComSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF6, 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01GF7", "SELECT TOP 1 [SocClaveSocio], [SocRazaoSocial], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV30FacChaveParceiro ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF7, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Fills buf for the given cursor. Each column goes into the next slot in order, and a
		/// nullable column is followed by a bool slot holding wasNull for it.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 12);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((Guid[]) buf[5])[0] = rslt.getGuid(5);
						return;
					// Column 5, InsSucCodDGIActual, goes to buf[6] with its null flag in buf[7].
					// Column 6, InsSucEmpCodigo, is read as a long into buf[8].
					case 1 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 12);
						((Guid[]) buf[5])[0] = rslt.getGuid(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((long[]) buf[8])[0] = rslt.getLong(6);
						return;
					case 2 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 12);
						((Guid[]) buf[5])[0] = rslt.getGuid(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((String[]) buf[8])[0] = rslt.getVarchar(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((long[]) buf[10])[0] = rslt.getLong(7);
						return;
					// Column 10, FacDatosIntegros, is read as a bool into buf[11]. FacSeq follows
					// as a long in buf[12].
					case 3 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 12);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((Guid[]) buf[5])[0] = rslt.getGuid(5);
						((String[]) buf[6])[0] = rslt.getVarchar(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((String[]) buf[8])[0] = rslt.getVarchar(7);
						((short[]) buf[9])[0] = rslt.getShort(8);
						((long[]) buf[10])[0] = rslt.getLong(9);
						((bool[]) buf[11])[0] = rslt.getBool(10);
						((long[]) buf[12])[0] = rslt.getLong(11);
						return;
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getString(2, 3);
						return;
					case 5 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
			}
		}
	}

}
namespace GeneXus.Programs {
	/// <summary>
	/// Returns the next code for a table name from the counter table TNUC015. It increments the
	/// stored value, or inserts a starting value of 1 when the table has no row yet.
	/// </summary>
	public class pnuc019 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores. IsMain is true, so cleanup also
		/// closes the connections.
		/// </summary>
		public pnuc019( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Takes the table name as input and returns the new code through aP1_UnsCodigo once
		/// ExecutePrivate and its commit have finished.
		/// </summary>
		public void execute( String aP0_UnsTabela ,
		                     out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			initialize();
			ExecutePrivate();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		/// <summary>
		/// Returns the same value that execute puts in its out parameter. The aP1_UnsCodigo field
		/// only serves as the target of that out argument.
		/// </summary>
		public long executeUdp( String aP0_UnsTabela )
		{
			execute(aP0_UnsTabela, out aP1_UnsCodigo);
			return AV9UnsCodigo ;
		}

		public void executeSubmit( String aP0_UnsTabela ,
		                           out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			SubmitImpl();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		protected override void ExecutePrivate( )
		{
			// Acts as a found-row marker. It stays 0 when the loop body never runs.
			AV10GXLvl3 = 0;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {A251UnsTabela});
			// The loop runs while cursor 0's status is not 101. With no matching row the body
			// never runs, and the insert branch below is taken.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A252UnsCodigo = P001B2_A252UnsCodigo[0] ;
				AV10GXLvl3 = 1;
				// For example, a stored UnsCodigo of 41 gives 42, which is written back by P001B3
				// and returned.
				AV9UnsCodigo = A252UnsCodigo+1 ;
				A252UnsCodigo = AV9UnsCodigo ;
				/* Using cursor P001B3 */
				pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
				// Only the first row is handled: the loop always exits after one update.
				if (true) break;
			}
			pr_default.close(0);
			// When no counter row exists, the code inserts one with value 1.
			if ( AV10GXLvl3 == 0 )
			{
				A252UnsCodigo = 1 ;
				/* Using cursor P001B4 */
				pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC015") ;
				// An insert status of 1 sets Gx_err to 1 and loads the GXM_noupdate message. Any
				// other status clears them. In both cases the returned code is 1.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV9UnsCodigo = 1 ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the work before closing cursors, so the update or insert is committed within
			// this call.
			context.CommitDataStores("pnuc019",pr_default);
			CloseCursors();
			if (IsMain){ context.CloseConnections(); }
			ExitApp();
		}

		/// <summary>
		/// The buffers must exist before the provider is built, because they are passed to it. Only
		/// cursor 0 has result buffers, while the update and insert cursors have none.
		/// </summary>
		public override void initialize( )
		{
			P001B2_A251UnsTabela = new String[] {""} ;
			P001B2_A252UnsCodigo = new long[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc019__default(),
				new Object[][] {
					new Object[] {
					P001B2_A251UnsTabela, P001B2_A252UnsCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV10GXLvl3 ;
		private int GX_INS36 ;
		private long AV9UnsCodigo ;
		private long A252UnsCodigo ;
		private string Gx_emsg ;
		private string A251UnsTabela ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P001B2_A251UnsTabela ;
		private long[] P001B2_A252UnsCodigo ;
		private long aP1_UnsCodigo ;
	}

	/// <summary>
	/// Cursor helper for pnuc019. Index 0 reads the counter, 1 updates it and 2 inserts it.
	/// </summary>
	public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP001B2;
				 prmP001B2 = new Object[] {
				new ParDef("@UnsTabela",GXType.NVarChar,10,0)
				};
				 Object[] prmP001B3;
				 prmP001B3 = new Object[] {
				new ParDef("@UnsCodigo",GXType.Decimal,18,0) ,
				new ParDef("@UnsTabela",GXType.NVarChar,10,0)
				};
				 Object[] prmP001B4;
				 prmP001B4 = new Object[] {
				new ParDef("@UnsTabela",GXType.NVarChar,10,0) ,
				new ParDef("@UnsCodigo",GXType.Decimal,18,0)
				};
				 // P001B2 reads with UPDLOCK, which holds an update lock on the counter row until
				 // the commit in cleanup. P001B4 stores UnsMaxCodigo as 0 for a new row.
				 def= new CursorDef[] {
					new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
					,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}
	}

	/// <summary>
	/// Records a log entry by calling plog001. It does not open any cursors or data stores of its
	/// own.
	/// </summary>
	public class plog004 : GXProcedure
	{
		public plog004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public plog004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_EmpCodigo ,
		                     short aP1_LogOrigem ,
		                     short aP2_LogErrCodigo ,
		                     String aP3_LogErrDescricao ,
		                     String aP4_LogObj ,
		                     short aP5_LogTipo )
		{
			this.AV20EmpCodigo = aP0_EmpCodigo;
			this.AV14LogOrigem = aP1_LogOrigem;
			this.AV15LogErrCodigo = aP2_LogErrCodigo;
			this.AV16LogErrDescricao = aP3_LogErrDescricao;
			this.AV17LogObj = aP4_LogObj;
			this.AV19LogTipo = aP5_LogTipo;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
		                           short aP1_LogOrigem ,
		                           short aP2_LogErrCodigo ,
		                           String aP3_LogErrDescricao ,
		                           String aP4_LogObj ,
		                           short aP5_LogTipo )
		{
			this.AV20EmpCodigo = aP0_EmpCodigo;
			this.AV14LogOrigem = aP1_LogOrigem;
			this.AV15LogErrCodigo = aP2_LogErrCodigo;
			this.AV16LogErrDescricao = aP3_LogErrDescricao;
			this.AV17LogObj = aP4_LogObj;
			this.AV19LogTipo = aP5_LogTipo;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Passes the six inputs through and fills plog001's other arguments with fixed values:
			// an empty string, zeros, another empty string and two 0L values.
			new plog001(context ).execute( AV20EmpCodigo,  "",  0,  0,  "",  0L,  0L,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if (IsMain){ context.CloseConnections(); }
			ExitApp();
		}

		public override void initialize( )
		{
		}

		/// <summary>
		/// These hold the execute arguments until ExecutePrivate passes them on.
		/// </summary>
		private short AV14LogOrigem ;
		private short AV15LogErrCodigo ;
		private short AV19LogTipo ;
		private long AV20EmpCodigo ;
		private string AV16LogErrDescricao ;
		private string AV17LogObj ;
	}

}
