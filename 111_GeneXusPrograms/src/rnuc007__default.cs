/*
 * Supplies the SQL cursors and column readers for a data store. Cursor 0 reads one row of TCAE001
 * by sequence number. Cursor 1 reads TCAE001Empresas rows for that sequence number and builds its
 * SQL at run time, so the company-code filter can be left out. The cursor array, the
 * dynamic-statement switch and the result mapping all use the same cursor indices 0 and 1.
 */
using GeneXus;
using GeneXus.Procedure;
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
	public class rnuc007__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		protected Object[] conditional_P00SG3(IGxContext context, long AV12ParmFxaCodigo ,
                                              long A523FxaCodigo ,
                                              long AV29ParmCAESeq ,
                                              long A30CAESeq )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int2;
			GXv_int2 = new short [2];
			Object[] GXv_Object3;
			GXv_Object3 = new Object [2];
			scmdbuf = "SELECT [FxaCodigo], [CAESeq], [FxaApelido], [EmpCAENroIni], [EmpCAENroFim], [EmpCAEQtdNroDisponiveis] FROM" +
			" [TCAE001Empresas] WITH (NOLOCK)";
			AddWhere(sWhereString, "([CAESeq] = @AV29ParmCAESeq)");
			if ( ! (0==AV12ParmFxaCodigo) )
			{
				AddWhere(sWhereString, "([FxaCodigo] = @AV12ParmFxaCodigo)");
			}
			else
			{
				GXv_int2[1] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [CAESeq]";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

        /// <summary>
        /// The constraint array must hold, in this order, the parameter company code, the column
        /// company code, the parameter sequence and the column sequence, each boxed as long; other
        /// types fail the casts.
        /// </summary>
        public override Object [] getDynamicStatement( int cursor ,
                                                       IGxContext context ,
                                                       Object [] dynConstraints )
        {
           switch ( cursor )
           {
                     case 1 :
                         return conditional_P00SG3(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] );
           }
           return base.getDynamicStatement(cursor, context, dynConstraints);
        }

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				 ,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// The definitions are kept in a static field, built on first use and then shared by every
		/// instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 new CursorDef("P00SG2", "SELECT [CAESeq], [CAERuc], [CAEId], [CAESerie], [CAETipoCFE], [CAEDtaAutor" +
				 "izacao], [CAEDtaVencimento] FROM [TCAE0" +
				 "01] WITH (NOLOCK) WHERE [CAESeq] = @AV29ParmCAESeq ORDER BY [CAESeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV29ParmCAESeq",GXType.Decimal,10,0)}, 1, GxCacheFrequency.OFF, false, true )
				 ,new CursorDef("P00SG3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV29ParmCAESeq",GXType.Decimal,10,0) ,new ParDef("@AV12ParmFxaCodigo",GXType.Decimal,10,0)}, 100, GxCacheFrequency.OFF, false, false )
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by position in SELECT order; CAERuc is read as a fixed-length
				// string of 12 characters.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					break;
				// The null check on column 6 comes right after that column's integer read, so the
				// flag records whether the available-number quantity was null.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					break;
			}
		}

	}

}
