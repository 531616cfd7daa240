/*
 * Defines the database cursors for three data stores: one named LOGS with three cursors on table
 * tnuc055, one with no cursors and no name override, and one named DASHBOARDS that is also empty.
 * For LOGS, the caller runs cursors by their index in the array that getCursors returns. Index 0
 * inserts a row, index 1 selects and locks one row by its key pair, and index 2 updates that row.
 * getResults copies selected columns into caller-owned buffers, but only for index 1, the one
 * cursor that returns rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public class pint011__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // The definitions must exist before def is indexed on the next line.
         cursorDefinitions();
         // Array positions are the cursor numbers callers pass, so this order must match def and
         // the case labels in getResults. Only position 1 is a row-returning ForEach cursor.
         return new Cursor[]{ new UpdateCursor(def[0]) ,new ForEachCursor(def[1]) ,new UpdateCursor(def[2])};
      }

      private void cursorDefinitions( )
      {
         // Lazy build on first use, and later calls reuse the cached array.
         if ( def == null )
         {
            // The insert and the update each run inside SAVEPOINT gxupdate, with
            // GX_ROLLBACKSAVEPOINT in their masks. The insert fills filintfchhoraexec with a fixed
            // date literal instead of a parameter. The select uses FOR UPDATE, so the row stays
            // locked until the transaction ends. The update's WHERE clause needs both filintcodigo
            // and filintfchhoracad, which are the same pair the select filters on.
            def = new CursorDef[] {
                new CursorDef("P01MG2", "SAVEPOINT gxupdate;INSERT INTO tnuc055(filintcodigo, filintfchhoracad, filintxml, filintestado, filintintentos, filinttarea, filintacaointercambio, filinttipo, filintemiempruc, filintrcpempruc, filintempcodigo, filintcfetipo, filintcfeserie, filintcfenumero, filintreqguid, filintnombrearchivo, filintidlote, filintfchhoraexec) VALUES(:FilIntCodigo, :FilIntFchHoraCad, :FilIntXML, :FilIntEstado, :FilIntIntentos, :FilIntTarea, :FilIntAcaoIntercambio, :FilIntTipo, :FilIntEmiEmpRuc, :FilIntRcpEmpRuc, :FilIntEmpCodigo, :FilIntCFETipo, :FilIntCFESerie, :FilIntCFENumero, :FilIntReqGUID, :FilIntNombreArchivo, :FilIntIdLote, DATE '00010101');RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("FilIntCodigo", GXType.Int64, 18, 0) ,new ParDef("FilIntFchHoraCad", GXType.DateTime, 8, 5) ,new ParDef("FilIntXML", GXType.LongVarChar, 2097152, 0) ,new ParDef("FilIntEstado", GXType.Char, 1, 0) ,new ParDef("FilIntIntentos", GXType.Int16, 2, 0) ,new ParDef("FilIntTarea", GXType.Int16, 2, 0) ,new ParDef("FilIntAcaoIntercambio", GXType.Char, 1, 0) ,new ParDef("FilIntTipo", GXType.Char, 2, 0) ,new ParDef("FilIntEmiEmpRuc", GXType.Char, 12, 0){Nullable=true} ,new ParDef("FilIntRcpEmpRuc", GXType.Char, 12, 0){Nullable=true} ,new ParDef("FilIntEmpCodigo", GXType.Int64, 10, 0){Nullable=true} ,new ParDef("FilIntCFETipo", GXType.Int16, 3, 0){Nullable=true} ,new ParDef("FilIntCFESerie", GXType.VarChar, 2, 0){Nullable=true} ,new ParDef("FilIntCFENumero", GXType.Int32, 7, 0){Nullable=true} ,new ParDef("FilIntReqGUID", GXType.UniqueIdentifier, 36, 0){Nullable=true} ,new ParDef("FilIntNombreArchivo", GXType.VarChar, 100, 0){Nullable=true} ,new ParDef("FilIntIdLote", GXType.Int64, 10, 0){Nullable=true} } )
               ,new CursorDef("P01MG3", "SELECT filintfchhoracad, filintcodigo, filintestado, filintintentos, filintfchhoraexec, filintempcodigo, filintidlote FROM tnuc055 WHERE filintcodigo = :AV8SDTFi_2Intcodigo and filintfchhoracad = :AV8SDTFi_1Intfchhoracad ORDER BY filintcodigo, filintfchhoracad  FOR UPDATE OF tnuc055", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("AV8SDTFi_2Intcodigo", GXType.Int64, 18, 0) ,new ParDef("AV8SDTFi_1Intfchhoracad", GXType.DateTime, 10, 8) }, 1, GxCacheFrequency.OFF ,true ,true )
               ,new CursorDef("P01MG4", "SAVEPOINT gxupdate;UPDATE tnuc055 SET filintestado=:FilIntEstado, filintintentos=:FilIntIntentos, filintfchhoraexec=:FilIntFchHoraExec, filintempcodigo=:FilIntEmpCodigo, filintidlote=:FilIntIdLote  WHERE filintcodigo = :FilIntCodigo AND filintfchhoracad = :FilIntFchHoraCad;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{ new ParDef("FilIntEstado", GXType.Char, 1, 0) ,new ParDef("FilIntIntentos", GXType.Int16, 2, 0) ,new ParDef("FilIntFchHoraExec", GXType.DateTime, 8, 5){Nullable=true} ,new ParDef("FilIntEmpCodigo", GXType.Int64, 10, 0){Nullable=true} ,new ParDef("FilIntIdLote", GXType.Int64, 10, 0){Nullable=true} ,new ParDef("FilIntCodigo", GXType.Int64, 18, 0) ,new ParDef("FilIntFchHoraCad", GXType.DateTime, 8, 5) } )
            };
         }
      }

      /// <summary>
      /// Fills one-element arrays in buf, in the order the caller registered them for the cursor.
      /// Any cursor number other than 1 writes nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read in SELECT order. After each of the three nullable columns (5, 6,
               // 7), a bool slot records wasNull, which makes buf hold ten slots for seven
               // columns. The estado column is read with length 1, matching its Char(1) parameter.
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((long[]) buf[8])[0] = rslt.getLong(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  return;
         }
      }

      /// <summary>
      /// The name under which this helper's cursors are tied to the LOGS data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

   /// <summary>
   /// Helper with no cursors, so getCursors returns an empty array and getResults does nothing.
   /// </summary>
   public class pint011__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

   /// <summary>
   /// Empty helper for the DASHBOARDS data store, with no cursors to run or read.
   /// </summary>
   public class pcae001__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

   }

}
