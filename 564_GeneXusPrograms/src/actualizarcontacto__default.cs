/*
 * Gives the data layer seven read-only SQL Server statements and copies each fetched row into the
 * caller's buffers. getCursors calls cursorDefinitions, which fills the static def array once, and
 * then wraps every definition in a ForEachCursor. A cursor's position in that array is the number
 * later passed to getResults. getResults switches on that number and writes each column into a
 * one-element typed array in buf, following a nullable column with its wasNull flag. Each case's
 * layout must therefore match the column list of the statement at the same index.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of the contact update sent to the tax office (actualizarcontacto), as 140's older
   /// build of the object (aactualizarcontacto) gives them, over this schema's tables: P01JN2 the
   /// signature algorithm (GALRORIO), P01JN3 the web service 29 that apupd201 writes as "Cambiar Datos
   /// de Contacto" (TNUC011), P01JN4 the company of a RUC, P01JN5 the companies of a partner key,
   /// P01JN6 every company (TNUC007RUT, TNUC007, TNUC007Produtos), P01JN7 the RUC's certificate
   /// (TNUC007Certificados) and P01JN8 its file in the repository (TNUC009).
   /// </summary>
   public class actualizarcontacto__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order here must match def: index 0 is P01JN2 and index 6 is P01JN8, and the same
      /// indexes select the cases in getResults.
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
       };
      }

      /// <summary>
      /// Because this array is static, the definitions are built on the first call and reused by
      /// every instance; after that, cursorDefinitions returns without doing anything.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01JN2;
            prmP01JN2 = new Object[] {
            } ;
            Object[] prmP01JN3;
            prmP01JN3 = new Object[] {
            } ;
            Object[] prmP01JN4;
            prmP01JN4 = new Object[] {
            new ParDef("@AV22ContactoRUC",GXType.NChar,12,0)
            } ;
            Object[] prmP01JN5;
            prmP01JN5 = new Object[] {
            new ParDef("@AV20ClaveSocio",GXType.NVarChar,40,0)
            } ;
            Object[] prmP01JN6;
            prmP01JN6 = new Object[] {
            } ;
            // Both parameters are compared with EmpRuc, so P01JN7 returns a row only when the two
            // hold the same RUC. Of that RUC's certificates, the one with the lowest CerSequencial
            // sorts first, and TOP 1 keeps only that one.
            Object[] prmP01JN7;
            prmP01JN7 = new Object[] {
            new ParDef("@AV42CertificadoRUC",GXType.NChar,12,0) ,
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            } ;
            // RepCodigo is passed as a 10-digit decimal with no scale and read back as a long in
            // case 6.
            Object[] prmP01JN8;
            prmP01JN8 = new Object[] {
            new ParDef("@AV16CerRepCodigo",GXType.Decimal,10,0)
            } ;
            // P01JN3 filters on the literal WsvCodigo 29 and takes no parameters. P01JN5 joins
            // products, companies and RUC status on EmpCodigo and EmpRuc, and returns every match
            // for the partner key ordered by key and then RUC. P01JN6 lists every RUC with its
            // status. The statements marked TOP 1 yield at most one row.
            def= new CursorDef[] {
                new CursorDef("P01JN2", "SELECT TOP 1 [ParAlgoritmoFirma], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JN2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JN3", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvProtocolo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 29 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JN3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JN4", "SELECT TOP 1 [EmpStatus], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV22ContactoRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JN4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JN5", "SELECT T1.[EmpCodigo], T3.[EmpStatus], T1.[EmpChaveParceiro], T2.[EmpRuc], T1.[ProCodigo] FROM (([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc]) WHERE T1.[EmpChaveParceiro] = @AV20ClaveSocio ORDER BY T1.[EmpChaveParceiro], T2.[EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01JN5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01JN6", "SELECT [EmpStatus], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01JN6,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01JN7", "SELECT TOP 1 [CerAtivoInativo], [EmpRuc], [CerSequencial], [CerType], [CerRepCodigo], [CerDiaNotLimite], [CerFchVencimiento], [EmpSenhaCert], [CerX509Certificate], [CerSerialNumber] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE ([EmpRuc] = @AV42CertificadoRUC) AND ([EmpRuc] = @EmpRuc) ORDER BY [CerSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JN7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01JN8", "SELECT TOP 1 [RepTipo], [RepCodigo], [RepNome], [RepExtArquivo], [ReqArqTipo], [ReqArqBase64], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV16CerRepCodigo ORDER BY [RepCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JN8,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01JN2 reads ParAlgoritmoFirma as a short and ParCodigo as a long; neither gets a
               // null flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // P01JN3: WsvPorta is the only column here paired with a null flag, which goes in
               // buf[4].
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  return;
               // P01JN4 and P01JN6 select the same two columns in the same order, so they share
               // one layout: EmpStatus goes into buf[0] and the 12-character EmpRuc into buf[1].
               case 2 :
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // P01JN5 fills the buffers in SELECT order: T1.EmpCodigo, T3.EmpStatus,
               // T1.EmpChaveParceiro, T2.EmpRuc and T1.ProCodigo, with no null flags.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // P01JN7 pairs a value with a null flag for every column except EmpRuc and
               // CerSequencial, so its ten columns fill eighteen slots, buf[0] to buf[17]. For
               // example, CerRepCodigo lands in buf[6] and its flag in buf[7].
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  return;
               // P01JN8 reads RepArquivo, column 7, with getBLOBFile, passing it RepExtArquivo and
               // RepNome read again from columns 4 and 3, so those two must keep their positions
               // in the SELECT. ReqArqBase64 is read as long text from column 6.
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getBLOBFile(7, rslt.getVarchar(4), rslt.getVarchar(3));
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
         }
      }

   }

}
