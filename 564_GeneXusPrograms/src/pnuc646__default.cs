/*
 * Gives the statements for a month's licence report. Cursor 0 reads each partner's month totals,
 * and cursor 1 reads the licensed branches together with their partner's totals. Cursors 2 and 3
 * look up a branch's company by EmpCodigo, then the company name by its RUC. getDynamicStatement
 * builds the first two per call, adding the partner filter only when the partner number is not
 * zero, and it throws for the others.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of 183's pnuc646 (the month's licence activations of Nube Migrate, pelnora172's
   /// grid), which no part holds, written from the buffers it reads and the values it passes: the
   /// partners' monthly totals of TNUC035Lic (P01DS2) or their licensed branches of
   /// TNUC035LicDetallado (P01DS3), a partner's only when one is chosen, and each branch's company
   /// (P01DS4, P01DS5). The recount over the licence history that the date limits ask for (P01DS6 to
   /// P01DS14) stands in no part: its filters on TINH003Hist's action and commercial model compare
   /// constants that no line shows, so those statements answer with an error naming them.
   /// </summary>
   public class pnuc646__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position here is the cursor number. Cursors 0 and 1 are P01DS2 and P01DS3, 2 and 3 are
      /// the fixed lookups, and 4 to 12 map to P01DS6 to P01DS14. All of them are ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
       };
      }

      /// <summary>The month's rows of the given table, a partner's only when one is chosen.</summary>
      protected Object[] conditional_month( string scmdbuf ,
                                            long AV8SocSequencial ,
                                            string order )
      {
         StringBuilder sWhereString = new StringBuilder();
         // One flag per entry of prmMonth in the same order; index 2 belongs to @AV8SocSequencial.
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         // Year and month are always filtered; AddWhere joins the conditions into one WHERE
         // clause.
         AddWhere(sWhereString, "(T1.[LicAno] = @AV17LicAno)");
         AddWhere(sWhereString, "(T1.[LicMes] = @AV18LicMes)");
         // Zero means no partner is chosen. With 0 only the year and month tests remain and every
         // partner's rows come back; with 12 the clause also requires SocSequencial = 12.
         if ( ! (0==AV8SocSequencial) )
         {
            AddWhere(sWhereString, "(T1.[SocSequencial] = @AV8SocSequencial)");
         }
         else
         {
            // Flags the third parameter, because the text built above no longer names
            // @AV8SocSequencial.
            GXv_int1[2] = 1;
         }
         // Element 0 is the base SELECT, then the WHERE clause, then the ORDER BY; element 1 is
         // the flag array.
         GXv_Object2[0] = scmdbuf + sWhereString + order;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // dynConstraints[0] is unboxed straight to long, so the value must be a boxed long; a
         // boxed int or decimal raises InvalidCastException.
         switch ( cursor )
         {
               case 0 :
                     // The INNER JOIN with TNUC035 drops month rows whose partner has no TNUC035
                     // row.
                     return conditional_month("SELECT T1.[LicMes], T1.[LicAno], T1.[SocSequencial], T1.[LicCantidad], T1.[LicCasPriCantidad], T1.[LicSucCantidad], T2.[SocRazaoSocial] FROM ([TNUC035Lic] T1 WITH (NOLOCK) INNER JOIN [TNUC035] T2 WITH (NOLOCK) ON T2.[SocSequencial] = T1.[SocSequencial])", (long)dynConstraints[0], " ORDER BY T1.[SocSequencial], T1.[LicAno], T1.[LicMes]");
               case 1 :
                     // Each branch row joins its partner's month totals from TNUC035Lic, so those
                     // totals repeat on every branch of the partner. A branch whose month has no
                     // TNUC035Lic row is dropped.
                     return conditional_month("SELECT T1.[LicMes], T1.[LicAno], T1.[SocSequencial], T1.[LicDetEmpCodigo], T2.[SocRazaoSocial], T3.[LicCantidad], T3.[LicCasPriCantidad], T3.[LicSucCantidad] FROM (([TNUC035LicDetallado] T1 WITH (NOLOCK) INNER JOIN [TNUC035] T2 WITH (NOLOCK) ON T2.[SocSequencial] = T1.[SocSequencial]) INNER JOIN [TNUC035Lic] T3 WITH (NOLOCK) ON T3.[SocSequencial] = T1.[SocSequencial] AND T3.[LicAno] = T1.[LicAno] AND T3.[LicMes] = T1.[LicMes])", (long)dynConstraints[0], " ORDER BY T1.[SocSequencial], T1.[LicAno], T1.[LicMes], T1.[LicDetEmpCodigo]");
         }
         // Every other cursor number ends here. The name in the message is P01DS plus cursor+2, so
         // cursor 4 reports P01DS6, the same name it has in def.
         throw new InvalidOperationException( "pnuc646: the statement P01DS"+(cursor+2)+" (the recount of the month's activations over the licence history, TNUC035QtdLic and TINH003Hist, that the date limits ask for) stands in no part");
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmMonth;
            // Shared by P01DS2 and P01DS3; its order matches conditional_month's flag array, which
            // is why the partner's flag is at index 2.
            prmMonth = new Object[] {
            new ParDef("@AV17LicAno",GXType.Int16,4,0) ,
            new ParDef("@AV18LicMes",GXType.Int16,4,0) ,
            new ParDef("@AV8SocSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP01DS4;
            prmP01DS4 = new Object[] {
            new ParDef("@AV19EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01DS5;
            // Char(12), the type P01DS4 returns for EmpRuc, so that value can be passed here
            // unchanged.
            prmP01DS5 = new Object[] {
            new ParDef("@AV20EmpRuc",GXType.Char,12,0)
            };
            Object[] prmNone;
            prmNone = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P01DS2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmMonth,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01DS3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmMonth,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01DS4", "SELECT TOP 1 [EmpCodigo], [EmpRuc], [EmpCasaPrincipal], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV19EmpCodigo ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DS4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01DS5", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV20EmpRuc ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DS5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01DS6", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01DS7", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01DS8", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01DS9", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01DS10", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01DS11", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01DS12", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01DS13", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01DS14", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 4 to 12 have no case and leave buf unchanged.
         switch ( cursor )
         {
               // LicCasPriCantidad and LicSucCantidad can be null, so each is followed by its flag
               // and the buffer index runs ahead of the column. Column 7, SocRazaoSocial,
               // therefore lands in buf[8].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  return;
               // Only columns 7 and 8 have null flags, so the last count is in buf[8] and its flag
               // in buf[9].
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((long[]) buf[8])[0] = rslt.getLong(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  return;
               // buf[1] is the fixed 12-character EmpRuc that P01DS5 takes as @AV20EmpRuc.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
