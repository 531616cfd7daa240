/*
 * Supplies the SQL and parameter layouts a procedure uses to read one fiscal document's lot link
 * and then update both the lot header and the document rows. getCursors first makes sure the
 * shared definitions exist, then wraps them as one read cursor at index 0 and two update cursors
 * at indexes 1 and 2. getResults copies the read cursor's columns into caller-supplied one-element
 * arrays. Parameter binding for every cursor is handed to the base class.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web;
using System.Web.Caching;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pcfe116__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         // Array positions mirror the positions in def, and callers address cursors by these
         // indexes.
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         return cursors ;
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions, built only while it is still
      /// null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IE2;
            // Order matches the four placeholders in the SELECT's WHERE clause: company, document
            // type, series and number.
            prmP00IE2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV11CFETipo",GXType.Byte,3,0) ,
            new ParDef("@AV12CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV9CFENumero",GXType.Int32,7,0)
            } ;
            Object[] prmP00IE3;
            // The first four values feed the SET list of the lot-header update; the last two,
            // company and lot code, pick the row.
            prmP00IE3 = new Object[] {
            new ParDef("@LotDtaHoraConsulta",GXType.DateTime,8,8) ,
            new ParDef("@LotSituacao",GXType.Byte,2,0) ,
            new ParDef("@LotIDReceptor",GXType.Int64,10,0) ,
            new ParDef("@LotToken",GXType.VarChar,500000,0) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@LotCodigo",GXType.Int64,10,0)
            } ;
            Object[] prmP00IE4;
            // The first three values are written to the document table's CFEStatus,
            // CFEProcessamento and CFEWebSincronizar columns despite their Lot prefixes; the last
            // four pick the document by its full key.
            prmP00IE4 = new Object[] {
            new ParDef("@LotCFEStatus",GXType.Byte,2,0) ,
            new ParDef("@LotCFEProcessamento",GXType.Byte,1,0) ,
            new ParDef("@LotCFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@LotCFETipo",GXType.Byte,3,0) ,
            new ParDef("@LotCFESerie",GXType.VarChar,2,0) ,
            new ParDef("@LotCFENumero",GXType.Int32,7,0)
            } ;
            // The SELECT reads the link table with NOLOCK but takes UPDLOCK on the lot header and
            // document tables, which are exactly the tables cursors 1 and 2 then update.
            def= new CursorDef[] {
                new CursorDef("P00IE2", "SELECT T1.[LotCodigo], T1.[LotCFENumero] AS LotCFENumero, T1.[LotCFESerie] AS LotCFESerie, T1.[LotCFETipo] AS LotCFETipo, T1.[EmpCodigo], T3.[CFEStatus] AS LotCFEStatus, T2.[LotDtaHoraConsulta], T2.[LotSituacao], T3.[CFEProcessamento] AS LotCFEProcessamento, T3.[CFEWebSincronizar] AS LotCFEWebSincronizar, T2.[LotIDReceptor], T2.[LotToken] FROM (([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE002] T2 WITH (UPDLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[LotCodigo] = T1.[LotCodigo]) INNER JOIN [TCFE001] T3 WITH (UPDLOCK) ON T3.[EmpCodigo] = T1.[EmpCodigo] AND T3.[CFEtipo] = T1.[LotCFETipo] AND T3.[CFESerie] = T1.[LotCFESerie] AND T3.[CFENumero] = T1.[LotCFENumero]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo and T1.[LotCFETipo] = @AV11CFETipo and T1.[LotCFESerie] = @AV12CFESerie and T1.[LotCFENumero] = @AV9CFENumero ORDER BY T1.[EmpCodigo], T1.[LotCFETipo], T1.[LotCFESerie], T1.[LotCFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IE2, 1,GxCacheFrequency.OFF,true,false ),
                new CursorDef("P00IE3", "UPDATE [TCFE002] SET [LotDtaHoraConsulta]=@LotDtaHoraConsulta, [LotSituacao]=@LotSituacao, [LotIDReceptor]=@LotIDReceptor, [LotToken]=@LotToken  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IE3)
               ,new CursorDef("P00IE4", "UPDATE [TCFE001] SET [CFEStatus]=@LotCFEStatus, [CFEProcessamento]=@LotCFEProcessamento, [CFEWebSincronizar]=@LotCFEWebSincronizar  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @LotCFETipo AND [CFESerie] = @LotCFESerie AND [CFENumero] = @LotCFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IE4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 yields rows; the update cursors return nothing, so no other case is
         // needed.
         switch ( cursor )
         {
               // Column positions 1 to 12 land in buf[0] to buf[11] in SELECT order, e.g. column
               // 4, LotCFETipo, is read as a short into buf[3].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((long[]) buf[4])[0] = rslt.getLong(5) ;
                  ((short[]) buf[5])[0] = rslt.getShort(6) ;
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7) ;
                  ((short[]) buf[7])[0] = rslt.getShort(8) ;
                  ((short[]) buf[8])[0] = rslt.getShort(9) ;
                  ((bool[]) buf[9])[0] = rslt.getBool(10) ;
                  ((long[]) buf[10])[0] = rslt.getLong(11) ;
                  ((string[]) buf[11])[0] = rslt.getLongVarchar(12) ;
                  // Column 12 is the token, read as a long varchar to match its 500000-length
                  // parameter in cursor 1.
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         // The base class binds the values in buf using the ParDef list of the given cursor.
         base.setParameters( cursor, stmt, buf);
      }

   }

}
