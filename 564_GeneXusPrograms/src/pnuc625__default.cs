/*
 * Declares the statements of one procedure over GALRORIO, TNUC011, TNUC037 and TNUC043, and copies
 * query rows into the caller's buffers. Each UPDATE follows a query that takes UPDLOCK on the same
 * table, so the rows it writes stay locked between the read and the write. getCursors puts nulls
 * at positions 5, 9 and 12, so from 5 on a cursor's number is ahead of its def index. The
 * definitions are built once into a static array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pnuc625 (035, the Migrate server's answer applied: parameters, web services,
   /// the tax office's certificates and the UI rates), which no part holds, written from its routines:
   /// P01CC2/P01CC3 the parameter rows (GALRORIO) read for update and saved, P01CC4 the first one's
   /// DorraVia web service and web type, P01CC5/P01CC6 and P01CC9/P01CC10 a web service (TNUC011) read
   /// for update and saved, P01CC8 the certificates (TNUC037) deleted before pnuc383 stores the list it
   /// gets, P01CC12/P01CC13 a year's UI rate (TNUC043) read for update and saved, P01CC15 one inserted.
   /// No routine runs cursors 5, 9 and 12.
   /// </summary>
   public class pnuc625__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// For example, cursor 6 runs def[5] (P01CC8), cursor 10 runs def[8] (P01CC12) and cursor 13
      /// runs def[10] (P01CC15).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,null
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,null
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,null
         ,new UpdateCursor(def[10])
         };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Filled once; later instances reuse the static array.
         if ( def == null )
         {
            Object[] prmP01CC2;
            // This empty list is also passed to P01CC4 and P01CC8, which take no parameters
            // either.
            prmP01CC2 = new Object[] {
            } ;
            Object[] prmP01CC3;
            // Ten values in SET order come first and the key ParCodigo last; ParStatusDGI and
            // ParVerXSD may be null. ParConManualVerDGI is read by P01CC2 but is not among these,
            // so this update never changes it.
            prmP01CC3 = new Object[] {
            new ParDef("@ParStatusDGI",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ParAlgoritmoFirma",GXType.Int16,4,0) ,
            new ParDef("@ParFormatoV21",GXType.VarChar,1,0) ,
            new ParDef("@ParFormatoV221",GXType.VarChar,1,0) ,
            new ParDef("@ParRutDGI",GXType.NChar,12,0) ,
            new ParDef("@ParRutDGITestes",GXType.NChar,12,0) ,
            new ParDef("@ParValToleranciaMontos",GXType.Decimal,10,4) ,
            new ParDef("@ParVersaoSincInHouse",GXType.Decimal,18,0) ,
            new ParDef("@ParIntervaloConsultaLicencia",GXType.Int16,4,0) ,
            new ParDef("@ParVerXSD",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ParCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP01CC5;
            prmP01CC5 = new Object[] {
            new ParDef("@AV12AuxParWsvInvWeb",GXType.Decimal,10,0)
            } ;
            Object[] prmP01CC6;
            // Shared by P01CC6 and P01CC10, which are the same UPDATE; WsvDireccion and WsvPorta
            // may be null, and WsvCodigo is the key.
            prmP01CC6 = new Object[] {
            new ParDef("@WsvServidor",GXType.VarChar,50,0) ,
            new ParDef("@WsvURLBase",GXType.VarChar,100,0) ,
            new ParDef("@WsvDireccion",GXType.VarChar,300,0){Nullable=true} ,
            new ParDef("@WsvProtocolo",GXType.Int16,4,0) ,
            new ParDef("@WsvPorta",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@WsvCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP01CC9;
            prmP01CC9 = new Object[] {
            new ParDef("@AV40Ws__Wsvcodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP01CC12;
            prmP01CC12 = new Object[] {
            new ParDef("@AV19Cotizacion__Cotuiano",GXType.Int16,4,0)
            } ;
            Object[] prmP01CC13;
            // CotUIValor is Decimal(7,4), with four decimals and at most three integer digits, so
            // 999.9999 is the largest value it holds. The order is value then year, as in SET then
            // WHERE, unlike P01CC15's year then value.
            prmP01CC13 = new Object[] {
            new ParDef("@CotUIValor",GXType.Decimal,7,4) ,
            new ParDef("@CotUIAno",GXType.Int16,4,0)
            } ;
            Object[] prmP01CC15;
            prmP01CC15 = new Object[] {
            new ParDef("@CotUIAno",GXType.Int16,4,0) ,
            new ParDef("@CotUIValor",GXType.Decimal,7,4)
            } ;
            // P01CC2 has no TOP and no WHERE, so it walks every GALRORIO row under update locks,
            // while P01CC4 reads only the first row, unlocked. P01CC5 and P01CC9 are the same
            // locked read of one TNUC011 row by code, and each is paired with an identical UPDATE.
            // P01CC8 has no WHERE and empties TNUC037.
            def= new CursorDef[] {
                new CursorDef("P01CC2", "SELECT [ParCodigo], [ParStatusDGI], [ParAlgoritmoFirma], [ParFormatoV21], [ParFormatoV221], [ParRutDGI], [ParRutDGITestes], [ParValToleranciaMontos], [ParVersaoSincInHouse], [ParIntervaloConsultaLicencia], [ParConManualVerDGI], [ParVerXSD] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01CC2, 1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01CC3", "UPDATE [GALRORIO] SET [ParStatusDGI]=@ParStatusDGI, [ParAlgoritmoFirma]=@ParAlgoritmoFirma, [ParFormatoV21]=@ParFormatoV21, [ParFormatoV221]=@ParFormatoV221, [ParRutDGI]=@ParRutDGI, [ParRutDGITestes]=@ParRutDGITestes, [ParValToleranciaMontos]=@ParValToleranciaMontos, [ParVersaoSincInHouse]=@ParVersaoSincInHouse, [ParIntervaloConsultaLicencia]=@ParIntervaloConsultaLicencia, [ParVerXSD]=@ParVerXSD  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmP01CC3)
               ,new CursorDef("P01CC4", "SELECT TOP 1 [ParWsvInvWeb], [ParWebTipo], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CC2, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01CC5", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvURLBase], [WsvDireccion], [WsvProtocolo], [WsvPorta] FROM [TNUC011] WITH (UPDLOCK) WHERE [WsvCodigo] = @AV12AuxParWsvInvWeb ORDER BY [WsvCodigo] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01CC5, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01CC6", "UPDATE [TNUC011] SET [WsvServidor]=@WsvServidor, [WsvURLBase]=@WsvURLBase, [WsvDireccion]=@WsvDireccion, [WsvProtocolo]=@WsvProtocolo, [WsvPorta]=@WsvPorta  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK,prmP01CC6)
               ,new CursorDef("P01CC8", "DELETE FROM [TNUC037] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CC2)
               ,new CursorDef("P01CC9", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvURLBase], [WsvDireccion], [WsvProtocolo], [WsvPorta] FROM [TNUC011] WITH (UPDLOCK) WHERE [WsvCodigo] = @AV40Ws__Wsvcodigo ORDER BY [WsvCodigo] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01CC9, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01CC10", "UPDATE [TNUC011] SET [WsvServidor]=@WsvServidor, [WsvURLBase]=@WsvURLBase, [WsvDireccion]=@WsvDireccion, [WsvProtocolo]=@WsvProtocolo, [WsvPorta]=@WsvPorta  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK,prmP01CC6)
               ,new CursorDef("P01CC12", "SELECT TOP 1 [CotUIAno], [CotUIValor] FROM [TNUC043] WITH (UPDLOCK) WHERE [CotUIAno] = @AV19Cotizacion__Cotuiano ORDER BY [CotUIAno] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01CC12, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01CC13", "UPDATE [TNUC043] SET [CotUIValor]=@CotUIValor  WHERE [CotUIAno] = @CotUIAno", GxErrorMask.GX_NOMASK,prmP01CC13)
               ,new CursorDef("P01CC15", "INSERT INTO [TNUC043]([CotUIAno], [CotUIValor]) VALUES(@CotUIAno, @CotUIValor)", GxErrorMask.GX_NOMASK,prmP01CC15)
            };
         }
      }

      /// <summary>
      /// Cases are cursor numbers; the update, delete and insert cursors return nothing and have no
      /// case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01CC2 fills fourteen slots, with null flags after ParStatusDGI and ParVerXSD.
               // ParRutDGI and ParRutDGITestes are read as 12-character strings, matching their
               // NChar(12) parameters.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((short[]) buf[3])[0] = rslt.getShort(3);
                     ((string[]) buf[4])[0] = rslt.getVarchar(4);
                     ((string[]) buf[5])[0] = rslt.getVarchar(5);
                     ((string[]) buf[6])[0] = rslt.getString(6, 12);
                     ((string[]) buf[7])[0] = rslt.getString(7, 12);
                     ((decimal[]) buf[8])[0] = rslt.getDecimal(8);
                     ((long[]) buf[9])[0] = rslt.getLong(9);
                     ((short[]) buf[10])[0] = rslt.getShort(10);
                     ((string[]) buf[11])[0] = rslt.getVarchar(11);
                     ((short[]) buf[12])[0] = rslt.getShort(12);
                     ((bool[]) buf[13])[0] = rslt.wasNull(12);
                     return;
               // P01CC4 returns ParWsvInvWeb with its null flag, then ParWebTipo and ParCodigo.
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((short[]) buf[2])[0] = rslt.getShort(2);
                     ((long[]) buf[3])[0] = rslt.getLong(3);
                     return;
               // P01CC5 and P01CC9 select the same columns in the same order, so one mapping
               // serves both; WsvDireccion and WsvPorta carry null flags.
               case 3 :
               case 7 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((short[]) buf[5])[0] = rslt.getShort(5);
                     ((int[]) buf[6])[0] = rslt.getInt(6);
                     ((bool[]) buf[7])[0] = rslt.wasNull(6);
                     return;
               // P01CC12 returns the year and its CotUIValor, neither with a null flag.
               case 10 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                     return;
         }
      }

   }

}
