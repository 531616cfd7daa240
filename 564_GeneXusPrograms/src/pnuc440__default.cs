/*
 * Holds the statements that create, read and change an e-mail provider row in TNUC041, and copies
 * the read row into caller buffers. Cursor 0 inserts. Cursor 1 reads one row by ProvSequencial
 * under an update lock. Cursors 2 and 3 are two identical updates keyed by ProvSequencial. The
 * static def array is built once by cursorDefinitions, which getCursors calls first.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the e-mail provider's insert and update (TNUC041), after the older build's in 118's
   /// pnuc440.2.cs, with the column ProvIsMicrosoft that this build writes.
   /// </summary>
   public class pnuc440__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Only cursor 1 returns rows. The insert and the updates are update cursors, so
         // getResults has no case for them.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01152;
            // The eleven parameters follow the column order of the insert. ProvAutPOP3, the
            // twelfth column, takes a literal empty string and has no parameter.
            prmP01152 = new Object[] {
            new ParDef("@ProvSequencial",GXType.Decimal,10,0) ,
            new ParDef("@ProvNome",GXType.NVarChar,120,0) ,
            new ParDef("@ProvHostSMTP",GXType.NVarChar,50,0) ,
            new ParDef("@ProvPortaSMTP",GXType.Int16,4,0) ,
            new ParDef("@ProvSSLSMTP",GXType.NVarChar,1,0) ,
            new ParDef("@ProvHostPOP3",GXType.NVarChar,50,0) ,
            new ParDef("@ProvPortaPOP3",GXType.Int16,4,0) ,
            new ParDef("@ProvSSLPOP3",GXType.NVarChar,1,0) ,
            new ParDef("@ProvMetodoAut",GXType.Int16,4,0) ,
            new ParDef("@ProvIsGoogle",GXType.Boolean,4,0) ,
            new ParDef("@ProvIsMicrosoft",GXType.Boolean,4,0)
            };
            Object[] prmP01153;
            prmP01153 = new Object[] {
            new ParDef("@AV18CodProveedor",GXType.Int64,18,0)
            };
            // ProvSequencial is declared last because it binds the WHERE placeholder after the
            // eight SET placeholders. The updates never write ProvIsGoogle, ProvIsMicrosoft or
            // ProvAutPOP3, so those columns keep the values set at insert.
            Object[] prmP01154;
            prmP01154 = new Object[] {
            new ParDef("@ProvNome",GXType.NVarChar,120,0) ,
            new ParDef("@ProvHostSMTP",GXType.NVarChar,50,0) ,
            new ParDef("@ProvPortaSMTP",GXType.Int16,4,0) ,
            new ParDef("@ProvSSLSMTP",GXType.NVarChar,1,0) ,
            new ParDef("@ProvHostPOP3",GXType.NVarChar,50,0) ,
            new ParDef("@ProvPortaPOP3",GXType.Int16,4,0) ,
            new ParDef("@ProvSSLPOP3",GXType.NVarChar,1,0) ,
            new ParDef("@ProvMetodoAut",GXType.Int16,4,0) ,
            new ParDef("@ProvSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP01155;
            prmP01155 = new Object[] {
            new ParDef("@ProvNome",GXType.NVarChar,120,0) ,
            new ParDef("@ProvHostSMTP",GXType.NVarChar,50,0) ,
            new ParDef("@ProvPortaSMTP",GXType.Int16,4,0) ,
            new ParDef("@ProvSSLSMTP",GXType.NVarChar,1,0) ,
            new ParDef("@ProvHostPOP3",GXType.NVarChar,50,0) ,
            new ParDef("@ProvPortaPOP3",GXType.Int16,4,0) ,
            new ParDef("@ProvSSLPOP3",GXType.NVarChar,1,0) ,
            new ParDef("@ProvMetodoAut",GXType.Int16,4,0) ,
            new ParDef("@ProvSequencial",GXType.Decimal,10,0)
            };
            // P01153 reads with UPDLOCK, so on SQL Server the row stays update-locked until the
            // transaction ends. Until then, another session's update lock or write on that row
            // waits.
            def= new CursorDef[] {
                new CursorDef("P01152", "INSERT INTO [TNUC041]([ProvSequencial], [ProvNome], [ProvHostSMTP], [ProvPortaSMTP], [ProvSSLSMTP], [ProvHostPOP3], [ProvPortaPOP3], [ProvSSLPOP3], [ProvMetodoAut], [ProvIsGoogle], [ProvIsMicrosoft], [ProvAutPOP3]) VALUES(@ProvSequencial, @ProvNome, @ProvHostSMTP, @ProvPortaSMTP, @ProvSSLSMTP, @ProvHostPOP3, @ProvPortaPOP3, @ProvSSLPOP3, @ProvMetodoAut, @ProvIsGoogle, @ProvIsMicrosoft, '')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01152)
               ,new CursorDef("P01153", "SELECT TOP 1 [ProvSequencial], [ProvNome], [ProvHostSMTP], [ProvPortaSMTP], [ProvSSLSMTP], [ProvHostPOP3], [ProvPortaPOP3], [ProvSSLPOP3], [ProvMetodoAut] FROM [TNUC041] WITH (UPDLOCK) WHERE [ProvSequencial] = @AV18CodProveedor ORDER BY [ProvSequencial]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01153,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01154", "UPDATE [TNUC041] SET [ProvNome]=@ProvNome, [ProvHostSMTP]=@ProvHostSMTP, [ProvPortaSMTP]=@ProvPortaSMTP, [ProvSSLSMTP]=@ProvSSLSMTP, [ProvHostPOP3]=@ProvHostPOP3, [ProvPortaPOP3]=@ProvPortaPOP3, [ProvSSLPOP3]=@ProvSSLPOP3, [ProvMetodoAut]=@ProvMetodoAut  WHERE [ProvSequencial] = @ProvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01154)
               ,new CursorDef("P01155", "UPDATE [TNUC041] SET [ProvNome]=@ProvNome, [ProvHostSMTP]=@ProvHostSMTP, [ProvPortaSMTP]=@ProvPortaSMTP, [ProvSSLSMTP]=@ProvSSLSMTP, [ProvHostPOP3]=@ProvHostPOP3, [ProvPortaPOP3]=@ProvPortaPOP3, [ProvSSLPOP3]=@ProvSSLPOP3, [ProvMetodoAut]=@ProvMetodoAut  WHERE [ProvSequencial] = @ProvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01155)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 9 fill buf[0] to buf[8] in SELECT order. None is checked for null,
               // and ProvIsGoogle and ProvIsMicrosoft are not read.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
         }
      }

   }

}
