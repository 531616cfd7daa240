/*
 * Builds six SQL Server tables and some of their secondary indexes as part of a database
 * reorganization, one public method per table, each sending T-SQL DDL through a GxCommand over the
 * default data store dsDefault. Every method follows the same recovery path: it tries CREATE
 * TABLE, and if that throws it clears whatever object holds the name by trying DROP TABLE, then
 * DROP VIEW, then DROP FUNCTION, before issuing CREATE TABLE once more. All steps share the RGZ
 * command field, which each step overwrites, runs and drops, so the steps run strictly one after
 * another. Indexes are built only after their table, since each index statement names that table.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.SQL;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus;
namespace GeneXus.Programs {
   public partial class reorg : GXReorganization {
      /// <summary>
      /// Creates TNUC025, keyed on EmpRuc, WebXMLTipo and WebXMLCodigo together: a row equal to an
      /// existing one in all three is rejected, while rows differing in any one of them coexist.
      /// The final CREATE in the catch is not guarded, so if it fails too the exception leaves this
      /// method.
      /// </summary>
      public void CreateTNUC025( )
      {
         string DDLCmd;
         try
         {
            // WebXMLCodigo is decimal(10) with no scale, so it holds whole numbers of up to ten
            // digits, at most 9999999999; WebXMLArquivo is varchar(MAX) and NOT NULL, so every row
            // must carry a value for it, though an empty string is accepted.
            DDLCmd = " CREATE TABLE [TNUC025] ([EmpRuc] char(12) NOT NULL , [WebXMLTipo] smallint NOT NULL , [WebXMLCodigo] decimal( 10) NOT NULL , [WebXMLArquivo] varchar(MAX) NOT NULL , [WebXMLEstado] varchar(1) NOT NULL , PRIMARY KEY([EmpRuc], [WebXMLTipo], [WebXMLCodigo]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            // This mask leaves out GX_MASKNOTFOUND, unlike the drop-function step below, so a
            // failing CREATE is expected to surface as an exception and send the method into the
            // catch.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            // Drop is called only after ExecuteStmt returns, before RGZ is reassigned for the next
            // statement.
            RGZ.Drop();
         }
         catch
         {
            // Reached for any exception from the first CREATE, not only a name clash; the three
            // drops are nested so each is tried only if the one before it threw, covering a name
            // held by a table, a view or a function.
            try
            {
               // Dropping an existing TNUC025 discards its rows with it, so the recreated table
               // always starts empty.
               DDLCmd = " DROP TABLE [TNUC025] " ;
               RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Tried only after DROP TABLE threw, for the case where the name belongs to a
                  // view.
                  DDLCmd = " DROP VIEW [TNUC025] " ;
                  RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Last attempt to free the name: its mask uses GX_MASKNOTFOUND in place of
                     // GX_NOMASK, and the empty catch discards anything still thrown, so the
                     // method goes on to the CREATE below whether or not any drop succeeded.
                     DDLCmd = " DROP FUNCTION [TNUC025] " ;
                     RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Same statement as the first attempt; any change to the TNUC025 columns or key must
            // be made in both strings, or the table's shape will depend on which path ran.
            DDLCmd = " CREATE TABLE [TNUC025] ([EmpRuc] char(12) NOT NULL , [WebXMLTipo] smallint NOT NULL , [WebXMLCodigo] decimal( 10) NOT NULL , [WebXMLArquivo] varchar(MAX) NOT NULL , [WebXMLEstado] varchar(1) NOT NULL , PRIMARY KEY([EmpRuc], [WebXMLTipo], [WebXMLCodigo]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC002Preferencias by the same create, drop-on-failure and recreate path as
      /// CreateTNUC025. The key is the combination of UsrCodigo, PrfUsrEmpCodigo and
      /// PrfUsrPreferencia, so (1, 5, 2) and (1, 5, 3) can coexist but a second (1, 5, 2) cannot.
      /// </summary>
      public void CreateTNUC002Preferencias( )
      {
         string DDLCmd;
         try
         {
            // PrfUsrConteudo is the only column declared NULL, so a row may hold its key and no
            // content.
            DDLCmd = " CREATE TABLE [TNUC002Preferencias] ([UsrCodigo] decimal( 10) NOT NULL , [PrfUsrEmpCodigo] decimal( 10) NOT NULL , [PrfUsrPreferencia] smallint NOT NULL , [PrfUsrConteudo] varchar(MAX) NULL , PRIMARY KEY([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               DDLCmd = " DROP TABLE [TNUC002Preferencias] " ;
               RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DDLCmd = " DROP VIEW [TNUC002Preferencias] " ;
                  RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DDLCmd = " DROP FUNCTION [TNUC002Preferencias] " ;
                     RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Must match the first CREATE string; the drops above do not guarantee this statement
            // succeeds, and a failure here propagates to the caller.
            DDLCmd = " CREATE TABLE [TNUC002Preferencias] ([UsrCodigo] decimal( 10) NOT NULL , [PrfUsrEmpCodigo] decimal( 10) NOT NULL , [PrfUsrPreferencia] smallint NOT NULL , [PrfUsrConteudo] varchar(MAX) NULL , PRIMARY KEY([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC024, whose primary key is two variable-length strings rather than numbers, by
      /// the same recovery path as the other tables.
      /// </summary>
      public void CreateTNUC024( )
      {
         string DDLCmd;
         try
         {
            // The key pairs UnrTabela varchar(50) with UnrChvSequencial varchar(200), so a key can
            // run to 250 characters; UnrCodigo and UnrCodigoOld are decimal(18) whole numbers of
            // up to 18 digits, and only UnrCodigoOld may be NULL.
            DDLCmd = " CREATE TABLE [TNUC024] ([UnrTabela] varchar(50) NOT NULL , [UnrChvSequencial] varchar(200) NOT NULL , [UnrCodigo] decimal( 18) NOT NULL , [UnrCodigoOld] decimal( 18) NULL , PRIMARY KEY([UnrTabela], [UnrChvSequencial]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               DDLCmd = " DROP TABLE [TNUC024] " ;
               RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DDLCmd = " DROP VIEW [TNUC024] " ;
                  RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DDLCmd = " DROP FUNCTION [TNUC024] " ;
                     RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Duplicate of the first CREATE; keep both in step when columns change.
            DDLCmd = " CREATE TABLE [TNUC024] ([UnrTabela] varchar(50) NOT NULL , [UnrChvSequencial] varchar(200) NOT NULL , [UnrCodigo] decimal( 18) NOT NULL , [UnrCodigoOld] decimal( 18) NULL , PRIMARY KEY([UnrTabela], [UnrChvSequencial]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC019 and then two nonclustered indexes on it. The index blocks run after the
      /// table block whichever path it took, and each has its own try, so the second index is still
      /// attempted after the first unless the first block's drop or recreate throws.
      /// </summary>
      public void CreateTNUC019( )
      {
         string DDLCmd;
         try
         {
            // The statement is split into two literals joined with +, and the trailing space after
            // [CadIteReciboElectronico] keeps it apart from BIT in the joined text.
            // CadIteValUnitario is decimal(17, 6): 11 digits before the point and 6 after, so
            // 12345678901.123456 fits but a 12-digit whole part does not.
            DDLCmd = " CREATE TABLE [TNUC019] ([EmpRuc] char(12) NOT NULL , [CadIteCodigo] decimal( 10) NOT NULL , [CadIteNome] varchar(80) NOT NULL , [CadIteDescricao] varchar(1000) NOT NULL , [CadIteAgeResponsavel] varchar(1) NOT NULL , [CadIteIndFaturacao] smallint NOT NULL , [CadIteUniMedida] varchar(4) NOT NULL , [CadIteValUnitario] decimal( 17, 6) NULL , [CadIteQtdDecimais] smallint NOT NULL , [CadIteReciboElectronico] " +
            "BIT NULL , [CadIteMigradoInHouse] BIT NULL , [CadIteNCM] varchar(20) NULL , PRIMARY KEY([EmpRuc], [CadIteCodigo]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               DDLCmd = " DROP TABLE [TNUC019] " ;
               RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DDLCmd = " DROP VIEW [TNUC019] " ;
                  RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DDLCmd = " DROP FUNCTION [TNUC019] " ;
                     RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Same two-part statement as the first attempt and must stay identical; its BIT NULL
            // columns accept 0, 1 or NULL.
            DDLCmd = " CREATE TABLE [TNUC019] ([EmpRuc] char(12) NOT NULL , [CadIteCodigo] decimal( 10) NOT NULL , [CadIteNome] varchar(80) NOT NULL , [CadIteDescricao] varchar(1000) NOT NULL , [CadIteAgeResponsavel] varchar(1) NOT NULL , [CadIteIndFaturacao] smallint NOT NULL , [CadIteUniMedida] varchar(4) NOT NULL , [CadIteValUnitario] decimal( 17, 6) NULL , [CadIteQtdDecimais] smallint NOT NULL , [CadIteReciboElectronico] " +
            "BIT NULL , [CadIteMigradoInHouse] BIT NULL , [CadIteNCM] varchar(20) NULL , PRIMARY KEY([EmpRuc], [CadIteCodigo]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs after the table block so that [TNUC019] exists when the index statement names it.
         try
         {
            // The index on EmpRuc and CadIteNome is not declared UNIQUE, so two rows with the same
            // EmpRuc and CadIteNome are still accepted.
            DDLCmd = " CREATE NONCLUSTERED INDEX [UTNUC019] ON [TNUC019] ([EmpRuc] ,[CadIteNome] ) " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // If creating the index threw, an index of that name is dropped first with
            // GX_MASKNOTFOUND in the mask; this drop and the recreate below sit outside any try,
            // so an error here ends the method.
            DDLCmd = " DROP INDEX [UTNUC019] ON [TNUC019] " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Rebuilt with the same definition as the first attempt, which must be kept identical.
            DDLCmd = " CREATE NONCLUSTERED INDEX [UTNUC019] ON [TNUC019] ([EmpRuc] ,[CadIteNome] ) " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Second index, handled the same way as the first: create, and on failure drop by name
         // and create again.
         try
         {
            // Pairs EmpRuc with the nullable BIT column CadIteReciboElectronico; the index is not
            // filtered, so rows where that column is NULL are indexed too.
            DDLCmd = " CREATE NONCLUSTERED INDEX [UTNUC0191] ON [TNUC019] ([EmpRuc] ,[CadIteReciboElectronico] ) " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drops [UTNUC0191] on [TNUC019] before rebuilding it, in the same order as the first
            // index.
            DDLCmd = " DROP INDEX [UTNUC0191] ON [TNUC019] " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            DDLCmd = " CREATE NONCLUSTERED INDEX [UTNUC0191] ON [TNUC019] ([EmpRuc] ,[CadIteReciboElectronico] ) " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC018, an 18-column table with a two-column key, through the same create, drop
      /// and recreate path; it builds no secondary index.
      /// </summary>
      public void CreateTNUC018( )
      {
         string DDLCmd;
         try
         {
            // Only EmpRuc, CadRcpCodigo and CadRcpRazSocial are NOT NULL, so a row needs just its
            // key and that one text column. CadRcpCodPais is char(2), so a one-letter value is
            // padded to two characters, and CadRcpCodPostal is an int, so a value such as 01234 is
            // stored as 1234.
            DDLCmd = " CREATE TABLE [TNUC018] ([EmpRuc] char(12) NOT NULL , [CadRcpCodigo] decimal( 10) NOT NULL , [CadRcpRazSocial] varchar(150) NOT NULL , [CadRcpTipDoc] smallint NULL , [CadRcpNroDocumento] varchar(20) NULL , [CadRcpEndereco] varchar(70) NULL , [CadRcpEmail] varchar(300) NULL , [CadRcpDepartamento] varchar(30) NULL , [CadRcpCodPostal] int NULL , [CadRcpCodPais] char(2) NULL , [CadRcpCidade] varchar(30) NULL , [CadRcpInfoAdicional] varchar(150) NULL , [CadRcpEndPais] " +
            "varchar(30) NULL , [CadRcpEndDstEntrega] varchar(100) NULL , [CadRcpEmlArchivos] smallint NULL , [CadRcpTipDocDsc] varchar(17) NULL , [CadRcpMigradoInHouse] BIT NULL , [CadRcpCodInterno] varchar(20) NULL , PRIMARY KEY([EmpRuc], [CadRcpCodigo]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               DDLCmd = " DROP TABLE [TNUC018] " ;
               RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DDLCmd = " DROP VIEW [TNUC018] " ;
                  RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DDLCmd = " DROP FUNCTION [TNUC018] " ;
                     RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Keep this two-part string identical to the one above; the split falls between
            // [CadRcpEndPais] and its type.
            DDLCmd = " CREATE TABLE [TNUC018] ([EmpRuc] char(12) NOT NULL , [CadRcpCodigo] decimal( 10) NOT NULL , [CadRcpRazSocial] varchar(150) NOT NULL , [CadRcpTipDoc] smallint NULL , [CadRcpNroDocumento] varchar(20) NULL , [CadRcpEndereco] varchar(70) NULL , [CadRcpEmail] varchar(300) NULL , [CadRcpDepartamento] varchar(30) NULL , [CadRcpCodPostal] int NULL , [CadRcpCodPais] char(2) NULL , [CadRcpCidade] varchar(30) NULL , [CadRcpInfoAdicional] varchar(150) NULL , [CadRcpEndPais] " +
            "varchar(30) NULL , [CadRcpEndDstEntrega] varchar(100) NULL , [CadRcpEmlArchivos] smallint NULL , [CadRcpTipDocDsc] varchar(17) NULL , [CadRcpMigradoInHouse] BIT NULL , [CadRcpCodInterno] varchar(20) NULL , PRIMARY KEY([EmpRuc], [CadRcpCodigo]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC014, keyed on EsqCodigo and CamCodigo, with no index beyond the primary key,
      /// by the same recovery path as the other tables.
      /// </summary>
      public void CreateTNUC014( )
      {
         string DDLCmd;
         try
         {
            // All thirteen columns are NOT NULL, so every insert must supply each one; the split
            // before PRIMARY KEY relies on the trailing comma and space at the end of the first
            // literal.
            DDLCmd = " CREATE TABLE [TNUC014] ([EsqCodigo] decimal( 10) NOT NULL , [CamCodigo] decimal( 10) NOT NULL , [CamNome] varchar(120) NOT NULL , [CamDescricao] varchar(200) NOT NULL , [CamValidar] varchar(1) NOT NULL , [CamElemento] char(2) NOT NULL , [CamOcorrencia] varchar(25) NOT NULL , [CamlNulo] varchar(1) NOT NULL , [CamTipo] smallint NOT NULL , [CamTamMinimo] int NOT NULL , [CamTamMaximo] int NOT NULL , [CamTamNumerico] smallint NOT NULL , [CamPrecisao] smallint NOT NULL , " +
            "PRIMARY KEY([EsqCodigo], [CamCodigo]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               DDLCmd = " DROP TABLE [TNUC014] " ;
               RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DDLCmd = " DROP VIEW [TNUC014] " ;
                  RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DDLCmd = " DROP FUNCTION [TNUC014] " ;
                     RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Duplicate of the first CREATE; both strings must change together.
            DDLCmd = " CREATE TABLE [TNUC014] ([EsqCodigo] decimal( 10) NOT NULL , [CamCodigo] decimal( 10) NOT NULL , [CamNome] varchar(120) NOT NULL , [CamDescricao] varchar(200) NOT NULL , [CamValidar] varchar(1) NOT NULL , [CamElemento] char(2) NOT NULL , [CamOcorrencia] varchar(25) NOT NULL , [CamlNulo] varchar(1) NOT NULL , [CamTipo] smallint NOT NULL , [CamTamMinimo] int NOT NULL , [CamTamMaximo] int NOT NULL , [CamTamNumerico] smallint NOT NULL , [CamPrecisao] smallint NOT NULL , " +
            "PRIMARY KEY([EsqCodigo], [CamCodigo]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC007Certificados, the widest table here at twenty columns, and then two
      /// nonclustered indexes, with the same order and error handling as CreateTNUC019.
      /// </summary>
      public void CreateTNUC007Certificados( )
      {
         string DDLCmd;
         try
         {
            // Besides the key, CerUsaSistemaFirma, CerHost and CerPort are NOT NULL, so every row
            // must supply them; the two datetime columns and CerVerDados, a decimal(18) whole
            // number, may be NULL.
            DDLCmd = " CREATE TABLE [TNUC007Certificados] ([EmpRuc] char(12) NOT NULL , [CerSequencial] decimal( 10) NOT NULL , [CerID] varchar(500) NULL , [CerType] smallint NULL , [CerRepCodigo] decimal( 10) NULL , [CerRepTipo] smallint NULL , [CerPath] varchar(500) NULL , [CerX509Certificate] varchar(5000) NULL , [CerAtivoInativo] varchar(1) NULL , [EmpSenhaCert] varchar(100) NULL , [CerUsaSistemaFirma] varchar(1) NOT NULL , [CerHost] varchar(500) NOT NULL , [CerPort] int NOT NULL , [CerFchVencimiento] " +
            "datetime NULL , [CerDiaNotLimite] smallint NULL , [CerFchHorCambiado] datetime NULL , [CerIssuerName] varchar(2000) NULL , [CerSerialNumber] varchar(200) NULL , [CerVerDados] decimal( 18) NULL , [CerRequerenteDoc] varchar(30) NULL , PRIMARY KEY([EmpRuc], [CerSequencial]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               DDLCmd = " DROP TABLE [TNUC007Certificados] " ;
               RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DDLCmd = " DROP VIEW [TNUC007Certificados] " ;
                  RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DDLCmd = " DROP FUNCTION [TNUC007Certificados] " ;
                     RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Must stay identical to the first CREATE string, including the split before the type
            // of [CerFchVencimiento].
            DDLCmd = " CREATE TABLE [TNUC007Certificados] ([EmpRuc] char(12) NOT NULL , [CerSequencial] decimal( 10) NOT NULL , [CerID] varchar(500) NULL , [CerType] smallint NULL , [CerRepCodigo] decimal( 10) NULL , [CerRepTipo] smallint NULL , [CerPath] varchar(500) NULL , [CerX509Certificate] varchar(5000) NULL , [CerAtivoInativo] varchar(1) NULL , [EmpSenhaCert] varchar(100) NULL , [CerUsaSistemaFirma] varchar(1) NOT NULL , [CerHost] varchar(500) NOT NULL , [CerPort] int NOT NULL , [CerFchVencimiento] " +
            "datetime NULL , [CerDiaNotLimite] smallint NULL , [CerFchHorCambiado] datetime NULL , [CerIssuerName] varchar(2000) NULL , [CerSerialNumber] varchar(200) NULL , [CerVerDados] decimal( 18) NULL , [CerRequerenteDoc] varchar(30) NULL , PRIMARY KEY([EmpRuc], [CerSequencial]))  " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs after the table block so that [TNUC007Certificados] exists when the index names
         // it.
         try
         {
            // Indexes CerRepCodigo and CerRepTipo, both nullable and neither part of the primary
            // key; EmpRuc is not in this index, so it covers rows of every EmpRuc together.
            DDLCmd = " CREATE NONCLUSTERED INDEX [ITNUC007CERTIFICADOS1] ON [TNUC007Certificados] ([CerRepCodigo] ,[CerRepTipo] ) " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // On failure the index is dropped by name with GX_MASKNOTFOUND in the mask and then
            // rebuilt, both outside any try.
            DDLCmd = " DROP INDEX [ITNUC007CERTIFICADOS1] ON [TNUC007Certificados] " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            DDLCmd = " CREATE NONCLUSTERED INDEX [ITNUC007CERTIFICADOS1] ON [TNUC007Certificados] ([CerRepCodigo] ,[CerRepTipo] ) " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Attempted after the first index block, provided that block did not throw out of its
         // catch.
         try
         {
            // Pairs EmpRuc with the one-character CerAtivoInativo; it is not UNIQUE, so many rows
            // under one EmpRuc may share the same value.
            DDLCmd = " CREATE NONCLUSTERED INDEX [UTNUC007CERTIFICADOS] ON [TNUC007Certificados] ([EmpRuc] ,[CerAtivoInativo] ) " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Unguarded drop and rebuild; if the rebuild throws after the drop succeeded, the
            // table stays in place without this index and the exception leaves the method.
            DDLCmd = " DROP INDEX [UTNUC007CERTIFICADOS] ON [TNUC007Certificados] " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null ) ;
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            DDLCmd = " CREATE NONCLUSTERED INDEX [UTNUC007CERTIFICADOS] ON [TNUC007Certificados] ([EmpRuc] ,[CerAtivoInativo] ) " ;
            RGZ = new GxCommand(dsDefault.Db, DDLCmd, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }

}
