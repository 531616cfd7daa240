/*
 * Supplies the two cursors pnuc506 runs: cursor 0 reads one company row by its code, and cursor 1
 * counts templates with a WHERE clause built on each call. getCursors builds the static
 * definitions once and wraps both as read cursors. getDynamicStatement sends cursor 1 to
 * conditional_P01653, which returns the SQL text together with flags for the parameters it left
 * out. getResults then copies each row into the caller's buffers.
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
   /// Cursor helper of pnuc506 (417_GeneXusPrograms/src/pnuc506.cs): the company's tax number
   /// (TNUC007) and the count of its CFE templates (TNUC044) of the type asked (any with 0) whose
   /// nickname starts with the filter.
   /// </summary>
   public class pnuc506__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Always filters by RUC; the type and nickname conditions are added only when given.
      /// GXv_int1 has one slot per parameter of prmP01653, in the same order, and a 1 marks a
      /// parameter whose condition was left out. Example: type 0 with a blank filter gives only the
      /// RUC condition, with slots 1 and 2 set to 1. Type 3 with a filter gives all three
      /// conditions and sets no slot.
      /// </summary>
      protected Object[] conditional_P01653( IGxContext context ,
                                             short AV16pCFETipo ,
                                             string AV18pFiltro ,
                                             short A1923ModCFETipo ,
                                             string A1924ModCFEApodo ,
                                             string AV10EmpRuc )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM [TNUC044] WITH (NOLOCK)";
         AddWhere(sWhereString, "([EmpRuc] = @AV10EmpRuc)");
         if ( ! (0==AV16pCFETipo) )
         {
            AddWhere(sWhereString, "([ModCFETipo] = @AV16pCFETipo)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18pFiltro)) )
         {
            AddWhere(sWhereString, "([ModCFEApodo] like @lV18pFiltro)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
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
               case 1 :
                     // The casts fix the order in which the caller must pack dynConstraints: type,
                     // filter, then three more values.
                     return conditional_P01653(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
         }
         // Other cursors have no dynamic SQL and fall back to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built once and shared by every instance.
         if ( def == null )
         {
            Object[] prmP01652;
            prmP01652 = new Object[] {
            new ParDef("@AV17pEmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01653;
            prmP01653 = new Object[] {
            new ParDef("@AV10EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV16pCFETipo",GXType.Int16,4,0) ,
            new ParDef("@lV18pFiltro",GXType.VarChar,50,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01652", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV17pEmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01652,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01653", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01653,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Company code goes to buffer 0 and the RUC (12 characters) to buffer 1.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // The single COUNT(*) value goes to buffer 0.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
