/*
 * Provides the SQL Server statements for emission points in TNUC026, their per-company rows in
 * TNUC026Empresas and the checks against TNUC007 and TNUC034, handing them out by position.
 * getCursors makes sure the shared definitions exist, then wraps the nineteen of them in
 * ForEachCursor for queries, or in UpdateCursor for inserts, updates and deletes. getResults
 * copies a fetched row of query n into typed one-element buffers that the caller owns. An entry's
 * index in def, its place in the getCursors array and its case label in getResults are the same
 * number, so the three lists must change together.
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
   /// Statements of the emission point business component (tnuc026_bc, part 439), written from
   /// its use of them (statement numbers, parameters in the order it passes them, the BC001C..
   /// buffers it reads) and the reorganization's TNUC026 and TNUC026Empresas: the point's company
   /// level (BC001C2/3/14/15/16/17/18/20), the company check (TNUC007), the point itself
   /// (BC001C5..11/13) and the requests that keep a point or a company from being deleted
   /// (TNUC034). This copy of the component has no PdeAtualizar: a new point is stored with it
   /// false, and an update leaves it as it is.
   /// </summary>
   public class tnuc026_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order here defines the cursor numbers. Positions 0–6, 10–13 and 17–18 are queries; 7–9
      /// are the point's insert, update and delete, and 14–16 are the company row's.
      /// cursorDefinitions must run first, since def is null until it does.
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
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
       };
      }

      /// <summary>
      /// Shared by every instance; cursorDefinitions fills it once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Runs the build only on the first call; afterwards def is reused as it is.
         if ( def == null )
         {
            // Both keys are Decimal(10,0) parameters marked Nullable, while getResults reads them
            // back with getLong; ten decimal digits fit within a long, so no key value is cut.
            // Lookups on TNUC026Empresas take PdeCodigo then EmpCodigo.
            Object[] prmBC001C2 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            ,new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // BC001C3 takes the same keys as BC001C2; only the locking differs between the two
            // statements.
            Object[] prmBC001C3 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            ,new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // BC001C4 takes only the company key, for the lookup in TNUC007.
            Object[] prmBC001C4 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // The lookups BC001C5 to BC001C8 all take PdeCodigo alone, since every statement on
            // TNUC026 filters by that column only.
            Object[] prmBC001C5 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            Object[] prmBC001C6 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            Object[] prmBC001C7 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            Object[] prmBC001C8 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // Insert parameters follow the VALUES list, with PdeCodigo first. There are nineteen
            // parameters for twenty columns because PdeAtualizar gets a literal in the SQL rather
            // than a parameter, so the caller passes nineteen values.
            Object[] prmBC001C9 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            ,new ParDef("@PdeChvAcesso",GXType.VarChar,100,0)
            ,new ParDef("@PdeFchHorCreacion",GXType.DateTime,8,5)
            ,new ParDef("@PdeApodo",GXType.VarChar,200,0)
            ,new ParDef("@PdeFchHorCambiado",GXType.DateTime,8,5)
            ,new ParDef("@PdeFchHorComunicacion",GXType.DateTime,8,5)
            ,new ParDef("@PdeMaxSincronizacion",GXType.Decimal,18,0)
            ,new ParDef("@PdeIP",GXType.VarChar,40,0){Nullable=true}
            ,new ParDef("@PdeMacAddress",GXType.VarChar,20,0){Nullable=true}
            ,new ParDef("@PdeEstado",GXType.Int16,4,0)
            ,new ParDef("@PdeFuncion",GXType.VarChar,2,0)
            ,new ParDef("@PdeVersao",GXType.VarChar,20,0){Nullable=true}
            ,new ParDef("@PdeDtaHraAtualizacao",GXType.DateTime,8,5){Nullable=true}
            ,new ParDef("@PdeEmissaoOffline",GXType.VarChar,1,0){Nullable=true}
            ,new ParDef("@PdeTimeout",GXType.Int16,4,0){Nullable=true}
            ,new ParDef("@PdeTimeoutBloqueio",GXType.Int16,4,0){Nullable=true}
            ,new ParDef("@PdeLmtAtualizacoes",GXType.Int16,4,0){Nullable=true}
            ,new ParDef("@PdeFalhaAtualizacao",GXType.Boolean,4,0){Nullable=true}
            ,new ParDef("@PdeVerDados",GXType.Decimal,18,0){Nullable=true}
            };
            // Update parameters are the eighteen non-key columns in SET order, followed by
            // PdeCodigo for the WHERE clause.
            Object[] prmBC001C10 = new Object[] {
            new ParDef("@PdeChvAcesso",GXType.VarChar,100,0)
            ,new ParDef("@PdeFchHorCreacion",GXType.DateTime,8,5)
            ,new ParDef("@PdeApodo",GXType.VarChar,200,0)
            ,new ParDef("@PdeFchHorCambiado",GXType.DateTime,8,5)
            ,new ParDef("@PdeFchHorComunicacion",GXType.DateTime,8,5)
            ,new ParDef("@PdeMaxSincronizacion",GXType.Decimal,18,0)
            ,new ParDef("@PdeIP",GXType.VarChar,40,0){Nullable=true}
            ,new ParDef("@PdeMacAddress",GXType.VarChar,20,0){Nullable=true}
            ,new ParDef("@PdeEstado",GXType.Int16,4,0)
            ,new ParDef("@PdeFuncion",GXType.VarChar,2,0)
            ,new ParDef("@PdeVersao",GXType.VarChar,20,0){Nullable=true}
            ,new ParDef("@PdeDtaHraAtualizacao",GXType.DateTime,8,5){Nullable=true}
            ,new ParDef("@PdeEmissaoOffline",GXType.VarChar,1,0){Nullable=true}
            ,new ParDef("@PdeTimeout",GXType.Int16,4,0){Nullable=true}
            ,new ParDef("@PdeTimeoutBloqueio",GXType.Int16,4,0){Nullable=true}
            ,new ParDef("@PdeLmtAtualizacoes",GXType.Int16,4,0){Nullable=true}
            ,new ParDef("@PdeFalhaAtualizacao",GXType.Boolean,4,0){Nullable=true}
            ,new ParDef("@PdeVerDados",GXType.Decimal,18,0){Nullable=true}
            ,new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // BC001C11 deletes only the TNUC026 row. The TNUC026Empresas rows have their own
            // delete, BC001C18, which is keyed by point and company.
            Object[] prmBC001C11 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // BC001C12 checks TNUC034 by point alone; BC001C19 below narrows the same check to one
            // company of the point.
            Object[] prmBC001C12 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            Object[] prmBC001C13 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // BC001C14 and BC001C15 take the same two keys: BC001C14 returns the whole company
            // row, and BC001C15 returns just the keys.
            Object[] prmBC001C14 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            ,new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            Object[] prmBC001C15 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            ,new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // The company-row insert follows its VALUES order: PdeCodigo, PdeFchHorEliminado,
            // EmpCodigo.
            Object[] prmBC001C16 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            ,new ParDef("@PdeFchHorEliminado",GXType.DateTime,8,5){Nullable=true}
            ,new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // In the company-row update the one changed column, PdeFchHorEliminado, comes first
            // and the two keys follow in WHERE order; since the parameter is Nullable, a null
            // value stores NULL in the column.
            Object[] prmBC001C17 = new Object[] {
            new ParDef("@PdeFchHorEliminado",GXType.DateTime,8,5){Nullable=true}
            ,new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            ,new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // Deleting a company row needs both keys, so removing one company leaves the point's
            // other company rows in place.
            Object[] prmBC001C18 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            ,new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            Object[] prmBC001C19 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            ,new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            Object[] prmBC001C20 = new Object[] {
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // BC001C2 and BC001C5 read with UPDLOCK, which holds an update lock on the row until
            // the transaction ends, so no other writer can change it between this read and a later
            // update or delete. Their plain twins, BC001C3 and BC001C6, return the same columns
            // without that lock. BC001C7 and BC001C13 carry identical SQL. BC001C20 differs from
            // BC001C14 only in filtering by PdeCodigo alone, so it returns every company row of
            // the point in EmpCodigo order. Both TNUC034 checks use TOP 1 and read at most one
            // ReqGUID.
            def= new CursorDef[] {
                new CursorDef("BC001C2", "SELECT [PdeCodigo], [PdeFchHorEliminado], [EmpCodigo] FROM [TNUC026Empresas] WITH (UPDLOCK) WHERE [PdeCodigo] = @PdeCodigo AND [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001C3", "SELECT [PdeCodigo], [PdeFchHorEliminado], [EmpCodigo] FROM [TNUC026Empresas] WHERE [PdeCodigo] = @PdeCodigo AND [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001C4", "SELECT [EmpCodigo] FROM [TNUC007] WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001C5", "SELECT [PdeCodigo], [PdeChvAcesso], [PdeFchHorCreacion], [PdeApodo], [PdeFchHorCambiado], [PdeFchHorComunicacion], [PdeMaxSincronizacion], [PdeIP], [PdeMacAddress], [PdeEstado], [PdeFuncion], [PdeVersao], [PdeDtaHraAtualizacao], [PdeEmissaoOffline], [PdeTimeout], [PdeTimeoutBloqueio], [PdeLmtAtualizacoes], [PdeFalhaAtualizacao], [PdeVerDados] FROM [TNUC026] WITH (UPDLOCK) WHERE [PdeCodigo] = @PdeCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001C6", "SELECT [PdeCodigo], [PdeChvAcesso], [PdeFchHorCreacion], [PdeApodo], [PdeFchHorCambiado], [PdeFchHorComunicacion], [PdeMaxSincronizacion], [PdeIP], [PdeMacAddress], [PdeEstado], [PdeFuncion], [PdeVersao], [PdeDtaHraAtualizacao], [PdeEmissaoOffline], [PdeTimeout], [PdeTimeoutBloqueio], [PdeLmtAtualizacoes], [PdeFalhaAtualizacao], [PdeVerDados] FROM [TNUC026] WHERE [PdeCodigo] = @PdeCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001C7", "SELECT TM1.[PdeCodigo], TM1.[PdeChvAcesso], TM1.[PdeFchHorCreacion], TM1.[PdeApodo], TM1.[PdeFchHorCambiado], TM1.[PdeFchHorComunicacion], TM1.[PdeMaxSincronizacion], TM1.[PdeIP], TM1.[PdeMacAddress], TM1.[PdeEstado], TM1.[PdeFuncion], TM1.[PdeVersao], TM1.[PdeDtaHraAtualizacao], TM1.[PdeEmissaoOffline], TM1.[PdeTimeout], TM1.[PdeTimeoutBloqueio], TM1.[PdeLmtAtualizacoes], TM1.[PdeFalhaAtualizacao], TM1.[PdeVerDados] FROM [TNUC026] TM1 WHERE TM1.[PdeCodigo] = @PdeCodigo ORDER BY TM1.[PdeCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C7,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001C8", "SELECT [PdeCodigo] FROM [TNUC026] WHERE [PdeCodigo] = @PdeCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C8,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001C9", "INSERT INTO [TNUC026]([PdeCodigo], [PdeChvAcesso], [PdeFchHorCreacion], [PdeApodo], [PdeFchHorCambiado], [PdeFchHorComunicacion], [PdeMaxSincronizacion], [PdeIP], [PdeMacAddress], [PdeEstado], [PdeFuncion], [PdeVersao], [PdeDtaHraAtualizacao], [PdeEmissaoOffline], [PdeTimeout], [PdeTimeoutBloqueio], [PdeLmtAtualizacoes], [PdeFalhaAtualizacao], [PdeVerDados], [PdeAtualizar]) VALUES(@PdeCodigo, @PdeChvAcesso, @PdeFchHorCreacion, @PdeApodo, @PdeFchHorCambiado, @PdeFchHorComunicacion, @PdeMaxSincronizacion, @PdeIP, @PdeMacAddress, @PdeEstado, @PdeFuncion, @PdeVersao, @PdeDtaHraAtualizacao, @PdeEmissaoOffline, @PdeTimeout, @PdeTimeoutBloqueio, @PdeLmtAtualizacoes, @PdeFalhaAtualizacao, @PdeVerDados, 0)", GxErrorMask.GX_NOMASK,prmBC001C9)
               ,new CursorDef("BC001C10", "UPDATE [TNUC026] SET [PdeChvAcesso]=@PdeChvAcesso, [PdeFchHorCreacion]=@PdeFchHorCreacion, [PdeApodo]=@PdeApodo, [PdeFchHorCambiado]=@PdeFchHorCambiado, [PdeFchHorComunicacion]=@PdeFchHorComunicacion, [PdeMaxSincronizacion]=@PdeMaxSincronizacion, [PdeIP]=@PdeIP, [PdeMacAddress]=@PdeMacAddress, [PdeEstado]=@PdeEstado, [PdeFuncion]=@PdeFuncion, [PdeVersao]=@PdeVersao, [PdeDtaHraAtualizacao]=@PdeDtaHraAtualizacao, [PdeEmissaoOffline]=@PdeEmissaoOffline, [PdeTimeout]=@PdeTimeout, [PdeTimeoutBloqueio]=@PdeTimeoutBloqueio, [PdeLmtAtualizacoes]=@PdeLmtAtualizacoes, [PdeFalhaAtualizacao]=@PdeFalhaAtualizacao, [PdeVerDados]=@PdeVerDados  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK,prmBC001C10)
               ,new CursorDef("BC001C11", "DELETE FROM [TNUC026]  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK,prmBC001C11)
               ,new CursorDef("BC001C12", "SELECT TOP 1 [ReqGUID] FROM [TNUC034] WHERE [PdeCodigo] = @PdeCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C12,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001C13", "SELECT TM1.[PdeCodigo], TM1.[PdeChvAcesso], TM1.[PdeFchHorCreacion], TM1.[PdeApodo], TM1.[PdeFchHorCambiado], TM1.[PdeFchHorComunicacion], TM1.[PdeMaxSincronizacion], TM1.[PdeIP], TM1.[PdeMacAddress], TM1.[PdeEstado], TM1.[PdeFuncion], TM1.[PdeVersao], TM1.[PdeDtaHraAtualizacao], TM1.[PdeEmissaoOffline], TM1.[PdeTimeout], TM1.[PdeTimeoutBloqueio], TM1.[PdeLmtAtualizacoes], TM1.[PdeFalhaAtualizacao], TM1.[PdeVerDados] FROM [TNUC026] TM1 WHERE TM1.[PdeCodigo] = @PdeCodigo ORDER BY TM1.[PdeCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C13,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001C14", "SELECT [PdeCodigo], [PdeFchHorEliminado], [EmpCodigo] FROM [TNUC026Empresas] WHERE [PdeCodigo] = @PdeCodigo and [EmpCodigo] = @EmpCodigo ORDER BY [PdeCodigo], [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C14,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001C15", "SELECT [PdeCodigo], [EmpCodigo] FROM [TNUC026Empresas] WHERE [PdeCodigo] = @PdeCodigo AND [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C15,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001C16", "INSERT INTO [TNUC026Empresas]([PdeCodigo], [PdeFchHorEliminado], [EmpCodigo]) VALUES(@PdeCodigo, @PdeFchHorEliminado, @EmpCodigo)", GxErrorMask.GX_NOMASK,prmBC001C16)
               ,new CursorDef("BC001C17", "UPDATE [TNUC026Empresas] SET [PdeFchHorEliminado]=@PdeFchHorEliminado  WHERE [PdeCodigo] = @PdeCodigo AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmBC001C17)
               ,new CursorDef("BC001C18", "DELETE FROM [TNUC026Empresas]  WHERE [PdeCodigo] = @PdeCodigo AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmBC001C18)
               ,new CursorDef("BC001C19", "SELECT TOP 1 [ReqGUID] FROM [TNUC034] WHERE [PdeCodigo] = @PdeCodigo AND [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C19,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001C20", "SELECT [PdeCodigo], [PdeFchHorEliminado], [EmpCodigo] FROM [TNUC026Empresas] WHERE [PdeCodigo] = @PdeCodigo ORDER BY [PdeCodigo], [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001C20,11, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Cursors 7, 8, 9, 14, 15 and 16 write rows and return none, so they have no case, and a
      /// call with them does nothing. Each case repeats its layout instead of sharing a label with
      /// the others, so a change to a selected column list must be copied into every case that
      /// reads that statement's columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Company row from BC001C2. PdeFchHorEliminado may be NULL, so its value goes to
               // buf[1] and its null flag to buf[2], which moves EmpCodigo, column 3, to buf[3].
               // Cases 1, 12 and 18 use the same four-slot layout.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // Lookup on TNUC007: a fetched row means the company key is present, and that key
               // is the only value read.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Full point row from BC001C5. Ten of the nineteen columns can be NULL, and each
               // adds a bool flag right after its value, so the buffer needs twenty-nine slots,
               // buf[0] to buf[28]. For example, PdeIP, column 8, goes to buf[7] with its flag in
               // buf[8], and PdeMacAddress, column 9, goes to buf[9] with its flag in buf[10]. The
               // non-nullable PdeEstado, column 10, then lands in buf[11]. Cases 4, 5 and 11
               // repeat this layout exactly.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  ((string[]) buf[12])[0] = rslt.getVarchar(11);
                  ((string[]) buf[13])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((string[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  ((short[]) buf[19])[0] = rslt.getShort(15);
                  ((bool[]) buf[20])[0] = rslt.wasNull(15);
                  ((short[]) buf[21])[0] = rslt.getShort(16);
                  ((bool[]) buf[22])[0] = rslt.wasNull(16);
                  ((short[]) buf[23])[0] = rslt.getShort(17);
                  ((bool[]) buf[24])[0] = rslt.wasNull(17);
                  ((bool[]) buf[25])[0] = rslt.getBool(18);
                  ((bool[]) buf[26])[0] = rslt.wasNull(18);
                  ((long[]) buf[27])[0] = rslt.getLong(19);
                  ((bool[]) buf[28])[0] = rslt.wasNull(19);
                  return;
               // BC001C6 uses the same twenty-nine-slot point layout, read without UPDLOCK.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  ((string[]) buf[12])[0] = rslt.getVarchar(11);
                  ((string[]) buf[13])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((string[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  ((short[]) buf[19])[0] = rslt.getShort(15);
                  ((bool[]) buf[20])[0] = rslt.wasNull(15);
                  ((short[]) buf[21])[0] = rslt.getShort(16);
                  ((bool[]) buf[22])[0] = rslt.wasNull(16);
                  ((short[]) buf[23])[0] = rslt.getShort(17);
                  ((bool[]) buf[24])[0] = rslt.wasNull(17);
                  ((bool[]) buf[25])[0] = rslt.getBool(18);
                  ((bool[]) buf[26])[0] = rslt.wasNull(18);
                  ((long[]) buf[27])[0] = rslt.getLong(19);
                  ((bool[]) buf[28])[0] = rslt.wasNull(19);
                  return;
               // BC001C7 uses the full point layout again; its ORDER BY on the filtered key
               // doesn't change which row comes back.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  ((string[]) buf[12])[0] = rslt.getVarchar(11);
                  ((string[]) buf[13])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((string[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  ((short[]) buf[19])[0] = rslt.getShort(15);
                  ((bool[]) buf[20])[0] = rslt.wasNull(15);
                  ((short[]) buf[21])[0] = rslt.getShort(16);
                  ((bool[]) buf[22])[0] = rslt.wasNull(16);
                  ((short[]) buf[23])[0] = rslt.getShort(17);
                  ((bool[]) buf[24])[0] = rslt.wasNull(17);
                  ((bool[]) buf[25])[0] = rslt.getBool(18);
                  ((bool[]) buf[26])[0] = rslt.wasNull(18);
                  ((long[]) buf[27])[0] = rslt.getLong(19);
                  ((bool[]) buf[28])[0] = rslt.wasNull(19);
                  return;
               // BC001C8 returns only the key, so a fetched row tells the caller the point exists.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Because of TOP 1, BC001C12 yields at most one ReqGUID from the TNUC034 rows that
               // reference the point; the caller gets either one GUID or no row.
               case 10 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                  return;
               // The SQL of BC001C13 matches BC001C7, so its layout is the same twenty-nine slots.
               case 11 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  ((string[]) buf[12])[0] = rslt.getVarchar(11);
                  ((string[]) buf[13])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((string[]) buf[17])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  ((short[]) buf[19])[0] = rslt.getShort(15);
                  ((bool[]) buf[20])[0] = rslt.wasNull(15);
                  ((short[]) buf[21])[0] = rslt.getShort(16);
                  ((bool[]) buf[22])[0] = rslt.wasNull(16);
                  ((short[]) buf[23])[0] = rslt.getShort(17);
                  ((bool[]) buf[24])[0] = rslt.wasNull(17);
                  ((bool[]) buf[25])[0] = rslt.getBool(18);
                  ((bool[]) buf[26])[0] = rslt.wasNull(18);
                  ((long[]) buf[27])[0] = rslt.getLong(19);
                  ((bool[]) buf[28])[0] = rslt.wasNull(19);
                  return;
               // Company row from BC001C14, in the four-slot layout of case 0.
               case 12 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // BC001C15 reads only the two key columns, with no null flags, to check for one
               // company row of a point.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // TOP 1 lookup in TNUC034 narrowed to both PdeCodigo and EmpCodigo, so a returned
               // GUID concerns that one company of the point.
               case 17 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                  return;
               // BC001C20 rows, one per company of the point, each read into the four-slot layout
               // of case 0. Every call writes element [0] again, so each fetched row replaces the
               // previous one in the same buffers.
               case 18 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
