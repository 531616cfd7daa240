/*
 * Defines the two month queries over the InHouse licence totals, per partner or per licensed
 * branch, and copies their rows into the caller's buffers. getCursors first lets cursorDefinitions
 * fill the static def array, then wraps each entry in a ForEachCursor. Every definition holds the
 * text "scmdbuf", and the SQL itself comes from getDynamicStatement, which builds cursors 0 and 1
 * through conditional_month and throws for every other cursor number. Only indexes 0 and 1
 * therefore ever yield rows, and getResults copies their columns into the buffers in a fixed
 * order.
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
   /// The statements of 183's PnUC667 (the month's licence activations of InHouse, pelnora172's
   /// grid), which no part holds, written from the buffers it reads and the values it passes: the
   /// partners' monthly totals of TNUC035LicInHouse (P01EQ2) or their licensed branches of
   /// TNUC035LicInHouseDetallado (P01EQ3), a partner's only when one is chosen. The recount over the
   /// licence history that the date limits ask for (P01EQ4 to P01EQ12) stands in no part: its filters
   /// on TINH003Hist's action and commercial model compare constants that no line shows, so those
   /// statements answer with an error naming them.
   /// </summary>
   public class pnuc667__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run first, because def stays null until cursorDefinitions fills it. Indexes 2 to
         // 10 still get cursors, but getDynamicStatement throws for them.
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
       };
      }

      /// <summary>The month's rows of the given table, a partner's only when one is chosen.</summary>
      protected Object[] conditional_month( string scmdbuf ,
                                            long AV8SocSequencial ,
                                            string order )
      {
         // The returned pair holds the finished statement text at index 0. Index 1 holds a flag
         // array with one slot for each parameter of prmMonth, in order: year, month, partner.
         StringBuilder sWhereString = new StringBuilder();
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         AddWhere(sWhereString, "(T1.[LicInhAno] = @AV17LicAno)");
         AddWhere(sWhereString, "(T1.[LicInhMes] = @AV18LicMes)");
         // A partner of 0 means none is chosen: the partner condition is left out and slot 2 is
         // set to 1 for the unused @AV8SocSequencial, so every partner's rows for the month come
         // back. For example, AV8SocSequencial 15 adds the third condition and leaves slot 2 at 0.
         if ( ! (0==AV8SocSequencial) )
         {
            AddWhere(sWhereString, "(T1.[SocSequencial] = @AV8SocSequencial)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // The order clause comes after the conditions, and the callers pass it already starting
         // with a space.
         GXv_Object2[0] = scmdbuf + sWhereString + order;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // dynConstraints[0] must hold the chosen partner as a boxed long, because both cases cast
         // it to long.
         switch ( cursor )
         {
               case 0 :
                     // Partner totals for the month, joined to TNUC035 for the partner name and
                     // ordered by partner, then year and month.
                     return conditional_month("SELECT T1.[LicInhMes], T1.[LicInhAno], T1.[SocSequencial], T1.[LicInhCantidad], T1.[LicInhCasPriCantidad], T1.[LicInhSucCantidad], T2.[SocRazaoSocial] FROM ([TNUC035LicInHouse] T1 WITH (NOLOCK) INNER JOIN [TNUC035] T2 WITH (NOLOCK) ON T2.[SocSequencial] = T1.[SocSequencial])", (long)dynConstraints[0], " ORDER BY T1.[SocSequencial], T1.[LicInhAno], T1.[LicInhMes]");
               case 1 :
                     // Branch rows for the month, joined on partner, year and month to that
                     // partner's totals in TNUC035LicInHouse. The inner join drops branches whose
                     // month has no totals row, and the totals repeat on every branch row of a
                     // partner.
                     return conditional_month("SELECT T1.[LicInhMes], T1.[LicInhAno], T1.[SocSequencial], T1.[LicInhDetCodDGI], T3.[LicInhCantidad], T3.[LicInhCasPriCantidad], T3.[LicInhSucCantidad], T2.[SocRazaoSocial], T1.[LicInhDetEmpCodigo], T1.[LicInhDetNombreSucursal], T1.[LicInhDetRUT], T1.[LicInhDetCasaPrincipal] FROM (([TNUC035LicInHouseDetallado] T1 WITH (NOLOCK) INNER JOIN [TNUC035] T2 WITH (NOLOCK) ON T2.[SocSequencial] = T1.[SocSequencial]) INNER JOIN [TNUC035LicInHouse] T3 WITH (NOLOCK) ON T3.[SocSequencial] = T1.[SocSequencial] AND T3.[LicInhAno] = T1.[LicInhAno] AND T3.[LicInhMes] = T1.[LicInhMes])", (long)dynConstraints[0], " ORDER BY T1.[SocSequencial], T1.[LicInhAno], T1.[LicInhMes], T1.[LicInhDetRUT], T1.[LicInhDetCodDGI]");
         }
         // Reached for every cursor but 0 and 1. The number in the message is the cursor index
         // plus 2, so cursor 2 names P01EQ4 and cursor 10 names P01EQ12, matching the names in
         // cursorDefinitions.
         throw new InvalidOperationException( "PnUC667: the statement P01EQ"+(cursor+2)+" (the recount of the month's activations over the licence history, TNUC035QtdLic and TINH003Hist, that the date limits ask for) stands in no part");
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of the class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmMonth;
            // The parameters bind in this order, and the flag slots 0 to 2 in conditional_month
            // refer to them by the same positions.
            prmMonth = new Object[] {
            new ParDef("@AV17LicAno",GXType.Int16,4,0) ,
            new ParDef("@AV18LicMes",GXType.Int16,4,0) ,
            new ParDef("@AV8SocSequencial",GXType.Decimal,10,0)
            };
            Object[] prmNone;
            prmNone = new Object[] {
            };
            // Only the first two definitions share prmMonth; the other nine take no parameters.
            def= new CursorDef[] {
                new CursorDef("P01EQ2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmMonth,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01EQ3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmMonth,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01EQ4", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01EQ5", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01EQ6", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01EQ7", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01EQ8", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01EQ9", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01EQ10", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01EQ11", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01EQ12", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmNone,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Each case fills the buffers in the order the caller registered them. A nullable count
      /// takes an extra bool slot right after its value, so buffer indexes run ahead of column
      /// numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // For example, column 6 (LicInhSucCantidad) goes to buf[6], its null flag to
               // buf[7], and the partner name in column 7 to buf[8]; nine buffers in all.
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
               // Fourteen buffers. The totals in columns 6 and 7 carry null flags and the one in
               // column 5 does not, and the RUT in column 11 is read as a fixed 12-character
               // string while the other texts are varchar.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((long[]) buf[10])[0] = rslt.getLong(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  ((string[]) buf[12])[0] = rslt.getString(11, 12);
                  ((string[]) buf[13])[0] = rslt.getVarchar(12);
                  return;
         }
      }

   }

}
