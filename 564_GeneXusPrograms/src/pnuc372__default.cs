/*
 * Builds the nine lookups that a mail-sending procedure runs to choose its SMTP settings. The
 * sources are a per-usage default account, the company's own configuration found by RUC, an active
 * white label linked by company code or by RUC, an OAuth account and its provider, and the
 * company's sender name. Every statement is a TOP 1 read under NOLOCK, so each cursor yields at
 * most one row and may see uncommitted data. Cursor 6 has no fixed SQL; getDynamicStatement hands
 * it to conditional_P00X58, which builds the text at run time. getResults then unpacks each
 * cursor's columns into buffer slots.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pnuc372 (the SMTP settings of a mail): P00X52 the default account of a usage
   /// (TNUC038Uso, TNUC038), P00X53/P00X59 a company's RUC (TNUC007), P00X54 the company's own
   /// account (TNUC007RUT), P00X55/P00X56 an active white label's account by company code or RUC
   /// (TNUC030Empresas, TNUC030), P00X57 the OAuth account (TAUTH003), P00X58 its provider (TNUC041)
   /// and P00X510 the company's sender name (TNUC007RUT).
   /// </summary>
   public class pnuc372__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The provider of an OAuth account: type 2 is Google's, type 1 Microsoft's.
      /// </summary>
      protected Object[] conditional_P00X58( IGxContext context ,
                                             short AV54AuthContaTpProvedorOAuth ,
                                             bool A1937ProvIsGoogle ,
                                             bool A2274ProvIsMicrosoft )
      {
         // Conditions are collected in sWhereString through the base helper AddWhere. For any
         // provider type other than 1 or 2, including 0, no condition is added, and the query
         // returns the first provider by ProvSequencial whatever its flags.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Only element 0, the SQL text, is filled in. No parameter values are needed, which
         // matches the empty prmP00X58.
         Object[] GXv_Object1 = new Object[2];
         scmdbuf = "SELECT TOP 1 [ProvIsMicrosoft], [ProvIsGoogle], [ProvHostSMTP], [ProvPortaSMTP], [ProvSSLSMTP], [ProvSequencial] FROM [TNUC041] WITH (NOLOCK)";
         // The two tests are exclusive, since the type is a single value, so at most one condition
         // is ever added.
         if ( AV54AuthContaTpProvedorOAuth == 2 )
         {
            AddWhere(sWhereString, "([ProvIsGoogle] = 1)");
         }
         if ( AV54AuthContaTpProvedorOAuth == 1 )
         {
            AddWhere(sWhereString, "([ProvIsMicrosoft] = 1)");
         }
         // ORDER BY ProvSequencial makes TOP 1 pick the lowest-numbered provider that matches. For
         // example, if two providers are flagged Google, type 2 returns the one with the smaller
         // sequence.
         scmdbuf = scmdbuf + sWhereString + " ORDER BY [ProvSequencial]";
         GXv_Object1[0] = scmdbuf;
         return GXv_Object1 ;
      }

      /// <summary>
      /// The data-store layer asks here for the SQL of dynamic cursors. Only cursor 6 is answered
      /// in this method, and every other number falls back to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 6 :
                     // Each unboxing cast needs the exact boxed type. dynConstraints[0] must
                     // arrive as a boxed short and the next two as bools; a boxed int in slot 0
                     // would throw InvalidCastException.
                     return conditional_P00X58(context, (short)dynConstraints[0] , (bool)dynConstraints[1] , (bool)dynConstraints[2] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The array positions are the cursor numbers used by getDynamicStatement and getResults;
      /// position 6 is the dynamic provider query.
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
         };
      }

      /// <summary>
      /// This field is static and filled once, so all helper instances share the same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00X52 = new Object[] {
            new ParDef("@AV28usoSMTP",GXType.Int16,4,0)
            };
            Object[] prmP00X53 = new Object[] {
            new ParDef("@AV29EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00X54 = new Object[] {
            new ParDef("@AV30EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP00X55 = new Object[] {
            new ParDef("@AV29EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00X56 = new Object[] {
            new ParDef("@AV30EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP00X57 = new Object[] {
            new ParDef("@AV42AuthContaSeq",GXType.Decimal,18,0)
            };
            // The array is empty because the SQL text built by conditional_P00X58 has no
            // placeholders.
            Object[] prmP00X58 = new Object[] {
            };
            Object[] prmP00X59 = new Object[] {
            new ParDef("@AV29EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00X510 = new Object[] {
            new ParDef("@AV30EmpRuc",GXType.NChar,12,0)
            };
            // P00X53 and P00X59 hold the same query, which is why getResults serves cursors 1 and
            // 7 with one case. P00X55 and P00X56 both require WLbStatus and WLbEmailEstado to be
            // 'A'. The second reaches the company through TNUC007 by RUC rather than by company
            // code.
            def= new CursorDef[] {
                new CursorDef("P00X52", "SELECT TOP 1 T1.[EmailUsoSMTP], T2.[EmailIsOAuth], T2.[AuthContaSeq], T2.[EmailHost], T2.[EmailPorta], T2.[EmailSSL], T2.[EmailUsuario], T2.[EmailRemetente], T2.[EmailTimeOut], T1.[EmailSeq], T2.[EmailNombreRemetente], T2.[EmailAutenticaServer], T2.[EmailSenha] FROM ([TNUC038Uso] T1 WITH (NOLOCK) INNER JOIN [TNUC038] T2 WITH (NOLOCK) ON T2.[EmailSeq] = T1.[EmailSeq]) WHERE T1.[EmailUsoSMTP] = @AV28usoSMTP ORDER BY T1.[EmailSeq], T1.[EmailUsoSMTP] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X52,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00X53", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV29EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X53,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00X54", "SELECT TOP 1 [EmpRuc], [EmpEmailIsOAuth], [EmpEmailAuthContaSeq], [EmpEmailHost], [EmpEmailPort], [EmpEmailSSL], [EmpEmailUser], [EmpEmailRemetente], [EmpEmailTimeout], [EmpEmailEstado], [EmpEmailNombreRemetente], [EmpEmailAutenticaServer], [EmpEmailSenha] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV30EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X54,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00X55", "SELECT TOP 1 T1.[WLbCodigo], T2.[WLbEmailEstado], T2.[WLbStatus], T1.[WLbEmpCodigo], T2.[WLbEmailHost], T2.[WLbEmailPort], T2.[WLbEmailSSL], T2.[WLbEmailUser], T2.[WLbEmailRemetente], T2.[WLbEmailNombreRemetente], T2.[WLbEmailTimeout], T2.[WLbEmailAutenticaServer], T2.[WLbEmailSenha] FROM ([TNUC030Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC030] T2 WITH (NOLOCK) ON T2.[WLbCodigo] = T1.[WLbCodigo]) WHERE (T1.[WLbEmpCodigo] = @AV29EmpCodigo) AND (T2.[WLbStatus] = 'A') AND (T2.[WLbEmailEstado] = 'A') ORDER BY T1.[WLbCodigo], T1.[WLbEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X55,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00X56", "SELECT TOP 1 T1.[WLbCodigo], T1.[WLbEmpCodigo], T2.[WLbEmailEstado], T2.[WLbStatus], T3.[EmpRuc], T2.[WLbEmailHost], T2.[WLbEmailPort], T2.[WLbEmailSSL], T2.[WLbEmailUser], T2.[WLbEmailRemetente], T2.[WLbEmailNombreRemetente], T2.[WLbEmailTimeout], T2.[WLbEmailAutenticaServer], T2.[WLbEmailSenha] FROM (([TNUC030Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC030] T2 WITH (NOLOCK) ON T2.[WLbCodigo] = T1.[WLbCodigo]) INNER JOIN [TNUC007] T3 WITH (NOLOCK) ON T3.[EmpCodigo] = T1.[WLbEmpCodigo]) WHERE (T3.[EmpRuc] = @AV30EmpRuc) AND (T2.[WLbStatus] = 'A') AND (T2.[WLbEmailEstado] = 'A') ORDER BY T1.[WLbCodigo], T1.[WLbEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X56,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00X57", "SELECT TOP 1 [AuthContaSeq], [AuthContaToken], [AuthContaEmail], [AuthContaTpProvedorOAuth] FROM [TAUTH003] WITH (NOLOCK) WHERE [AuthContaSeq] = @AV42AuthContaSeq ORDER BY [AuthContaSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X57,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00X58", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X58,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00X59", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV29EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X59,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00X510", "SELECT TOP 1 [EmpRuc], [EmpDorraviaMailNomeEmitente] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV30EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X510,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Thirteen columns fill 16 slots. EmailIsOAuth is read with getBool and has no null
               // flag. AuthContaSeq, column 3, fills buf[2] with its flag in buf[3]. The sender
               // name, authentication server and password come last, the first two each followed
               // by a flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  ((long[]) buf[9])[0] = rslt.getLong(9);
                  ((long[]) buf[10])[0] = rslt.getLong(10);
                  ((string[]) buf[11])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  ((string[]) buf[13])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((string[]) buf[15])[0] = rslt.getVarchar(13);
                  return;
               // Cursors 1 and 7 select the same two columns, so one mapping serves both. EmpRuc
               // is read as a fixed 12-character string, matching its NChar(12) type.
               case 1 :
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Nearly every column here carries a null flag, giving 22 slots for 13 columns.
               // EmpEmailIsOAuth at column 2 and EmpEmailTimeout at column 9 (buf[14]) are the
               // exceptions.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((long[]) buf[14])[0] = rslt.getLong(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((string[]) buf[16])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((string[]) buf[18])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((string[]) buf[20])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  return;
               // Thirteen columns fill 23 slots. WLbCodigo, WLbStatus and WLbEmpCodigo (columns 1,
               // 3 and 4) have no flag, while every mail setting has one. For example, the port,
               // column 6, fills buf[7] and buf[8].
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((long[]) buf[17])[0] = rslt.getLong(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  return;
               // This case adds column 5, EmpRuc from the join with TNUC007. It is read as a
               // 12-character string into buf[5] with its flag in buf[6], giving 25 slots for 14
               // columns.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 12);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((int[]) buf[9])[0] = rslt.getInt(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((long[]) buf[19])[0] = rslt.getLong(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((string[]) buf[23])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  return;
               // AuthContaToken and AuthContaEmail are read without null flags. Only the provider
               // type, column 4, has one, in buf[4].
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // The column order follows the SELECT built in conditional_P00X58, with the
               // Microsoft flag before the Google flag. Changing that SELECT list means changing
               // this case too.
               case 6 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // The sender-name column can be NULL, so its flag goes to buf[2].
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
