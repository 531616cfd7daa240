/*
 * Defines five read-only cursors over notifications, companies and web services. P00M72 and P00M73
 * have no fixed SQL: getDynamicStatement builds their text for each call from the filter values,
 * and adds the category and state clauses only when those values are non-zero. The other three use
 * fixed statements. Each builder returns the SQL together with a short array that flags which
 * declared parameters its text leaves out. getResults unpacks each cursor's row into typed
 * one-element buffers, and the cursor number is the index into def in every method.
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
   /// The cursors of pnuc209 (015, the notifications query), which no part holds, written from its
   /// statements over TNUC017 (notifications), TNUC007 (companies) and TNUC011 (web services):
   /// P00M72 the notifications of the company's RUC in the date range, P00M73 those of every company
   /// code under that RUC, each filtered by category (NotAcao) and state (NotStatus) when pnuc209 gives
   /// them (not 0); P00M74 the company's RUC and link host, P00M75 the companies of that RUC, P00M76
   /// the first web service's address.
   /// </summary>
   public class pnuc209__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursors 0 and 1 get their SQL from the conditional builders, and all other cursors go to
      /// the base class. dynConstraints is unpacked by position and by exact type, so a value boxed
      /// as a different type throws InvalidCastException when it is unboxed.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Of the nine values, only the two filter shorts change the text. The dates
                     // and the RUC reach the database as bound parameters, not as literals.
                     return conditional_P00M72(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
               case 1 :
                     // The first value is cast to long and the second to a collection of long;
                     // that collection is written into the SQL itself.
                     return conditional_P00M73(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         };
      }

      /// <summary>
      /// Returns a two-element array: [0] is the SQL text, and [1] has one slot per prmP00M72
      /// parameter, set to 1 when that parameter's @-name does not appear in the text.
      /// </summary>
      protected Object[] conditional_P00M72( IGxContext context ,
                                             short AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notcategoria ,
                                             short AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notestado ,
                                             short A427NotAcao ,
                                             short A428NotStatus ,
                                             DateTime A457NotDataHora ,
                                             DateTime AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notfechahorainicio ,
                                             DateTime AV38NotFechaHoraFinal ,
                                             string A444NotEmpRuc ,
                                             string AV8EmpRUC )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         // These two clauses are always added, so parameters 0–2 (start, end and RUC) are always
         // used. Both ends of the date range are inclusive.
         AddWhere(sWhereString, "([NotDataHora] >= @AV24SDTConsultaNotificaciones__Notfechahorainicio and [NotDataHora] <= @AV38NotFechaHoraFinal)");
         AddWhere(sWhereString, "([NotEmpRuc] = @AV8EmpRUC)");
         // A category of 0 means no category filter. For example, category 0 with state 2 yields
         // the date, RUC and NotStatus clauses, and GXv_int1 becomes {0,0,0,1,0}.
         if ( ! (0==AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notcategoria) )
         {
            AddWhere(sWhereString, "([NotAcao] = @AV24SDTConsultaNotificaciones__Notcategoria)");
         }
         else
         {
            // Slot 3 is @AV24SDTConsultaNotificaciones__Notcategoria in prmP00M72.
            GXv_int1[3] = 1;
         }
         if ( ! (0==AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notestado) )
         {
            AddWhere(sWhereString, "([NotStatus] = @AV24SDTConsultaNotificaciones__Notestado)");
         }
         else
         {
            // Slot 4 is @AV24SDTConsultaNotificaciones__Notestado in prmP00M72.
            GXv_int1[4] = 1;
         }
         // Rows come back ordered by NotSequencial, whichever filters apply.
         GXv_Object2[0] = "SELECT [NotStatus], [NotAcao], [NotDataHora], [NotEmpRuc], [NotSequencial], [NotDescricao] FROM [TNUC017] WITH (NOLOCK)" + sWhereString + " ORDER BY [NotSequencial]";
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Works like conditional_P00M72, but matches the notifications by company code instead of by
      /// RUC.
      /// </summary>
      protected Object[] conditional_P00M73( IGxContext context ,
                                             long A449NotEmpCodigo ,
                                             GxSimpleCollection<long> AV27CollectionEmpCodigo ,
                                             short AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notcategoria ,
                                             short AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notestado ,
                                             short A427NotAcao ,
                                             short A428NotStatus ,
                                             DateTime A457NotDataHora ,
                                             DateTime AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notfechahorainicio ,
                                             DateTime AV38NotFechaHoraFinal )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Four slots, one per prmP00M73 parameter; the company codes go into the text, so they
         // have no parameter.
         short[] GXv_int3 = new short[4];
         Object[] GXv_Object4 = new Object[2];
         AddWhere(sWhereString, "([NotDataHora] >= @AV24SDTConsultaNotificaciones__Notfechahorainicio and [NotDataHora] <= @AV38NotFechaHoraFinal)");
         // ValueList writes the collection's codes as literals inside [NotEmpCodigo] IN (…), so
         // the statement text changes with the list.
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV27CollectionEmpCodigo), "[NotEmpCodigo] IN (", ")") + ")");
         if ( ! (0==AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notcategoria) )
         {
            AddWhere(sWhereString, "([NotAcao] = @AV24SDTConsultaNotificaciones__Notcategoria)");
         }
         else
         {
            // Slot 2 is @AV24SDTConsultaNotificaciones__Notcategoria in prmP00M73.
            GXv_int3[2] = 1;
         }
         if ( ! (0==AV24SDTConsultaNotificaciones_gxTpr_Filtros_gxTpr_Notestado) )
         {
            AddWhere(sWhereString, "([NotStatus] = @AV24SDTConsultaNotificaciones__Notestado)");
         }
         else
         {
            // Slot 3 is @AV24SDTConsultaNotificaciones__Notestado in prmP00M73.
            GXv_int3[3] = 1;
         }
         GXv_Object4[0] = "SELECT [NotStatus], [NotAcao], [NotDataHora], [NotEmpCodigo], [NotSequencial], [NotDescricao] FROM [TNUC017] WITH (NOLOCK)" + sWhereString + " ORDER BY [NotSequencial]";
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Built once, guarded by the null check on the static def.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00M72;
            // This order fixes the slot positions the conditional builder flags: 0 start, 1 end, 2
            // RUC, 3 category, 4 state.
            prmP00M72 = new Object[] {
            new ParDef("@AV24SDTConsultaNotificaciones__Notfechahorainicio",GXType.DateTime,8,5) ,
            new ParDef("@AV38NotFechaHoraFinal",GXType.DateTime,8,5) ,
            new ParDef("@AV8EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV24SDTConsultaNotificaciones__Notcategoria",GXType.Int16,2,0) ,
            new ParDef("@AV24SDTConsultaNotificaciones__Notestado",GXType.Int16,2,0)
            } ;
            Object[] prmP00M73;
            prmP00M73 = new Object[] {
            new ParDef("@AV24SDTConsultaNotificaciones__Notfechahorainicio",GXType.DateTime,8,5) ,
            new ParDef("@AV38NotFechaHoraFinal",GXType.DateTime,8,5) ,
            new ParDef("@AV24SDTConsultaNotificaciones__Notcategoria",GXType.Int16,2,0) ,
            new ParDef("@AV24SDTConsultaNotificaciones__Notestado",GXType.Int16,2,0)
            } ;
            Object[] prmP00M74;
            prmP00M74 = new Object[] {
            new ParDef("@AV24SDTConsultaNotificaciones__Empcodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP00M75;
            prmP00M75 = new Object[] {
            new ParDef("@AV8EmpRUC",GXType.NChar,12,0)
            } ;
            Object[] prmP00M76;
            // P00M76 takes no parameters: it always reads the TNUC011 row with the lowest
            // WsvCodigo.
            prmP00M76 = new Object[] {
            } ;
            // P00M72 and P00M73 have no fixed SQL of their own and take their text from
            // getDynamicStatement. P00M74 and P00M76 use TOP 1 with a fetch size of 1, and P00M75
            // fetches blocks of 100 rows.
            def= new CursorDef[] {
                new CursorDef("P00M72", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M72, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00M73", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M73, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00M74", "SELECT TOP 1 [EmpCodigo], [EmpRuc], [EmpHstRetLinks] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV24SDTConsultaNotificaciones__Empcodigo ORDER BY [EmpCodigo]", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M74, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00M75", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc]", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M75, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00M76", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) ORDER BY [WsvCodigo]", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M76, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer, with a bool null flag right after
      /// each nullable value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // NotStatus and NotAcao have no flag. NotDataHora, NotEmpRuc and NotDescricao each
               // get one, so NotSequencial (column 5) lands in buf[6].
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((string[]) buf[4])[0] = rslt.getString(4, 12);
                     ((bool[]) buf[5])[0] = rslt.wasNull(4);
                     ((long[]) buf[6])[0] = rslt.getLong(5);
                     ((string[]) buf[7])[0] = rslt.getVarchar(6);
                     ((bool[]) buf[8])[0] = rslt.wasNull(6);
                     return;
               // The same layout as cursor 0, except that buf[4] receives NotEmpCodigo as a long
               // instead of the RUC string, so this buffer must be a long array.
               case 1 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((long[]) buf[4])[0] = rslt.getLong(4);
                     ((bool[]) buf[5])[0] = rslt.wasNull(4);
                     ((long[]) buf[6])[0] = rslt.getLong(5);
                     ((string[]) buf[7])[0] = rslt.getVarchar(6);
                     ((bool[]) buf[8])[0] = rslt.wasNull(6);
                     return;
               // Only EmpHstRetLinks (column 3) is nullable, and its flag goes to buf[3].
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
               // RUC and company code, with no null flags.
               case 3 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               // The web service code, plus its address with a null flag in buf[2].
               case 4 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     return;
         }
      }

      /// <summary>
      /// Static, so all instances share it; it is declared here but filled in cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
   }

}
