/*
 * Supplies the fixed SQL for the seven cursors of the batch-answer procedure and copies rows from
 * its four reads into the caller's buffers. The writes come in pairs with identical text: P00273
 * and P00274 write the batch, and P00277 and P00278 write each invoice. Each pair updates by the
 * same key that the read before it locked. The invoice list from P00275 yields the type, series
 * and number whose types match P00276's parameters, and P00276 locks one invoice at a time.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the batch-answer procedure: P00272 locks the batch (TCFE002) and P00273/P00274 store
   /// the tax office's answer on it, P00275 lists the batch's invoices (TCFE002CFEs), P00276 locks each
   /// invoice (TCFE001) and P00277/P00278 store its new status.
   /// </summary>
   public class pcfe030__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions must stay in step with def and with the index the procedure executes: 0, 3 and 4
      /// read, while 1, 2, 5 and 6 write.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         };
      }

      /// <summary>
      /// Static: built once while still null, then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The batch's two keys, company then batch code, in the order of the WHERE
            // placeholders.
            Object[] prmP00272;
            prmP00272 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV9LotCodigo",GXType.Decimal,10,0)
            };
            // The six answer fields come first, then the two keys, in placeholder order. LotToken
            // allows up to 2,097,152 characters, and LotDtaHoraConsulta holds a date with its
            // time.
            Object[] prmP00273;
            prmP00273 = new Object[] {
            new ParDef("@LotIDRespuesta",GXType.Decimal,10,0) ,
            new ParDef("@LotIDReceptor",GXType.Decimal,10,0) ,
            new ParDef("@LotSituacao",GXType.Int16,2,0) ,
            new ParDef("@LotToken",GXType.NVarChar,2097152,0) ,
            new ParDef("@LotDtaHoraConsulta",GXType.DateTime,8,5) ,
            new ParDef("@LotNomArch",GXType.NVarChar,40,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@LotCodigo",GXType.Decimal,10,0)
            };
            // Same parameters and text as P00273; the two are still separate cursors, at indices 1
            // and 2.
            Object[] prmP00274;
            prmP00274 = new Object[] {
            new ParDef("@LotIDRespuesta",GXType.Decimal,10,0) ,
            new ParDef("@LotIDReceptor",GXType.Decimal,10,0) ,
            new ParDef("@LotSituacao",GXType.Int16,2,0) ,
            new ParDef("@LotToken",GXType.NVarChar,2097152,0) ,
            new ParDef("@LotDtaHoraConsulta",GXType.DateTime,8,5) ,
            new ParDef("@LotNomArch",GXType.NVarChar,40,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@LotCodigo",GXType.Decimal,10,0)
            };
            // Lists every invoice row of one batch. Both ORDER BY columns are fixed by the WHERE,
            // so the order of the invoices is left to the database.
            Object[] prmP00275;
            prmP00275 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV9LotCodigo",GXType.Decimal,10,0)
            };
            // The company comes first. Type, series and number follow as a short, a string of up
            // to 2 characters and an int, the same types that case 3 reads from LotCFETipo,
            // LotCFESerie and LotCFENumero.
            Object[] prmP00276;
            prmP00276 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV27AuxCFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV28AuxCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV29AuxCFENumero",GXType.Int32,7,0)
            };
            // Status, processing code and the web-sync flag come first, then the four-part invoice
            // key that the WHERE matches.
            Object[] prmP00277;
            prmP00277 = new Object[] {
            new ParDef("@CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@CFEProcessamento",GXType.Int16,4,0) ,
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP00278;
            prmP00278 = new Object[] {
            new ParDef("@CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@CFEProcessamento",GXType.Int16,4,0) ,
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            // P00272 and P00276 read with UPDLOCK and TOP 1, so each holds the one row it returns
            // for the update that follows. P00275 reads with NOLOCK and returns every matching
            // row.
            def= new CursorDef[] {
                new CursorDef("P00272", "SELECT TOP 1 [LotCodigo], [EmpCodigo], [LotIDRespuesta], [LotIDReceptor], [LotSituacao], [LotToken], [LotDtaHoraConsulta], [LotNomArch] FROM [TCFE002] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [LotCodigo] = @AV9LotCodigo ORDER BY [EmpCodigo], [LotCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00272,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00273", "UPDATE [TCFE002] SET [LotIDRespuesta]=@LotIDRespuesta, [LotIDReceptor]=@LotIDReceptor, [LotSituacao]=@LotSituacao, [LotToken]=@LotToken, [LotDtaHoraConsulta]=@LotDtaHoraConsulta, [LotNomArch]=@LotNomArch  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00273)
               ,new CursorDef("P00274", "UPDATE [TCFE002] SET [LotIDRespuesta]=@LotIDRespuesta, [LotIDReceptor]=@LotIDReceptor, [LotSituacao]=@LotSituacao, [LotToken]=@LotToken, [LotDtaHoraConsulta]=@LotDtaHoraConsulta, [LotNomArch]=@LotNomArch  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00274)
               ,new CursorDef("P00275", "SELECT [LotCodigo], [EmpCodigo], [LotCFETipo], [LotCFESerie], [LotCFENumero] FROM [TCFE002CFEs] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [LotCodigo] = @AV9LotCodigo ORDER BY [EmpCodigo], [LotCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00275,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00276", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatus], [CFEProcessamento], [CFEWebSincronizar] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV27AuxCFETipo and [CFESerie] = @AV28AuxCFESerie and [CFENumero] = @AV29AuxCFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00276,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00277", "UPDATE [TCFE001] SET [CFEStatus]=@CFEStatus, [CFEProcessamento]=@CFEProcessamento, [CFEWebSincronizar]=@CFEWebSincronizar  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00277)
               ,new CursorDef("P00278", "UPDATE [TCFE001] SET [CFEStatus]=@CFEStatus, [CFEProcessamento]=@CFEProcessamento, [CFEWebSincronizar]=@CFEWebSincronizar  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00278)
            };
         }
      }

      /// <summary>
      /// Slots follow each SELECT's column order, and none of these cursors records a null flag.
      /// Cursors 1, 2, 5 and 6 are updates and return no rows, so they have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // LotToken, column 6, is read as long text, to match its NVarChar parameter of up
               // to 2,097,152 characters.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               // Example: a listed invoice of type 101, series "A" and number 15 fills slots 2, 3
               // and 4 with 101, "A" and 15. These are the types P00276 takes for its last three
               // parameters.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               // The key columns come back in the reverse of the WHERE order, number first and
               // company fourth. Column 7, CFEWebSincronizar, is read as a bool.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  return;
         }
      }

   }

}
