/*
 * Creates three SQL Server tables, TCFE006, TNUC021 and TNUC034, together with their nonclustered
 * indexes, as part of the partial reorg class. Each statement is T-SQL text placed in cmdBuffer
 * and run through a new GxCommand on dsDefault; the command is stored in the shared RGZ field,
 * executed and then dropped. Each method first tries CREATE TABLE. If that fails, it drops
 * whatever holds the name, trying a table first, then a view, then a function, and creates the
 * table again. Only after this table step does the method build each index, each in its own try. A
 * failed index create leads to a drop and a second create. None of the shown statements refers to
 * another method's table, so the SQL in one method does not depend on another having run.
 */
using GeneXus.Application;
using GeneXus;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class reorg : GXReorganization {
      /// <summary>
      /// Leaves TCFE006 with seven NOT NULL columns and one index. If a table of that name already
      /// existed and the first create failed, the fallback path drops it, with its rows and
      /// indexes, before it builds a fresh, empty table.
      /// </summary>
      public void CreateTCFE006( )
      {
         // Holds the T-SQL for the current step. It is reassigned before every command, so the
         // empty starting value is never executed.
         string cmdBuffer = "";
         // Create table
         try
         {
            // The single-column key is CFESequencial. decimal(10) with no scale holds whole
            // numbers of up to ten digits, so 9999999999 fits and 10000000000 is rejected.
            // CFEXMLBase64 is varchar(MAX), so its text has no fixed width limit.
            cmdBuffer=" CREATE TABLE [TCFE006] ([CFESequencial] decimal( 10) NOT NULL , [CFEDataHoraImportacao] datetime NOT NULL , [EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEXMLBase64] varchar(MAX) NOT NULL , PRIMARY KEY([CFESequencial]))  ";
            // Each statement gets its own command object bound to dsDefault's connection. It is
            // released with Drop after it runs, and every step in this class repeats that pattern.
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            // The create, DROP TABLE and DROP VIEW steps use GX_NOMASK plus GX_MASKLOOPLOCK. Only
            // the DROP FUNCTION and DROP INDEX steps use GX_MASKOBJEXIST in place of GX_NOMASK.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            // Any exception here, not only one caused by the name already being taken, sends
            // control to the catch and starts the drop chain.
            RGZ.ExecuteStmt();
            // Drop is called right after execution. RGZ keeps pointing at this dropped command
            // until the next step assigns a new one.
            RGZ.Drop();
         }
         catch
         {
            // Drop table
            try
            {
               // The first fallback treats the name as a table. Dropping it discards any existing
               // rows and, in SQL Server, the table's indexes as well. After this path the index
               // steps below usually meet no leftover index.
               cmdBuffer=" DROP TABLE [TCFE006] ";
               RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               // This is reached only when DROP TABLE threw, for example when TCFE006 names a view
               // or nothing at all. The view drop runs next, and the function drop runs if that
               // fails too.
               try
               {
                  // Drop view
                  cmdBuffer=" DROP VIEW [TCFE006] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Drop function
                     cmdBuffer=" DROP FUNCTION [TCFE006] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
                     // This is the last fallback, and the empty catch swallows its exceptions. So
                     // even when no table, view or function of this name existed, execution still
                     // goes on to the second CREATE TABLE.
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Create new table
            cmdBuffer=" CREATE TABLE [TCFE006] ([CFESequencial] decimal( 10) NOT NULL , [CFEDataHoraImportacao] datetime NOT NULL , [EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEXMLBase64] varchar(MAX) NOT NULL , PRIMARY KEY([CFESequencial]))  ";
            // The second create uses the same statement as the first but sits outside any try. If
            // it fails again, the exception leaves CreateTCFE006 and the index step is never
            // reached.
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // This runs whether the table came from the first create or was rebuilt. The key is
            // EmpCodigo, CFEtipo, CFESerie, CFENumero. The index is not declared UNIQUE, so two
            // rows with the same four values are still accepted.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [ITCFE7] ON [TCFE006] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [ITCFE7] ON [TCFE006] ";
            // Any failure of the index create, commonly an existing ITCFE7, ends up here. This
            // drop has no try of its own, so if it throws, the exception leaves the method.
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [ITCFE7] ON [TCFE006] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ) ";
            // This repeats the first attempt's statement with no guard, so a second failure goes
            // to the caller.
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Uses the same create-or-rebuild pattern as CreateTCFE006 for TNUC021, which has a
      /// composite primary key and eight nonclustered indexes built one after another. Each index
      /// has its own try, so one index's failure and recovery does not skip the next ones, unless
      /// the recovery itself throws.
      /// </summary>
      public void CreateTNUC021( )
      {
         string cmdBuffer = "";
         // Create table
         try
         {
            // The key is the pair EmpCodigo, FilSequencial, so rows (1, 5) and (2, 5) can coexist
            // but a second (1, 5) is rejected. Apart from the key, only FilTipoTarefa and
            // FilStatus are NOT NULL. FilRuc and FilRucEmisor are char(12), so a ten-character
            // value is stored with two trailing spaces.
            cmdBuffer=" CREATE TABLE [TNUC021] ([EmpCodigo] decimal( 10) NOT NULL , [FilSequencial] decimal( 10) NOT NULL , [FilUsrCodigo] decimal( 10) NULL , [CFENumero] int NULL , [CFESerie] varchar(2) NULL , [CFEtipo] smallint NULL , [FilTipoTarefa] smallint NOT NULL , [FilStatus] varchar(1) NOT NULL , [FilTxtEmail] varchar(MAX) NULL , [FilErrDesc] varchar(5000) NULL , [FilRuc] char(12) NULL , [FilRucEmisor] char(12) NULL , [FilFchHorCreacion] datetime NULL , [FilFchHorEjecucion] datetime NULL , [FilIdLote] decimal( 10) NULL , [FilEnvIntentos] decimal( 10) NULL , [NotSequencial] decimal( 10) NULL , [FilArquivoExportacao] varchar(2) NULL , [FilEmailEnvio] varchar(300) NULL , [FilTipoExportacao] smallint NULL , [FilHostApp] varchar(300) NULL , [FilDescricaoEmail] varchar(50) NULL , PRIMARY KEY([EmpCodigo], [FilSequencial]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop table
            try
            {
               // Dropping TNUC021 discards its rows, and the table rebuilt below starts empty.
               cmdBuffer=" DROP TABLE [TNUC021] ";
               RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Drop view
                  cmdBuffer=" DROP VIEW [TNUC021] ";
                  // This runs only after DROP TABLE has failed for TNUC021, and if it fails too,
                  // the code moves on to DROP FUNCTION.
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Drop function
                     cmdBuffer=" DROP FUNCTION [TNUC021] ";
                     // This is the final fallback for TNUC021, and its errors are swallowed by the
                     // empty catch below.
                     RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Create new table
            cmdBuffer=" CREATE TABLE [TNUC021] ([EmpCodigo] decimal( 10) NOT NULL , [FilSequencial] decimal( 10) NOT NULL , [FilUsrCodigo] decimal( 10) NULL , [CFENumero] int NULL , [CFESerie] varchar(2) NULL , [CFEtipo] smallint NULL , [FilTipoTarefa] smallint NOT NULL , [FilStatus] varchar(1) NOT NULL , [FilTxtEmail] varchar(MAX) NULL , [FilErrDesc] varchar(5000) NULL , [FilRuc] char(12) NULL , [FilRucEmisor] char(12) NULL , [FilFchHorCreacion] datetime NULL , [FilFchHorEjecucion] datetime NULL , [FilIdLote] decimal( 10) NULL , [FilEnvIntentos] decimal( 10) NULL , [NotSequencial] decimal( 10) NULL , [FilArquivoExportacao] varchar(2) NULL , [FilEmailEnvio] varchar(300) NULL , [FilTipoExportacao] smallint NULL , [FilHostApp] varchar(300) NULL , [FilDescricaoEmail] varchar(50) NULL , PRIMARY KEY([EmpCodigo], [FilSequencial]))  ";
            // This second create has no guard. If it fails, the method ends before any of the
            // eight indexes is attempted.
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // It indexes the same four CFE columns as ITCFE7 on TCFE006, led by EmpCodigo. Here
            // the three CFE columns are nullable, and rows with NULL in them are still indexed.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [ITNUC0211] ON [TNUC021] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [ITNUC0211] ON [TNUC021] ";
            // As in every index fallback, the drop uses the OBJEXIST mask and has no try of its
            // own.
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [ITNUC0211] ON [TNUC021] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // The columns are EmpCodigo, FilStatus, FilTipoTarefa. UTNUC0215 below has the same
            // columns with the last two swapped. Column order decides which leading-column
            // searches each index can serve.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC021] ON [TNUC021] ([EmpCodigo] ,[FilStatus] ,[FilTipoTarefa] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [UTNUC021] ON [TNUC021] ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC021] ON [TNUC021] ([EmpCodigo] ,[FilStatus] ,[FilTipoTarefa] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // It leads with FilRuc, then FilStatus, FilTipoTarefa and FilIdLote. By contrast,
            // UTNUC0214 also starts with FilRuc but puts FilTipoTarefa before FilStatus and leaves
            // out FilIdLote.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC0211] ON [TNUC021] ([FilRuc] ,[FilStatus] ,[FilTipoTarefa] ,[FilIdLote] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [UTNUC0211] ON [TNUC021] ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC0211] ON [TNUC021] ([FilRuc] ,[FilStatus] ,[FilTipoTarefa] ,[FilIdLote] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // Both timestamps are stored descending, so reading in key order gives the newest
            // FilFchHorCreacion first. For example, rows created at 10:00 and 09:00 come out 10:00
            // first. Ties on creation time are broken by FilFchHorEjecucion, again newest first,
            // then by the remaining five columns ascending.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC0213] ON [TNUC021] ([FilFchHorCreacion] DESC,[FilFchHorEjecucion] DESC,[FilRuc] ,[EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [UTNUC0213] ON [TNUC021] ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC0213] ON [TNUC021] ([FilFchHorCreacion] DESC,[FilFchHorEjecucion] DESC,[FilRuc] ,[EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // This is a single-column index on NotSequencial, which is nullable. Because it is not
            // UNIQUE, many rows may share one value or be NULL.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [ITNUC22] ON [TNUC021] ([NotSequencial] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [ITNUC22] ON [TNUC021] ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [ITNUC22] ON [TNUC021] ([NotSequencial] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // The columns are FilRuc, FilTipoTarefa, FilStatus, in that order, all ascending.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC0214] ON [TNUC021] ([FilRuc] ,[FilTipoTarefa] ,[FilStatus] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [UTNUC0214] ON [TNUC021] ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC0214] ON [TNUC021] ([FilRuc] ,[FilTipoTarefa] ,[FilStatus] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // The columns are EmpCodigo, FilTipoTarefa, FilStatus, the same set as UTNUC021 in a
            // different order. If either create fails, only that index is dropped and rebuilt.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC0215] ON [TNUC021] ([EmpCodigo] ,[FilTipoTarefa] ,[FilStatus] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [UTNUC0215] ON [TNUC021] ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC0215] ON [TNUC021] ([EmpCodigo] ,[FilTipoTarefa] ,[FilStatus] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // It leads with FilTipoTarefa and FilStatus, the two NOT NULL non-key columns,
            // followed by FilRuc and FilFchHorCreacion, all ascending. This is the last index of
            // the method.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC0216] ON [TNUC021] ([FilTipoTarefa] ,[FilStatus] ,[FilRuc] ,[FilFchHorCreacion] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [UTNUC0216] ON [TNUC021] ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC0216] ON [TNUC021] ([FilTipoTarefa] ,[FilStatus] ,[FilRuc] ,[FilFchHorCreacion] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Uses the same pattern for TNUC034, keyed by a uniqueidentifier, with four indexes of one
      /// or two columns.
      /// </summary>
      public void CreateTNUC034( )
      {
         string cmdBuffer = "";
         // Create table
         try
         {
            // ReqGUID is marked ROWGUIDCOL, but this statement gives it no DEFAULT, so inserts
            // must supply the GUID; every other column is nullable. datetime2(3) keeps three
            // fractional-second digits, such as 12:30:45.123. decimal(17, 2) holds values like
            // 123456789012345.67, with fifteen digits before the point and two after.
            cmdBuffer=" CREATE TABLE [TNUC034] ([ReqGUID] uniqueidentifier NOT NULL ROWGUIDCOL , [ReqTipo] smallint NULL , [EmpCodigo] decimal( 10) NULL , [ReqRuc] char(12) NULL , [PdeCodigo] decimal( 10) NULL , [ReqDtaHraEntrada] datetime2(3) NULL , [ReqServidor] varchar(100) NULL , [ReqQtdDocumentos] decimal( 18) NULL , [ReqXML] varchar(MAX) NULL , [ReqHash] varchar(32) NULL , [ReqKBEntrada] decimal( 17, 2) NULL , [ReqDtaHraSaida] datetime2(3) NULL , [ReqKBSaida] decimal( 17, 2) NULL , [ReqXMLSaida] varchar(MAX) NULL , [ReqTmpProcessamento] decimal( 18) NULL , [ReqIdInHouse] uniqueidentifier NULL , [ReqBucketName] varchar(100) NULL , [ReqPathNameStorage] varchar(200) NULL , [ReqFilenameStorage] varchar(200) NULL , [ReqSaidaBucketName] varchar(100) NULL , [ReqSaidaPathNameStorage] varchar(200) NULL , [ReqSaidaFilenameStorage] varchar(200) NULL , [ReqMetodoAPI] smallint NULL , PRIMARY KEY([ReqGUID]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop table
            try
            {
               // As with the other tables, this drop discards any existing request rows, including
               // the XML held in ReqXML and ReqXMLSaida.
               cmdBuffer=" DROP TABLE [TNUC034] ";
               RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Drop view
                  cmdBuffer=" DROP VIEW [TNUC034] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Drop function
                     cmdBuffer=" DROP FUNCTION [TNUC034] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Create new table
            cmdBuffer=" CREATE TABLE [TNUC034] ([ReqGUID] uniqueidentifier NOT NULL ROWGUIDCOL , [ReqTipo] smallint NULL , [EmpCodigo] decimal( 10) NULL , [ReqRuc] char(12) NULL , [PdeCodigo] decimal( 10) NULL , [ReqDtaHraEntrada] datetime2(3) NULL , [ReqServidor] varchar(100) NULL , [ReqQtdDocumentos] decimal( 18) NULL , [ReqXML] varchar(MAX) NULL , [ReqHash] varchar(32) NULL , [ReqKBEntrada] decimal( 17, 2) NULL , [ReqDtaHraSaida] datetime2(3) NULL , [ReqKBSaida] decimal( 17, 2) NULL , [ReqXMLSaida] varchar(MAX) NULL , [ReqTmpProcessamento] decimal( 18) NULL , [ReqIdInHouse] uniqueidentifier NULL , [ReqBucketName] varchar(100) NULL , [ReqPathNameStorage] varchar(200) NULL , [ReqFilenameStorage] varchar(200) NULL , [ReqSaidaBucketName] varchar(100) NULL , [ReqSaidaPathNameStorage] varchar(200) NULL , [ReqSaidaFilenameStorage] varchar(200) NULL , [ReqMetodoAPI] smallint NULL , PRIMARY KEY([ReqGUID]))  ";
            // This retries the same create with no guard, and if it fails, none of the four
            // indexes is attempted.
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // This is a single-column index on ReqRuc. Because ReqRuc is char(12), shorter stored
            // values carry trailing spaces up to twelve characters.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [ITNUC35] ON [TNUC034] ([ReqRuc] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [ITNUC35] ON [TNUC034] ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [ITNUC35] ON [TNUC034] ([ReqRuc] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // PdeCodigo leads, so the index orders rows by PdeCodigo and then EmpCodigo. It can
            // help searches on PdeCodigo alone or on both columns, but not on EmpCodigo alone.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [ITNUC36] ON [TNUC034] ([PdeCodigo] ,[EmpCodigo] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [ITNUC36] ON [TNUC034] ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [ITNUC36] ON [TNUC034] ([PdeCodigo] ,[EmpCodigo] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // It is descending on ReqDtaHraEntrada, so reading the index in order returns the
            // latest entry time first, down to the millisecond kept by datetime2(3).
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC034] ON [TNUC034] ([ReqDtaHraEntrada] DESC) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [UTNUC034] ON [TNUC034] ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC034] ON [TNUC034] ([ReqDtaHraEntrada] DESC) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Create index
         try
         {
            // ReqIdInHouse is nullable and the index is not UNIQUE, so any number of rows may
            // leave it NULL or share a value.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC035] ON [TNUC034] ([ReqIdInHouse] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop index
            cmdBuffer=" DROP INDEX [UTNUC035] ON [TNUC034] ";
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Create index
            cmdBuffer = " CREATE NONCLUSTERED INDEX [UTNUC035] ON [TNUC034] ([ReqIdInHouse] ) ";
            // This is the final statement of the method, and if this recreate fails, the exception
            // reaches the caller.
            RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, dsDefault , 0, true, false , null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK + GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }

}
