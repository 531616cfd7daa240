/*
 * Supplies the eleven reads of a user's branch and access page and unpacks their rows into typed
 * buffers by cursor index. Eight statements are fixed SQL built once into the static def table.
 * Cursors 5, 6 and 7 hold only the text "scmdbuf" there; getDynamicStatement builds their real SQL
 * when they run, writing the list of branch codes to exclude into the WHERE clause. The three
 * dynamic statements differ only in their source rows and in one bound parameter, and they share
 * the NotIn filter. getResults reads each statement's columns into slots that follow its SELECT
 * list.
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
   /// Statements of a user's branch and accesses page (pelnora097), from the buffers its pieces read
   /// and the values they pass: H00BB2 the user (TNUC002), H00BB3 the user's branch with its name,
   /// profile and RUC (TNUC002Empresas, TNUC007), H00BB4 a branch's RUC, H00BB5 the branches of a
   /// partner key (TNUC007Produtos), H00BB6 the user's branches; the branch list by the session's user
   /// type, each without the user's branches (H00BB7 every branch, H00BB8 the partner's, H00BB9 the
   /// logged user's); H00BB10 a branch's partner key; the profiles (TNUC005) of a partner key (H00BB11)
   /// and of a RUC (H00BB12).
   /// </summary>
   public class pelnora097__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         // The case numbers are cursor positions in def, not the digits in the statement names:
         // H00BB7 is cursor 5. The caller's dynConstraints must hold values of the cast types in
         // this order. Unboxing a value boxed as another type to long throws InvalidCastException.
         switch ( cursor )
         {
               case 5 :
                     return conditional_H00BB7(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] );
               case 6 :
                     return conditional_H00BB8(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
               case 7 :
                     return conditional_H00BB9(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] );
         }
         // Every other cursor has fixed SQL in def, so the base class handles it.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>"The branch is not one of the user's" (every branch when the user has none).</summary>
      private string NotIn( string column ,
                            GxSimpleCollection<long> AV72AuxEmpCodigo )
      {
         // ValueList writes the collection's values into an IN list on the given column, and the
         // NOT around it turns that into an exclusion. With codes 3 and 8, a row is kept only if
         // its code is neither 3 nor 8. The codes become part of the SQL text rather than bound
         // parameters.
         return "(NOT (" + new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV72AuxEmpCodigo), column + " IN (", ")") + "))";
      }

      protected Object[] conditional_H00BB7( IGxContext context ,
                                             long A1EmpCodigo ,
                                             GxSimpleCollection<long> AV72AuxEmpCodigo )
      {
         // H00BB7 has no parameters, so the exclusion is its only filter. The returned short array
         // is empty, matching the empty prmH00BB7.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         AddWhere(sWhereString, NotIn("[EmpCodigo]", AV72AuxEmpCodigo));
         return new Object[] {"SELECT [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK)" + sWhereString + " ORDER BY [EmpNomSucursal]", new short[0]} ;
      }

      protected Object[] conditional_H00BB8( IGxContext context ,
                                             long A1EmpCodigo ,
                                             GxSimpleCollection<long> AV72AuxEmpCodigo ,
                                             string A508EmpChaveParceiro ,
                                             string AV53VariaveisGlobais_gxTpr_Usrchaveparceiro )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // The partner key stays a bound parameter, the single entry of prmH00BB8. Only the branch
         // exclusion is written into the text.
         AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV53VariaveisGlobais__Usrchaveparceiro)");
         // The column is qualified with T1 because both joined tables have an EmpCodigo.
         AddWhere(sWhereString, NotIn("T1.[EmpCodigo]", AV72AuxEmpCodigo));
         // The short array has one element, the same count as the parameters in prmH00BB8.
         return new Object[] {"SELECT T1.[ProCodigo], T1.[EmpChaveParceiro], T1.[EmpCodigo], T2.[EmpNomSucursal] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])" + sWhereString + " ORDER BY T2.[EmpNomSucursal]", new short[1]} ;
      }

      protected Object[] conditional_H00BB9( IGxContext context ,
                                             long A1EmpCodigo ,
                                             GxSimpleCollection<long> AV72AuxEmpCodigo ,
                                             long AV53VariaveisGlobais_gxTpr_Usuariologado ,
                                             long A491UsrCodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // This filters by the logged user's code from prmH00BB9. Its SELECT puts EmpCodigo before
         // UsrCodigo, the reverse of H00BB6, and getResults case 7 follows that order.
         AddWhere(sWhereString, "(T1.[UsrCodigo] = @AV53VariaveisGlobais__Usuariologado)");
         AddWhere(sWhereString, NotIn("T1.[EmpCodigo]", AV72AuxEmpCodigo));
         // As with H00BB8, the one-element short array matches the single bound parameter.
         return new Object[] {"SELECT T1.[EmpCodigo], T1.[UsrCodigo], T2.[EmpNomSucursal] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])" + sWhereString + " ORDER BY T2.[EmpNomSucursal]", new short[1]} ;
      }

      /// <summary>
      /// All eleven definitions are wrapped, placeholders included, so the cursor indices line up
      /// with the switches in getDynamicStatement and getResults.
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
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once and shared by every instance. The parameter lists of the dynamic statements
         // are declared here as well, so a new parameter in a dynamic WHERE also needs its ParDef
         // here.
         if ( def == null )
         {
            Object[] prmH00BB2 = new Object[] {
            new ParDef("@AV50pUsrCodigo",GXType.Decimal,10,0)
            };
            // H00BB3 filters on both the user code and the branch code, so TOP 1 returns that one
            // access row or none.
            Object[] prmH00BB3 = new Object[] {
            new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV71pEmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH00BB4 = new Object[] {
            new ParDef("@AV13EmpCodigo",GXType.Decimal,10,0)
            };
            // The same @AV83PerChaveSocio name feeds H00BB5, the branches under the key, and
            // H00BB11, the profiles under the key.
            Object[] prmH00BB5 = new Object[] {
            new ParDef("@AV83PerChaveSocio",GXType.VarChar,40,0)
            };
            Object[] prmH00BB6 = new Object[] {
            new ParDef("@AV50pUsrCodigo",GXType.Decimal,10,0)
            };
            Object[] prmH00BB7 = new Object[] {
            };
            Object[] prmH00BB8 = new Object[] {
            new ParDef("@AV53VariaveisGlobais__Usrchaveparceiro",GXType.VarChar,40,0)
            };
            Object[] prmH00BB9 = new Object[] {
            new ParDef("@AV53VariaveisGlobais__Usuariologado",GXType.Decimal,10,0)
            };
            Object[] prmH00BB10 = new Object[] {
            new ParDef("@AV84empcodigoAux",GXType.Decimal,10,0)
            };
            Object[] prmH00BB11 = new Object[] {
            new ParDef("@AV83PerChaveSocio",GXType.VarChar,40,0)
            };
            // The RUC for the profile list is bound as NChar 12, the width getResults uses when
            // reading EmpRuc.
            Object[] prmH00BB12 = new Object[] {
            new ParDef("@AV16EmpRuc",GXType.NChar,12,0)
            };
            // H00BB10 has no TOP 1 and uses the list count 100. It is ordered by branch and then
            // product, so a branch with several product rows yields one row per product. H00BB11
            // and H00BB12 sort by profile name.
            def= new CursorDef[] {
                new CursorDef("H00BB2", "SELECT TOP 1 [UsrCodigo], [UsrEmail], [UsrNome] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV50pUsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BB2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00BB3", "SELECT TOP 1 T1.[UsrCodigo], T1.[EmpCodigo], T2.[EmpNomSucursal], T1.[PerCodigo], T2.[EmpRuc] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[UsrCodigo] = @UsrCodigo and T1.[EmpCodigo] = @AV71pEmpCodigo ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BB3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00BB4", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BB4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00BB5", "SELECT T1.[ProCodigo], T1.[EmpChaveParceiro], T2.[EmpRuc], T1.[EmpCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpChaveParceiro] = @AV83PerChaveSocio ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BB5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BB6", "SELECT [UsrCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @AV50pUsrCodigo ORDER BY [UsrCodigo], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BB6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BB7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BB7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BB8", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BB8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BB9", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BB9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BB10", "SELECT [ProCodigo], [EmpCodigo], [EmpChaveParceiro] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV84empcodigoAux ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BB10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BB11", "SELECT [PerChaveSocio], [PerNome], [PerCodigo], [EmpRuc] FROM [TNUC005] WITH (NOLOCK) WHERE [PerChaveSocio] = @AV83PerChaveSocio ORDER BY [PerNome] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BB11,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BB12", "SELECT [EmpRuc], [PerNome], [PerCodigo] FROM [TNUC005] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRuc ORDER BY [PerNome] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BB12,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cases follow def positions 0 to 10; cases 5 to 7 read the dynamically built statements.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // H00BB3: the profile code (column 4) is nullable, with its flag in slot 4. The RUC
               // comes last, as a 12-character string in slot 5.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 12);
                  return;
               // H00BB4 reads only the branch code and its 12-character RUC.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // H00BB5 reads the partner key as variable text and the RUC as a fixed 12-character
               // string.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // The layouts of cases 5 to 7 must follow the SELECT lists built in
               // conditional_H00BB7, conditional_H00BB8 and conditional_H00BB9. A column change
               // there needs a matching change here.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // Slot 0 is the branch code and slot 1 the user code, following H00BB9's column
               // order.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // The partner key in column 1 gets a null flag, but H00BB11 filters on it by
               // equality. Returned rows have it non-null, so slot 1 is false.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 12);
                  return;
               // H00BB12 puts the RUC first, as a 12-character string, then the profile name and
               // the profile code.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
