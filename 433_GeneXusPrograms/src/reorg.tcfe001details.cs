/*
 * Creates seven SQL Server tables, one per method, and adds a nonclustered index to three of them.
 * Each method first tries CREATE TABLE. If that throws, it tries DROP TABLE, then DROP VIEW, then
 * DROP FUNCTION on the same name, moving to the next drop only when the previous one threw, and
 * then issues CREATE TABLE again. Any exception from that second create reaches the caller. The
 * index steps work the same way with a single drop between the two creates. Every statement is
 * built into the RGZ command field against dsDefault.Db, executed, and then dropped before the
 * field is reused.
 */
using System;

namespace GeneXus.Programs
{
	public partial class reorg: GeneXus.Reorg.GXReorganization
	{
		// * Generated for Table TCFE001REFER
		public void CreateTCFE001Refer()
		{
			// state is reassigned before every command is built, so its initial value is never
			// sent to the database.
			String state = new String(' ', 0);
			// The bare catch below sends any exception down the drop-and-retry path, not just one
			// caused by the name already being in use.
			try
			{
				// The key has five columns, so one EmpCodigo, CFEtipo, CFESerie and CFENumero
				// combination can hold several rows. For example, (1, 111, 'A', 500, 1) and (1,
				// 111, 'A', 500, 2) coexist, but a second row with the same five values is
				// rejected. This text is repeated word for word in the retry below, so a schema
				// change must edit both copies.
				state = " CREATE TABLE [TCFE001Refer] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFERefSeq] smallint NOT NULL , [CFERefIndGlobal] smallint NOT NULL , [CFERefTipDoc] smallint NOT NULL , [CFERefSerie] varchar(2) NOT NULL , [CFERefNro] int NOT NULL , [CFERefMotivo] varchar(90) NOT NULL , [CFERefData] datetime NOT NULL , [CFERefTpoMoneda] varchar(3) NULL , [CFERefMonto] decimal( 17, 2) NULL , [CFERefTipCambio] smallmoney NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq]))  ";
				// A fresh command is built for every statement from dsDefault.Db and the SQL in
				// state, with a null error handler. The surrounding try/catch blocks are what
				// react when a statement fails.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				// The two flags are combined with a bitwise OR. The function and index drop steps
				// use GX_MASKNOTFOUND in place of GX_NOMASK, and that is the only difference
				// between their masks and this one.
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Drop is reached only after ExecuteStmt returns. If the statement throws, control
				// jumps to the catch and RGZ is simply reassigned there.
				RGZ.Drop();
			}
			catch
			{
				 
				// The three drops are tried in turn, each only after the one before it has thrown,
				// because the object holding the name may be a table, a view or a function.
				try
				{
					// If this drop succeeds, the rows of the existing TCFE001Refer table go with
					// it, since the retry below recreates the table empty.
					state = " DROP TABLE [TCFE001Refer] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					 
					// Reached only when DROP TABLE threw, as it does in SQL Server when the name
					// belongs to a view or does not exist at all.
					try
					{
						state = " DROP VIEW [TCFE001Refer] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						 
						// This is the last fallback. Its empty catch swallows any error, so the
						// method always reaches the second CREATE TABLE, even when no drop
						// succeeded.
						try
						{
							state = " DROP FUNCTION [TCFE001Refer] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// The retry sits outside every inner try. If the name is still taken, or the
				// definition itself is rejected, the exception leaves CreateTCFE001Refer and its
				// index block never runs.
				state = " CREATE TABLE [TCFE001Refer] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFERefSeq] smallint NOT NULL , [CFERefIndGlobal] smallint NOT NULL , [CFERefTipDoc] smallint NOT NULL , [CFERefSerie] varchar(2) NOT NULL , [CFERefNro] int NOT NULL , [CFERefMotivo] varchar(90) NOT NULL , [CFERefData] datetime NOT NULL , [CFERefTpoMoneda] varchar(3) NULL , [CFERefMonto] decimal( 17, 2) NULL , [CFERefTipCambio] smallmoney NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// This block runs only after the table block finished without throwing, because the
			// index needs TCFE001Refer to exist. It has its own try, so a clash on the index name
			// never reaches the table drops above or the rows in the table.
			try
			{
				// This index leads with CFERefTipDoc, CFERefSerie and CFERefNro, none of which are
				// key columns. It is not UNIQUE, so many rows may share those three values.
				state = " CREATE NONCLUSTERED INDEX [UTCFE001REFER] ON [TCFE001Refer] ([CFERefTipDoc] ,[CFERefSerie] ,[CFERefNro] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// This drop has no try of its own, so if it throws, the method ends here without
				// the index being recreated.
				state = " DROP INDEX [UTCFE001REFER] ON [TCFE001Refer] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Second and last attempt. Unlike the table path there is no further fallback, so
				// a failure here propagates to the caller.
				state = " CREATE NONCLUSTERED INDEX [UTCFE001REFER] ON [TCFE001Refer] ([CFERefTipDoc] ,[CFERefSerie] ,[CFERefNro] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		// * Generated for Table TCFE001MEIOPAG
		public void CreateTCFE001MeioPag()
		{
			String state = new String(' ', 0);
			// Follows the same create, drop table, drop view, drop function, create again sequence
			// as CreateTCFE001Refer, but has no index block, so the method ends once the table
			// exists.
			try
			{
				// All nine columns are NOT NULL, so an insert must supply each one.
				// CFEMeioPagValor as decimal(17, 2) keeps two decimal places and up to 15 digits
				// before the point, so 999999999999999.99 is its largest value.
				state = " CREATE TABLE [TCFE001MeioPag] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEMeioPagSeq] smallint NOT NULL , [CFEMeioPagCodigo] smallint NOT NULL , [CFEMeioPagDescricao] varchar(100) NOT NULL , [CFEMeioPagOrdem] smallint NOT NULL , [CFEMeioPagValor] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				 
				try
				{
					// A successful drop here removes any existing TCFE001MeioPag rows before the
					// table is recreated empty.
					state = " DROP TABLE [TCFE001MeioPag] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					 
					try
					{
						state = " DROP VIEW [TCFE001MeioPag] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						 
						try
						{
							// If this last drop also fails, its empty catch hides the error, and
							// the create below throws if the name is still in use.
							state = " DROP FUNCTION [TCFE001MeioPag] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Must match the text of the first attempt. An exception here is not caught inside
				// the method.
				state = " CREATE TABLE [TCFE001MeioPag] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEMeioPagSeq] smallint NOT NULL , [CFEMeioPagCodigo] smallint NOT NULL , [CFEMeioPagDescricao] varchar(100) NOT NULL , [CFEMeioPagOrdem] smallint NOT NULL , [CFEMeioPagValor] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEMeioPagSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		// * Generated for Table TCFE001DESCADI
		public void CreateTCFE001DescAdi()
		{
			String state = new String(' ', 0);
			// Runs the same four-step fallback for TCFE001DescAdi and, like CreateTCFE001MeioPag,
			// creates no index.
			try
			{
				// All eleven columns are NOT NULL. CFEDescAdiTipMovimento is varchar(1), so it
				// holds at most one character.
				state = " CREATE TABLE [TCFE001DescAdi] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEDescAdiSeq] smallint NOT NULL , [CFEDescAdiTipMovimento] varchar(1) NOT NULL , [CFEDescAdiTipo] smallint NOT NULL , [CFEDescAdiCodigo] smallint NOT NULL , [CFEDescAdiDescricao] varchar(100) NOT NULL , [CFEDescAdiValor] decimal( 17, 2) NOT NULL , [CFEDescAdiIndFaturacao] smallint NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				 
				try
				{
					state = " DROP TABLE [TCFE001DescAdi] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					 
					try
					{
						state = " DROP VIEW [TCFE001DescAdi] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						 
						try
						{
							state = " DROP FUNCTION [TCFE001DescAdi] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Second attempt, outside the inner tries, so any failure propagates out of
				// CreateTCFE001DescAdi.
				state = " CREATE TABLE [TCFE001DescAdi] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEDescAdiSeq] smallint NOT NULL , [CFEDescAdiTipMovimento] varchar(1) NOT NULL , [CFEDescAdiTipo] smallint NOT NULL , [CFEDescAdiCodigo] smallint NOT NULL , [CFEDescAdiDescricao] varchar(100) NOT NULL , [CFEDescAdiValor] decimal( 17, 2) NOT NULL , [CFEDescAdiIndFaturacao] smallint NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		// * Generated for Table TCFE001SUBTOT
		public void CreateTCFE001SubTot()
		{
			String state = new String(' ', 0);
			try
			{
				// The key ends in CFESubTotSeq, while CFESubTotOrdem is an ordinary column. The
				// index created below pairs CFESubTotOrdem with the first four key columns.
				state = " CREATE TABLE [TCFE001SubTot] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFESubTotSeq] smallint NOT NULL , [CFESubTotNumero] smallint NOT NULL , [CFESubTotDescricao] varchar(100) NOT NULL , [CFESubTotOrdem] smallint NOT NULL , [CFESubTotValor] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				 
				try
				{
					state = " DROP TABLE [TCFE001SubTot] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					 
					try
					{
						state = " DROP VIEW [TCFE001SubTot] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						 
						try
						{
							state = " DROP FUNCTION [TCFE001SubTot] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				state = " CREATE TABLE [TCFE001SubTot] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFESubTotSeq] smallint NOT NULL , [CFESubTotNumero] smallint NOT NULL , [CFESubTotDescricao] varchar(100) NOT NULL , [CFESubTotOrdem] smallint NOT NULL , [CFESubTotValor] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs only if the table block completed. A failed index create leads to one drop and
			// one retry, with no further fallback.
			try
			{
				// The index is not UNIQUE. Rows sharing EmpCodigo, CFEtipo, CFESerie and CFENumero
				// may repeat a CFESubTotOrdem value; for example, CFESubTotSeq 1 and 2 may both
				// have CFESubTotOrdem 3, because the key stays distinct through CFESubTotSeq.
				state = " CREATE NONCLUSTERED INDEX [UTCFE001SUBTOT] ON [TCFE001SubTot] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ,[CFESubTotOrdem] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// No try wraps this drop, so if it throws, CreateTCFE001SubTot exits without the
				// index.
				state = " DROP INDEX [UTCFE001SUBTOT] ON [TCFE001SubTot] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Repeats the exact column list of the first attempt, so both paths leave the same
				// index.
				state = " CREATE NONCLUSTERED INDEX [UTCFE001SUBTOT] ON [TCFE001SubTot] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ,[CFESubTotOrdem] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		// * Generated for Table TCFE001ITENSITENSRETPERC
		public void CreateTCFE001ItensItensRetPerc()
		{
			String state = new String(' ', 0);
			try
			{
				// The key has six columns, adding CFEIteSeq and CFEIteRetPercSeq to the four
				// shared ones, so (1, 111, 'A', 500, 2, 1) and (1, 111, 'A', 500, 2, 2) are
				// distinct rows. CFEIteRetPercTaxa is smallmoney, which holds four decimal places
				// between -214,748.3648 and 214,748.3647.
				state = " CREATE TABLE [TCFE001ItensItensRetPerc] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEIteSeq] smallint NOT NULL , [CFEIteRetPercSeq] smallint NOT NULL , [CFEIteRetPercCodigo] varchar(8) NOT NULL , [CFEIteRetPercDescricao] varchar(80) NULL , [CFEIteRetPercTaxa] smallmoney NOT NULL , [CFEIteRetPercValSujRetencao] decimal( 17, 2) NOT NULL , [CFEIteRetPercValRetencao] decimal( 17, 2) NOT NULL , [CFEIteRetPerc] varchar(1) NULL , [CFEIteRetPercInfoAdicional] varchar(150) NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				 
				try
				{
					state = " DROP TABLE [TCFE001ItensItensRetPerc] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					 
					try
					{
						state = " DROP VIEW [TCFE001ItensItensRetPerc] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						 
						try
						{
							state = " DROP FUNCTION [TCFE001ItensItensRetPerc] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				state = " CREATE TABLE [TCFE001ItensItensRetPerc] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEIteSeq] smallint NOT NULL , [CFEIteRetPercSeq] smallint NOT NULL , [CFEIteRetPercCodigo] varchar(8) NOT NULL , [CFEIteRetPercDescricao] varchar(80) NULL , [CFEIteRetPercTaxa] smallmoney NOT NULL , [CFEIteRetPercValSujRetencao] decimal( 17, 2) NOT NULL , [CFEIteRetPercValRetencao] decimal( 17, 2) NOT NULL , [CFEIteRetPerc] varchar(1) NULL , [CFEIteRetPercInfoAdicional] varchar(150) NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The last column is a nullable varchar(1) sorted descending. Rows where
				// CFEIteRetPerc is NULL are still indexed, and because SQL Server sorts NULL
				// lowest, DESC places them last within each prefix.
				state = " CREATE NONCLUSTERED INDEX [UTCFE001ITENSITENSRETPERC] ON [TCFE001ItensItensRetPerc] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ,[CFEIteSeq] ,[CFEIteRetPerc] DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same unwrapped drop as in the other index blocks: if it throws, the method ends
				// before the retry.
				state = " DROP INDEX [UTCFE001ITENSITENSRETPERC] ON [TCFE001ItensItensRetPerc] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// The retry must keep the DESC on CFEIteRetPerc. If it fails, the method exits
				// with the table in place but without this index.
				state = " CREATE NONCLUSTERED INDEX [UTCFE001ITENSITENSRETPERC] ON [TCFE001ItensItensRetPerc] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ,[CFEIteSeq] ,[CFEIteRetPerc] DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		// * Generated for Table TCFE001ITENSSUBADIC
		public void CreateTCFE001ItensSubAdic()
		{
			String state = new String(' ', 0);
			// Same table-only fallback as the other index-free methods, applied to
			// TCFE001ItensSubAdic.
			try
			{
				// A six-column key like TCFE001ItensItensRetPerc's, ending in CFEIteSubAdiSeq, so
				// one CFEIteSeq value can carry many rows. No column here is nullable.
				state = " CREATE TABLE [TCFE001ItensSubAdic] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEIteSeq] smallint NOT NULL , [CFEIteSubAdiSeq] smallint NOT NULL , [CFEIteSubAdiTipo] smallint NOT NULL , [CFEIteSubAdiValor] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				 
				try
				{
					state = " DROP TABLE [TCFE001ItensSubAdic] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					 
					try
					{
						state = " DROP VIEW [TCFE001ItensSubAdic] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						 
						try
						{
							state = " DROP FUNCTION [TCFE001ItensSubAdic] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Retry outside the inner tries; a failure here propagates to the caller.
				state = " CREATE TABLE [TCFE001ItensSubAdic] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEIteSeq] smallint NOT NULL , [CFEIteSubAdiSeq] smallint NOT NULL , [CFEIteSubAdiTipo] smallint NOT NULL , [CFEIteSubAdiValor] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		// * Generated for Table TCFE001ITENSSUBDESC
		public void CreateTCFE001ItensSubDesc()
		{
			String state = new String(' ', 0);
			// Mirrors CreateTCFE001ItensSubAdic column for column, with SubDesc in place of SubAdi
			// in the names, and runs the same fallback.
			try
			{
				// CFEIteSubDescValor as decimal(17, 2) rounds incoming values to two places, so a
				// value of 12.345 is stored as 12.35.
				state = " CREATE TABLE [TCFE001ItensSubDesc] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEIteSeq] smallint NOT NULL , [CFEIteSubDescSeq] smallint NOT NULL , [CFEIteSubDescTipo] smallint NOT NULL , [CFEIteSubDescValor] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				 
				try
				{
					state = " DROP TABLE [TCFE001ItensSubDesc] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					 
					try
					{
						state = " DROP VIEW [TCFE001ItensSubDesc] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						 
						try
						{
							state = " DROP FUNCTION [TCFE001ItensSubDesc] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Last CREATE in the file. As in every method, an exception here escapes to the
				// caller.
				state = " CREATE TABLE [TCFE001ItensSubDesc] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEIteSeq] smallint NOT NULL , [CFEIteSubDescSeq] smallint NOT NULL , [CFEIteSubDescTipo] smallint NOT NULL , [CFEIteSubDescValor] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, (String) state, dsDefault,0, true, false, (GeneXus.Data.GxErrorHandler) null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Reached only on success. After a throw this line is skipped and RGZ still refers
				// to the failed command.
				RGZ.Drop();
			}
		}

	}
}
