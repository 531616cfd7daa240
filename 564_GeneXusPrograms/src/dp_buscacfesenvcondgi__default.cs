/*
 * Builds and reads the SQL of cursor P01SD2 for dp_buscacfesenvcondgi. conditional_P01SD2
 * assembles the SELECT and leaves out the company condition when the code is 0, and
 * getDynamicStatement returns that SELECT for cursor 0. cursorDefinitions declares the four
 * parameters once, and getResults copies each row into the caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statement of dp_buscacfesenvcondgi (564): TCFE001's receipts in one status signed from a day up
   /// to a time, of one company or, with company 0, of all.
   /// </summary>
   public class dp_buscacfesenvcondgi__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_P01SD2( IGxContext context ,
                                             long AV6EmpCodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // There is one flag per bound value, and a 1 in slot 0 marks the company value as absent
         // from the statement.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // NOLOCK reads without shared locks, so rows of uncommitted transactions may appear.
         scmdbuf = "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEStatus], [CFECerSequencial] FROM [TCFE001] WITH (NOLOCK)";
         if ( ! (0==AV6EmpCodigo) )
         {
            AddWhere(sWhereString, "([EmpCodigo] = @AV6EmpCodigo)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         AddWhere(sWhereString, "([CFEStatus] = @AV7CFEStatus)");
         // The start is compared with the signing day and the end with the signing date and time,
         // so a receipt signed at any hour of the start day is included, up to the exact end time.
         AddWhere(sWhereString, "([CFEDatAssinatura] >= @AV8iniDate)");
         AddWhere(sWhereString, "([CFEDatHorAssinatura] <= @AV9maxDateTime)");
         scmdbuf = scmdbuf + sWhereString;
         // Rows come grouped by company, then by signing day, then by document key.
         scmdbuf += " ORDER BY [EmpCodigo], [CFEDatAssinatura], [CFEtipo], [CFESerie], [CFENumero]";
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
                  // The cast follows the single value given to dynParam, the company code.
                  return conditional_P01SD2(context, (long)dynConstraints[0] );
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

      /// <summary>
      /// def is static, so it is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01SD2;
            // The order matches the values passed to execute: company, status, start day, end
            // time. The start is bound as a date and the end as a date-time.
            prmP01SD2 = new Object[] {
            new ParDef("@AV6EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV7CFEStatus",GXType.Int16,4,0) ,
            new ParDef("@AV8iniDate",GXType.Date,8,0) ,
            new ParDef("@AV9maxDateTime",GXType.DateTime,8,5)
            };
            def = new CursorDef[] {
                new CursorDef("P01SD2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01SD2, 100,GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row by column position, and column 6 also sets the null flag of
      /// CFECerSequencial.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
         }
      }

   }

}
