/*
 * Builds a collection of "Sucursal" items from rows of TNUC007Produtos joined to TNUC007 on
 * EmpCodigo, filtered by whichever of the five inputs are non-blank or non-zero. Each public entry
 * point copies the inputs into fields, calls initialize to set up the data-store provider, and
 * then runs executePrivate. executePrivate hands the inputs to dynParam so the helper class can
 * build the SELECT with only the active conditions. The helper returns the SQL with a flag array
 * marking the omitted filters, and setParameters uses those flags to bind the remaining parameters
 * in order. Rows arrive through one-element buffers filled by getResults, and each row adds one
 * item that carries only EmpCodigo.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class dp_sucursais_quarilin : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its own context and data stores, so IsMain is true and
		/// cleanup will close the connections.
		/// </summary>
		public dp_sucursais_quarilin( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public dp_sucursais_quarilin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// A name of blank or whitespace, or a DGI code or company code of 0, means that filter is
		/// left out of the query; with all five empty, every joined row is returned.
		/// </summary>
		public void execute( long aP0_Empcodigo ,
							 string aP1_ChaveParceiro ,
							 string aP2_EmpRuc ,
							 short aP3_EmpCodDGISucursal ,
							 string aP4_EmpNomSucursal ,
							 out GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> aP5_Gxm2rootcol )
		{
			this.AV5Empcodigo = aP0_Empcodigo;
			this.AV10ChaveParceiro = aP1_ChaveParceiro;
			this.AV7EmpRuc = aP2_EmpRuc;
			this.AV8EmpCodDGISucursal = aP3_EmpCodDGISucursal;
			this.AV9EmpNomSucursal = aP4_EmpNomSucursal;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "");
			initialize();
			executePrivate();
			aP5_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Same steps as execute, but the collection comes back as the return value instead of
		/// through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> executeUdp( long aP0_Empcodigo ,
															 string aP1_ChaveParceiro ,
															 string aP2_EmpRuc ,
															 short aP3_EmpCodDGISucursal ,
															 string aP4_EmpNomSucursal )
		{
			this.AV5Empcodigo = aP0_Empcodigo;
			this.AV10ChaveParceiro = aP1_ChaveParceiro;
			this.AV7EmpRuc = aP2_EmpRuc;
			this.AV8EmpCodDGISucursal = aP3_EmpCodDGISucursal;
			this.AV9EmpNomSucursal = aP4_EmpNomSucursal;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "");
			initialize();
			executePrivate();
			aP5_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		public void executeSubmit( long aP0_Empcodigo ,
								   string aP1_ChaveParceiro ,
								   string aP2_EmpRuc ,
								   short aP3_EmpCodDGISucursal ,
								   string aP4_EmpNomSucursal ,
								   out GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> aP5_Gxm2rootcol )
		{
			dp_sucursais_quarilin objdp_sucursais_quarilin;
			objdp_sucursais_quarilin = new dp_sucursais_quarilin();
			objdp_sucursais_quarilin.AV5Empcodigo = aP0_Empcodigo;
			objdp_sucursais_quarilin.AV10ChaveParceiro = aP1_ChaveParceiro;
			objdp_sucursais_quarilin.AV7EmpRuc = aP2_EmpRuc;
			objdp_sucursais_quarilin.AV8EmpCodDGISucursal = aP3_EmpCodDGISucursal;
			objdp_sucursais_quarilin.AV9EmpNomSucursal = aP4_EmpNomSucursal;
			objdp_sucursais_quarilin.Gxm2rootcol = new GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "");
			// The new instance gets a context set up from this one, and its own collection is
			// filled later on a pool thread.
			objdp_sucursais_quarilin.context.SetSubmitInitialConfig(context);
			objdp_sucursais_quarilin.initialize();
			// PropagateCulture wraps the callback, and the worker runs executePrivate on the
			// queued instance rather than on this one.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdp_sucursais_quarilin);
			// This returns this instance's Gxm2rootcol field, not the collection the queued
			// instance fills.
			aP5_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((dp_sucursais_quarilin)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Any failure on the pool thread is written to the event log before it is
				// rethrown.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.37.0.0 -" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The ten values must stay in this order, because getDynamicStatement casts
			// dynConstraints by position (string, short, string, string, long, then the five row
			// fields).
			pr_default.dynParam(0, new Object[]{ new Object[]{
									AV9EmpNomSucursal ,
									AV8EmpCodDGISucursal ,
									AV7EmpRuc ,
									AV10ChaveParceiro ,
									AV5Empcodigo ,
									A563EmpNomSucursal ,
									A157EmpCodDGISucursal ,
									A156EmpRuc ,
									A508EmpChaveParceiro ,
									A1EmpCodigo },
									new int[]{
									TypeConstants.STRING, TypeConstants.SHORT, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.LONG, TypeConstants.STRING, TypeConstants.SHORT, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.LONG
									}
			});
			// Trailing spaces are cut before the wildcard is added, so "Centro  " becomes
			// "Centro%" and acts as a prefix match on EmpNomSucursal.
			lV9EmpNomSucursal = StringUtil.Concat( StringUtil.RTrim( AV9EmpNomSucursal), "%", "");
			/* Using cursor P000Q2 */
			pr_default.execute(0, new Object[] {lV9EmpNomSucursal, AV8EmpCodDGISucursal, AV7EmpRuc, AV10ChaveParceiro, AV5Empcodigo});
			// The cursor reports status 101 once no rows are left; an empty result skips the loop
			// and returns an empty collection.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P000Q2_A1EmpCodigo[0];
				A508EmpChaveParceiro = P000Q2_A508EmpChaveParceiro[0];
				A156EmpRuc = P000Q2_A156EmpRuc[0];
				A157EmpCodDGISucursal = P000Q2_A157EmpCodDGISucursal[0];
				A563EmpNomSucursal = P000Q2_A563EmpNomSucursal[0];
				A169ProCodigo = P000Q2_A169ProCodigo[0];
				A156EmpRuc = P000Q2_A156EmpRuc[0];
				A157EmpCodDGISucursal = P000Q2_A157EmpCodDGISucursal[0];
				A563EmpNomSucursal = P000Q2_A563EmpNomSucursal[0];
				// Each joined row adds its own item, and the order is EmpCodigo then ProCodigo, so
				// a company matching several product rows shows up once per row.
				Gxm1sdt_sucursais_pelnora007 = new SdtSDT_Sucursais_PELNORA007_Sucursal(context);
				Gxm2rootcol.Add(Gxm1sdt_sucursais_pelnora007, 0);
				// Only EmpCodigo is copied into the item; the other columns read into the A fields
				// are not passed on.
				Gxm1sdt_sucursais_pelnora007.gxTpr_Empcodigo = A1EmpCodigo;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which runs at the end of every executePrivate,
			// including the queued one.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate, because it creates pr_default and the buffers that the
		/// cursor writes into.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			lV9EmpNomSucursal = "";
			A563EmpNomSucursal = "";
			A156EmpRuc = "";
			A508EmpChaveParceiro = "";
			// Each one-element array is a row buffer; getResults overwrites slot 0 for every row
			// fetched.
			P000Q2_A1EmpCodigo = new long[1] ;
			P000Q2_A508EmpChaveParceiro = new string[] {""} ;
			P000Q2_A156EmpRuc = new string[] {""} ;
			P000Q2_A157EmpCodDGISucursal = new short[1] ;
			P000Q2_A563EmpNomSucursal = new string[] {""} ;
			P000Q2_A169ProCodigo = new long[1] ;
			Gxm1sdt_sucursais_pelnora007 = new SdtSDT_Sucursais_PELNORA007_Sucursal(context);
			// The buffer order here (code, partner key, RUC, DGI code, name, product code) is the
			// buf index order that getResults writes to.
			pr_default = new DataStoreProvider(context, new dp_sucursais_quarilin__default(),
				new Object[][] {
					new Object[] {
					P000Q2_A1EmpCodigo, P000Q2_A508EmpChaveParceiro, P000Q2_A156EmpRuc, P000Q2_A157EmpCodDGISucursal, P000Q2_A563EmpNomSucursal, P000Q2_A169ProCodigo
					}
				}
			);
			// Clears the context error code before a run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV fields hold the caller's filter inputs; A fields hold the values of the current row
		/// copied from the P000Q2 buffers.
		/// </summary>
		private short AV8EmpCodDGISucursal ;
		private short A157EmpCodDGISucursal ;
		private long AV5Empcodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string AV7EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV10ChaveParceiro ;
		private string AV9EmpNomSucursal ;
		private string lV9EmpNomSucursal ;
		private string A563EmpNomSucursal ;
		private string A508EmpChaveParceiro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P000Q2_A1EmpCodigo ;
		private string[] P000Q2_A508EmpChaveParceiro ;
		private string[] P000Q2_A156EmpRuc ;
		private short[] P000Q2_A157EmpCodDGISucursal ;
		private string[] P000Q2_A563EmpNomSucursal ;
		private long[] P000Q2_A169ProCodigo ;
		private GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> aP5_Gxm2rootcol ;
		private GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> Gxm2rootcol ;
		private SdtSDT_Sucursais_PELNORA007_Sucursal Gxm1sdt_sucursais_pelnora007 ;
	}

	/// <summary>
	/// Supplies the SQL, parameter declarations, parameter binding and row reading for the single
	/// cursor used by dp_sucursais_quarilin.
	/// </summary>
	public class dp_sucursais_quarilin__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances and filled only once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		protected Object[] conditional_P000Q2(IGxContext context, string AV9EmpNomSucursal ,
		                                          short AV8EmpCodDGISucursal ,
		                                          string AV7EmpRuc ,
		                                          string AV10ChaveParceiro ,
		                                          long AV5Empcodigo ,
		                                          string A563EmpNomSucursal ,
		                                          short A157EmpCodDGISucursal ,
		                                          string A156EmpRuc ,
		                                          string A508EmpChaveParceiro ,
		                                          long A1EmpCodigo )
		{
			String sWhereString;
			sWhereString = "";
			string scmdbuf;
			short[] GXv_int1;
			GXv_int1 = new short [5] ;
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2] ;
			scmdbuf = "SELECT T1.[EmpCodigo], T1.[EmpChaveParceiro], T2.[EmpRuc], T2.[EmpCodDGISucursal], T2.[EmpNomSucursal], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpNomSucursal)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (T2.[EmpNomSucursal] like @lV9EmpNomSucursal + '%')";
				}
				else
				{
					sWhereString += " (T2.[EmpNomSucursal] like @lV9EmpNomSucursal + '%')";
				}
			}
			else
			{
				// A flag of 1 marks a filter left out; setParameters then skips binding that
				// parameter.
				GXv_int1[0] = 1;
			}
			if ( ! (0==AV8EmpCodDGISucursal) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (T2.[EmpCodDGISucursal] = @AV8EmpCodDGISucursal)";
				}
				else
				{
					sWhereString += " (T2.[EmpCodDGISucursal] = @AV8EmpCodDGISucursal)";
				}
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7EmpRuc)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (T2.[EmpRuc] = @AV7EmpRuc)";
				}
				else
				{
					sWhereString += " (T2.[EmpRuc] = @AV7EmpRuc)";
				}
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ChaveParceiro)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (T1.[EmpChaveParceiro] = @AV10ChaveParceiro)";
				}
				else
				{
					sWhereString += " (T1.[EmpChaveParceiro] = @AV10ChaveParceiro)";
				}
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! (0==AV5Empcodigo) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (T1.[EmpCodigo] = @AV5Empcodigo)";
				}
				else
				{
					sWhereString += " (T1.[EmpCodigo] = @AV5Empcodigo)";
				}
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// With no active filters, no WHERE clause is added and every joined row is selected.
			if ( StringUtil.StrCmp("", sWhereString) != 0 )
			{
				scmdbuf += " WHERE" + sWhereString;
			}
			// Sorting by EmpCodigo and ProCodigo fixes the order in which items are added to the
			// result collection.
			scmdbuf += " ORDER BY T1.[EmpCodigo], T1.[ProCodigo]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// The casts follow the order of the array given to dynParam in
						// executePrivate, so a change to either one must be matched in the other.
						return conditional_P000Q2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (long)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (long)dynConstraints[9] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Declares all five parameters, even though only the ones whose flag is 0 are bound for a
		/// given statement.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000Q2;
				prmP000Q2 = new Object[] {
				new Object[] {"@lV9EmpNomSucursal",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV8EmpCodDGISucursal",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV7EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV10ChaveParceiro",SqlDbType.VarChar,40,0} ,
				new Object[] {"@AV5Empcodigo",SqlDbType.Decimal,10,0}
				} ;
				 def = new CursorDef[] {
					 new CursorDef("P000Q2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Q2,100, 0, false, false)
			 };
			}
		}

		/// <summary>
		/// Column positions 1 to 6 follow the SELECT list; EmpRuc is read as a fixed 12-character
		/// string, and the two names are read as varchar.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						short sIdx;
						sIdx = 0;
						// parms holds the five omission flags at 0 to 4 and the five values at 5
						// to 9. sIdx grows only for bound values, so positions stay in sequence;
						// with flags {0,1,1,1,0}, the name is bound at 1 and the company code at
						// 2.
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[5]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (short)parms[6]);
						}
						if ( (short)parms[2] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[7]);
						}
						if ( (short)parms[3] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[8]);
						}
						if ( (short)parms[4] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (long)parms[9]);
						}
						return;
			}
		}

	}

}
