/*
 * Defines three statements used by index. Cursor 0 lists the GALRORIO rows without locks. Cursor 1
 * is built at run time: getDynamicStatement sends index 1 to conditional_P00HW3, which returns the
 * SQL text together with a mask of the parameters to leave out. Cursor 2 sets CFEWebSincronizar on
 * one TCFE001 row by its full key. getResults copies the rows of cursors 0 and 1 into the caller's
 * buffers.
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
   /// Statements of pcfe113 (221), the partner's printing service (SDTImpresionDelSocio): the web
   /// type of the parameters (GALRORIO), the company's document of the type given, picked by the
   /// series, number and reference number that the request gives (each only when given), locked for
   /// its update, and the update of its web-synchronization flag.
   /// </summary>
   public class pcfe113__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     // dynConstraints must come in conditional_P00HW3's parameter order: the three
                     // filter values, the three matching row columns, then the company and type,
                     // and then the row's company and type.
                     return conditional_P00HW3(context, (string)dynConstraints[0] , (int)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] , (short)dynConstraints[7] , (long)dynConstraints[8] , (short)dynConstraints[9] );
         }
         // Cursors that are not built at run time fall back to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>The company's documents of the type; the series, number and reference filter when given.</summary>
      protected Object[] conditional_P00HW3( IGxContext context ,
                                             string AV20CFESerie ,
                                             int AV21CFENumero ,
                                             long AV22CFENumReferencia ,
                                             string A27CFESerie ,
                                             int A28CFENumero ,
                                             long A499CFENumReferencia ,
                                             long AV12EmpCodigo ,
                                             short AV19CFETipo ,
                                             long A1EmpCodigo ,
                                             short A26CFEtipo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // The mask has one slot for each parameter of prmP00HW3. A 1 marks a parameter left out
         // because its filter is absent. Slots 0 and 1 (company and type) are never set, so those
         // two parameters are always sent.
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         AddWhere(sWhereString, "([EmpCodigo] = @AV12EmpCodigo and [CFEtipo] = @AV19CFETipo)");
         // A series that is empty or all blanks counts as not given, because RTrim runs before the
         // emptiness test. For example, "  " sets mask[2] = 1 and adds no series condition.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20CFESerie)) )
         {
            AddWhere(sWhereString, "([CFESerie] = @AV20CFESerie)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // A number of 0 means "not given", so this filter cannot select a receipt numbered 0.
         if ( ! (0==AV21CFENumero) )
         {
            AddWhere(sWhereString, "([CFENumero] = @AV21CFENumero)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // A reference number of 0 likewise drops the reference condition and its parameter.
         if ( ! (0==AV22CFENumReferencia) )
         {
            AddWhere(sWhereString, "([CFENumReferencia] = @AV22CFENumReferencia)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // UPDLOCK locks every row the filtered query reads. For example, with series "A", number
         // 0 and reference 0, the conditions are company and type plus series, and the mask is
         // {0,0,0,1,1}.
         GXv_Object2[0] = "SELECT [CFENumReferencia], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEEmpRuc], [CFEWebSincronizar] FROM [TCFE001] WITH (UPDLOCK)" + sWhereString + " ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]";
         // Returns the text and the mask as a pair, which the data layer uses to run the statement
         // with only the parameters that were not masked.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00HW2;
          prmP00HW2 = new Object[] {
          };
          Object[] prmP00HW3;
          prmP00HW3 = new Object[] {
          new ParDef("@AV12EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV19CFETipo",GXType.Int16,3,0) ,
          new ParDef("@AV20CFESerie",GXType.VarChar,2,0) ,
          new ParDef("@AV21CFENumero",GXType.Int32,7,0) ,
          new ParDef("@AV22CFENumReferencia",GXType.Decimal,18,0)
          };
          Object[] prmP00HW4;
          prmP00HW4 = new Object[] {
          new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.VarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00HW2", "SELECT [ParWebTipo], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HW2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00HW3", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HW3, 1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00HW4", "UPDATE [TCFE001] SET [CFEWebSincronizar]=@CFEWebSincronizar  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00HW4)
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
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               // Columns come in the dynamic SELECT's order. CFEEmpRuc is read as a fixed
               // 12-character string, and CFEWebSincronizar as a bool.
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((long[]) buf[4])[0] = rslt.getLong(5);
                     ((string[]) buf[5])[0] = rslt.getString(6, 12);
                     ((bool[]) buf[6])[0] = rslt.getBool(7);
                     return;
         }
      }

      /// <summary>
      /// Static and built once on the first getCursors call, then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
   }

}
