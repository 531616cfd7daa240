/*
 * Builds the SQL text of the single notifications cursor on each call and reads its rows into the
 * caller's buffers. getDynamicStatement unpacks the constraint values and passes them to
 * conditional_H003E2. That method returns the statement together with a flag array whose positions
 * follow the parameter list declared in cursorDefinitions. A 1 in that array marks a parameter
 * left unbound because its condition was not written. getCursors wraps the shared definition in a
 * ForEachCursor, and getResults copies each fetched row into the buffers column by column.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The query of the system notifications page (pelnora018): the notifications (TNUC017) of the
   /// user's company (by code or RUC; a corporate user also sees those of no company), newest
   /// first, within the filters the user set: the period, the action, the status and the start of
   /// the description. A filter left empty (no date, 0, blank) is left out of the statement.
   /// </summary>
   public class pelnora018__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_H003E2( IGxContext context ,
                                             short AV11NotAcao ,
                                             short AV68FNotStatus ,
                                             String AV6NotDescricao ,
                                             short A427NotAcao ,
                                             short A428NotStatus ,
                                             String A429NotDescricao ,
                                             long A449NotEmpCodigo ,
                                             long AV65CodigoEmpresa ,
                                             String A444NotEmpRuc ,
                                             String AV66RucEmpresa ,
                                             bool AV35isUsuarioCorporativo ,
                                             DateTime AV38NotDataHoraFin ,
                                             DateTime A457NotDataHora ,
                                             DateTime AV37NotDataHoraIni )
      {
         // AddWhere opens the clause with WHERE on the first condition and joins later ones with
         // AND, so the finished builder can be appended right after the table name.
         System.Text.StringBuilder sWhere = new System.Text.StringBuilder();
         // There is one slot per parameter of prmH003E2, in the same order: 0 end of period, 1
         // company code, 2 RUC, 3 corporate flag, 4 start of period, 5 action, 6 status, 7
         // description pattern. Slots 1 to 3 are never set, because the company condition is
         // always written.
         short[] GXv_int1 = new short [8]  ;
         Object[] GXv_Object2 = new Object [2] ;
         // DateTime.MinValue counts as no date; the upper bound is then dropped and slot 0 marks
         // its parameter as unbound.
         if ( ! (DateTime.MinValue==AV38NotDataHoraFin) )
         {
            AddWhere(sWhere, "([NotDataHora] <= @AV38NotDataHoraFin)");
         }
         else
         {
            GXv_int1[0] = 1 ;
         }
         // This condition is always added, so every result is limited to the company. A row
         // matches by code or by RUC. When the corporate flag is bound as 1, rows whose code is 0
         // or NULL and whose RUC is empty or NULL also match.
         AddWhere(sWhere, "([NotEmpCodigo] = @AV65CodigoEmpresa or [NotEmpRuc] = @AV66RucEmpresa or ( @AV35isUsuarioCorporativo = 1 and ( ([NotEmpCodigo] = convert(int, 0)) or [NotEmpCodigo] IS NULL) and ( ([NotEmpRuc] = '') or [NotEmpRuc] IS NULL)))");
         if ( ! (DateTime.MinValue==AV37NotDataHoraIni) )
         {
            AddWhere(sWhere, "([NotDataHora] >= @AV37NotDataHoraIni)");
         }
         else
         {
            GXv_int1[4] = 1 ;
         }
         // Example: action 0, status 2, a blank description and both dates at MinValue give the
         // flags 1,0,0,0,1,1,0,1. The WHERE then holds only the company condition and [NotStatus]
         // = @AV68FNotStatus.
         if ( ! (0==AV11NotAcao) )
         {
            AddWhere(sWhere, "([NotAcao] = @AV11NotAcao)");
         }
         else
         {
            GXv_int1[5] = 1 ;
         }
         if ( ! (0==AV68FNotStatus) )
         {
            AddWhere(sWhere, "([NotStatus] = @AV68FNotStatus)");
         }
         else
         {
            GXv_int1[6] = 1 ;
         }
         // A value that is blank after trailing spaces are trimmed counts as empty. The value
         // tested is AV6NotDescricao, but the value bound is @lV6NotDescricao, so LIKE uses
         // whatever pattern is bound under that name.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6NotDescricao)) )
         {
            AddWhere(sWhere, "([NotDescricao] like @lV6NotDescricao)");
         }
         else
         {
            GXv_int1[7] = 1 ;
         }
         // NotSequencial is the second sort key, so notifications that share a timestamp keep the
         // same order between reads.
         GXv_Object2[0] = "SELECT [NotDescricao], [NotEmpRuc], [NotEmpCodigo], [NotStatus], [NotAcao], [NotDataHora], [NotSequencial] FROM [TNUC017] WITH (NOLOCK)" + sWhere.ToString() + " ORDER BY [NotDataHora] DESC, [NotSequencial] DESC";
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
                  // The positions in dynConstraints must match this order. Each cast unboxes, so a
                  // value boxed as another type, such as an int where a short is expected, throws
                  // InvalidCastException.
                  return conditional_H003E2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (String)dynConstraints[5] , (long)dynConstraints[6] , (long)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (bool)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] );
         }
         // Any other cursor number goes to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // def is static and is built on the first call, so every instance shares the definitions;
         // the cursors that wrap them are new on each call.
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
            Object[] prmH003E2;
            // The order of these definitions is the order that the flag array from
            // conditional_H003E2 refers to.
            prmH003E2 = new Object[] {
            new ParDef("@AV38NotDataHoraFin",GXType.DateTime,8,5) ,
            new ParDef("@AV65CodigoEmpresa",GXType.Decimal,10,0) ,
            new ParDef("@AV66RucEmpresa",GXType.NChar,12,0) ,
            new ParDef("@AV35isUsuarioCorporativo",GXType.Boolean,4,0) ,
            new ParDef("@AV37NotDataHoraIni",GXType.DateTime,8,5) ,
            new ParDef("@AV11NotAcao",GXType.Int16,2,0) ,
            new ParDef("@AV68FNotStatus",GXType.Int16,1,0) ,
            new ParDef("@lV6NotDescricao",GXType.NVarChar,5000,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("H003E2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003E2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read in SELECT order, starting at 1, and each nullable column is
               // followed by its null flag. NotStatus, NotAcao and NotSequencial get no flag. The
               // RUC is read as a fixed 12-character string, matching its NChar(12) parameter.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((long[]) buf[10])[0] = rslt.getLong(7);
                  return;
         }
      }

   }

}
