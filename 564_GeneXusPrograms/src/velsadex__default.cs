/*
 * Supplies four SQL Server statements and copies each fetched row into the caller's buffers.
 * getCursors builds the shared definition table once and then wraps each entry in a ForEachCursor,
 * so cursor numbers 0 to 3 follow the def array from H004G2 to H004G5. getResults and
 * getDynamicStatement both switch on those numbers. H004G4 holds only a placeholder text:
 * getDynamicStatement swaps in the statement built from the filters and says which of its seven
 * parameters to leave unbound. getResults matches columns by position, so it must stay in step
 * with each SELECT's column list.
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
   /// Cursors of the multi-company licensing page: H004G2 the companies of a user, H004G3 the active
   /// white label of the partner's key, H004G4 the grid's licensing rows (product 24) with their
   /// branch under the page's filters, H004G5 the licensing rows of one RUC.
   /// </summary>
   public class velsadex__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definitions are built first because every ForEachCursor reads def by index, and the
      /// array order fixes the cursor numbers used everywhere else.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call fills def; later calls keep the array already there.
         if ( def == null )
         {
            // H004G2 binds the user code as a decimal of 10 digits and compares it with UsrCodigo.
            Object[] prmH004G2;
            prmH004G2 = new Object[] {
            new ParDef("@AV11Vari_1Usuariologado",GXType.Decimal,10,0)
            };
            // A value of up to 40 characters, compared with WLbChaveParceiro together with the
            // fixed 'A' status.
            Object[] prmH004G3;
            prmH004G3 = new Object[] {
            new ParDef("@AV11Vari_2Usrchaveparceiro",GXType.VarChar,40,0)
            };
            // A fixed 12-character NChar, the same width getResults reads back for EmpRuc in cases
            // 2 and 3.
            Object[] prmH004G5;
            prmH004G5 = new Object[] {
            new ParDef("@AV36SDTE_3Empruc",GXType.NChar,12,0)
            };
            // H004G4 lists its seven parameters inline, and their order is the order of the slots
            // in conditional_H004G4's flag array: @AV19EmpCodigo is slot 0 and
            // @AV11Vari_4Usrchaveparceiro is slot 6. Its "scmdbuf" text is never run as written,
            // because getDynamicStatement supplies the real statement for cursor 2.
            def= new CursorDef[] {
                new CursorDef("H004G2", "SELECT [UsrCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @AV11Vari_1Usuariologado ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004G2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H004G3", "SELECT TOP 1 [WLbCodigo], [WLbStatus], [WLbChaveParceiro] FROM [TNUC030] WITH (NOLOCK) WHERE ([WLbChaveParceiro] = @AV11Vari_2Usrchaveparceiro) AND ([WLbStatus] = 'A') ORDER BY [WLbChaveParceiro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004G3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004G4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV19EmpCodigo",GXType.Decimal,10,0) ,new ParDef("@lV60EmpNomSucursal",GXType.VarChar,100,0) ,new ParDef("@AV11Vari_3Rucempresa",GXType.NChar,12,0) ,new ParDef("@lV68EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV65EmpCodDGISucursal",GXType.Int16,4,0) ,new ParDef("@AV73EmpSucStatus",GXType.Int16,1,0) ,new ParDef("@AV11Vari_4Usrchaveparceiro",GXType.VarChar,40,0) }
               ,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H004G5", "SELECT T1.[ProCodigo], T1.[EmpCodigo], T2.[EmpRuc], T1.[EmpAmbiente] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV36SDTE_3Empruc) AND (T1.[ProCodigo] = 24) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004G5,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into one-element arrays: buf[i] receives column i+1. The casts must
      /// therefore match the SELECT's column types and order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // H004G2: UsrCodigo, then EmpCodigo.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // H004G3: WLbCodigo, WLbStatus, WLbChaveParceiro.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // H004G4: the ten columns of the dynamic SELECT in the order it lists them. EmpRuc
               // is read as a 12-character string and EmpChvCript as a 32-character string.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 32);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  return;
               // H004G5: ProCodigo, EmpCodigo, the 12-character EmpRuc and EmpAmbiente.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

      /// <summary>
      /// The statement of H004G4 with the filters that have a value; a skipped filter's parameter is
      /// flagged so that it is not bound. Filtering by the company's RUC takes the logged company's
      /// RUC, else the typed RUC is a prefix; a user of type N sees only the companies listed for him.
      /// </summary>
      protected Object[] conditional_H004G4( IGxContext context ,
                                             string AV11Vari_5Usrtipo ,
                                             long AV19EmpCodigo ,
                                             string AV60EmpNomSucursal ,
                                             bool AV44isFiltrarRUC ,
                                             string AV68EmpRuc ,
                                             short AV65EmpCodDGISucursal ,
                                             short AV73EmpSucStatus ,
                                             bool AV75isParceiro ,
                                             System.Collections.IList AV55SDTC_6Usuempcodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // One slot per inline parameter of H004G4, all starting at 0, which means the parameter
         // is bound. A slot is set to 1 exactly when its condition is not added to the text.
         short[] GXv_int1 = new short[7];
         // The returned pair: the statement text at index 0 and the flag array at index 1.
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[ProCodigo], T1.[EmpChaveParceiro], T2.[EmpSucStatus], T2.[EmpCodDGISucursal], T2.[EmpRuc], T2.[EmpNomSucursal], T1.[EmpCodigo], T1.[EmpChvCript], T1.[EmpStatusLicenca], T1.[EmpAmbiente] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";
         // Always added, so a request with every filter empty still returns only rows with
         // ProCodigo 24.
         AddWhere(sWhereString, "(T1.[ProCodigo] = 24)");
         if ( StringUtil.StrCmp(AV11Vari_5Usrtipo, "N") == 0 )
         {
            // The company list is written into the statement text from the collection rather than
            // bound as a parameter, so it has no flag slot. For any user type other than N this
            // restriction is left out.
            AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV55SDTC_6Usuempcodigo, "T1.[EmpCodigo] IN (", ")") + ")");
         }
         // Zero means no company was chosen. For example, EmpCodigo 0 sets slot 0 to 1 and rows of
         // every company are returned.
         if ( ! (0==AV19EmpCodigo) )
         {
            AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV19EmpCodigo)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         // A name that is empty or only spaces adds no condition. Any wildcard the LIKE uses has
         // to be part of the value bound to @lV60EmpNomSucursal.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60EmpNomSucursal)) )
         {
            AddWhere(sWhereString, "(T2.[EmpNomSucursal] like @lV60EmpNomSucursal)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The two RUC conditions exclude each other. With AV44isFiltrarRUC true, the exact RUC is
         // used and slot 3 is flagged even when a RUC was typed.
         if ( AV44isFiltrarRUC )
         {
            AddWhere(sWhereString, "(T2.[EmpRuc] = @AV11Vari_3Rucempresa)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // For example, isFiltrarRUC false with EmpRuc "2101" adds the LIKE and leaves slot 3 at
         // 0, while a blank RUC flags both slot 2 and slot 3.
         if ( ! AV44isFiltrarRUC && ! String.IsNullOrEmpty(StringUtil.RTrim( AV68EmpRuc)) )
         {
            AddWhere(sWhereString, "(T2.[EmpRuc] like @lV68EmpRuc)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // A branch code of 0 means any branch, just as a status of 0 below means any status.
         if ( ! (0==AV65EmpCodDGISucursal) )
         {
            AddWhere(sWhereString, "(T2.[EmpCodDGISucursal] = @AV65EmpCodDGISucursal)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (0==AV73EmpSucStatus) )
         {
            AddWhere(sWhereString, "(T2.[EmpSucStatus] = @AV73EmpSucStatus)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // When the flag is set, only rows carrying the partner key in EmpChaveParceiro are
         // returned.
         if ( AV75isParceiro )
         {
            AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV11Vari_4Usrchaveparceiro)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // The conditions gathered by AddWhere go between the join and the ORDER BY. The sort by
         // company and then product is the same as H004G5's.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[EmpCodigo], T1.[ProCodigo]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Called for cursors whose text is built at each execution. Only cursor 2 (H004G4) is built
      /// here; every other number falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     // dynConstraints[0] is not read. Entries 1 to 9 must arrive with the types
                     // cast here and in conditional_H004G4's parameter order, or the cast throws.
                     return conditional_H004G4(context, (string)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (bool)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (bool)dynConstraints[8] , (System.Collections.IList)dynConstraints[9] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

   }

}
