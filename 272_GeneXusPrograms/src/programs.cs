/*
 * Two independent classes. pnuc389__default defines one cursor that selects the latest branch-code
 * row for a company from TNUC007CodigosSucursal, adding a date filter only when asked, and reads
 * its columns back into typed buffers. pnuc011 takes a CFE type code and reports true only when it
 * is one of a fixed set of 21 codes, then releases cursors and exits.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc389__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance; getCursors calls
		/// cursorDefinitions first so it is never read while null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00YH2;
				prmP00YH2 = new Object[] {
				new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV10FechaEmision",GXType.Date,8,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00YH2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YH2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public override Object[] getDynamicStatement( int cursor ,
                                             IGxContext context ,
		                                     Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// The constraint array must hold a bool, two DateTimes and two longs in this
					// order, or the casts throw.
					return conditional_P00YH2(context, (bool)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
			}
			// Any cursor number other than 0 is handled by the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		protected Object[] conditional_P00YH2(IGxContext context, bool AV11isWhereFecha ,
                                              DateTime A1688EmpSucFechaVigencia ,
                                              DateTime AV10FechaEmision ,
                                              long AV8EmpCodigo ,
                                              long A1EmpCodigo )
		{
			 System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			 String scmdbuf;
			 short[] GXv_int4 = new short[2];
			 Object[] GXv_Object3 = new Object [2];
			 scmdbuf = "SELECT TOP 1 [EmpSucFechaVigencia], [EmpCodigo], [EmpSucCodDGI], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK)";
			 AddWhere(sWhereString, "([EmpCodigo] = @AV8EmpCodigo)");
			 // Without the date filter, the query returns the highest EmpSucFechaVigencia for the
			 // company rather than the latest one on or before the emission date.
			 if ( AV11isWhereFecha )
			 {
				AddWhere(sWhereString, "([EmpSucFechaVigencia] <= @AV10FechaEmision)");
			 }
			 else
			 {
				// Entry 1 matches @AV10FechaEmision, the second entry of prmP00YH2, whose
				// placeholder does not appear in the statement on this path.
				GXv_int4[1] = 1;
			 }
			 scmdbuf = scmdbuf + sWhereString;
			 // The descending date order combined with TOP 1 keeps only the newest qualifying row.
			 scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [EmpSucFechaVigencia] DESC";
			 GXv_Object3[0] = scmdbuf;
			 GXv_Object3[1] = GXv_int4;
			 return GXv_Object3 ;
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					return;
			}
		}

	}

	public class pnuc011 : GXProcedure
	{
		public pnuc011( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// A context created here is owned by this instance, so cleanup closes its connections.
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_CFETipo ,
		                     out bool aP1_isContingencia )
		{
			this.AV10CFETipo = aP0_CFETipo;
			// The output is reset to false before each run, so a value from a previous call is
			// never returned.
			this.AV9isContingencia = false ;
			initialize();
			ExecutePrivate();
			aP1_isContingencia=this.AV9isContingencia;
		}

		public bool executeUdp( short aP0_CFETipo )
		{
			execute(aP0_CFETipo, out aP1_isContingencia);
			return AV9isContingencia ;
		}

		public void executeSubmit( short aP0_CFETipo ,
		                           out bool aP1_isContingencia )
		{
			this.AV10CFETipo = aP0_CFETipo;
			this.AV9isContingencia = false ;
			SubmitImpl();
			aP1_isContingencia=this.AV9isContingencia;
		}

		protected override void ExecutePrivate( )
		{
			// Example: 212 yields true; 101 or 0 yields false.
			if ( ( AV10CFETipo == 211 ) || ( AV10CFETipo == 212 ) || ( AV10CFETipo == 213 ) || ( AV10CFETipo == 201 ) || ( AV10CFETipo == 202 ) || ( AV10CFETipo == 203 ) || ( AV10CFETipo == 281 ) || ( AV10CFETipo == 282 ) || ( AV10CFETipo == 221 ) || ( AV10CFETipo == 222 ) || ( AV10CFETipo == 223 ) || ( AV10CFETipo == 224 ) || ( AV10CFETipo == 241 ) || ( AV10CFETipo == 242 ) || ( AV10CFETipo == 243 ) || ( AV10CFETipo == 231 ) || ( AV10CFETipo == 232 ) || ( AV10CFETipo == 233 ) || ( AV10CFETipo == 251 ) || ( AV10CFETipo == 252 ) || ( AV10CFETipo == 253 ) )
			{
				AV9isContingencia = true;
			}
			else
			{
				AV9isContingencia = false;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// A borrowed context from the second constructor is left open for its caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private short AV10CFETipo ;
		private bool AV9isContingencia ;
		private bool aP1_isContingencia ;
	}

}
