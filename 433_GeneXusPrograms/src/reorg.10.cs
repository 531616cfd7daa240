/*
 * Creates seven SQL Server tables, one per public method on the partial reorg class, and adds two
 * nonclustered indexes to each of two of them. Each method follows the same recovery path: it
 * tries CREATE TABLE, and if that throws, it tries to remove whatever object holds the name (a
 * table, then a view, then a function), ignores failures there, and issues CREATE TABLE once more,
 * letting a second failure escape to the caller. Index creation repeats this in short form:
 * create, and on failure drop the index and create it again. Every statement runs through the
 * shared RGZ field against dsDefault, with a new GxCommand built, executed and dropped for each
 * statement.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Data.ADO;
using GeneXus.Data;
namespace GeneXus.Programs
{
   public partial class reorg : GXReorganization
   {

      /// <summary>
      /// Creates TNUC025. The key is the triple EmpRuc, WebXMLTipo and WebXMLCodigo, so one EmpRuc
      /// may hold many rows as long as the type and code pair differs. Any exception from the first
      /// CREATE sends control into the drop-and-retry path below. Only the final CREATE in that
      /// path can throw out of the method.
      /// </summary>
      public void CreateTNUC025( )
      {
         string sDDL = "";
         try
         {
            // EmpRuc is char(12), so SQL Server pads shorter values with spaces to 12 characters.
            // WebXMLArquivo is varchar(MAX) and NOT NULL, so inserts must supply at least an empty
            // string. This column list is repeated in the retry CREATE further down, and both
            // strings must stay identical, or the table's shape will depend on whether the first
            // attempt succeeded.
            sDDL = " CREATE TABLE [TNUC025] ([EmpRuc] char(12) NOT NULL , [WebXMLTipo] smallint NOT NULL , [WebXMLCodigo] decimal( 10) NOT NULL "
	             + ", [WebXMLArquivo] varchar(MAX) NOT NULL , [WebXMLEstado] varchar(1) NOT NULL "
                             + ", PRIMARY KEY([EmpRuc], [WebXMLTipo], [WebXMLCodigo]))  ";
            // Each statement gets a new GxCommand stored in RGZ. ErrorMask is set before
            // ExecuteStmt so it applies to this execution, and Drop is called before RGZ is reused
            // for the next statement.
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            // The CREATE and the table and view drops use the mask GX_MASKNOTFOUND with
            // GX_MASKLOOPLOCK. The function drop below uses GX_MASKOBJEXIST instead, so the masks
            // are not interchangeable across these steps.
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         catch
         {
            try
            {
               // This step is reached only when the CREATE threw, for example because the name is
               // already taken. DROP TABLE removes the table together with all of its rows, so the
               // rebuilt table always starts empty.
               sDDL = " DROP TABLE [TNUC025] ";
               RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                              RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               	RGZ.ExecuteStmt();
				RGZ.Drop();
            }
            catch
            {
               try
               {
                  // This step is tried only when DROP TABLE threw, which covers a name held by a
                  // view rather than a table.
                  sDDL = " DROP VIEW [TNUC025] ";
                  RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                                    RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  	RGZ.ExecuteStmt();
					RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // This is the last removal attempt, made only after both the table drop and
                     // the view drop threw. The empty catch below swallows its failure as well, so
                     // the method goes on to the final CREATE even when nothing was removed.
                     sDDL = " DROP FUNCTION [TNUC025] ";
                     RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        	RGZ.ExecuteStmt();
						 RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // This retry is outside any try in this method. If the name is still taken or the SQL
            // is rejected, the exception propagates to whatever called CreateTNUC025.
            sDDL = " CREATE TABLE [TNUC025] ([EmpRuc] char(12) NOT NULL , [WebXMLTipo] smallint NOT NULL , [WebXMLCodigo] decimal( 10) NOT NULL "
	             + ", [WebXMLArquivo] varchar(MAX) NOT NULL , [WebXMLEstado] varchar(1) NOT NULL "
                                + ", PRIMARY KEY([EmpRuc], [WebXMLTipo], [WebXMLCodigo]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC002Preferencias, keyed on UsrCodigo, PrfUsrEmpCodigo and PrfUsrPreferencia. It
      /// uses the same create, drop-cascade and re-create sequence as CreateTNUC025, and it adds no
      /// indexes.
      /// </summary>
      public void CreateTNUC002Preferencias( )
      {
         string sDDL = "";
         try
         {
            // PrfUsrConteudo is the only nullable column, so a preference row can exist with no
            // content. The decimal(10) columns have scale 0 and hold whole numbers of up to 10
            // digits, from -9999999999 to 9999999999.
            sDDL = " CREATE TABLE [TNUC002Preferencias] ([UsrCodigo] decimal( 10) NOT NULL , [PrfUsrEmpCodigo] decimal( 10) NOT NULL , [PrfUsrPreferencia] smallint NOT NULL "
	             + ", [PrfUsrConteudo] varchar(MAX) NULL "
                             + ", PRIMARY KEY([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         catch
         {
            try
            {
               // Dropping here discards every stored preference row before the table is rebuilt.
               sDDL = " DROP TABLE [TNUC002Preferencias] ";
               RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                              RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               	RGZ.ExecuteStmt();
				RGZ.Drop();
            }
            catch
            {
               try
               {
                  sDDL = " DROP VIEW [TNUC002Preferencias] ";
                  RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                                    RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  	RGZ.ExecuteStmt();
					RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     sDDL = " DROP FUNCTION [TNUC002Preferencias] ";
                     RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        	RGZ.ExecuteStmt();
						 RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // This CREATE must match the first one exactly. A failure here is not caught and
            // leaves the method.
            sDDL = " CREATE TABLE [TNUC002Preferencias] ([UsrCodigo] decimal( 10) NOT NULL , [PrfUsrEmpCodigo] decimal( 10) NOT NULL , [PrfUsrPreferencia] smallint NOT NULL "
	             + ", [PrfUsrConteudo] varchar(MAX) NULL "
                                + ", PRIMARY KEY([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC024, keyed on the two text columns UnrTabela and UnrChvSequencial, so each
      /// pair of table name and key string maps to one UnrCodigo. Recovery follows the same
      /// sequence as the other create methods.
      /// </summary>
      public void CreateTNUC024( )
      {
         string sDDL = "";
         try
         {
            // UnrCodigo and UnrCodigoOld are decimal(18), which holds whole numbers of up to 18
            // digits. UnrCodigoOld is nullable, so a row may carry no previous value. The key can
            // span up to 50 + 200 characters of varchar data.
            sDDL = " CREATE TABLE [TNUC024] ([UnrTabela] varchar(50) NOT NULL , [UnrChvSequencial] varchar(200) NOT NULL , [UnrCodigo] decimal( 18) NOT NULL "
	             + ", [UnrCodigoOld] decimal( 18) NULL "
                             + ", PRIMARY KEY([UnrTabela], [UnrChvSequencial]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         catch
         {
            try
            {
               // On this path, existing TNUC024 rows are deleted along with the table.
               sDDL = " DROP TABLE [TNUC024] ";
               RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                              RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               	RGZ.ExecuteStmt();
				RGZ.Drop();
            }
            catch
            {
               try
               {
                  sDDL = " DROP VIEW [TNUC024] ";
                  RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                                    RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  	RGZ.ExecuteStmt();
					RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     sDDL = " DROP FUNCTION [TNUC024] ";
                     RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        	RGZ.ExecuteStmt();
						 RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // The retry repeats the first definition. Any exception here reaches the caller, and
            // the index-free method ends.
            sDDL = " CREATE TABLE [TNUC024] ([UnrTabela] varchar(50) NOT NULL , [UnrChvSequencial] varchar(200) NOT NULL , [UnrCodigo] decimal( 18) NOT NULL "
	             + ", [UnrCodigoOld] decimal( 18) NULL "
                                + ", PRIMARY KEY([UnrTabela], [UnrChvSequencial]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC019 and then two nonclustered indexes on it. The indexes are built only after
      /// table creation returns normally, because the retry CREATE can throw out of the method
      /// first. The first index block must finish, by either path, before the second one runs.
      /// </summary>
      public void CreateTNUC019( )
      {
         string sDDL = "";
         try
         {
            // CadIteValUnitario is decimal(17, 6): 17 digits in total, 6 of them after the point.
            // The largest value is therefore 99999999999.999999, with 11 integer digits.
            // CadIteReciboElectronico and CadIteMigradoInHouse are nullable BIT columns, so each
            // can hold 0, 1 or NULL.
            sDDL = " CREATE TABLE [TNUC019] ([EmpRuc] char(12) NOT NULL , [CadIteCodigo] decimal( 10) NOT NULL , [CadIteNome] varchar(80) NOT NULL "
	             + ", [CadIteDescricao] varchar(1000) NOT NULL , [CadIteAgeResponsavel] varchar(1) NOT NULL , [CadIteIndFaturacao] smallint NOT NULL "
                               + ", [CadIteUniMedida] varchar(4) NOT NULL , [CadIteValUnitario] decimal( 17, 6) NULL , [CadIteQtdDecimais] smallint NOT NULL "
                               + ", [CadIteReciboElectronico] BIT NULL , [CadIteMigradoInHouse] BIT NULL , [CadIteNCM] varchar(20) NULL "
                              + ", PRIMARY KEY([EmpRuc], [CadIteCodigo]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         catch
         {
            try
            {
               // This drop also removes any indexes already on TNUC019, which is why both index
               // blocks below run after the table step.
               sDDL = " DROP TABLE [TNUC019] ";
               RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                              RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               	RGZ.ExecuteStmt();
				RGZ.Drop();
            }
            catch
            {
               try
               {
                  sDDL = " DROP VIEW [TNUC019] ";
                  RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                                    RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  	RGZ.ExecuteStmt();
					RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     sDDL = " DROP FUNCTION [TNUC019] ";
                     RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        	RGZ.ExecuteStmt();
						 RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // This is the same definition as the first attempt, with no surrounding try. A failure
            // stops the method before either index is created.
            sDDL = " CREATE TABLE [TNUC019] ([EmpRuc] char(12) NOT NULL , [CadIteCodigo] decimal( 10) NOT NULL , [CadIteNome] varchar(80) NOT NULL "
	             + ", [CadIteDescricao] varchar(1000) NOT NULL , [CadIteAgeResponsavel] varchar(1) NOT NULL , [CadIteIndFaturacao] smallint NOT NULL "
                               + ", [CadIteUniMedida] varchar(4) NOT NULL , [CadIteValUnitario] decimal( 17, 6) NULL , [CadIteQtdDecimais] smallint NOT NULL "
                               + ", [CadIteReciboElectronico] BIT NULL , [CadIteMigradoInHouse] BIT NULL , [CadIteNCM] varchar(20) NULL "
                              + ", PRIMARY KEY([EmpRuc], [CadIteCodigo]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         // The index is added as a separate statement after the table exists. Since the table was
         // just created, a failure here most often means the index already exists.
         try
         {
            // There is no UNIQUE keyword, so several rows may share the same EmpRuc and CadIteNome
            // pair. The column order makes the index usable for lookups by EmpRuc alone or by
            // EmpRuc with CadIteNome.
            sDDL = " CREATE NONCLUSTERED INDEX [UTNUC019] ON [TNUC019] ([EmpRuc] ,[CadIteNome] ) ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         catch
         {
            // The drop uses SQL Server's DROP INDEX name ON table form and the GX_MASKOBJEXIST
            // mask. It is not wrapped in a try, so if it throws, the method ends and UTNUC0191 is
            // never built.
            sDDL = " DROP INDEX [UTNUC019] ON [TNUC019] ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
          	RGZ.ExecuteStmt();
			RGZ.Drop();
            // This re-create is uncaught, so a second failure propagates to the caller.
            sDDL = " CREATE NONCLUSTERED INDEX [UTNUC019] ON [TNUC019] ([EmpRuc] ,[CadIteNome] ) ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         try
         {
            // This is the second index, on EmpRuc and the nullable BIT column
            // CadIteReciboElectronico. Rows whose flag is NULL are still indexed, under a NULL key
            // value.
            sDDL = " CREATE NONCLUSTERED INDEX [UTNUC0191] ON [TNUC019] ([EmpRuc] ,[CadIteReciboElectronico] ) ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         catch
         {
            // The drop and re-create follow the same pattern as UTNUC019, with no further
            // fallback.
            sDDL = " DROP INDEX [UTNUC0191] ON [TNUC019] ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
          	RGZ.ExecuteStmt();
			RGZ.Drop();
            sDDL = " CREATE NONCLUSTERED INDEX [UTNUC0191] ON [TNUC019] ([EmpRuc] ,[CadIteReciboElectronico] ) ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC018, keyed on EmpRuc and CadRcpCodigo. Recovery follows the same drop cascade
      /// and single retry, and no indexes are added.
      /// </summary>
      public void CreateTNUC018( )
      {
         string sDDL = "";
         try
         {
            // Only EmpRuc, CadRcpCodigo and CadRcpRazSocial are NOT NULL, and every other column
            // accepts NULL. A row can therefore be inserted with just a key and a name.
            // CadRcpCodPais is char(2), so a one-character value is stored padded to two.
            sDDL = " CREATE TABLE [TNUC018] ([EmpRuc] char(12) NOT NULL , [CadRcpCodigo] decimal( 10) NOT NULL , [CadRcpRazSocial] varchar(150) NOT NULL "
	             + ", [CadRcpTipDoc] smallint NULL , [CadRcpNroDocumento] varchar(20) NULL , [CadRcpEndereco] varchar(70) NULL "
	             + ", [CadRcpEmail] varchar(300) NULL , [CadRcpDepartamento] varchar(30) NULL , [CadRcpCodPostal] int NULL "
	             + ", [CadRcpCodPais] char(2) NULL , [CadRcpCidade] varchar(30) NULL , [CadRcpInfoAdicional] varchar(150) NULL "
	             + ", [CadRcpEndPais] varchar(30) NULL , [CadRcpEndDstEntrega] varchar(100) NULL , [CadRcpEmlArchivos] smallint NULL "
	             + ", [CadRcpTipDocDsc] varchar(17) NULL , [CadRcpMigradoInHouse] BIT NULL "
                             + ", PRIMARY KEY([EmpRuc], [CadRcpCodigo]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         catch
         {
            try
            {
               // Reaching this step replaces an existing TNUC018 and loses its rows.
               sDDL = " DROP TABLE [TNUC018] ";
               RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                              RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               	RGZ.ExecuteStmt();
				RGZ.Drop();
            }
            catch
            {
               try
               {
                  sDDL = " DROP VIEW [TNUC018] ";
                  RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                                    RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  	RGZ.ExecuteStmt();
					RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     sDDL = " DROP FUNCTION [TNUC018] ";
                     RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        	RGZ.ExecuteStmt();
						 RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // This must stay identical to the first CREATE. Any error here is raised to the
            // caller.
            sDDL = " CREATE TABLE [TNUC018] ([EmpRuc] char(12) NOT NULL , [CadRcpCodigo] decimal( 10) NOT NULL , [CadRcpRazSocial] varchar(150) NOT NULL "
	             + ", [CadRcpTipDoc] smallint NULL , [CadRcpNroDocumento] varchar(20) NULL , [CadRcpEndereco] varchar(70) NULL "
	             + ", [CadRcpEmail] varchar(300) NULL , [CadRcpDepartamento] varchar(30) NULL , [CadRcpCodPostal] int NULL "
	             + ", [CadRcpCodPais] char(2) NULL , [CadRcpCidade] varchar(30) NULL , [CadRcpInfoAdicional] varchar(150) NULL "
	             + ", [CadRcpEndPais] varchar(30) NULL , [CadRcpEndDstEntrega] varchar(100) NULL , [CadRcpEmlArchivos] smallint NULL "
	             + ", [CadRcpTipDocDsc] varchar(17) NULL , [CadRcpMigradoInHouse] BIT NULL "
                                + ", PRIMARY KEY([EmpRuc], [CadRcpCodigo]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC014, keyed on EsqCodigo and CamCodigo rather than EmpRuc. Recovery follows the
      /// same drop cascade and retry as the other methods, and no indexes are added.
      /// </summary>
      public void CreateTNUC014( )
      {
         string sDDL = "";
         try
         {
            // Every column is NOT NULL, so each insert must supply all thirteen values. The size
            // columns CamTamMinimo and CamTamMaximo are int, while CamTamNumerico and CamPrecisao
            // are smallint, limited to -32768 through 32767.
            sDDL = " CREATE TABLE [TNUC014] ([EsqCodigo] decimal( 10) NOT NULL , [CamCodigo] decimal( 10) NOT NULL , [CamNome] varchar(120) NOT NULL "
	             + ", [CamDescricao] varchar(200) NOT NULL , [CamValidar] varchar(1) NOT NULL , [CamElemento] char(2) NOT NULL "
	             + ", [CamOcorrencia] varchar(25) NOT NULL , [CamlNulo] varchar(1) NOT NULL , [CamTipo] smallint NOT NULL "
	             + ", [CamTamMinimo] int NOT NULL , [CamTamMaximo] int NOT NULL , [CamTamNumerico] smallint NOT NULL "
	             + ", [CamPrecisao] smallint NOT NULL "
                             + ", PRIMARY KEY([EsqCodigo], [CamCodigo]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         catch
         {
            try
            {
               // On this path, any rows in the old TNUC014 are removed along with it.
               sDDL = " DROP TABLE [TNUC014] ";
               RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                              RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               	RGZ.ExecuteStmt();
				RGZ.Drop();
            }
            catch
            {
               try
               {
                  sDDL = " DROP VIEW [TNUC014] ";
                  RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                                    RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  	RGZ.ExecuteStmt();
					RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     sDDL = " DROP FUNCTION [TNUC014] ";
                     RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        	RGZ.ExecuteStmt();
						 RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // This is the uncaught retry. If it fails, the exception leaves CreateTNUC014.
            sDDL = " CREATE TABLE [TNUC014] ([EsqCodigo] decimal( 10) NOT NULL , [CamCodigo] decimal( 10) NOT NULL , [CamNome] varchar(120) NOT NULL "
	             + ", [CamDescricao] varchar(200) NOT NULL , [CamValidar] varchar(1) NOT NULL , [CamElemento] char(2) NOT NULL "
	             + ", [CamOcorrencia] varchar(25) NOT NULL , [CamlNulo] varchar(1) NOT NULL , [CamTipo] smallint NOT NULL "
	             + ", [CamTamMinimo] int NOT NULL , [CamTamMaximo] int NOT NULL , [CamTamNumerico] smallint NOT NULL "
	             + ", [CamPrecisao] smallint NOT NULL "
                                + ", PRIMARY KEY([EsqCodigo], [CamCodigo]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC007Certificados and then two nonclustered indexes. As in CreateTNUC019, the
      /// index blocks run only if the table step returns, and each index block can end the method
      /// if its drop or retry throws.
      /// </summary>
      public void CreateTNUC007Certificados( )
      {
         string sDDL = "";
         try
         {
            // Only EmpRuc, CerSequencial, CerUsaSistemaFirma, CerHost and CerPort are NOT NULL, so
            // a row must at least carry a host and a port number. CerFchVencimiento and
            // CerFchHorCambiado are datetime columns that may be NULL.
            sDDL = " CREATE TABLE [TNUC007Certificados] ([EmpRuc] char(12) NOT NULL , [CerSequencial] decimal( 10) NOT NULL , [CerID] varchar(500) NULL "
	             + ", [CerType] smallint NULL , [CerRepCodigo] decimal( 10) NULL , [CerRepTipo] smallint NULL "
	             + ", [CerPath] varchar(500) NULL , [CerX509Certificate] varchar(5000) NULL , [CerAtivoInativo] varchar(1) NULL "
	             + ", [EmpSenhaCert] varchar(100) NULL , [CerUsaSistemaFirma] varchar(1) NOT NULL , [CerHost] varchar(500) NOT NULL "
	             + ", [CerPort] int NOT NULL , [CerFchVencimiento] datetime NULL , [CerDiaNotLimite] smallint NULL "
	             + ", [CerFchHorCambiado] datetime NULL , [CerIssuerName] varchar(2000) NULL , [CerSerialNumber] varchar(200) NULL "
	             + ", [CerVerDados] decimal( 18) NULL , [CerRequerenteDoc] varchar(30) NULL "
                             + ", PRIMARY KEY([EmpRuc], [CerSequencial]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         catch
         {
            try
            {
               // Dropping the table here deletes all stored certificate rows, along with any
               // existing indexes on the table.
               sDDL = " DROP TABLE [TNUC007Certificados] ";
               RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                              RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               	RGZ.ExecuteStmt();
				RGZ.Drop();
            }
            catch
            {
               try
               {
                  sDDL = " DROP VIEW [TNUC007Certificados] ";
                  RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                                    RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  	RGZ.ExecuteStmt();
					RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     sDDL = " DROP FUNCTION [TNUC007Certificados] ";
                     RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        	RGZ.ExecuteStmt();
						 RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // This is the same definition as the first attempt, without a catch. A failure skips
            // both index blocks below.
            sDDL = " CREATE TABLE [TNUC007Certificados] ([EmpRuc] char(12) NOT NULL , [CerSequencial] decimal( 10) NOT NULL , [CerID] varchar(500) NULL "
	             + ", [CerType] smallint NULL , [CerRepCodigo] decimal( 10) NULL , [CerRepTipo] smallint NULL "
	             + ", [CerPath] varchar(500) NULL , [CerX509Certificate] varchar(5000) NULL , [CerAtivoInativo] varchar(1) NULL "
	             + ", [EmpSenhaCert] varchar(100) NULL , [CerUsaSistemaFirma] varchar(1) NOT NULL , [CerHost] varchar(500) NOT NULL "
	             + ", [CerPort] int NOT NULL , [CerFchVencimiento] datetime NULL , [CerDiaNotLimite] smallint NULL "
	             + ", [CerFchHorCambiado] datetime NULL , [CerIssuerName] varchar(2000) NULL , [CerSerialNumber] varchar(200) NULL "
	             + ", [CerVerDados] decimal( 18) NULL , [CerRequerenteDoc] varchar(30) NULL "
                                + ", PRIMARY KEY([EmpRuc], [CerSequencial]))  ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         // This block tries the index first and recovers by dropping it and creating it once more.
         try
         {
            // Both indexed columns, CerRepCodigo and CerRepTipo, are nullable, and the index is
            // not unique, so repeated and NULL pairs are allowed.
            sDDL = " CREATE NONCLUSTERED INDEX [ITNUC007CERTIFICADOS1] ON [TNUC007Certificados] ([CerRepCodigo] ,[CerRepTipo] ) ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         catch
         {
            // An exception from this drop is not caught, so it ends the method before the
            // UTNUC007CERTIFICADOS block runs.
            sDDL = " DROP INDEX [ITNUC007CERTIFICADOS1] ON [TNUC007Certificados] ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
          	RGZ.ExecuteStmt();
			RGZ.Drop();
            sDDL = " CREATE NONCLUSTERED INDEX [ITNUC007CERTIFICADOS1] ON [TNUC007Certificados] ([CerRepCodigo] ,[CerRepTipo] ) ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         try
         {
            // This is a second non-unique index, on EmpRuc with the one-character CerAtivoInativo
            // column, built after the first index block completes.
            sDDL = " CREATE NONCLUSTERED INDEX [UTNUC007CERTIFICADOS] ON [TNUC007Certificados] ([EmpRuc] ,[CerAtivoInativo] ) ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
         catch
         {
            // The drop uses the GX_MASKOBJEXIST mask, like the other index and function drops, and
            // it is not guarded by its own try.
            sDDL = " DROP INDEX [UTNUC007CERTIFICADOS] ON [TNUC007Certificados] ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
          	RGZ.ExecuteStmt();
			RGZ.Drop();
            // This is the final statement of the method. If it throws, the exception propagates to
            // the caller.
            sDDL = " CREATE NONCLUSTERED INDEX [UTNUC007CERTIFICADOS] ON [TNUC007Certificados] ([EmpRuc] ,[CerAtivoInativo] ) ";
            RGZ = new GxCommand( dsDefault.Db, sDDL, dsDefault ) ;
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
           	RGZ.ExecuteStmt();
 			RGZ.Drop();
         }
      }

   }

}
