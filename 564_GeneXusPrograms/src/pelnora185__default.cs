/*
 * Serves the statements of a page that lists companies with their partner key and product, filters
 * them, and looks up a company's extension row, a partner hash and the last sync time. Fixed
 * statements sit in cursorDefinitions. Cursors 3, 4 and 7 are built at run time by
 * getDynamicStatement from the conditional_ methods, which add a condition only when the user type
 * or a filter calls for it. A cursor's index is its position in getCursors and must match the case
 * numbers in getDynamicStatement and getResults.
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
   /// Statements of the DorraVia Intercambio activation page (pelnora185): H00IC2 the partners of
   /// the partner combo (TNUC035), H00IC3/H00IC4 a partner's companies for select/unselect all,
   /// H00IC5/H00IC9 the companies listed and counted (a partner user sees only his own; the
   /// partner, RUT and name filters add their condition only when given), H00IC6 the company's
   /// row of the extension (type 3, the one pnuc727 writes), H00IC7 the last cloud sync time that
   /// the partner's hash is decrypted with, H00IC8 the partner's hash of the extension.
   /// </summary>
   public class pelnora185__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by H00IC5 and H00IC9. The three-table join means a product row whose company or RUT
      /// row is missing never shows up, and NOLOCK lets rows of uncommitted transactions be read.
      /// </summary>
      const string Empresas = "SELECT T1.[ProCodigo], T1.[EmpCodigo], T3.[EmpRazSocial], T2.[EmpRuc], T1.[EmpChaveParceiro] FROM (([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc])";

      protected Object[] conditional_H00IC5( IGxContext context ,
                                             string AV46VariaveisGlobais_gxTpr_Usrtipo ,
                                             string AV66filtroSocio ,
                                             string AV5FiltroRUC ,
                                             string AV67FiltroRazSocial )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // One flag per parameter of prmH00IC5, in the same order: the user's partner key, the
         // partner filter, the RUC pattern and the name pattern. A 1 marks a parameter that the
         // text leaves out.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         string scmdbuf = Empresas;
         // Only user type "P" is held to its own partner key; every other type gets no partner
         // restriction from this step.
         if ( StringUtil.StrCmp(AV46VariaveisGlobais_gxTpr_Usrtipo, "P") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV46VariaveisGlobais__Usrchaveparceiro)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         // Trimming makes a filter of only spaces count as empty; the RUC and name filters below
         // follow the same rule.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66filtroSocio)) )
         {
            AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV66filtroSocio)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // For example, a user of any type other than "P" who fills only the RUC filter ends with
         // flags {1, 1, 0, 1} and a single LIKE condition on T2.EmpRuc.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5FiltroRUC)) )
         {
            AddWhere(sWhereString, "(T2.[EmpRuc] like @lV5FiltroRUC)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67FiltroRazSocial)) )
         {
            AddWhere(sWhereString, "(T3.[EmpRazSocial] like @lV67FiltroRazSocial)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf += sWhereString;
         // The ORDER BY is appended after all conditions, so it stays last whatever filters were
         // added.
         scmdbuf += " ORDER BY T1.[EmpCodigo], T1.[ProCodigo]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected Object[] conditional_H00IC6( IGxContext context ,
                                             string AV46VariaveisGlobais_gxTpr_Usrtipo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int3 = new short[2];
         Object[] GXv_Object4 = new Object[2];
         string scmdbuf = "SELECT [ExtInEmpRuc], [ExtInSocio], [ExtInTipo], [ExtInEmpAtiva] FROM [TNUC051Empresas] WITH (NOLOCK)";
         // Both of these conditions are always present, so flag slot 0, for @AV15EmpRuc, is never
         // set.
         AddWhere(sWhereString, "([ExtInEmpRuc] = @AV15EmpRuc)");
         AddWhere(sWhereString, "([ExtInTipo] = 3)");
         // A partner user matches only the extension row of its own partner. Other users match
         // rows of every partner for that RUC, ordered by partner.
         if ( StringUtil.StrCmp(AV46VariaveisGlobais_gxTpr_Usrtipo, "P") == 0 )
         {
            AddWhere(sWhereString, "([ExtInSocio] = @AV46VariaveisGlobais__Usrchaveparceiro)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [ExtInTipo], [ExtInSocio], [ExtInEmpRuc]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 3 :
               case 7 :
                  // dynConstraints must carry the user type first and then the partner, RUC and
                  // name filters, in the parameter order of conditional_H00IC5, so cursors 3 and 7
                  // get the same text.
                  return conditional_H00IC5(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
               case 4 :
                  // Only the user type is passed here; the RUC is always bound as a parameter, so
                  // it never changes the text.
                  return conditional_H00IC6(context, (string)dynConstraints[0] );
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
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once on the first call, since def is static and shared by all instances.
         if ( def == null )
         {
            Object[] prmH00IC2;
            prmH00IC2 = new Object[] {
            };
            // H00IC3 and H00IC4 have the same text and a single @AV66filtroSocio parameter. They
            // differ only in cursor slot, 1 and 2, which getResults reads the same way.
            Object[] prmH00IC3;
            prmH00IC3 = new Object[] {
            new ParDef("@AV66filtroSocio",GXType.NVarChar,40,0)
            };
            Object[] prmH00IC4;
            prmH00IC4 = new Object[] {
            new ParDef("@AV66filtroSocio",GXType.NVarChar,40,0)
            };
            // prmH00IC5 and prmH00IC9 must stay identical, because both cursors run the text that
            // conditional_H00IC5 builds against this order of four parameters.
            Object[] prmH00IC5;
            prmH00IC5 = new Object[] {
            new ParDef("@AV46VariaveisGlobais__Usrchaveparceiro",GXType.NVarChar,40,0) ,
            new ParDef("@AV66filtroSocio",GXType.NVarChar,40,0) ,
            new ParDef("@lV5FiltroRUC",GXType.NChar,12,0) ,
            new ParDef("@lV67FiltroRazSocial",GXType.NVarChar,150,0)
            };
            Object[] prmH00IC6;
            prmH00IC6 = new Object[] {
            new ParDef("@AV15EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV46VariaveisGlobais__Usrchaveparceiro",GXType.NVarChar,40,0)
            };
            // H00IC7 takes no parameters. TOP 1 over ORDER BY ParCodigo returns the parameter row
            // with the lowest code.
            Object[] prmH00IC7;
            prmH00IC7 = new Object[] {
            };
            // H00IC8 keeps only the type 3 rows of the partner key it is given.
            Object[] prmH00IC8;
            prmH00IC8 = new Object[] {
            new ParDef("@AV54EmpChaveParceiro",GXType.NVarChar,40,0)
            };
            Object[] prmH00IC9;
            prmH00IC9 = new Object[] {
            new ParDef("@AV46VariaveisGlobais__Usrchaveparceiro",GXType.NVarChar,40,0) ,
            new ParDef("@AV66filtroSocio",GXType.NVarChar,40,0) ,
            new ParDef("@lV5FiltroRUC",GXType.NChar,12,0) ,
            new ParDef("@lV67FiltroRazSocial",GXType.NVarChar,150,0)
            };
            // The dynamic cursors carry the placeholder text "scmdbuf", and their real SQL comes
            // from getDynamicStatement for the same index. H00IC2 lists only partners whose
            // SocAtivo is 'A', ordered by name.
            def= new CursorDef[] {
                new CursorDef("H00IC2", "SELECT [SocSequencial], [SocClaveSocio], [SocRazaoSocial], [SocAtivo] FROM [TNUC035] WITH (NOLOCK) WHERE [SocAtivo] = 'A' ORDER BY [SocRazaoSocial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IC2,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00IC3", "SELECT T1.[ProCodigo], T1.[EmpCodigo], T1.[EmpChaveParceiro], T2.[EmpRuc] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpChaveParceiro] = @AV66filtroSocio ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IC3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00IC4", "SELECT T1.[ProCodigo], T1.[EmpCodigo], T1.[EmpChaveParceiro], T2.[EmpRuc] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpChaveParceiro] = @AV66filtroSocio ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IC4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00IC5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IC5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00IC6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IC6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("H00IC7", "SELECT TOP 1 [ParCodigo], [ParSincNubeFchHoraUlt] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IC7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00IC8", "SELECT [ExtInTipo], [ExtInSocio], [ExtInHash] FROM [TNUC051] WITH (NOLOCK) WHERE [ExtInTipo] = 3 and [ExtInSocio] = @AV54EmpChaveParceiro ORDER BY [ExtInTipo], [ExtInSocio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IC8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00IC9", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IC9,100, GxCacheFrequency.OFF ,true,false )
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
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               case 1 :
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  return;
               // The same five columns are read for both cursors, with the partner key last.
               case 3 :
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
               // The company RUC, the partner, the type as a short and the active flag as a bool,
               // in select order.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  return;
               // The null flag on column 2 lets a row with no recorded sync time be told apart
               // from a real date.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // buf[3] records whether the hash column was NULL, apart from the string read just
               // before it.
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
