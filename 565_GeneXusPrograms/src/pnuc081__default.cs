/*
 * Defines nine cursors. Three are lock-free single-row reads: a branch by code, a company by RUC,
 * and the first TNUC022 row for TarTipo 1. The rest form two groups in which one TNUC021 row,
 * chosen by company code and sequence, is read under an update lock and then rewritten by the same
 * key. The first group changes only FilStatus; the second also writes FilErrDesc and
 * FilFchHorEjecucion. getCursors wraps the lazily built static definitions so that array position
 * equals cursor number, and getResults fills buffers for the five reading cursors.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   /// <summary>
   /// The statements of 472's pnuc081 (task 1, the e-mail queue's sending), which no part holds, written from
   /// its loops: the branch (TNUC007) by its code or the company (TNUC007RUT) by its RUC, the first row of task
   /// 1 in TNUC022 (its run quota and batch size, as pcfe069 reads task 5's), and a queued row of TNUC021 locked
   /// and updated by its key, first to "E", then to its result with its error and run time; as the generator
   /// writes them, each locked read is followed by two updates, of which the procedure runs the first.
   /// </summary>
   public class pnuc081__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Reads are at 0–3 and 6; cursors 4–5 and 7–8 are pairs of updates, each pair placed
         // after the locked read of the same row.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
       };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // def is static and built only while null, so all instances share one set of definitions.
         if ( def == null )
         {
            Object[] prmP009D2;
            prmP009D2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP009D3;
            prmP009D3 = new Object[] {
            new ParDef("@AV11EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP009D4;
            // P009D4 takes no parameters because its only filter, TarTipo = 1, is written into the
            // SQL.
            prmP009D4 = new Object[] {
            };
            Object[] prmP009D5;
            // Both locked reads bind @AV8EmpCodigo and @AV33FilSequencial, and the updates' WHERE
            // names the same two columns, so an update covers the row its read locked.
            prmP009D5 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV33FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP009D6;
            prmP009D6 = new Object[] {
            new ParDef("@FilStatus",GXType.VarChar,1,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP009D7;
            prmP009D7 = new Object[] {
            new ParDef("@FilStatus",GXType.VarChar,1,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP009D8;
            prmP009D8 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV33FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP009D9;
            // The error text is nullable and up to 5000 characters, and the run time is a nullable
            // date-time; as in every update here, the SET values come first and the two key
            // columns last.
            prmP009D9 = new Object[] {
            new ParDef("@FilStatus",GXType.VarChar,1,0) ,
            new ParDef("@FilErrDesc",GXType.VarChar,5000,0){Nullable=true} ,
            new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP009D10;
            prmP009D10 = new Object[] {
            new ParDef("@FilStatus",GXType.VarChar,1,0) ,
            new ParDef("@FilErrDesc",GXType.VarChar,5000,0){Nullable=true} ,
            new ParDef("@FilFchHorEjecucion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            // TNUC022 is ordered by TarEmpCodigo, so TOP 1 returns the TarTipo 1 row with the
            // lowest TarEmpCodigo, whichever company that is. UPDLOCK on P009D5 and P009D8 keeps
            // the returned row locked until the transaction ends, so another transaction asking
            // for the same lock waits before it can read and change that row.
            def= new CursorDef[] {
                new CursorDef("P009D2", "SELECT TOP 1 [EmpCodigo], [EmpRuc], [EmpNomComercial], [EmpSucStatus] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009D2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P009D3", "SELECT TOP 1 [EmpRuc], [EmpRazSocial], [EmpStatus] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV11EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009D3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P009D4", "SELECT TOP 1 [TarTipo], [TarQtdExecucao], [TarQtdLote], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarTipo] = 1 ORDER BY [TarEmpCodigo], [TarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009D4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P009D5", "SELECT TOP 1 [FilSequencial], [EmpCodigo], [FilStatus] FROM [TNUC021] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [FilSequencial] = @AV33FilSequencial ORDER BY [EmpCodigo], [FilSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009D5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P009D6", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009D6)
               ,new CursorDef("P009D7", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009D7)
               ,new CursorDef("P009D8", "SELECT TOP 1 [FilSequencial], [EmpCodigo], [FilStatus], [FilErrDesc], [FilFchHorEjecucion] FROM [TNUC021] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [FilSequencial] = @AV33FilSequencial ORDER BY [EmpCodigo], [FilSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009D8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P009D9", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilErrDesc]=@FilErrDesc, [FilFchHorEjecucion]=@FilFchHorEjecucion  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009D9)
               ,new CursorDef("P009D10", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus, [FilErrDesc]=@FilErrDesc, [FilFchHorEjecucion]=@FilFchHorEjecucion  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009D10)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Update cursors 4, 5, 7 and 8 return no rows and have no case; each reading case writes
         // one value per buffer slot in SELECT column order.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // TarQtdExecucao and TarQtdLote are nullable and each gets a flag, so TarEmpCodigo,
               // column 4, ends up in buf[5].
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // FilErrDesc and FilFchHorEjecucion are nullable, and their current values and
               // flags fill buf[3] to buf[6]. The key in buf[0] and buf[1] is FilSequencial then
               // EmpCodigo, the reverse of the update's parameter order.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
