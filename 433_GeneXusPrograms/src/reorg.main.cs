/*
 * Prepares a SQL Server database and its tables for a reorganization run. CreateDataBase connects
 * to the "Default" data store; if that fails, it connects to the server with no database, creates
 * the database, reconnects with retries and may grant access to default web users. execute calls
 * initialize first, which builds the pr_default provider and its result buffers, and then
 * ExecutePrivate. ExecutePrivate runs CreateDataBase, then PreviousCheck, and runs
 * ExecuteReorganization only when PreviousCheck returns true. Each public Create* method issues
 * CREATE TABLE and, if that fails, drops any table, view or function of that name and creates it
 * again.
 */
using System;
using GeneXus.Data;
namespace GeneXus.Programs {
   public partial class reorg : GeneXus.Reorg.GXReorganization {
      /// <summary>
      /// Status from the last connect or disconnect call. The code treats 0 as success, and after
      /// any failure it is forced to 1 before an exception is thrown.
      /// </summary>
      protected short ErrCode ;
      /// <summary>
      /// Counts reconnect attempts after CREATE DATABASE. It is set to 1 on success, and the retry
      /// loop stops once it reaches 30.
      /// </summary>
      protected short Count ;
      /// <summary>
      /// Holds the return value of GXUtil.Sleep; the code never reads it.
      /// </summary>
      protected short Res ;
      /// <summary>
      /// Reset to 0 right before it is tested, so the user-setup branch depends only on
      /// Preferences.MustSetupDB.
      /// </summary>
      protected short setupDB ;
      protected string ErrMsg ;
      protected string DataBaseName ;
      /// <summary>
      /// SQL text for the statement being built in CreateDataBase. The Create* methods declare a
      /// local of the same name that hides this field.
      /// </summary>
      protected string cmdBuffer ;
      protected string defaultUser ;
      protected string sSchemaVar ;
      protected bool nsSchemaVar ;
      /// <summary>
      /// Users returned by GXUtil.DefaultWebUser. It is read with 1-based indexes from 1 to Count.
      /// </summary>
      protected GeneXus.Utils.GxStringCollection defaultUsers ;
      /// <summary>
      /// The "Default" store cast to the ADO type so its Connection can be driven directly:
      /// connect, disconnect and change Database.
      /// </summary>
      protected GeneXus.Data.ADO.GxDataStore DS ;
      protected GeneXus.Data.IGxDataStore dsLogs ;
      protected GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// The command currently being run. It is replaced for every statement and Drop is called
      /// after ExecuteStmt succeeds; a command whose execution throws is not dropped.
      /// </summary>
      protected GeneXus.Data.ADO.GxCommand RGZ ;
      /// <summary>
      /// Built in initialize; anything that uses it must run after initialize.
      /// </summary>
      protected GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers handed to pr_default in initialize. Arrays are references, so values
      /// written into element 0 are visible through these fields.
      /// </summary>
      protected string[] P00012_AsSchemaVar ;
      protected bool[] P00012_nsSchemaVar ;
      protected string[] P00023_AsSchemaVar ;
      protected bool[] P00023_nsSchemaVar ;

      /// <summary>
      /// Entry-point constructor: creates its own context, loads the data stores into it and marks
      /// the instance as main before caching the Logs and Default stores.
      /// </summary>
      public reorg( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for use from an existing context. It shares the caller's context, sets IsMain
      /// false, and does not load data stores or set a theme.
      /// </summary>
      public reorg( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must come first: it creates pr_default and the buffers passed to it, and
      /// ExecutePrivate runs after it.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Order matters here. CreateDataBase throws when the database can't be reached or created,
      /// which stops the run before PreviousCheck or ExecuteReorganization are reached.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         GeneXus.Reorg.GXReorganization.SetCreateDataBase() ;
         CreateDataBase();
         // ExecuteReorganization runs only when PreviousCheck returns true; otherwise the method
         // ends after the database step.
         if ( PreviousCheck( ) )
         {
            ExecuteReorganization( ) ;
         }
      }

      /// <summary>
      /// Escapes a name for use inside [ ] by doubling each closing bracket. For example, a]b
      /// becomes a]]b, giving [a]]b]. Null becomes an empty string.
      /// </summary>
      private static string QuoteName( string name )
      {
         return ( name == null ) ? "" : name.Replace("]", "]]");
      }

      /// <summary>
      /// Escapes text for use inside '...' literals by doubling each single quote. For example, x'y
      /// becomes x''y. Null becomes an empty string.
      /// </summary>
      private static string QuoteString( string value )
      {
         return ( value == null ) ? "" : value.Replace("'", "''");
      }

      /// <summary>
      /// Makes sure the configured database can be opened, creating it when the first connect
      /// fails. If it still can't connect, it logs DS.ErrDescription and throws. When the first
      /// FullConnect succeeds, the whole method does nothing else.
      /// </summary>
      private void CreateDataBase( )
      {
         DS = (GeneXus.Data.ADO.GxDataStore)(context.GetDataStore("Default"));
         ErrCode = DS.Connection.FullConnect( );
         DataBaseName = DS.Connection.Database;
         // A nonzero status from the first connect leads into the create path, including when the
         // database does not exist yet.
         if ( ErrCode != 0 )
         {
            // Clearing Database connects to the server itself, so CREATE DATABASE can run.
            // DataBaseName keeps the original name so it can be restored later.
            DS.Connection.Database = "";
            ErrCode = DS.Connection.FullConnect( );
            if ( ErrCode == 0 )
            {
               try
               {
                  GeneXus.Reorg.GXReorganization.AddMsg( GeneXus.Resources.GXResourceManager.GetMessage("GXM_dbcrea")+" "+DataBaseName, (object[])(null));
                  // The name is bracket-quoted through QuoteName, so a ] inside it can't end the
                  // identifier early.
                  cmdBuffer="CREATE DATABASE ["+QuoteName(DataBaseName)+"]";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
                  // A successful create starts the retry counter at 1; the loop condition needs
                  // Count to be greater than 0.
                  Count = 1;
               }
               catch ( System.Exception e )
               {
                  // Records failure and logs the message, then rethrows, so no reconnect or user
                  // setup is tried after a failed CREATE DATABASE.
                  ErrCode = 1;
                  GeneXus.Reorg.GXReorganization.AddMsg( e.Message, (object[])(null));
                  throw;
               }
               // Reconnects to the new database: disconnect from the server-level connection,
               // restore the original name, then connect again.
               ErrCode = DS.Connection.Disconnect( );
               DS.Connection.Database = DataBaseName;
               ErrCode = DS.Connection.FullConnect( );
               // Retries FullConnect with Sleep(1) between tries while it keeps failing. Count
               // goes from 1 toward 30, so there are at most 29 retries after the first reconnect.
               while ( ( ErrCode != 0 ) && ( Count > 0 ) && ( Count < 30 ) )
               {
                  Res = GeneXus.Utils.GXUtil.Sleep( 1) ;
                  ErrCode = DS.Connection.FullConnect( );
                  Count = (short)(Count+1);
               }
               setupDB = 0;
               // Because setupDB was just set to 0, the branch runs only when
               // Preferences.MustSetupDB() returns true.
               if ( setupDB == 1 || GeneXus.Configuration.Preferences.MustSetupDB( ) )
               {
                  defaultUsers = GeneXus.Utils.GXUtil.DefaultWebUser(context);
                  // Runs four grants for each default web user; an empty collection skips the loop
                  // entirely.
                  for(short i=1; i<=defaultUsers.Count; i++)
                  {
                     defaultUser = ((GeneXus.Utils.GxStringCollection)(defaultUsers)).Item(i);
                     // Each statement has its own try with an empty catch, so one failing step
                     // doesn't stop the next step or the next user, and ErrCode is left unchanged.
                     try
                     {
                        GeneXus.Reorg.GXReorganization.AddMsg( GeneXus.Resources.GXResourceManager.GetMessage("GXM_dbadduser", new  object[] {defaultUser, DataBaseName}), (object[])(null));
                        // Both the login and database user take the same name, bracket-quoted with
                        // QuoteName.
                        cmdBuffer="CREATE LOGIN ["+QuoteName(defaultUser)+"] FROM WINDOWS";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch
                     {
                     }
                     try
                     {
                        cmdBuffer=("CREATE USER [")+QuoteName(defaultUser)+("] FOR LOGIN [")+QuoteName(defaultUser)+"]";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch
                     {
                     }
                     try
                     {
                        // The role procedures take the user name as an N'...' literal, so
                        // QuoteString is used here instead of QuoteName.
                        cmdBuffer="EXEC sp_addrolemember N'db_datareader', N'"+QuoteString(defaultUser)+"'";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch
                     {
                     }
                     try
                     {
                        cmdBuffer="EXEC sp_addrolemember N'db_datawriter', N'"+QuoteString(defaultUser)+"'";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch
                     {
                     }
                  }
               }
            }
            // Reached with a nonzero code when the server-level connect failed or every reconnect
            // retry failed; either way, it logs the driver's error description and throws.
            if ( ErrCode != 0 )
            {
               ErrMsg = DS.ErrDescription;
               GeneXus.Reorg.GXReorganization.AddMsg( ErrMsg, (object[])(null));
               ErrCode = 1;
               throw new System.Exception(ErrMsg );
            }
         }
      }

      private void FirstActions( )
      {
      }

      /// <summary>
      /// Creates table TNUC054, keyed on LogIntSecuencial. If the first CREATE fails, an object of
      /// that name is removed and the table is created again. Any rows in a dropped table are lost.
      /// A failure of the second CREATE is not caught and passes to the caller.
      /// </summary>
      public void CreateTNUC054( )
      {
         string cmdBuffer = "";
         {
            try
            {
               cmdBuffer=" CREATE TABLE [TNUC054] ([LogIntSecuencial] decimal( 18) NOT NULL , [LogIntDateTime] datetime NOT NULL , [LogIntEmiEmpRuc] char(12) NOT NULL , [LogIntRcpEmpRuc] char(12) NOT NULL , [LogIntAcaoIntercambio] char(1) NULL , [LogIntTipo] char(2) NOT NULL , [LogIntWsvUrl] varchar(1000) NULL , [LogIntTecnicoEmail] varchar(100) NULL , [LogIntFilaIntercambioEstado] char(1) NULL , [LogIntEmpCodigo] decimal( 10) NULL , [LogIntCfeNumero] int NULL , [LogIntCfeSerie] varchar(2) NULL , [LogIntCfeTipo] smallint NULL , [LogIntEnvioBucket] varchar(100) NULL , [LogIntEnvioPathname] varchar(200) NULL , [LogIntEnvioFilename] varchar(200) NULL , [LogIntDescripcion] varchar(MAX) NOT NULL , [LogIntRUC] char(12) NULL , PRIMARY KEY([LogIntSecuencial]))  ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( System.Exception  )
            {
               // Removal is tried as table, then view, then function. Each later DROP runs only if
               // the previous one threw, and a failing DROP FUNCTION is ignored.
               try
               {
                  cmdBuffer = " DROP TABLE [TNUC054] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( System.Exception  )
               {
                  try
                  {
                     cmdBuffer = " DROP VIEW [TNUC054] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( System.Exception  )
                  {
                     try
                     {
                        cmdBuffer = " DROP FUNCTION [TNUC054] ";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                        // Only the DROP FUNCTION step uses GX_MASKOBJEXIST instead of
                        // GX_MASKNOTFOUND in its error mask.
                        RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch ( System.Exception  )
                     {
                     }
                  }
               }
               // This statement must match the first CREATE above exactly; if one is edited
               // without the other, the table's layout will depend on whether the first attempt
               // failed.
               cmdBuffer=" CREATE TABLE [TNUC054] ([LogIntSecuencial] decimal( 18) NOT NULL , [LogIntDateTime] datetime NOT NULL , [LogIntEmiEmpRuc] char(12) NOT NULL , [LogIntRcpEmpRuc] char(12) NOT NULL , [LogIntAcaoIntercambio] char(1) NULL , [LogIntTipo] char(2) NOT NULL , [LogIntWsvUrl] varchar(1000) NULL , [LogIntTecnicoEmail] varchar(100) NULL , [LogIntFilaIntercambioEstado] char(1) NULL , [LogIntEmpCodigo] decimal( 10) NULL , [LogIntCfeNumero] int NULL , [LogIntCfeSerie] varchar(2) NULL , [LogIntCfeTipo] smallint NULL , [LogIntEnvioBucket] varchar(100) NULL , [LogIntEnvioPathname] varchar(200) NULL , [LogIntEnvioFilename] varchar(200) NULL , [LogIntDescripcion] varchar(MAX) NOT NULL , [LogIntRUC] char(12) NULL , PRIMARY KEY([LogIntSecuencial]))  ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
         }
      }

      /// <summary>
      /// Creates table TNUC053, keyed on BilIntSequencial. It uses the same create, drop-on-failure
      /// (table, view, function) and create-again sequence as CreateTNUC054; a failing second
      /// CREATE propagates.
      /// </summary>
      public void CreateTNUC053( )
      {
         string cmdBuffer = "";
         {
            try
            {
               cmdBuffer=" CREATE TABLE [TNUC053] ([BilIntSequencial] decimal( 18) NOT NULL , [BilIntRUC] char(12) NOT NULL , [BilIntParceiro] varchar(40) NOT NULL , [BilIntTipoDorravia] smallint NOT NULL , [BilIntAno] smallint NOT NULL , [BilIntMes] smallint NOT NULL , [BilIntOrigem] varchar(200) NOT NULL , [BilIntQtd] varchar(200) NOT NULL , [BilIntSalt] varchar(40) NOT NULL , PRIMARY KEY([BilIntSequencial]))  ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( System.Exception  )
            {
               try
               {
                  cmdBuffer = " DROP TABLE [TNUC053] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( System.Exception  )
               {
                  try
                  {
                     cmdBuffer = " DROP VIEW [TNUC053] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( System.Exception  )
                  {
                     try
                     {
                        cmdBuffer = " DROP FUNCTION [TNUC053] ";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch ( System.Exception  )
                     {
                     }
                  }
               }
               // Must stay identical to the first CREATE of TNUC053 so both paths give the same
               // columns.
               cmdBuffer=" CREATE TABLE [TNUC053] ([BilIntSequencial] decimal( 18) NOT NULL , [BilIntRUC] char(12) NOT NULL , [BilIntParceiro] varchar(40) NOT NULL , [BilIntTipoDorravia] smallint NOT NULL , [BilIntAno] smallint NOT NULL , [BilIntMes] smallint NOT NULL , [BilIntOrigem] varchar(200) NOT NULL , [BilIntQtd] varchar(200) NOT NULL , [BilIntSalt] varchar(40) NOT NULL , PRIMARY KEY([BilIntSequencial]))  ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
         }
      }

      /// <summary>
      /// Creates TNUC051Empresas with a three-column primary key (ExtInTipo, ExtInSocio,
      /// ExtInEmpRuc). On failure, it drops the existing object of that name and creates it again.
      /// </summary>
      public void CreateTNUC051Empresas( )
      {
         string cmdBuffer = "";
         {
            try
            {
               cmdBuffer=" CREATE TABLE [TNUC051Empresas] ([ExtInTipo] smallint NOT NULL , [ExtInSocio] varchar(40) NOT NULL , [ExtInEmpRuc] char(12) NOT NULL , [ExtInEmpAtiva] BIT NOT NULL , PRIMARY KEY([ExtInTipo], [ExtInSocio], [ExtInEmpRuc]))  ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( System.Exception  )
            {
               try
               {
                  cmdBuffer = " DROP TABLE [TNUC051Empresas] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( System.Exception  )
               {
                  try
                  {
                     cmdBuffer = " DROP VIEW [TNUC051Empresas] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( System.Exception  )
                  {
                     try
                     {
                        cmdBuffer = " DROP FUNCTION [TNUC051Empresas] ";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch ( System.Exception  )
                     {
                     }
                  }
               }
               // Must stay identical to the first CREATE of TNUC051Empresas.
               cmdBuffer=" CREATE TABLE [TNUC051Empresas] ([ExtInTipo] smallint NOT NULL , [ExtInSocio] varchar(40) NOT NULL , [ExtInEmpRuc] char(12) NOT NULL , [ExtInEmpAtiva] BIT NOT NULL , PRIMARY KEY([ExtInTipo], [ExtInSocio], [ExtInEmpRuc]))  ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
         }
      }

      /// <summary>
      /// Creates TNUC051 with a two-column primary key (ExtInTipo, ExtInSocio). ExtInHash is the
      /// only nullable column. It uses the same drop-and-create fallback as the other Create*
      /// methods.
      /// </summary>
      public void CreateTNUC051( )
      {
         string cmdBuffer = "";
         {
            try
            {
               cmdBuffer=" CREATE TABLE [TNUC051] ([ExtInTipo] smallint NOT NULL , [ExtInSocio] varchar(40) NOT NULL , [ExtInHash] varchar(150) NULL , PRIMARY KEY([ExtInTipo], [ExtInSocio]))  ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( System.Exception  )
            {
               try
               {
                  cmdBuffer = " DROP TABLE [TNUC051] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( System.Exception  )
               {
                  try
                  {
                     cmdBuffer = " DROP VIEW [TNUC051] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( System.Exception  )
                  {
                     try
                     {
                        cmdBuffer = " DROP FUNCTION [TNUC051] ";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch ( System.Exception  )
                     {
                     }
                  }
               }
               // Must stay identical to the first CREATE of TNUC051.
               cmdBuffer=" CREATE TABLE [TNUC051] ([ExtInTipo] smallint NOT NULL , [ExtInSocio] varchar(40) NOT NULL , [ExtInHash] varchar(150) NULL , PRIMARY KEY([ExtInTipo], [ExtInSocio]))  ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
         }
      }

      /// <summary>
      /// Creates TNUC016 with primary key (RecCodigo, RecRUC), then builds two nonclustered indexes
      /// on it. The table must exist before the index blocks run, which is why they come after it.
      /// </summary>
      public void CreateTNUC016( )
      {
         string cmdBuffer = "";
         {
            try
            {
               cmdBuffer=" CREATE TABLE [TNUC016] ([RecCodigo] decimal( 10) NOT NULL , [RecRUC] char(12) NOT NULL , [WsvAcuseEnvio] decimal( 10) NULL , [WsvAcuseEnvioMetodo] varchar(20) NULL , [WsvAceitacaoCFE] decimal( 10) NULL , [WsvAceitacaoCFEMetodo] varchar(20) NULL , [RecTipoLayout] smallint NOT NULL , [RecAtivo] varchar(1) NOT NULL , [RecVerAcuse] smallmoney NULL , [RecVerAceptacion] smallmoney NULL , [RecVerAcuseAnulacao] smallmoney NULL , [RecRazSocial] varchar(150) NULL , [RecEmail] varchar(300) NULL , [RecFchInicio] datetime NULL , [RecFchFinTransicion] datetime NULL , [RecFchFin] datetime NULL , [RecDatHorActualizacionCorreo] datetime NULL , [RecWsvURL] varchar(1000) NULL , [RecRespTecEmail] varchar(100) NULL , PRIMARY KEY([RecCodigo], [RecRUC]))  ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( System.Exception  )
            {
               try
               {
                  cmdBuffer = " DROP TABLE [TNUC016] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( System.Exception  )
               {
                  try
                  {
                     cmdBuffer = " DROP VIEW [TNUC016] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( System.Exception  )
                  {
                     try
                     {
                        cmdBuffer = " DROP FUNCTION [TNUC016] ";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch ( System.Exception  )
                     {
                     }
                  }
               }
               // Must stay identical to the first CREATE of TNUC016.
               cmdBuffer=" CREATE TABLE [TNUC016] ([RecCodigo] decimal( 10) NOT NULL , [RecRUC] char(12) NOT NULL , [WsvAcuseEnvio] decimal( 10) NULL , [WsvAcuseEnvioMetodo] varchar(20) NULL , [WsvAceitacaoCFE] decimal( 10) NULL , [WsvAceitacaoCFEMetodo] varchar(20) NULL , [RecTipoLayout] smallint NOT NULL , [RecAtivo] varchar(1) NOT NULL , [RecVerAcuse] smallmoney NULL , [RecVerAceptacion] smallmoney NULL , [RecVerAcuseAnulacao] smallmoney NULL , [RecRazSocial] varchar(150) NULL , [RecEmail] varchar(300) NULL , [RecFchInicio] datetime NULL , [RecFchFinTransicion] datetime NULL , [RecFchFin] datetime NULL , [RecDatHorActualizacionCorreo] datetime NULL , [RecWsvURL] varchar(1000) NULL , [RecRespTecEmail] varchar(100) NULL , PRIMARY KEY([RecCodigo], [RecRUC]))  ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
         }
         {
            // Adds ITNUC17 on WsvAcuseEnvio. If CREATE INDEX fails, the index is dropped and
            // created again, and neither of those two statements is guarded, so their failure
            // passes to the caller.
            try
            {
               cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC17] ON [TNUC016] ([WsvAcuseEnvio] ) ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( System.Exception  )
            {
               // Drops the index before recreating it, so the retry CREATE doesn't meet the old
               // index.
               cmdBuffer=" DROP INDEX [ITNUC17] ON [TNUC016] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC17] ON [TNUC016] ([WsvAcuseEnvio] ) ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
         }
         {
            // Adds ITNUC18 on WsvAceitacaoCFE with the same drop-and-recreate fallback used for
            // ITNUC17.
            try
            {
               cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC18] ON [TNUC016] ([WsvAceitacaoCFE] ) ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( System.Exception  )
            {
               cmdBuffer=" DROP INDEX [ITNUC18] ON [TNUC016] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true,false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC18] ON [TNUC016] ([WsvAceitacaoCFE] ) ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
         }
      }

      /// <summary>
      /// Sets up the cursors of PreviousCheck: P00012 (cursor 0) and P00023 (cursor 1) each read
      /// the current schema into their AsSchemaVar / nsSchemaVar buffers.
      /// </summary>
      public void initialize( )
      {
         // The buffers are allocated before the provider so the arrays passed into its constructor
         // are these fields and not null.
         P00012_AsSchemaVar = new string[] {""} ;
         P00012_nsSchemaVar = new bool[] {false} ;
         P00023_AsSchemaVar = new string[] {""} ;
         P00023_nsSchemaVar = new bool[] {false} ;
         // Each inner array lines up with one cursor, by position, in the order the summary gives.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.reorg__default(),
            new Object[][] {
                new Object[] {
               P00012_AsSchemaVar, P00012_nsSchemaVar
               }
               , new Object[] {
               P00023_AsSchemaVar, P00023_nsSchemaVar
               }
            }
         );
      }

   }

}
