/*
 * Defines a single insert cursor for the LOGS data store. It writes one row into tlog006 that
 * identifies a document by company, issuer, type, series and number, plus a sequence, timestamp,
 * reason, description and log type. getCursors builds the definition once and returns it as slot
 * 0. getResults does nothing, because an insert yields no rows.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pent005__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DG2;
            // The parameter order must match the VALUES list, where each ParDef name appears with
            // a colon prefix. The sizes cap each value, for example LgEntSerie at 2 characters,
            // LgEntRetMotivo at 3 and LgEntRetDescripcion at 255.
            prmP00DG2 = new Object[] {
            new ParDef("LgEntRetSecuencial",GXType.Int64,10,0) ,
            new ParDef("LgEntRefFchHora",GXType.DateTime,10,8) ,
            new ParDef("LgEntEmpRuc",GXType.Char,12,0) ,
            new ParDef("LgEntEntRutEmi",GXType.Char,12,0) ,
            new ParDef("LgEntTipo",GXType.Int16,3,0) ,
            new ParDef("LgEntSerie",GXType.VarChar,2,0) ,
            new ParDef("LgEntNumero",GXType.Int32,7,0) ,
            new ParDef("LgEntRetMotivo",GXType.VarChar,3,0) ,
            new ParDef("LgEntRetDescripcion",GXType.VarChar,255,0) ,
            new ParDef("LgEntRetLogTipo",GXType.Int16,1,0)
            };
            // The insert is wrapped in a savepoint so a failure rolls back just this row, not the
            // surrounding transaction.
            def= new CursorDef[] {
                new CursorDef("P00DG2", "SAVEPOINT gxupdate;INSERT INTO tlog006(lgentretsecuencial, lgentreffchhora, lgentempruc, lgententrutemi, lgenttipo, lgentserie, lgentnumero, lgentretmotivo, lgentretdescripcion, lgentretlogtipo) VALUES(:LgEntRetSecuencial, :LgEntRefFchHora, :LgEntEmpRuc, :LgEntEntRutEmi, :LgEntTipo, :LgEntSerie, :LgEntNumero, :LgEntRetMotivo, :LgEntRetDescripcion, :LgEntRetLogTipo);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,prmP00DG2)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Overrides the base data-store name so that these cursors are tied to the LOGS store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

}
