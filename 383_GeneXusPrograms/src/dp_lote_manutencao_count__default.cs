/*
 * Builds and reads the query that lists lots of table TCFE002 for one company. getDynamicStatement
 * unpacks the caller's constraint array for cursor 0 and hands it to conditional_P00172, which
 * returns the SQL text and a flag array. The static definition lists the six parameters in the
 * order the flags refer to, and getResults copies each row's five columns into the caller's
 * buffers.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
 public class dp_lote_manutencao_count__default : DataStoreHelperBase, IDataStoreHelper
 {
    /// <summary>
    /// Always filters on EmpCodigo. Each other filter adds its clause only when set, where 0 or
    /// DateTime.MinValue means unset. Example: lot code 0 with every other filter set gives five
    /// clauses and flags {0,1,0,0,0,0}.
    /// </summary>
    protected Object[] conditional_P00172( IGxContext context ,
                                           long AV10FilLotCodigo ,
                                           DateTime AV6FilDateFinal ,
                                           DateTime AV7FilDateInicial ,
                                           short AV11FilLotSituacao ,
                                           long AV12FilLotIDReceptor ,
                                           long A133LotCodigo ,
                                           DateTime A139LotDtaHoraCriacao ,
                                           short A136LotSituacao ,
                                           long A135LotIDReceptor ,
                                           long AV9EmpCodigo ,
                                           long A1EmpCodigo )
    {
       StringBuilder sWhereString = new StringBuilder();
       String scmdbuf = "";
       short[] GXv_int1 ;
       // A 1 at position i marks that the i-th parameter of prmP00172 has no placeholder in the
       // built text. Position 0, the company, is never marked.
       GXv_int1 = new short [6] ;
       Object[] GXv_Object2 = new Object [2] ;
       scmdbuf = "SELECT [EmpCodigo], [LotIDReceptor], [LotSituacao], [LotDtaHoraCriacao], [LotCodigo]" +
       " FROM [TCFE002] WITH (NOLOCK)";
       AddWhere(sWhereString, "([EmpCodigo] = @AV9EmpCodigo)");
       if ( ! (0==AV10FilLotCodigo) )
       {
          AddWhere(sWhereString, "([LotCodigo] = @AV10FilLotCodigo)");
       }
       else
       {
          GXv_int1[1] = 1;
       }
       // Both date bounds are inclusive, and either can be given without the other for an
       // open-ended range.
       if ( ! (DateTime.MinValue==AV6FilDateFinal) )
       {
          AddWhere(sWhereString, "([LotDtaHoraCriacao] <= @AV6FilDateFinal)");
       }
       else
       {
          GXv_int1[2] = 1;
       }
       if ( ! (DateTime.MinValue==AV7FilDateInicial) )
       {
          AddWhere(sWhereString, "([LotDtaHoraCriacao] >= @AV7FilDateInicial)");
       }
       else
       {
          GXv_int1[3] = 1;
       }
       if ( ! (0==AV11FilLotSituacao) )
       {
          AddWhere(sWhereString, "([LotSituacao] = @AV11FilLotSituacao)");
       }
       else
       {
          GXv_int1[4] = 1;
       }
       if ( ! (0==AV12FilLotIDReceptor) )
       {
          AddWhere(sWhereString, "([LotIDReceptor] = @AV12FilLotIDReceptor)");
       }
       else
       {
          GXv_int1[5] = 1;
       }
       scmdbuf = scmdbuf + sWhereString;
       scmdbuf = scmdbuf + " ORDER BY [EmpCodigo]";
       // Element 0 is the finished SQL and element 1 the flag array.
       GXv_Object2[0] = scmdbuf;
       GXv_Object2[1] = GXv_int1;
       return GXv_Object2 ;
    }

    public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
    {
       switch ( cursor )
       {
             case 0 :
                   // The eleven constraints must arrive in exactly this order and with these
                   // runtime types, or the casts throw. Any other cursor number goes to the base
                   // helper.
                   return conditional_P00172(context, (long)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] , (DateTime)dynConstraints[6] , (short)dynConstraints[7] , (long)dynConstraints[8] , (long)dynConstraints[9] , (long)dynConstraints[10] );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
      };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00172;
         // Parameter order here is the order the flag positions in conditional_P00172 refer to,
         // with the company first.
         prmP00172 = new Object[] {
         new ParDef("@AV9EmpCodigo",GXType.Int64,10,0) ,
         new ParDef("@AV10FilLotCodigo",GXType.Int64,10,0) ,
         new ParDef("@AV6FilDateFinal",GXType.DateTime,8,5) ,
         new ParDef("@AV7FilDateInicial",GXType.DateTime,8,5) ,
         new ParDef("@AV11FilLotSituacao",GXType.Int16,2,0) ,
         new ParDef("@AV12FilLotIDReceptor",GXType.Int64,10,0)
         } ;
         def= new CursorDef[] {
             new CursorDef("P00172", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00172, 100,GxCacheFrequency.OFF,false,false )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Columns come in SELECT order (EmpCodigo, LotIDReceptor, LotSituacao,
            // LotDtaHoraCriacao, LotCodigo), so buffer i takes column i+1. Each buffer must be a
            // one-element array of the matching type.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
               ((long[]) buf[4])[0] = rslt.getLong(5);
               return;
      }
   }

}

}
