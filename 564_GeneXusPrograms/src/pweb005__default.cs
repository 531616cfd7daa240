/*
 * Keeps one static table of 22 SQL Server statements and gives the caller a cursor list whose
 * positions match that table one for one, so every statement is reached by its index. getCursors
 * has to run before any cursor is used, because it is what fills the table. After a select cursor
 * fetches a row, getResults copies that row into the caller's typed one-element arrays, chosen by
 * the same index. Most selects lock a single row with UPDLOCK, and the update cursor that comes
 * after them changes that row by its key. Update and delete cursors only take parameters and
 * return no rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pweb005 (120_GeneXusPrograms/src/pweb005.cs), the in-house installation's run of
   /// the web synchronization, which no web part holds (474's is another database's): the parameters'
   /// web service (GALRORIO, TNUC011); after DorraVia Web's answer, each item's web code stored and its
   /// pending flag cleared when the web took it: the parameters, a RUT (TNUC007RUT), a company
   /// (TNUC007), a user (TNUC002; one the web removed goes with its companies, TNUC004), a receipt
   /// (TCFE001), a repository file (TNUC009) and a white label (TNUC030); a logo's web code set on the
   /// companies and white labels that name the file by its local code.
   /// </summary>
   public class pweb005__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new cursor for each definition. Element i wraps def[i]: selects become
      /// ForEachCursor, and writes become UpdateCursor, including the two DELETEs at indexes 8 and
      /// 9. If the order changes here or in def, the case numbers in getResults and every index the
      /// caller passes stop matching.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Makes sure def is filled before the array below reads from it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
       };
      }

      /// <summary>
      /// Static, so every instance of this helper shares it. It stays null until the first
      /// cursorDefinitions call and is never rebuilt after that.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Pairs each statement with its parameter array. Each ParDef name matches an @ placeholder
      /// in the SQL. The order inside an array is the order in which the caller supplies the
      /// values.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call builds the table; later calls reuse the same definitions.
         if ( def == null )
         {
            // P00ET2 takes no parameters. It reads the GALRORIO row with the lowest ParCodigo.
            Object[] prmP00ET2;
            prmP00ET2 = new Object[] {
            };
            Object[] prmP00ET3;
            // The web service key comes from ParWsvInvWeb, which P00ET2 fetched. getResults flags
            // that column as possibly null, so the caller must check the flag before binding it
            // here.
            prmP00ET3 = new Object[] {
            new ParDef("@AV12ParWsvInvWeb",GXType.Decimal,10,0)
            };
            Object[] prmP00ET4;
            // P00ET4 also has no parameters, and its UPDATE has no WHERE, so it clears the flag on
            // every GALRORIO row.
            prmP00ET4 = new Object[] {
            };
            Object[] prmP00ET5;
            prmP00ET5 = new Object[] {
            new ParDef("@AV29SDTWebSincronizarRetorno_RUT__Empruc",GXType.Char,12,0)
            };
            Object[] prmP00ET6;
            prmP00ET6 = new Object[] {
            new ParDef("@AV34SDTWebSincronizarRetorno_Empresa__Empcodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ET7;
            // Nullable=true lets the caller store NULL as the web code. The pending flag and the
            // key are always bound.
            prmP00ET7 = new Object[] {
            new ParDef("@EmpWebCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ET8;
            prmP00ET8 = new Object[] {
            new ParDef("@AV35SDTWebSincronizarRetorno_Usuario__Usrcodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ET9;
            prmP00ET9 = new Object[] {
            new ParDef("@UsrWebCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@UsrWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@UsrCodigo",GXType.Decimal,10,0)
            };
            // P00ET10 and P00ET11 bind the same user code. The caller runs TNUC004's delete first,
            // so the user's rows there are gone before the TNUC002 row itself is deleted.
            Object[] prmP00ET10;
            prmP00ET10 = new Object[] {
            new ParDef("@AV35SDTWebSincronizarRetorno_Usuario__Usrcodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ET11;
            prmP00ET11 = new Object[] {
            new ParDef("@AV35SDTWebSincronizarRetorno_Usuario__Usrcodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ET12;
            // The receipt is found by CFEEmpRuc plus type, series and number. The update in
            // P00ET13 keys on EmpCodigo instead, which the caller takes from the sixth column of
            // the fetched row.
            prmP00ET12 = new Object[] {
            new ParDef("@AV38SDTWebSincronizarRetorno_CFE__Empruc",GXType.Char,12,0) ,
            new ParDef("@AV38SDTWebSincronizarRetorno_CFE__Cfetipo",GXType.Int16,4,0) ,
            new ParDef("@AV38SDTWebSincronizarRetorno_CFE__Cfeserie",GXType.VarChar,2,0) ,
            new ParDef("@AV38SDTWebSincronizarRetorno_CFE__Cfenumero",GXType.Int32,7,0)
            };
            Object[] prmP00ET13;
            // The parameter order is the flag first, then the four key parts, matching the SET and
            // WHERE order of P00ET13.
            prmP00ET13 = new Object[] {
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00ET14;
            // A repository file is identified by the pair RepCodigo and RepTipo, so both must be
            // bound.
            prmP00ET14 = new Object[] {
            new ParDef("@AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV41SDTWebSincronizarRetorno_Repositorio__Reptipo",GXType.Int16,4,0)
            };
            Object[] prmP00ET15;
            prmP00ET15 = new Object[] {
            new ParDef("@RepWebCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,4,0)
            };
            Object[] prmP00ET16;
            // White label codes use 18 digits, unlike the 10 used by the other keys.
            prmP00ET16 = new Object[] {
            new ParDef("@AV66SDTWebSincronizarRetorno_WL__Wlbcodigo",GXType.Decimal,18,0)
            };
            Object[] prmP00ET17;
            // Unlike the company and user flags, the white label flag is nullable too, which
            // matches getResults case 14 reading a null flag for it.
            prmP00ET17 = new Object[] {
            new ParDef("@WLbWebCodigo",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@WLbWebSincronizar",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@WLbCodigo",GXType.Decimal,18,0)
            };
            Object[] prmP00ET18;
            // P00ET18 to P00ET23 all bind the local repository code as their second parameter.
            // Each one rewrites every row that names that file in the given column, which may be
            // no rows or several.
            prmP00ET18 = new Object[] {
            new ParDef("@EmpWebRepCodLogo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ET19;
            prmP00ET19 = new Object[] {
            new ParDef("@EmpWebRepCodRepImpLogo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ET20;
            prmP00ET20 = new Object[] {
            new ParDef("@EmpWebRepCodWebLogo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ET21;
            prmP00ET21 = new Object[] {
            new ParDef("@WLbWebLogoRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ET22;
            prmP00ET22 = new Object[] {
            new ParDef("@WLbWebCabRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00ET23;
            prmP00ET23 = new Object[] {
            new ParDef("@WLbWebIconRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo",GXType.Decimal,10,0)
            };
            // P00ET2 and P00ET3 read WITH (NOLOCK) and are never followed by an update of the row
            // they read. The other selects take UPDLOCK so the row stays locked until its update.
            // P00ET12 is the only select without TOP 1, so every matching receipt row comes back,
            // ordered by the full key.
            def= new CursorDef[] {
                new CursorDef("P00ET2", "SELECT TOP 1 [ParWsvInvWeb], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ET2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ET3", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvPorta], [WsvURLBase], [WsvProtocolo], [WsvTimeOut], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV12ParWsvInvWeb ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ET3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ET4", "UPDATE [GALRORIO] SET [ParWebSincronizar]=CONVERT(BIT, 0)", GxErrorMask.GX_NOMASK,prmP00ET4)
               ,new CursorDef("P00ET5", "UPDATE [TNUC007RUT] SET [RutWebSincronizar]=CONVERT(BIT, 0)  WHERE [EmpRuc] = @AV29SDTWebSincronizarRetorno_RUT__Empruc", GxErrorMask.GX_NOMASK,prmP00ET5)
               ,new CursorDef("P00ET6", "SELECT TOP 1 [EmpCodigo], [EmpWebCodigo], [EmpWebSincronizar] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV34SDTWebSincronizarRetorno_Empresa__Empcodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ET6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00ET7", "UPDATE [TNUC007] SET [EmpWebCodigo]=@EmpWebCodigo, [EmpWebSincronizar]=@EmpWebSincronizar  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmP00ET7)
               ,new CursorDef("P00ET8", "SELECT TOP 1 [UsrCodigo], [UsrWebCodigo], [UsrWebSincronizar] FROM [TNUC002] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV35SDTWebSincronizarRetorno_Usuario__Usrcodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ET8,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00ET9", "UPDATE [TNUC002] SET [UsrWebCodigo]=@UsrWebCodigo, [UsrWebSincronizar]=@UsrWebSincronizar  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK,prmP00ET9)
               ,new CursorDef("P00ET10", "DELETE FROM [TNUC004]  WHERE [UsrCodigo] = @AV35SDTWebSincronizarRetorno_Usuario__Usrcodigo", GxErrorMask.GX_NOMASK,prmP00ET10)
               ,new CursorDef("P00ET11", "DELETE FROM [TNUC002]  WHERE [UsrCodigo] = @AV35SDTWebSincronizarRetorno_Usuario__Usrcodigo", GxErrorMask.GX_NOMASK,prmP00ET11)
               ,new CursorDef("P00ET12", "SELECT [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc], [CFEWebSincronizar], [EmpCodigo] FROM [TCFE001] WITH (UPDLOCK) WHERE ([CFEEmpRuc] = @AV38SDTWebSincronizarRetorno_CFE__Empruc) AND ([CFEtipo] = @AV38SDTWebSincronizarRetorno_CFE__Cfetipo) AND ([CFESerie] = @AV38SDTWebSincronizarRetorno_CFE__Cfeserie) AND ([CFENumero] = @AV38SDTWebSincronizarRetorno_CFE__Cfenumero) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ET12,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00ET13", "UPDATE [TCFE001] SET [CFEWebSincronizar]=@CFEWebSincronizar  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00ET13)
               ,new CursorDef("P00ET14", "SELECT TOP 1 [RepTipo], [RepCodigo], [RepWebCodigo] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepCodigo] = @AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo and [RepTipo] = @AV41SDTWebSincronizarRetorno_Repositorio__Reptipo ORDER BY [RepCodigo], [RepTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ET14,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00ET15", "UPDATE [TNUC009] SET [RepWebCodigo]=@RepWebCodigo  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK,prmP00ET15)
               ,new CursorDef("P00ET16", "SELECT TOP 1 [WLbCodigo], [WLbWebCodigo], [WLbWebSincronizar] FROM [TNUC030] WITH (UPDLOCK) WHERE [WLbCodigo] = @AV66SDTWebSincronizarRetorno_WL__Wlbcodigo ORDER BY [WLbCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ET16,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00ET17", "UPDATE [TNUC030] SET [WLbWebCodigo]=@WLbWebCodigo, [WLbWebSincronizar]=@WLbWebSincronizar  WHERE [WLbCodigo] = @WLbCodigo", GxErrorMask.GX_NOMASK,prmP00ET17)
               ,new CursorDef("P00ET18", "UPDATE [TNUC007] SET [EmpWebRepCodLogo]=@EmpWebRepCodLogo  WHERE [EmpLogo] = @AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo", GxErrorMask.GX_NOMASK,prmP00ET18)
               ,new CursorDef("P00ET19", "UPDATE [TNUC007] SET [EmpWebRepCodRepImpLogo]=@EmpWebRepCodRepImpLogo  WHERE [EmpRepImpLogo] = @AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo", GxErrorMask.GX_NOMASK,prmP00ET19)
               ,new CursorDef("P00ET20", "UPDATE [TNUC007] SET [EmpWebRepCodWebLogo]=@EmpWebRepCodWebLogo  WHERE [EmpWebLogo] = @AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo", GxErrorMask.GX_NOMASK,prmP00ET20)
               ,new CursorDef("P00ET21", "UPDATE [TNUC030] SET [WLbWebLogoRepCodigo]=@WLbWebLogoRepCodigo  WHERE [WLbLogoRepCodigo] = @AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo", GxErrorMask.GX_NOMASK,prmP00ET21)
               ,new CursorDef("P00ET22", "UPDATE [TNUC030] SET [WLbWebCabRepCodigo]=@WLbWebCabRepCodigo  WHERE [WLbCabRepCodigo] = @AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo", GxErrorMask.GX_NOMASK,prmP00ET22)
               ,new CursorDef("P00ET23", "UPDATE [TNUC030] SET [WLbWebIconRepCodigo]=@WLbWebIconRepCodigo  WHERE [WLbIconRepCodigo] = @AV41SDTWebSincronizarRetorno_Repositorio__Repcodigo", GxErrorMask.GX_NOMASK,prmP00ET23)
            };
         }
      }

      /// <summary>
      /// cursor is the index into def. buf holds one-element arrays, and each fetched column is
      /// written into [0] of the next slot. When a column can be null, a wasNull flag follows it in
      /// the next slot, so slot numbers shift with every nullable column. Only select indexes have
      /// a case here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Indexes of update and delete cursors fall through the switch and leave buf untouched.
         switch ( cursor )
         {
               // Reads the P00ET2 row: ParWsvInvWeb and its null flag in slots 0 and 1, then
               // ParCodigo in slot 2.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
               // Reads the P00ET3 row. WsvPorta, WsvTimeOut and WsvDireccion each carry a null
               // flag, giving ten slots for seven columns. WsvServidor and WsvURLBase are read
               // without a null check.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  return;
               // P00ET6 and P00ET8 select the same shape (key, web code, flag), so they share one
               // layout.
               case 4 :
               // The web code carries a null flag in slot 2. The boolean flag in slot 3 is read
               // without a null check.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((bool[]) buf[3])[0] = rslt.getBool(3);
                  return;
               // Reads P00ET12 in its select order, which puts CFENumero first and not EmpCodigo.
               // The RUT is read as a fixed string of 12 characters. No column here carries a null
               // flag.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // Reads P00ET14, where RepTipo comes before RepCodigo. This is the reverse of the
               // order its parameters are bound in.
               case 12 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Reads P00ET16. It is laid out like cases 4 and 6, but the flag also gets a null
               // check in slot 4.
               case 14 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((bool[]) buf[3])[0] = rslt.getBool(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
