/*
 * Six methods of the partial reorg class each build one SQL Server table on the default data
 * store. They all follow the same steps. First they try CREATE TABLE. If that throws, they try
 * DROP TABLE, DROP VIEW and DROP FUNCTION on the same name in that order, stopping at the first
 * that succeeds, and then issue the CREATE again. Every table is keyed by CBDEmpCodigo,
 * CBDCFEtipo, CBDCFESerie and CBDCFENumero, and the item tables extend that key with further
 * sequence columns. No foreign keys are declared, so the methods can run in any order. They share
 * the RGZ command field and dsDefault, both declared elsewhere in the class.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Data.ADO;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Builds a six-column primary key: the five key columns of TCBD001Itens plus
		/// CBDCFEIteRetPercSeq, so one item can hold many rows told apart by that sequence.
		/// CBDIteRetPercTasa is smallmoney, which keeps four decimal places.
		/// </summary>
		public void CreateTCBD001ItensItensRetPerc()
		{
			// Holds the SQL text of the statement about to run and is reassigned before every
			// command, so its initial value is never executed.
			String GXPEmpty = "";
			try
			{
				GXPEmpty = " CREATE TABLE [TCBD001ItensItensRetPerc] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEIteSeq] smallint NOT NULL , [CBDCFEIteRetPercSeq] smallint NOT NULL , [CBDIteRetPercCodRet] varchar(8) NOT NULL , [CBDIteRetPercTasa] smallmoney NULL , [CBDIteRetPercMntSujetoaRet] decimal( 17, 2) NULL , [CBDIteRetPercValRetPerc] decimal( 17, 2) NOT NULL , [CBDIteRetPercDscRet] varchar(80) NULL , [CBDIteRetPerc] varchar(1) NULL , [CBDIteRetPercInfoAdicional] varchar(150) NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteRetPercSeq]))  ";
				// A new command is built for each statement and released with Drop right after it
				// runs, so RGZ never carries one statement into the next.
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				// If ExecuteStmt throws here, for example because the name is already in use,
				// control passes to the catch block below.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// The name may already belong to a table, a view or a function, so each DROP form
				// is tried in turn. Each one runs only if the one before it threw, so at most one
				// of them succeeds.
				try
				{
					GXPEmpty = " DROP TABLE [TCBD001ItensItensRetPerc] ";
					RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						GXPEmpty = " DROP VIEW [TCBD001ItensItensRetPerc] ";
						RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							GXPEmpty = " DROP FUNCTION [TCBD001ItensItensRetPerc] ";
							RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
							// The FUNCTION drop uses a different mask, GX_MASKLOOPLOCK with
							// GX_MASKDUPKEY and no GX_NOMASK. Its empty catch swallows any
							// failure, so a name that matches none of the three kinds does not
							// stop the method.
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This second CREATE sits outside any try, so a repeated failure propagates to the
				// caller. Trace: if the table exists, the first CREATE throws, DROP TABLE
				// succeeds, the view and function drops are skipped, and this line recreates the
				// table empty, so any old rows are gone.
				GXPEmpty = " CREATE TABLE [TCBD001ItensItensRetPerc] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEIteSeq] smallint NOT NULL , [CBDCFEIteRetPercSeq] smallint NOT NULL , [CBDIteRetPercCodRet] varchar(8) NOT NULL , [CBDIteRetPercTasa] smallmoney NULL , [CBDIteRetPercMntSujetoaRet] decimal( 17, 2) NULL , [CBDIteRetPercValRetPerc] decimal( 17, 2) NOT NULL , [CBDIteRetPercDscRet] varchar(80) NULL , [CBDIteRetPerc] varchar(1) NULL , [CBDIteRetPercInfoAdicional] varchar(150) NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteRetPercSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// The key is the item key plus CBDCFEIteSubAdiSeq. Both data columns are NOT NULL, so
		/// every row needs a smallint type and a decimal(17,2) value. That value allows 17 digits
		/// with 2 after the point, up to 999,999,999,999,999.99.
		/// </summary>
		public void CreateTCBD001ItensSubAdic()
		{
			String GXPEmpty = "";
			try
			{
				// Rerunning the method on an existing database always takes the drop path, because
				// this CREATE fails whenever the name exists.
				GXPEmpty = " CREATE TABLE [TCBD001ItensSubAdic] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEIteSeq] smallint NOT NULL , [CBDCFEIteSubAdiSeq] smallint NOT NULL , [CBDSubRecaRecargoTipo] smallint NOT NULL , [CBDSubRecaRecargoVal] decimal( 17, 2) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteSubAdiSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// When DROP TABLE succeeds, the VIEW and FUNCTION attempts below are never
					// reached.
					GXPEmpty = " DROP TABLE [TCBD001ItensSubAdic] ";
					RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						GXPEmpty = " DROP VIEW [TCBD001ItensSubAdic] ";
						RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							GXPEmpty = " DROP FUNCTION [TCBD001ItensSubAdic] ";
							RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
							// Same mask difference as the other FUNCTION drops. The empty catch
							// keeps the method going toward the final CREATE whatever happens
							// here.
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This statement must stay identical to the one in the try block, or a fresh
				// database and a rebuilt one would end up with different tables.
				GXPEmpty = " CREATE TABLE [TCBD001ItensSubAdic] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEIteSeq] smallint NOT NULL , [CBDCFEIteSubAdiSeq] smallint NOT NULL , [CBDSubRecaRecargoTipo] smallint NOT NULL , [CBDSubRecaRecargoVal] decimal( 17, 2) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteSubAdiSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Same column layout as CreateTCBD001ItensSubAdic, with its own sequence column
		/// CBDCFEIteSubDescSeq completing the six-column key. The type and value columns are both
		/// NOT NULL.
		/// </summary>
		public void CreateTCBD001ItensSubDesc()
		{
			String GXPEmpty = "";
			try
			{
				// The sequence column is smallint, so within one item the key can tell apart at
				// most 32,767 positive sequence values.
				GXPEmpty = " CREATE TABLE [TCBD001ItensSubDesc] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEIteSeq] smallint NOT NULL , [CBDCFEIteSubDescSeq] smallint NOT NULL , [CBDSubDescDescTipo] smallint NOT NULL , [CBDSubDescDescVal] decimal( 17, 2) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteSubDescSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// On this first fallback, a table of the same name is dropped together with
					// all its rows.
					GXPEmpty = " DROP TABLE [TCBD001ItensSubDesc] ";
					RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						GXPEmpty = " DROP VIEW [TCBD001ItensSubDesc] ";
						RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							GXPEmpty = " DROP FUNCTION [TCBD001ItensSubDesc] ";
							RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Rebuilds the table after the cleanup cascade. A failure here leaves the method
				// with the table absent.
				GXPEmpty = " CREATE TABLE [TCBD001ItensSubDesc] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEIteSeq] smallint NOT NULL , [CBDCFEIteSubDescSeq] smallint NOT NULL , [CBDSubDescDescTipo] smallint NOT NULL , [CBDSubDescDescVal] decimal( 17, 2) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteSubDescSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Item codes sit beside each item, keyed by the item key plus CBDCFEIteCodSeq. The code
		/// type, varchar(10), and the code, varchar(35), are both required.
		/// </summary>
		public void CreateTCBD001ItensCodi()
		{
			String GXPEmpty = "";
			try
			{
				GXPEmpty = " CREATE TABLE [TCBD001ItensCodi] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEIteSeq] smallint NOT NULL , [CBDCFEIteCodSeq] smallint NOT NULL , [CBDIteCodiTpoCod] varchar(10) NOT NULL , [CBDIteCodiCod] varchar(35) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteCodSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Only reached when the first CREATE threw. Any existing table is removed here
					// before being rebuilt.
					GXPEmpty = " DROP TABLE [TCBD001ItensCodi] ";
					RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						GXPEmpty = " DROP VIEW [TCBD001ItensCodi] ";
						RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							GXPEmpty = " DROP FUNCTION [TCBD001ItensCodi] ";
							RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Must match the earlier CREATE so the table has the same columns whichever path
				// ran.
				GXPEmpty = " CREATE TABLE [TCBD001ItensCodi] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEIteSeq] smallint NOT NULL , [CBDCFEIteCodSeq] smallint NOT NULL , [CBDIteCodiTpoCod] varchar(10) NOT NULL , [CBDIteCodiCod] varchar(35) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq], [CBDCFEIteCodSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// The five-column key here is the prefix shared by the key of each item-level child table
		/// in this file. Only the key columns are NOT NULL, so a row can be inserted with nothing
		/// but the five key values.
		/// </summary>
		public void CreateTCBD001Itens()
		{
			String GXPEmpty = "";
			try
			{
				// CBDItePrecioUnitario is decimal(17,6) and keeps six decimals, e.g. 12.345678.
				// The amount columns keep two, and the money and smallmoney columns keep four.
				GXPEmpty = " CREATE TABLE [TCBD001Itens] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEIteSeq] smallint NOT NULL , [CBDIteIndFact] smallint NULL , [CBDIteIndAgenteResp] varchar(1) NULL , [CBDIteNomItem] varchar(80) NULL , [CBDIteDscItem] varchar(1000) NULL , [CBDIteCantidad] money NULL , [CBDIteUniMed] varchar(4) NULL , [CBDItePrecioUnitario] decimal( 17, 6) NULL , [CBDIteDescuentoPct] smallmoney NULL , [CBDIteDescuentoMonto] decimal( 17, 2) NULL , [CBDIteRecargoPct] smallmoney NULL , [CBDIteRecargoMnt] decimal( 17, 2) NULL , [CBDIteMontoItem] decimal( 17, 2) NULL , [CBDIteQtdDecimais] smallint NULL , [CBDIteNCM] varchar(20) NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Dropping this table does not touch the item-level child tables, because no
					// foreign keys link them in these statements.
					GXPEmpty = " DROP TABLE [TCBD001Itens] ";
					RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						GXPEmpty = " DROP VIEW [TCBD001Itens] ";
						RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// Last fallback for a function of this name. Any error it raises is
							// discarded by the empty catch below.
							GXPEmpty = " DROP FUNCTION [TCBD001Itens] ";
							RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Recreates the item table empty after the drop cascade. An exception from this
				// line reaches the caller.
				GXPEmpty = " CREATE TABLE [TCBD001Itens] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEIteSeq] smallint NOT NULL , [CBDIteIndFact] smallint NULL , [CBDIteIndAgenteResp] varchar(1) NULL , [CBDIteNomItem] varchar(80) NULL , [CBDIteDscItem] varchar(1000) NULL , [CBDIteCantidad] money NULL , [CBDIteUniMed] varchar(4) NULL , [CBDItePrecioUnitario] decimal( 17, 6) NULL , [CBDIteDescuentoPct] smallmoney NULL , [CBDIteDescuentoMonto] decimal( 17, 2) NULL , [CBDIteRecargoPct] smallmoney NULL , [CBDIteRecargoMnt] decimal( 17, 2) NULL , [CBDIteMontoItem] decimal( 17, 2) NULL , [CBDIteQtdDecimais] smallint NULL , [CBDIteNCM] varchar(20) NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Document-level table keyed by the four document columns plus CBDRetPercSeq, with no item
		/// sequence. CBDRetPercValRetPerc is required and CBDRetPercValCreditoFiscal is optional.
		/// </summary>
		public void CreateTCBD001RetPerc()
		{
			String GXPEmpty = "";
			try
			{
				GXPEmpty = " CREATE TABLE [TCBD001RetPerc] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDRetPercSeq] smallint NOT NULL , [CBDRetPercCodRet] varchar(8) NOT NULL , [CBDRetPercValRetPerc] decimal( 17, 2) NOT NULL , [CBDRetPercValCreditoFiscal] decimal( 17, 2) NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDRetPercSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Runs only if the first CREATE threw. Each drop attempt below runs only when
					// the one before it failed.
					GXPEmpty = " DROP TABLE [TCBD001RetPerc] ";
					RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						GXPEmpty = " DROP VIEW [TCBD001RetPerc] ";
						RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							GXPEmpty = " DROP FUNCTION [TCBD001RetPerc] ";
							RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Final CREATE for this table. It sits outside any try, so the caller sees the
				// error if the table still cannot be created.
				GXPEmpty = " CREATE TABLE [TCBD001RetPerc] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDRetPercSeq] smallint NOT NULL , [CBDRetPercCodRet] varchar(8) NOT NULL , [CBDRetPercValRetPerc] decimal( 17, 2) NOT NULL , [CBDRetPercValCreditoFiscal] decimal( 17, 2) NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDRetPercSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db,GXPEmpty,dsDefault,0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}
}
