/*
 * Creates three related tables that share the leading key columns EmpCodigo, CFEtipo, CFESerie and
 * CFENumero, as part of the reorganization class. Each method follows the same path: it runs
 * CREATE TABLE, and if that throws it tries DROP TABLE, then DROP VIEW, then DROP FUNCTION on the
 * same name. It stops at the first drop that succeeds and ignores a failure of the last one, then
 * runs CREATE TABLE once more without a handler. The RGZ command field is shared by all three
 * methods and is replaced by a new command for each statement. No foreign keys link the tables.
 */
using System.Data.Common;
using GeneXus.Data;

namespace GeneXus.Programs
{
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Creates the table whose six-column key extends the item key of TCFE001Itens by
      /// CFEIteCodSeq. Two rows that match in the first five key columns but have CFEIteCodSeq 1
      /// and 2 are both accepted, so one item can hold several CFEIteCodTpoCodigo/CFEIteCodCodigo
      /// pairs.
      /// </summary>
      public  void CreateTCFE001ItensCodi( )
      {
         string cmdBuffer="";
// The same statement text appears again for the retry after the drops, so a column change must be
// made in both places or the retry would build a different table.
cmdBuffer=" CREATE TABLE [TCFE001ItensCodi] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEIteSeq] smallint NOT NULL , [CFEIteCodSeq] smallint NOT NULL , [CFEIteCodTpoCodigo] varchar(10) NOT NULL , [CFEIteCodCodigo] varchar(35) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq]))  ";
         try
         {
            // Each command runs on the connection of dsDefault. If ExecuteStmt throws, the Drop
            // call for that command is skipped and control passes to the catch block.
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // A table, view or function already using this name makes CREATE fail. The drops are
            // tried in that order, and each one runs only when the one before it threw.
            try
            {
               cmdBuffer=" DROP TABLE [TCFE001ItensCodi] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Reached only when DROP TABLE threw, for example because the name belongs to a
                  // view rather than a table.
                  cmdBuffer=" DROP VIEW [TCFE001ItensCodi] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     cmdBuffer=" DROP FUNCTION [TCFE001ItensCodi] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
                     // This last attempt sets the OBJEXIST mask instead of NOTFOUND. Its failure
                     // is swallowed by the empty catch, so the retried CREATE below still runs.
                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
// Runs only when the first CREATE threw. It has no handler, so if none of the drops cleared the
// name or the error has another cause, the exception leaves the method.
cmdBuffer=" CREATE TABLE [TCFE001ItensCodi] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEIteSeq] smallint NOT NULL , [CFEIteCodSeq] smallint NOT NULL , [CFEIteCodTpoCodigo] varchar(10) NOT NULL , [CFEIteCodCodigo] varchar(35) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the item table, keyed by the four shared columns plus CFEIteSeq. Of its 23
      /// columns, only CFEIteValUnitario, CFEIteIMESI and CFEIteNCM accept NULL. The decimal(17,2)
      /// amounts keep two fractional digits and up to 15 integer digits, while CFEIteValUnitario
      /// keeps six fractional digits and up to 11 integer digits, so 1.234567 is stored exactly.
      /// </summary>
      public  void CreateTCFE001Itens( )
      {
         string cmdBuffer="";
// This text is repeated for the retry CREATE further down, and the two copies must stay identical.
cmdBuffer=" CREATE TABLE [TCFE001Itens] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEIteSeq] smallint NOT NULL , [CFEIteIndFaturacao] smallint NOT NULL , [CFEIteAgeResponsavel] varchar(1) NOT NULL , [CFEIteNome] varchar(80) NOT NULL , [CFEIteDescricao] varchar(1000) NOT NULL , [CFEIteQuantidade] money NOT NULL , [CFEIteUniMedida] varchar(4) NOT NULL , [CFEIteValUnitario] decimal( 17, 6) NULL , [CFEItePercDesconto] smallmoney NOT NULL , [CFEIteValDesconto] decimal( 17, 2) NOT NULL , [CFEItePercAdicional] smallmoney NOT NULL , [CFEIteValAdicional] decimal( 17, 2) NOT NULL , [CFEIteOutTaxa] smallmoney NOT NULL , [CFEIteOutValor] decimal( 17, 2) NOT NULL , [CFEIteValItem] decimal( 17, 2) NOT NULL , [CFEIteIMESI] decimal( 17, 2) NULL , [CFEIteQtdDecimais] smallint NOT NULL , [CFEIteDatEmiss] datetime NOT NULL , [CFEIteNCM] varchar(20) NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq]))  ";
         try
         {
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               cmdBuffer=" DROP TABLE [TCFE001Itens] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Reached only when DROP TABLE on this name threw.
                  cmdBuffer=" DROP VIEW [TCFE001Itens] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     cmdBuffer=" DROP FUNCTION [TCFE001Itens] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
                     // As in the other methods, this final drop uses the OBJEXIST mask, and any
                     // exception it throws is ignored.
                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
// The retry after the drop chain. Any exception here propagates to the caller.
cmdBuffer=" CREATE TABLE [TCFE001Itens] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEIteSeq] smallint NOT NULL , [CFEIteIndFaturacao] smallint NOT NULL , [CFEIteAgeResponsavel] varchar(1) NOT NULL , [CFEIteNome] varchar(80) NOT NULL , [CFEIteDescricao] varchar(1000) NOT NULL , [CFEIteQuantidade] money NOT NULL , [CFEIteUniMedida] varchar(4) NOT NULL , [CFEIteValUnitario] decimal( 17, 6) NULL , [CFEItePercDesconto] smallmoney NOT NULL , [CFEIteValDesconto] decimal( 17, 2) NOT NULL , [CFEItePercAdicional] smallmoney NOT NULL , [CFEIteValAdicional] decimal( 17, 2) NOT NULL , [CFEIteOutTaxa] smallmoney NOT NULL , [CFEIteOutValor] decimal( 17, 2) NOT NULL , [CFEIteValItem] decimal( 17, 2) NOT NULL , [CFEIteIMESI] decimal( 17, 2) NULL , [CFEIteQtdDecimais] smallint NOT NULL , [CFEIteDatEmiss] datetime NOT NULL , [CFEIteNCM] varchar(20) NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates the table that holds one row per RetPercSeq under each key of the four shared
      /// columns. Each row pairs a code of up to 8 characters with a non-null two-decimal value.
      /// </summary>
      public  void CreateTCFE001RetPerc( )
      {
         string cmdBuffer="";
// Repeated verbatim for the retry, so both copies must be changed together.
cmdBuffer=" CREATE TABLE [TCFE001RetPerc] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [RetPercSeq] smallint NOT NULL , [RetPercCodigo] varchar(8) NOT NULL , [RetPercVal] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq]))  ";
         try
         {
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // The fallback chain starts here and runs only after the first CREATE has thrown.
               cmdBuffer=" DROP TABLE [TCFE001RetPerc] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  cmdBuffer=" DROP VIEW [TCFE001RetPerc] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     cmdBuffer=" DROP FUNCTION [TCFE001RetPerc] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
                     // The OBJEXIST mask again; a failure here is swallowed like in the other two
                     // methods.
                     RGZ.ErrorMask = GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
// This final CREATE is unguarded, so a failure here ends the method with an exception.
cmdBuffer=" CREATE TABLE [TCFE001RetPerc] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [RetPercSeq] smallint NOT NULL , [RetPercCodigo] varchar(8) NOT NULL , [RetPercVal] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [RetPercSeq]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db,cmdBuffer, this.dsDefault,0,true,false,null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }

}
