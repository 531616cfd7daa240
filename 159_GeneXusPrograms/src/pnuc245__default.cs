/*
 * Supplies the SQL Server statements, parameter layouts and row readers for a set of
 * read-then-write operations on six tables. Each table has a SELECT that reads a row's version
 * counter and change timestamp, usually TOP 1 under UPDLOCK, and one or two UPDATE statements that
 * write new values back to the same key. getCursors wraps the shared static def array, which
 * cursorDefinitions fills once, in thirty cursor objects. The data layer then calls setParameters
 * to bind a cursor's values and getResults to copy a fetched row into caller buffers. All three
 * methods use the same cursor number, so a statement's slot in def, its case label in each switch,
 * and the order of its @ placeholders and selected columns must stay in agreement.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   /// <summary>
   /// Has no instance fields of its own; all query definitions live in the one static array, so
   /// every instance hands out cursors built from the same definitions.
   /// </summary>
   public class pnuc245__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and null until cursorDefinitions publishes it. Slot i holds the
      /// statement named P00OJ{i+2}, built with prmP00OJ{i+2}. The SELECT definitions also receive
      /// a this reference, which is the instance that happened to fill the array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Returns a new array of cursor wrappers on every call, while the CursorDef objects inside
      /// are shared. SELECT statements get ForEachCursor and UPDATE statements get UpdateCursor.
      /// The slot numbers here are the cursor numbers that getResults and setParameters switch on.
      /// </summary>
      public  GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run before the indexing below, because def stays null until cursorDefinitions has
         // filled it and def[0] would then throw NullReferenceException.
         cursorDefinitions() ;
         // Thirty slots to match def's length; adding a statement means growing both arrays and
         // adding matching cases to both switches.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor [30] ;
         // Cursors come in groups of a read followed by its UPDATEs. For example, slot 0 reads
         // TCAE001 and slots 1 and 2 write back to it.
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
         cursors[2] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]);
         // Slots 3 and 4 both read TNUC007Certificados. Slot 3 lists every certificate row for a
         // RUC, and slot 4 locks a single one by RUC plus sequence.
         cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
         cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
         cursors[5] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]);
         cursors[6] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]);
         cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
         cursors[8] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]);
         cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]);
         cursors[10] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[10]);
         cursors[11] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[11]);
         cursors[12] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[12]);
         cursors[13] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[13]);
         cursors[14] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[14]);
         cursors[15] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[15]);
         cursors[16] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[16]);
         cursors[17] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[17]);
         cursors[18] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[18]);
         cursors[19] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[19]);
         cursors[20] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[20]);
         cursors[21] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[21]);
         cursors[22] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[22]);
         cursors[23] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[23]);
         cursors[24] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[24]);
         // Slot 25 is followed by a single UPDATE, while each other locking read in this list is
         // followed by two.
         cursors[25] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[25]);
         cursors[26] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[26]);
         // The last group works on GALRORIO's ParVersaoSincInHouse column instead of a version and
         // timestamp pair.
         cursors[27] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[27]);
         cursors[28] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[28]);
         cursors[29] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[29]);
         return cursors ;
      }

      /// <summary>
      /// Builds every CursorDef and its parameter array into a local array, then publishes it in
      /// one assignment at the end.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The lazy fill has no lock. Two threads arriving together can each build an array, and
         // the last assignment wins. Both arrays are built identically, so either result works,
         // but the shared def must only be assigned once its array is completely filled.
         if ( def == null )
         {
          // This local has the same name as the static field and hides it. The assignments below
          // touch only the new array until the last line copies it across.
          GeneXus.Data.NTier.ADO.CursorDef[] def = new GeneXus.Data.NTier.ADO.CursorDef[30];
          Object[] prmP00OJ2;
          // Each entry gives a placeholder name, a SqlDbType and two size figures. For Char the
          // first figure is the length 12, which getResults also uses when reading EmpRuc. Keys
          // are Decimal with 10 digits and are bound as long.
          prmP00OJ2 = new Object[] {
          new Object[] {"@AV10Codigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ3;
          // Order matters: def[1] uses @CAEVerDados, @CAEFchHorCambiado and @CAESeq in that order,
          // and setParameters case 1 binds positions 1, 2 and 3 the same way.
          prmP00OJ3 = new Object[] {
          new Object[] {"@CAEVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@CAEFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@CAESeq",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ4;
          // Same contents as prmP00OJ3, but def[2] gets its own array instead of sharing that one.
          prmP00OJ4 = new Object[] {
          new Object[] {"@CAEVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@CAEFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@CAESeq",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ5;
          // Used by the NOLOCK read at def[3], which filters on EmpRuc alone.
          prmP00OJ5 = new Object[] {
          new Object[] {"@AV8EmpRUC",SqlDbType.Char,12,0}
          };
          Object[] prmP00OJ6;
          // Two keys for def[4]: the RUC, then the certificate sequence under the name
          // @AV10Codigo.
          prmP00OJ6 = new Object[] {
          new Object[] {"@AV8EmpRUC",SqlDbType.Char,12,0} ,
          new Object[] {"@AV10Codigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ7;
          // Four parameters because the UPDATE's WHERE clause matches on both EmpRuc and
          // CerSequencial, which come after the two SET values.
          prmP00OJ7 = new Object[] {
          new Object[] {"@CerVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@CerFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
          new Object[] {"@CerSequencial",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ8;
          prmP00OJ8 = new Object[] {
          new Object[] {"@CerVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@CerFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
          new Object[] {"@CerSequencial",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ9;
          prmP00OJ9 = new Object[] {
          new Object[] {"@AV8EmpRUC",SqlDbType.Char,12,0}
          };
          Object[] prmP00OJ10;
          // TNUC007RUT rows are matched on EmpRuc alone, so the key is a Char string rather than a
          // Decimal. The timestamp placeholder is named after the RutResFchHorCambiado column.
          prmP00OJ10 = new Object[] {
          new Object[] {"@EmpVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@RutResFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpRuc",SqlDbType.Char,12,0}
          };
          Object[] prmP00OJ11;
          prmP00OJ11 = new Object[] {
          new Object[] {"@EmpVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@RutResFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpRuc",SqlDbType.Char,12,0}
          };
          Object[] prmP00OJ12;
          // Single Decimal key for the GALRORIO read at def[10]; prmP00OJ29 has the same shape for
          // def[27].
          prmP00OJ12 = new Object[] {
          new Object[] {"@AV10Codigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ13;
          prmP00OJ13 = new Object[] {
          new Object[] {"@ParVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@ParFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ14;
          prmP00OJ14 = new Object[] {
          new Object[] {"@ParVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@ParFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ15;
          prmP00OJ15 = new Object[] {
          new Object[] {"@AV10Codigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ16;
          // @PdeFchHorCambiado is declared with 8,8, while the other timestamps in this list use
          // 8,5. setParameters cases 14 and 15 bind it without a null flag.
          prmP00OJ16 = new Object[] {
          new Object[] {"@PdeVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@PdeFchHorCambiado",SqlDbType.DateTime,8,8} ,
          new Object[] {"@PdeCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ17;
          prmP00OJ17 = new Object[] {
          new Object[] {"@PdeVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@PdeFchHorCambiado",SqlDbType.DateTime,8,8} ,
          new Object[] {"@PdeCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ18;
          prmP00OJ18 = new Object[] {
          new Object[] {"@AV10Codigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ19;
          // TNUC007 is matched here on EmpCodigo, a Decimal key, even though prmP00OJ27 looks up
          // the same table by EmpRuc.
          prmP00OJ19 = new Object[] {
          new Object[] {"@EmpSucVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@EmpFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ20;
          prmP00OJ20 = new Object[] {
          new Object[] {"@EmpSucVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@EmpFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ21;
          prmP00OJ21 = new Object[] {
          new Object[] {"@AV10Codigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ22;
          // Five parameters: besides the version and change stamp, def[20] also writes
          // EmpDtaHraLimpeza and EmpSucVerDadLimpeza. Each of these has its own null flag in
          // setParameters, and the key comes last.
          prmP00OJ22 = new Object[] {
          new Object[] {"@EmpSucVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@EmpFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpDtaHraLimpeza",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpSucVerDadLimpeza",SqlDbType.Decimal,18,0} ,
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ23;
          prmP00OJ23 = new Object[] {
          new Object[] {"@EmpSucVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@EmpFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpDtaHraLimpeza",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpSucVerDadLimpeza",SqlDbType.Decimal,18,0} ,
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ24;
          prmP00OJ24 = new Object[] {
          new Object[] {"@AV8EmpRUC",SqlDbType.Char,12,0}
          };
          Object[] prmP00OJ25;
          prmP00OJ25 = new Object[] {
          new Object[] {"@EmpVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@RutResFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpRuc",SqlDbType.Char,12,0}
          };
          Object[] prmP00OJ26;
          prmP00OJ26 = new Object[] {
          new Object[] {"@EmpVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@RutResFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpRuc",SqlDbType.Char,12,0}
          };
          Object[] prmP00OJ27;
          // Feeds def[25], which has no TOP 1 and so can return several TNUC007 rows that share
          // one RUC.
          prmP00OJ27 = new Object[] {
          new Object[] {"@AV8EmpRUC",SqlDbType.Char,12,0}
          };
          Object[] prmP00OJ28;
          // def[26] updates by EmpCodigo, the fourth column that def[25] returns into buf[5]. A
          // row found by RUC can therefore be written back by its own code.
          prmP00OJ28 = new Object[] {
          new Object[] {"@EmpSucVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@EmpFchHorCambiado",SqlDbType.DateTime,8,5} ,
          new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ29;
          prmP00OJ29 = new Object[] {
          new Object[] {"@AV10Codigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ30;
          // ParVersaoSincInHouse has no null flag in setParameters, so the parms for cursors 28
          // and 29 are simply the value followed by the key.
          prmP00OJ30 = new Object[] {
          new Object[] {"@ParVersaoSincInHouse",SqlDbType.Decimal,18,0} ,
          new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00OJ31;
          prmP00OJ31 = new Object[] {
          new Object[] {"@ParVersaoSincInHouse",SqlDbType.Decimal,18,0} ,
          new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
          };
          // Reads one TCAE001 row by CAESeq with UPDLOCK. In SQL Server this holds an update lock
          // on the row until the transaction ends, so a second session that reads the same row
          // this way waits for the first to commit or roll back. The UPDATEs at def[1] and def[2]
          // then change the locked row.
          def[0] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ2", "SELECT TOP 1 [CAESeq], [CAEVerDados], [CAEFchHorCambiado] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @AV10Codigo ORDER BY [CAESeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ2,1, GxCacheFrequency.OFF ,true,true );
          // Writes the new version and change time. Parameters are bound by position, so @CAESeq
          // must stay third to match setParameters case 1.
          def[1] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ3", "UPDATE [TCAE001] SET [CAEVerDados]=@CAEVerDados, [CAEFchHorCambiado]=@CAEFchHorCambiado  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ3)
             ;
          // Same SQL and parameters as def[1] under a separate index. Callers choose by index, so
          // an edit to one statement does not reach the other.
          def[2] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ4", "UPDATE [TCAE001] SET [CAEVerDados]=@CAEVerDados, [CAEFchHorCambiado]=@CAEFchHorCambiado  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ4)
             ;
          // Reads every certificate row for a RUC with NOLOCK, so it takes no shared locks and may
          // see rows that other transactions have not yet committed. It passes 100 where the
          // single-row reads pass 1, and false for the third argument where the locking reads pass
          // true.
          def[3] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ5", "SELECT [EmpRuc], [CerVerDados], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ5,100, GxCacheFrequency.OFF ,false,false );
          // Locks one certificate row by the composite key EmpRuc plus CerSequencial. The ORDER BY
          // follows the same two columns.
          def[4] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ6", "SELECT TOP 1 [CerSequencial], [EmpRuc], [CerVerDados], [CerFchHorCambiado] FROM [TNUC007Certificados] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC and [CerSequencial] = @AV10Codigo ORDER BY [EmpRuc], [CerSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ6,1, GxCacheFrequency.OFF ,true,true );
          // Both key columns appear in the WHERE clause, in the same order as the SELECT at def[4]
          // filters them.
          def[5] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ7", "UPDATE [TNUC007Certificados] SET [CerVerDados]=@CerVerDados, [CerFchHorCambiado]=@CerFchHorCambiado  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ7)
             ;
          def[6] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ8", "UPDATE [TNUC007Certificados] SET [CerVerDados]=@CerVerDados, [CerFchHorCambiado]=@CerFchHorCambiado  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ8)
             ;
          // Locks the TNUC007RUT row for a RUC. def[22] carries the identical SELECT under another
          // index.
          def[7] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ9", "SELECT TOP 1 [EmpRuc], [EmpVerDados], [RutResFchHorCambiado] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ9,1, GxCacheFrequency.OFF ,true,true );
          // Matched on EmpRuc, a Char(12) value that setParameters case 8 binds as a string.
          def[8] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ10", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ10)
             ;
          def[9] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ11", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ11)
             ;
          // Locks one GALRORIO row by ParCodigo and returns its version and change time for
          // def[11] or def[12].
          def[10] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ12", "SELECT TOP 1 [ParCodigo], [ParVerDados], [ParFchHorCambiado] FROM [GALRORIO] WITH (UPDLOCK) WHERE [ParCodigo] = @AV10Codigo ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ12,1, GxCacheFrequency.OFF ,true,true );
          def[11] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ13", "UPDATE [GALRORIO] SET [ParVerDados]=@ParVerDados, [ParFchHorCambiado]=@ParFchHorCambiado  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ13)
             ;
          def[12] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ14", "UPDATE [GALRORIO] SET [ParVerDados]=@ParVerDados, [ParFchHorCambiado]=@ParFchHorCambiado  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ14)
             ;
          // Locks one TNUC026 row by PdeCodigo. getResults case 13 reads its timestamp without a
          // null flag.
          def[13] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ15", "SELECT TOP 1 [PdeCodigo], [PdeVerDados], [PdeFchHorCambiado] FROM [TNUC026] WITH (UPDLOCK) WHERE [PdeCodigo] = @AV10Codigo ORDER BY [PdeCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ15,1, GxCacheFrequency.OFF ,true,true );
          def[14] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ16", "UPDATE [TNUC026] SET [PdeVerDados]=@PdeVerDados, [PdeFchHorCambiado]=@PdeFchHorCambiado  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ16)
             ;
          def[15] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ17", "UPDATE [TNUC026] SET [PdeVerDados]=@PdeVerDados, [PdeFchHorCambiado]=@PdeFchHorCambiado  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ17)
             ;
          // Locks one TNUC007 row by EmpCodigo and returns the branch version and change time
          // only.
          def[16] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ18", "SELECT TOP 1 [EmpCodigo], [EmpSucVerDados], [EmpFchHorCambiado] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10Codigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ18,1, GxCacheFrequency.OFF ,true,true );
          def[17] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ19", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ19)
             ;
          def[18] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ20", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ20)
             ;
          // Reads the same TNUC007 row as def[16] but also returns EmpDtaHraLimpeza and
          // EmpSucVerDadLimpeza, which gives getResults case 19 nine buffer slots.
          def[19] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ21", "SELECT TOP 1 [EmpCodigo], [EmpSucVerDados], [EmpFchHorCambiado], [EmpDtaHraLimpeza], [EmpSucVerDadLimpeza] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV10Codigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ21,1, GxCacheFrequency.OFF ,true,true );
          // Sets four columns in one statement. Each SET value can be NULL independently through
          // its own flag in setParameters case 20.
          def[20] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ22", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado, [EmpDtaHraLimpeza]=@EmpDtaHraLimpeza, [EmpSucVerDadLimpeza]=@EmpSucVerDadLimpeza  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ22)
             ;
          def[21] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ23", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado, [EmpDtaHraLimpeza]=@EmpDtaHraLimpeza, [EmpSucVerDadLimpeza]=@EmpSucVerDadLimpeza  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ23)
             ;
          // Same SELECT as def[7]. Its updates at def[23] and def[24] match def[8] and def[9]
          // exactly.
          def[22] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ24", "SELECT TOP 1 [EmpRuc], [EmpVerDados], [RutResFchHorCambiado] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ24,1, GxCacheFrequency.OFF ,true,true );
          def[23] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ25", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ25)
             ;
          def[24] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ26", "UPDATE [TNUC007RUT] SET [EmpVerDados]=@EmpVerDados, [RutResFchHorCambiado]=@RutResFchHorCambiado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ26)
             ;
          // With no TOP 1, this locks and returns every TNUC007 row with the given EmpRuc. It is
          // ordered by EmpRuc only, so the order among rows sharing a RUC is not fixed by the
          // query. Its last argument is false where the single-row reads pass true.
          def[25] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ27", "SELECT [EmpRuc], [EmpSucVerDados], [EmpFchHorCambiado], [EmpCodigo] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ27,1, GxCacheFrequency.OFF ,true,false );
          // Matched on EmpCodigo rather than EmpRuc, so each row returned by def[25] is updated
          // through its own code.
          def[26] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ28", "UPDATE [TNUC007] SET [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ28)
             ;
          // Reads only the key and ParVersaoSincInHouse from GALRORIO, not the ParVerDados pair
          // that def[10] reads from the same table.
          def[27] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ29", "SELECT TOP 1 [ParCodigo], [ParVersaoSincInHouse] FROM [GALRORIO] WITH (UPDLOCK) WHERE [ParCodigo] = @AV10Codigo ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ29,1, GxCacheFrequency.OFF ,true,true );
          // Writes a single column. Unlike the other UPDATEs, it has no change timestamp.
          def[28] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ30", "UPDATE [GALRORIO] SET [ParVersaoSincInHouse]=@ParVersaoSincInHouse  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ30)
             ;
          def[29] = new GeneXus.Data.NTier.ADO.CursorDef("P00OJ31", "UPDATE [GALRORIO] SET [ParVersaoSincInHouse]=@ParVersaoSincInHouse  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OJ31)
             ;
          // The class-qualified name is needed because the local def hides the static field; a
          // bare def = def would just assign the local to itself.
          pnuc245__default.def = def;
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf. Each slot of buf is a one-element
      /// typed array that the caller reads after the call. Columns are read by their 1-based
      /// position in the SELECT list, and each nullable column is followed by its wasNull flag in
      /// the next slot, so buf indexes run ahead of column numbers.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         // UPDATE cursor numbers and unknown numbers have no case, so for them the method writes
         // nothing and returns.
         switch ( cursor )
         {
               // TCAE001 row from def[0]: buf[0] gets CAESeq, buf[1] and buf[2] get CAEVerDados
               // and its null flag, and buf[3] and buf[4] get CAEFchHorCambiado and its flag. The
               // key column gets no flag.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // EmpRuc is read as a 12-character string to match its Char(12) parameter.
               // CerVerDados follows with a flag and CerSequencial without one, four slots in all.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3) ;
                  return;
               // CerSequencial comes first here, following def[4]'s SELECT list, so cases 3 and 4
               // put EmpRuc in different slots.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 12) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // Same slot layout as case 22, because both read through the identical TNUC007RUT
               // SELECT.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // GALRORIO row from def[10], laid out like case 0: key, then the flagged version
               // and flagged timestamp.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // Only four slots: PdeFchHorCambiado is read without a wasNull flag, in line with
               // setParameters cases 14 and 15 binding it without one.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
                  return;
               // TNUC007 row from def[16], with the same five-slot layout as case 0.
               case 16 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // Nine slots: the unflagged EmpCodigo key, then four nullable columns each followed
               // by its flag. For example, EmpSucVerDadLimpeza, column 5, lands in buf[7] with its
               // flag in buf[8].
               case 19 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  return;
               // Same five-slot layout as case 7, with EmpRuc as a 12-character string in buf[0].
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // EmpCodigo, the fourth column, goes into buf[5] without a flag. It is the key that
               // def[26] matches on.
               case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4) ;
                  return;
               // Neither ParCodigo nor ParVersaoSincInHouse gets a null flag, so only two slots
               // are filled.
               case 27 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  return;
         }
      }

      /// <summary>
      /// Binds parms to a cursor's @ placeholders by 1-based position, in the order the
      /// placeholders appear in the SQL. For a nullable value, parms holds a bool flag followed by
      /// the value. A true flag sends a typed SQL NULL, and the value slot is then never read. The
      /// casts are unboxing conversions, so each boxed value must be exactly the type shown; a
      /// boxed int where long is expected throws InvalidCastException.
      /// </summary>
      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         // Scratch holder for each null flag, reused across cases.
         bool GXt_boolean1;
         // No default case, so an unknown cursor number binds nothing and returns.
         switch ( cursor )
         {
               case 0 :
                  // Single CAESeq key for the locking read at def[0].
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Trace: parms {false, 7L, true, DateTime.MinValue, 42L} sets @CAEVerDados to 7,
               // @CAEFchHorCambiado to NULL and @CAESeq to 42. The DateTime in parms[3] is
               // skipped.
               case 1 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  // The key has no flag, so a null in parms[4] would fail the unboxing to long
                  // with NullReferenceException.
                  stmt.SetParameter(3, (long)parms[4]);
                  return;
               case 2 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (long)parms[4]);
                  return;
               case 3 :
                  // The RUC is bound as a string; its placeholder is declared as Char with length
                  // 12.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 4 :
                  // RUC first, then the certificate sequence, following the WHERE order in def[4].
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // Two flagged pairs, then the two key parts: parms[4] is the RUC string and
               // parms[5] the sequence, six entries in all.
               case 5 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (string)parms[4]);
                  stmt.SetParameter(4, (long)parms[5]);
                  return;
               case 6 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (string)parms[4]);
                  stmt.SetParameter(4, (long)parms[5]);
                  return;
               case 7 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Only three positions, and the key in parms[4] is a string because TNUC007RUT is
               // matched on EmpRuc.
               case 8 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (string)parms[4]);
                  return;
               case 9 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (string)parms[4]);
                  return;
               case 10 :
                  // GALRORIO key for def[10]; parms holds just the ParCodigo as a long.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 11 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (long)parms[4]);
                  return;
               case 12 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (long)parms[4]);
                  return;
               case 13 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // PdeFchHorCambiado has no null flag, so the layout is flag, value, date, key.
               // parms {false, 3L, someDate, 9L} binds 3, someDate and 9 to positions 1 to 3.
               case 14 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  // Bound directly from parms[2]; a null there fails the unboxing to DateTime.
                  stmt.SetParameterDatetime(2, (DateTime)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  return;
               case 15 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  stmt.SetParameterDatetime(2, (DateTime)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  return;
               case 16 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 17 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (long)parms[4]);
                  return;
               case 18 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (long)parms[4]);
                  return;
               case 19 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Four flagged pairs, then the key. parms[0] to parms[7] cover positions 1 to 4,
               // and parms[8] is EmpCodigo at position 5, nine entries in total.
               case 20 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  GXt_boolean1 = (bool)parms[4];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 3 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(3, (DateTime)parms[5]);
                  }
                  GXt_boolean1 = (bool)parms[6];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 4 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(4, (long)parms[7]);
                  }
                  stmt.SetParameter(5, (long)parms[8]);
                  return;
               case 21 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  GXt_boolean1 = (bool)parms[4];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 3 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(3, (DateTime)parms[5]);
                  }
                  GXt_boolean1 = (bool)parms[6];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 4 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(4, (long)parms[7]);
                  }
                  stmt.SetParameter(5, (long)parms[8]);
                  return;
               case 22 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 23 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (string)parms[4]);
                  return;
               case 24 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (string)parms[4]);
                  return;
               case 25 :
                  // RUC string for def[25], which may return several TNUC007 rows for it.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Same shape as case 17; parms[4] is the EmpCodigo key, the column that def[25]
               // returns in buf[5].
               case 26 :
                  GXt_boolean1 = (bool)parms[0];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  GXt_boolean1 = (bool)parms[2];
                  if (GXt_boolean1)
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (long)parms[4]);
                  return;
               case 27 :
                  // ParCodigo key for the read at def[27].
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Version first, key second, neither flagged: parms {5L, 1L} sets
               // ParVersaoSincInHouse to 5 on the row whose ParCodigo is 1.
               case 28 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 29 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}
