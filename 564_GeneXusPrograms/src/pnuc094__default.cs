/*
 * Supplies one dynamic read cursor that joins TNUC007Produtos with TNUC007 on EmpCodigo. The
 * cursor is always limited to ProCodigo 24, with further filters chosen per call. The provider
 * calls getDynamicStatement, which passes the caller's constraint values to conditional_P00BJ2.
 * That method returns the SQL text and a six-slot flag array matching the six parameters declared
 * in cursorDefinitions. getResults then copies each joined row into ten buffers.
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
   /// Cursor of the licensing count: P00BJ2 lists the companies' licensing rows (product 24) with
   /// their branch, under the filters of velsadex (company, branch name, RUC, DGI branch, branch
   /// status, the partner's key, and the companies of a user of type N).
   /// </summary>
   public class pnuc094__default : DataStoreHelperBase, IDataStoreHelper
   {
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
            // The six parameters are listed in the same order as the flag slots. The IN list for
            // users of type N is written into the text itself, so it has no parameter and no slot.
            def= new CursorDef[] {
                new CursorDef("P00BJ2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV27EmpCodigo",GXType.Decimal,10,0) ,new ParDef("@lV28EmpNomSucursal",GXType.VarChar,100,0) ,new ParDef("@lV32EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV26EmpCodDGISucursal",GXType.Int16,4,0) ,new ParDef("@AV39EmpSucStatus",GXType.Int16,1,0) ,new ParDef("@AV42UsrChaveParceiro",GXType.VarChar,40,0) }
                ,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // No null flags are read for any of the ten columns. EmpRuc and EmpChvCript come
               // back as fixed strings of 12 and 32 characters.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 32);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((long[]) buf[9])[0] = rslt.getLong(10);
                  return;
         }
      }

      /// <summary>
      /// The statement of P00BJ2 with the filters that have a value; a skipped filter's parameter is
      /// flagged so that it is not bound. A user of type N sees only the companies listed for him.
      /// </summary>
      protected Object[] conditional_P00BJ2( IGxContext context ,
                                             string AV16Usrtipo ,
                                             long AV27EmpCodigo ,
                                             string AV28EmpNomSucursal ,
                                             string AV32EmpRuc ,
                                             short AV26EmpCodDGISucursal ,
                                             short AV39EmpSucStatus ,
                                             bool AV40isParceiro ,
                                             System.Collections.IList AV41Usuempcodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[6];
         Object[] GXv_Object2 = new Object[2];
         // The inner join drops licensing rows that have no TNUC007 row with the same EmpCodigo.
         scmdbuf = "SELECT T1.[EmpChaveParceiro], T2.[EmpSucStatus], T2.[EmpCodDGISucursal], T2.[EmpRuc], T2.[EmpNomSucursal], T1.[EmpCodigo], T1.[EmpChvCript], T1.[EmpStatusLicenca], T1.[EmpAmbiente], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";
         AddWhere(sWhereString, "(T1.[ProCodigo] = 24)");
         // StrCmp compares with the exact value N, and ValueList turns the company codes in
         // AV41Usuempcodigo into a literal IN list.
         if ( StringUtil.StrCmp(AV16Usrtipo, "N") == 0 )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV41Usuempcodigo, "T1.[EmpCodigo] IN (", ")") + ")");
         }
         if ( ! (0==AV27EmpCodigo) )
         {
            AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV27EmpCodigo)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         // Branch name and RUC use LIKE, so the lV values bound here carry whatever pattern the
         // caller built. Blank or space-only input leaves the filter out.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28EmpNomSucursal)) )
         {
            AddWhere(sWhereString, "(T2.[EmpNomSucursal] like @lV28EmpNomSucursal)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32EmpRuc)) )
         {
            AddWhere(sWhereString, "(T2.[EmpRuc] like @lV32EmpRuc)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Zero means not given for both the DGI branch code and the status, so neither can be
         // filtered on a value of 0.
         if ( ! (0==AV26EmpCodDGISucursal) )
         {
            AddWhere(sWhereString, "(T2.[EmpCodDGISucursal] = @AV26EmpCodDGISucursal)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (0==AV39EmpSucStatus) )
         {
            AddWhere(sWhereString, "(T2.[EmpSucStatus] = @AV39EmpSucStatus)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // The partner filter depends on the flag, not on the key's value: with isParceiro true,
         // even an empty AV42UsrChaveParceiro is bound and compared.
         if ( AV40isParceiro )
         {
            AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV42UsrChaveParceiro)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Example: user type A, not a partner, with only DGI branch 3 given, gives conditions on
         // ProCodigo 24 and EmpCodDGISucursal, with flags [1,1,1,0,1,1].
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[EmpCodigo], T1.[ProCodigo]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Slot 0 of dynConstraints is not passed on. Slots 1 to 8 feed conditional_P00BJ2 in order,
      /// and each must hold exactly the cast type for the call to succeed.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00BJ2(context, (string)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (bool)dynConstraints[7] , (System.Collections.IList)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

   }

}
