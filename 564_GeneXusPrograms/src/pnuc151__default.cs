/*
 * Declares the fifteen statements a branch status change runs and maps the rows of its queries
 * into caller buffers. getCursors builds the shared static definitions once, then wraps each as a
 * ForEachCursor for a SELECT or an UpdateCursor for an UPDATE. A statement's position in that
 * array is the index used everywhere else. The licence rows, the RUC status row and the preference
 * rows are read WITH (UPDLOCK), so they stay locked until the matching UPDATE writes them back.
 * getResults handles only the SELECT indices; the UPDATE indices 4, 5, 9, 10, 12 and 13 fall
 * through its switch and leave the buffer untouched.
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
   /// Statements of pnuc151 (199), which changes a branch's status and its licence: the branch's
   /// licence row (TNUC007Produtos, product 24 as plic017 reads it, with the branch's status), its
   /// RUC and name, its status, its products' licence dates with their updates, the counts of the
   /// RUC's branches (all, and those in the new status), the RUC's status (TNUC007RUT) and its
   /// update, the logged user's preference rows (TNUC002Preferencias) and their update, and a
   /// commercial model's acronym (TNUC036); with the columns its routines read.
   /// </summary>
   public class pnuc151__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order here must match the def array: moving an entry changes the index that callers
      /// and getResults use for it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         };
      }

      /// <summary>
      /// Runs on every getCursors call but fills def only the first time; several parameter arrays
      /// are reused by more than one statement.
      /// </summary>
      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          // Shared by the first four queries, which all filter on the same branch code.
          Object[] prmEmpCodigo;
          prmEmpCodigo = new Object[] {
          new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00HN6;
          prmP00HN6 = new Object[] {
          new ParDef("@EmpSucStatus",GXType.Int16,1,0) ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00HN7;
          // Both dates are nullable, so a licence date can be written as NULL; case 3 reads the
          // same columns back with a null flag after each.
          prmP00HN7 = new Object[] {
          new ParDef("@EmpDatAtivacaoLic",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpDatInativacaoLic",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@ProCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00HN9;
          // Also bound to the locking read of the RUC status row, which takes the same single RUC
          // parameter; Char(12) matches the 12-character read of EmpRuc.
          prmP00HN9 = new Object[] {
          new ParDef("@AV10EmpRuc",GXType.Char,12,0)
          };
          Object[] prmP00HN11;
          prmP00HN11 = new Object[] {
          new ParDef("@AV10EmpRuc",GXType.Char,12,0) ,
          new ParDef("@AV9EmpSucStatus",GXType.Int16,1,0)
          };
          Object[] prmP00HN13;
          // Shared by both UPDATE statements on the RUC status table; the new status comes first,
          // then the RUC that selects the row.
          prmP00HN13 = new Object[] {
          new ParDef("@EmpStatus",GXType.Int16,1,0) ,
          new ParDef("@EmpRuc",GXType.Char,12,0)
          };
          Object[] prmP00HN15;
          prmP00HN15 = new Object[] {
          new ParDef("@AV18VariaveisGlobais__Usuariologado",GXType.Decimal,10,0)
          };
          Object[] prmP00HN16;
          // The content is declared with a large VarChar length and as nullable, matching the
          // long-text read with a null flag in case 11; the other three values form the row's key.
          prmP00HN16 = new Object[] {
          new ParDef("@PrfUsrConteudo",GXType.VarChar,2097152,0){Nullable=true} ,
          new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
          new ParDef("@PrfUsrEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@PrfUsrPreferencia",GXType.Int16,4,0)
          };
          Object[] prmP00HN18;
          // The commercial model code is bound as Decimal(10,0), the same width at which case 0
          // reads EmpModComercial back as a long.
          prmP00HN18 = new Object[] {
          new ParDef("@AV30AuxEmpModComercial",GXType.Decimal,10,0)
          };
          // Cursor 10 is run by none of pnuc151's routines; it is the RUC status update again.
          def= new CursorDef[] {
              new CursorDef("P00HN2", "SELECT TOP 1 T1.[ProCodigo], T1.[EmpCodigo], T1.[EmpModComercial], T1.[EmpAmbiente], T1.[EmpChaveParceiro], T2.[EmpSucStatus], T1.[EmpStatusLicenca] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV11EmpCodigo and T1.[ProCodigo] = 24 ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmEmpCodigo,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00HN3", "SELECT TOP 1 [EmpCodigo], [EmpRuc], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmEmpCodigo,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00HN4", "SELECT TOP 1 [EmpCodigo], [EmpSucStatus] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmEmpCodigo,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00HN5", "SELECT T1.[EmpCodigo], T2.[EmpSucStatus], T1.[EmpAmbiente], T1.[EmpDatAtivacaoLic], T1.[EmpDatInativacaoLic], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (UPDLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV11EmpCodigo ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmEmpCodigo,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00HN6", "UPDATE [TNUC007] SET [EmpSucStatus]=@EmpSucStatus  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmP00HN6)
             ,new CursorDef("P00HN7", "UPDATE [TNUC007Produtos] SET [EmpDatAtivacaoLic]=@EmpDatAtivacaoLic, [EmpDatInativacaoLic]=@EmpDatInativacaoLic  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK,prmP00HN7)
             ,new CursorDef("P00HN9", "SELECT COUNT(*) FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV10EmpRuc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HN9,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00HN11", "SELECT COUNT(*) FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV10EmpRuc) AND ([EmpSucStatus] = @AV9EmpSucStatus) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HN11,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00HN12", "SELECT TOP 1 [EmpRuc], [EmpStatus] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV10EmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00HN9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00HN13", "UPDATE [TNUC007RUT] SET [EmpStatus]=@EmpStatus  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP00HN13)
             ,new CursorDef("P00HN14", "UPDATE [TNUC007RUT] SET [EmpStatus]=@EmpStatus  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP00HN13)
             ,new CursorDef("P00HN15", "SELECT [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo], [PrfUsrEmpCodigo] FROM [TNUC002Preferencias] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV18VariaveisGlobais__Usuariologado ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00HN15,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00HN16", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK,prmP00HN16)
             ,new CursorDef("P00HN17", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK,prmP00HN16)
             ,new CursorDef("P00HN18", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV30AuxEmpModComercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HN18,1, GxCacheFrequency.OFF ,false,true )
          };
       }
      }

      /// <summary>
      /// Copies the current row of a SELECT into one-element arrays in buf, one slot per column,
      /// with an extra bool slot after any column that can be NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpModComercial may be NULL, so its flag takes buf[3]; from there on, the slot
               // number equals the column number, e.g. EmpAmbiente, column 4, lands in buf[4]
               // rather than buf[3].
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((short[]) buf[4])[0] = rslt.getShort(4);
                     ((string[]) buf[5])[0] = rslt.getVarchar(5);
                     ((short[]) buf[6])[0] = rslt.getShort(6);
                     ((string[]) buf[7])[0] = rslt.getVarchar(7);
                     return;
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     return;
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     return;
               // Both licence dates carry a null flag, so ProCodigo, the sixth column, ends up in
               // buf[7]; the dates come from getGXDateTime, matching the DateTime parameters that
               // the licence-date UPDATE binds.
               case 3 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                     ((bool[]) buf[6])[0] = rslt.wasNull(5);
                     ((long[]) buf[7])[0] = rslt.getLong(6);
                     return;
               // Both counts return one COUNT(*) column, so they share a layout: the count goes in
               // buf[0] and its null flag in buf[1].
               case 6 :
               case 7 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     return;
               // The locked RUC status row: the RUC as a 12-character string and its current
               // status as a short.
               case 8 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     return;
               // Preference rows come back in key order: user, company, preference. The content is
               // read as long text with its null flag, and the company code is stored last, in
               // buf[4], although it is the middle part of the key.
               case 11 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((long[]) buf[4])[0] = rslt.getLong(4);
                     return;
               // The acronym is read as a fixed 3-character string; a row comes back only when the
               // commercial model code matches.
               case 14 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 3);
                     return;
         }
      }

      /// <summary>
      /// Static and shared by all instances, so every helper of this class uses one set of
      /// definitions, built on first use.
      /// </summary>
      private static CursorDef[] def;
   }

}
