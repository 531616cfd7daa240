/*
 * Provides seven single-row SQL Server lookups for a sign-in flow, covering service addresses,
 * mail-provider hosts, users by e-mail, a company product's environment, a user's profile in a
 * company and single-sign-on settings, plus the code that unpacks each row. getCursors builds the
 * shared definitions on first use and wraps them in ForEachCursor objects whose positions are the
 * cursor numbers getResults switches on. A caller opens a cursor with values in the order of its
 * ParDef list, then calls getResults with the same number.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of the sign-in provider's callback pelnora156 (286_GeneXusPrograms/src/pelnora156.cs),
   /// written from its routines' use: H00GL2 the address of the mail API (TNUC011, code 31: the API of
   /// the scopes pnuc710 gives for "N", as pnuc532 asks for the sign-in and pnuc540 reads it), H00GL3
   /// the POP3 host of the Microsoft provider (TNUC041), H00GL4 the user of the session's e-mail
   /// (TNUC002), H00GL5 the environment of a company's product (TNUC007Produtos), H00GL6 the user's
   /// profile in a company (TNUC002Empresas, TNUC005), H00GL7 the Google sign-in parameters (GALRORIO),
   /// H00GL8 the type of the user of the session's e-mail.
   /// </summary>
   public class pelnora156__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // def is null until cursorDefinitions has run, so this call must come before the array is
         // indexed.
         cursorDefinitions();
         // Seven cursors, numbered 0 to 6, match the seven definitions and the seven cases in
         // getResults; keep all three in step.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
      }

      /// <summary>
      /// Static, so every instance of this helper shares one set of definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only on the first call and reused afterwards.
         if ( def == null )
         {
            Object[] prmH00GL2;
            // H00GL2, H00GL3 and H00GL7 use fixed filters or none at all, so their parameter lists
            // are empty.
            prmH00GL2 = new Object[] {
            };
            Object[] prmH00GL3;
            prmH00GL3 = new Object[] {
            };
            Object[] prmH00GL4;
            // H00GL4 and H00GL8 both bind the same e-mail placeholder as varchar(80).
            prmH00GL4 = new Object[] {
            new ParDef("@AV63UsrEmail",GXType.VarChar,80,0)
            };
            Object[] prmH00GL5;
            prmH00GL5 = new Object[] {
            new ParDef("@AV89Empresa__Codigoempresa",GXType.Decimal,10,0)
            };
            Object[] prmH00GL6;
            // Values bind in placeholder order: user code, then company code, both decimal(10,0).
            prmH00GL6 = new Object[] {
            new ParDef("@AV87UsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV89Empresa__Codigoempresa",GXType.Decimal,10,0)
            };
            Object[] prmH00GL7;
            prmH00GL7 = new Object[] {
            };
            Object[] prmH00GL8;
            prmH00GL8 = new Object[] {
            new ParDef("@AV63UsrEmail",GXType.VarChar,80,0)
            };
            // Each statement returns at most one row: TOP 1 with ORDER BY keeps the lowest key,
            // e.g. the lowest UsrCodigo when two users share an e-mail. WITH (NOLOCK) reads
            // without shared locks, so uncommitted changes can be seen. H00GL6 needs a matching
            // TNUC007 row (inner join) but not a TNUC005 row (left join). H00GL7 has no WHERE and
            // takes the row with the lowest ParCodigo.
            def= new CursorDef[] {
                new CursorDef("H00GL2", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 31 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GL2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00GL3", "SELECT TOP 1 [ProvSequencial], [ProvIsMicrosoft], [ProvHostPOP3] FROM [TNUC041] WITH (NOLOCK) WHERE [ProvIsMicrosoft] = 1 ORDER BY [ProvSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GL3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00GL4", "SELECT TOP 1 [UsrEmail], [UsrCodigo], [UsrNome], [UsrTipo], [UsrChaveParceiro], [UsrTpoLogin] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrEmail] = @AV63UsrEmail ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GL4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00GL5", "SELECT TOP 1 [ProCodigo], [EmpCodigo], [EmpAmbiente] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV89Empresa__Codigoempresa ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GL5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00GL6", "SELECT TOP 1 T2.[EmpRuc], T1.[UsrCodigo], T1.[EmpCodigo], T1.[PerCodigo], T3.[PerNome] FROM (([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) LEFT JOIN [TNUC005] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc] AND T3.[PerCodigo] = T1.[PerCodigo]) WHERE T1.[UsrCodigo] = @AV87UsrCodigo and T1.[EmpCodigo] = @AV89Empresa__Codigoempresa ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GL6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00GL7", "SELECT TOP 1 [ParCodigo], [ParSsoGoogle], [ParSsoGoogleUsuarios], [ParSsoGoogleDominios], [ParSsoGoogleDominiosBloqueados] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GL7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00GL8", "SELECT TOP 1 [UsrCodigo], [UsrEmail], [UsrTipo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrEmail] = @AV63UsrEmail ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GL8,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into slot 0 of the typed arrays in buf, in
      /// SELECT column order; each nullable column's wasNull flag takes the slot after its value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // A cursor number outside 0 to 6 matches no case and leaves buf unchanged.
         switch ( cursor )
         {
               // WsvDireccion may be null, and the flag in buf[2] says so.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // ProvIsMicrosoft is read as a bool and ProvHostPOP3 without a null flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Six columns fill eight slots: UsrChaveParceiro and UsrTpoLogin each add a null
               // flag, in buf[5] and buf[7].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
               // No null flags: EmpAmbiente is read straight into buf[2] as a short.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // EmpRuc comes from the joined TNUC007 as 12 fixed-width characters; only PerCodigo
               // has a null flag (buf[4]), and PerNome from the left join has none.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  return;
               // Every column after ParCodigo is nullable, so five columns fill nine slots, with
               // flags in buf[2], buf[4], buf[6] and buf[8].
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  return;
               // Same table and filter as cursor 2, but only three columns and no null flags.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
