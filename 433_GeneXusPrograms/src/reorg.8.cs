/*
 * Creates the TNUC001 table and prepares the table-creation phase of a database reorganization.
 * CreateTNUC001 runs a CREATE TABLE, and if that throws it clears whatever object already holds
 * the name before creating the table again. PreviousCheck runs before any changes: it can reject
 * the database version, and it reads a schema value through one of two cursors.
 * ExecuteTablesReorganization registers 187 named creation blocks in a fixed numeric order and
 * then submits them all in one call. Each DDL statement shares the RGZ command field, which is
 * rebuilt for every statement and dropped after it runs.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;

using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
using GeneXus.WebControls;
using System.Web.Services;
namespace GeneXus.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Builds TNUC001 with a composite primary key of EmpCodigo plus UltTabela, so each company
		/// can hold one row per table name. UltCodigo is required and UltMaxCodigo may be null. The
		/// first CREATE is tried as is. Any exception from it starts the recovery path in the catch
		/// block, which ends with a second CREATE that is not guarded.
		/// </summary>
		public void CreateTNUC001( )
		{
			string sDDL ;
			try
			{
				// This column list and key must stay identical to the retry statement in the catch
				// block. Otherwise the table would come out differently depending on whether the
				// first attempt failed.
				sDDL = " CREATE TABLE [TNUC001] ([EmpCodigo] decimal( 10) NOT NULL , [UltTabela] varchar(10) NOT NULL , [UltCodigo] decimal( 18) NOT NULL , [UltMaxCodigo] decimal( 18) NULL , PRIMARY KEY([EmpCodigo], [UltTabela]))  ";
				// RGZ is a field, not a local, so each statement replaces the previous command
				// object. Drop is called after ExecuteStmt on the success path of every statement
				// in this method.
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				// The same mask value, 33, is set on the CREATE, DROP TABLE and DROP VIEW
				// commands. Only the DROP FUNCTION step below uses a different value.
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// The recovery tries DROP TABLE, then DROP VIEW, then DROP FUNCTION, so whichever
				// kind of object is holding the name TNUC001 can be removed. Each later drop runs
				// only if the one before it threw.
				try
				{
					sDDL = " DROP TABLE [TNUC001] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						// This is reached only when DROP TABLE threw, for example when the
						// existing TNUC001 is a view rather than a table.
						sDDL = " DROP VIEW [TNUC001] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// This is the last drop attempt, and its empty catch swallows any
							// failure. The recreate below therefore runs even when nothing could
							// be dropped.
							sDDL = " DROP FUNCTION [TNUC001] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This second CREATE sits outside any inner try. If it fails, the exception leaves
				// CreateTNUC001 and reaches whatever invoked the block.
				sDDL = " CREATE TABLE [TNUC001] ([EmpCodigo] decimal( 10) NOT NULL , [UltTabela] varchar(10) NOT NULL , [UltCodigo] decimal( 18) NOT NULL , [UltMaxCodigo] decimal( 18) NULL , PRIMARY KEY([EmpCodigo], [UltTabela]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		private void TablesCount( )
		{
		}

		/// <summary>
		/// Returns false only when the version test fails, after recording the message through
		/// SetCheckError. Every other path returns true, including the cursor-reading path.
		/// </summary>
		private bool PreviousCheck( )
		{
			// In resume mode the version test is skipped, so a resumed run goes straight on to the
			// MustRunCheck decision.
			if ( ! IsResumeMode( ) )
			{
				// Versions below 11 are rejected. The message passes "2012" as the minimum the
				// user sees, so the number and the text have to change together.
				if ( GXUtil.DbmsVersion( context, "DEFAULT") < 11 )
				{
					SetCheckError( GXResourceManager.GetMessage("GXM_bad_DBMS_version", new   object[]  {"2012"}) );
					return false ;
				}
			}
			// When MustRunCheck returns false, the method reports success without opening either
			// cursor. sSchemaVar and nsSchemaVar then keep whatever values they already held.
			if ( ! MustRunCheck( ) )
			{
				return true ;
			}
			// The choice between cursor 0 and cursor 1 depends only on the IsSQLSERVER2005 result.
			// Both branches fill the same two fields, sSchemaVar and nsSchemaVar.
			if ( GXUtil.IsSQLSERVER2005( context, "DEFAULT") )
			{
				/* Using cursor P00012 */
				pr_default.execute(0);
				// The loop keeps reading until getStatus returns 101. If the cursor is at 101
				// right after execute, the body never runs and the two fields are left unchanged.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Each row overwrites the two fields, so after the loop they hold the last row
					// read. Rows before it leave no trace. For example, with three rows only the
					// third row's values remain.
					sSchemaVar = P00012_AsSchemaVar[0] ;
					nsSchemaVar = P00012_nsSchemaVar[0] ;
					pr_default.readNext(0);
				}
				// The cursor is closed after the loop, so the next execute(0) starts from a fresh
				// read.
				pr_default.close(0);
			}
			else
			{
				/* Using cursor P00023 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					// This mirrors the cursor 0 branch: the P00023 buffers replace the fields on
					// each row, and the last row wins.
					sSchemaVar = P00023_AsSchemaVar[0] ;
					nsSchemaVar = P00023_nsSchemaVar[0] ;
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			return true ;
		}

		/// <summary>
		/// Registers the creation blocks with sequence numbers 1 to 187, each paired with a block
		/// name. The last entry, 187, names CreateTNUC001, the method defined in this file.
		/// Registration alone runs nothing; the blocks are only submitted later, when
		/// ExecuteTablesReorganization calls SubmitAll.
		/// </summary>
		private void ExecuteOnlyTablesReorganization( )
		{
			// Each number appears once and rises by one per line. When adding a block, give it a
			// number that is not already taken, and keep the name string spelled exactly like its
			// block.
			ReorgExecute.RegisterBlockForSubmit(1, "CreateTNUC007RUTLimitesCAE");
			ReorgExecute.RegisterBlockForSubmit(2, "CreateTNUC054");
			ReorgExecute.RegisterBlockForSubmit(3, "CreateTNUC053");
			ReorgExecute.RegisterBlockForSubmit(4, "CreateTNUC051Empresas");
			ReorgExecute.RegisterBlockForSubmit(5, "CreateTNUC051");
			ReorgExecute.RegisterBlockForSubmit(6, "CreateTNUC016");
			ReorgExecute.RegisterBlockForSubmit(7, "CreateTNUC050");
			ReorgExecute.RegisterBlockForSubmit(8, "CreateTMIG002");
			ReorgExecute.RegisterBlockForSubmit(9, "CreateTNUC019GTIN");
			ReorgExecute.RegisterBlockForSubmit(10, "CreateTCFE003Historico");
			ReorgExecute.RegisterBlockForSubmit(11, "CreateTNUC049Attachments");
			ReorgExecute.RegisterBlockForSubmit(12, "CreateTNUC049");
			ReorgExecute.RegisterBlockForSubmit(13, "CreateTCBD004");
			ReorgExecute.RegisterBlockForSubmit(14, "CreateTNUC007RUTSoluciones");
			ReorgExecute.RegisterBlockForSubmit(15, "CreateTNUC048Processos");
			ReorgExecute.RegisterBlockForSubmit(16, "CreateTNUC048Socios");
			ReorgExecute.RegisterBlockForSubmit(17, "CreateTNUC048");
			ReorgExecute.RegisterBlockForSubmit(18, "CreateDeclaracionClientesSolProc");
			ReorgExecute.RegisterBlockForSubmit(19, "CreateDeclaracionClientesSol");
			ReorgExecute.RegisterBlockForSubmit(20, "CreateDeclaracionClientes");
			ReorgExecute.RegisterBlockForSubmit(21, "CreateTINH003");
			ReorgExecute.RegisterBlockForSubmit(22, "CreateTNUC035LicInHouseDetallado");
			ReorgExecute.RegisterBlockForSubmit(23, "CreateTNUC035LicInHouse");
			ReorgExecute.RegisterBlockForSubmit(24, "CreateDeclaracionSolucionesProcesos");
			ReorgExecute.RegisterBlockForSubmit(25, "CreateDeclaracionSoluciones");
			ReorgExecute.RegisterBlockForSubmit(26, "CreateDeclaracion");
			ReorgExecute.RegisterBlockForSubmit(27, "CreateTNUC035LicDetallado");
			ReorgExecute.RegisterBlockForSubmit(28, "CreateTNUC035Lic");
			ReorgExecute.RegisterBlockForSubmit(29, "CreateTNUC002ConfirmaEmail");
			ReorgExecute.RegisterBlockForSubmit(30, "CreateTNUC035MailDetallado");
			ReorgExecute.RegisterBlockForSubmit(31, "CreateTNUC035Mail");
			ReorgExecute.RegisterBlockForSubmit(32, "CreateExtensionesSeq");
			ReorgExecute.RegisterBlockForSubmit(33, "CreateExtensionesActivacionesHist");
			ReorgExecute.RegisterBlockForSubmit(34, "CreateBlackListSeq");
			ReorgExecute.RegisterBlockForSubmit(35, "CreateBlackListBlackListLogs");
			ReorgExecute.RegisterBlockForSubmit(36, "CreateBlackList");
			ReorgExecute.RegisterBlockForSubmit(37, "CreateTNUC002Historico");
			ReorgExecute.RegisterBlockForSubmit(38, "CreateExtensionesActivaciones");
			ReorgExecute.RegisterBlockForSubmit(39, "CreateFuncionalidadesUsuarios");
			ReorgExecute.RegisterBlockForSubmit(40, "CreateFuncionalidadesSucursales");
			ReorgExecute.RegisterBlockForSubmit(41, "CreateFuncionalidadesEmpresas");
			ReorgExecute.RegisterBlockForSubmit(42, "CreateFuncionalidades");
			ReorgExecute.RegisterBlockForSubmit(43, "CreateExtensionesSocios");
			ReorgExecute.RegisterBlockForSubmit(44, "CreateExtensiones");
			ReorgExecute.RegisterBlockForSubmit(45, "CreateTNUC007RUTInformes");
			ReorgExecute.RegisterBlockForSubmit(46, "CreateTNUC047");
			ReorgExecute.RegisterBlockForSubmit(47, "CreateTNUC046");
			ReorgExecute.RegisterBlockForSubmit(48, "CreateTAUTH003");
			ReorgExecute.RegisterBlockForSubmit(49, "CreateTAUTH002");
			ReorgExecute.RegisterBlockForSubmit(50, "CreateTNUC045");
			ReorgExecute.RegisterBlockForSubmit(51, "CreateTNUC044");
			ReorgExecute.RegisterBlockForSubmit(52, "CreateTMIG001Datos");
			ReorgExecute.RegisterBlockForSubmit(53, "CreateTNUC009Arquivos");
			ReorgExecute.RegisterBlockForSubmit(54, "CreateTMIG001Suc");
			ReorgExecute.RegisterBlockForSubmit(55, "CreateTMIG001");
			ReorgExecute.RegisterBlockForSubmit(56, "CreateTNUC043");
			ReorgExecute.RegisterBlockForSubmit(57, "CreateTNUC038Uso");
			ReorgExecute.RegisterBlockForSubmit(58, "CreateTNUC042");
			ReorgExecute.RegisterBlockForSubmit(59, "CreateTNUC041");
			ReorgExecute.RegisterBlockForSubmit(60, "CreateTINH003HistSocio");
			ReorgExecute.RegisterBlockForSubmit(61, "CreateTNUC035QtdLic");
			ReorgExecute.RegisterBlockForSubmit(62, "CreateTINH003Hist");
			ReorgExecute.RegisterBlockForSubmit(63, "CreateTTSP001");
			ReorgExecute.RegisterBlockForSubmit(64, "CreateTNUC040");
			ReorgExecute.RegisterBlockForSubmit(65, "CreateTINH002");
			ReorgExecute.RegisterBlockForSubmit(66, "CreateTINH001EmpresasSucursales");
			ReorgExecute.RegisterBlockForSubmit(67, "CreateTINH001Empresas");
			ReorgExecute.RegisterBlockForSubmit(68, "CreateTINH001");
			ReorgExecute.RegisterBlockForSubmit(69, "CreateTNUC039");
			ReorgExecute.RegisterBlockForSubmit(70, "CreateTNUC007CodigosSucursal");
			ReorgExecute.RegisterBlockForSubmit(71, "CreateTNUC037");
			ReorgExecute.RegisterBlockForSubmit(72, "CreateTNUC002RecuperaSenha");
			ReorgExecute.RegisterBlockForSubmit(73, "CreateTNUC038");
			ReorgExecute.RegisterBlockForSubmit(74, "CreateTNUC007ProdutosHistorico");
			ReorgExecute.RegisterBlockForSubmit(75, "CreateTNUC021Zip");
			ReorgExecute.RegisterBlockForSubmit(76, "CreateTNUC030Empresas");
			ReorgExecute.RegisterBlockForSubmit(77, "CreateTNUC030");
			ReorgExecute.RegisterBlockForSubmit(78, "CreateTRPT002Omisos");
			ReorgExecute.RegisterBlockForSubmit(79, "CreateTNUC035Modelos");
			ReorgExecute.RegisterBlockForSubmit(80, "CreateTNUC035");
			ReorgExecute.RegisterBlockForSubmit(81, "CreateTNUC036");
			ReorgExecute.RegisterBlockForSubmit(82, "CreateTCFE006");
			ReorgExecute.RegisterBlockForSubmit(83, "CreateTNUC021");
			ReorgExecute.RegisterBlockForSubmit(84, "CreateTNUC034");
			ReorgExecute.RegisterBlockForSubmit(85, "CreateTNUC032");
			ReorgExecute.RegisterBlockForSubmit(86, "CreateTNUC033");
			ReorgExecute.RegisterBlockForSubmit(87, "CreateTNUC031");
			ReorgExecute.RegisterBlockForSubmit(88, "CreateTNUC029");
			ReorgExecute.RegisterBlockForSubmit(89, "CreateTCAE001RangosSucursales");
			ReorgExecute.RegisterBlockForSubmit(90, "CreateTCFE005");
			ReorgExecute.RegisterBlockForSubmit(91, "CreateTNUC007RUTTareasAgendadas");
			ReorgExecute.RegisterBlockForSubmit(92, "CreateTCBD002MotivosRechazo");
			ReorgExecute.RegisterBlockForSubmit(93, "CreateTCBD002");
			ReorgExecute.RegisterBlockForSubmit(94, "CreateTENT001MotivosRechazo");
			ReorgExecute.RegisterBlockForSubmit(95, "CreateTENT001Retornos");
			ReorgExecute.RegisterBlockForSubmit(96, "CreateTENT001Referencias");
			ReorgExecute.RegisterBlockForSubmit(97, "CreateTENT001MediosPago");
			ReorgExecute.RegisterBlockForSubmit(98, "CreateTENT001DescuentosRecargos");
			ReorgExecute.RegisterBlockForSubmit(99, "CreateTENT001Subtotales");
			ReorgExecute.RegisterBlockForSubmit(100, "CreateTENT001ItemsRetencionesPercepc");
			ReorgExecute.RegisterBlockForSubmit(101, "CreateTENT001ItemsSubRecargos");
			ReorgExecute.RegisterBlockForSubmit(102, "CreateTENT001ItemsSubDescuentos");
			ReorgExecute.RegisterBlockForSubmit(103, "CreateTENT001ItemsCodigos");
			ReorgExecute.RegisterBlockForSubmit(104, "CreateTENT001Items");
			ReorgExecute.RegisterBlockForSubmit(105, "CreateTENT001RetencionesPercepciones");
			ReorgExecute.RegisterBlockForSubmit(106, "CreateTENT001");
			ReorgExecute.RegisterBlockForSubmit(107, "CreateTCFE004Retornos");
			ReorgExecute.RegisterBlockForSubmit(108, "CreateTCFE004");
			ReorgExecute.RegisterBlockForSubmit(109, "CreateTNUC007RUTNotificacoes");
			ReorgExecute.RegisterBlockForSubmit(110, "CreateTCBD001CodBarAbitab");
			ReorgExecute.RegisterBlockForSubmit(111, "CreateTCBD001CodBarRedPagos");
			ReorgExecute.RegisterBlockForSubmit(112, "CreateTCFE001RetornosDGI");
			ReorgExecute.RegisterBlockForSubmit(113, "CreateTNUC028");
			ReorgExecute.RegisterBlockForSubmit(114, "CreateTNUC027");
			ReorgExecute.RegisterBlockForSubmit(115, "CreateTNUC017");
			ReorgExecute.RegisterBlockForSubmit(116, "CreateTNUC026Empresas");
			ReorgExecute.RegisterBlockForSubmit(117, "CreateTNUC026");
			ReorgExecute.RegisterBlockForSubmit(118, "CreateTWEB001");
			ReorgExecute.RegisterBlockForSubmit(119, "CreateTWEB002");
			ReorgExecute.RegisterBlockForSubmit(120, "CreateTCFE001Refer");
			ReorgExecute.RegisterBlockForSubmit(121, "CreateTCFE001MeioPag");
			ReorgExecute.RegisterBlockForSubmit(122, "CreateTCFE001DescAdi");
			ReorgExecute.RegisterBlockForSubmit(123, "CreateTCFE001SubTot");
			ReorgExecute.RegisterBlockForSubmit(124, "CreateTCFE001ItensItensRetPerc");
			ReorgExecute.RegisterBlockForSubmit(125, "CreateTCFE001ItensSubAdic");
			ReorgExecute.RegisterBlockForSubmit(126, "CreateTCFE001ItensSubDesc");
			ReorgExecute.RegisterBlockForSubmit(127, "CreateTCFE001ItensCodi");
			ReorgExecute.RegisterBlockForSubmit(128, "CreateTCFE001Itens");
			ReorgExecute.RegisterBlockForSubmit(129, "CreateTCFE001RetPerc");
			ReorgExecute.RegisterBlockForSubmit(130, "CreateTCFE001");
			ReorgExecute.RegisterBlockForSubmit(131, "CreateTNUC025");
			ReorgExecute.RegisterBlockForSubmit(132, "CreateTNUC002Preferencias");
			ReorgExecute.RegisterBlockForSubmit(133, "CreateTNUC024");
			ReorgExecute.RegisterBlockForSubmit(134, "CreateTNUC019");
			ReorgExecute.RegisterBlockForSubmit(135, "CreateTNUC018");
			ReorgExecute.RegisterBlockForSubmit(136, "CreateTNUC014");
			ReorgExecute.RegisterBlockForSubmit(137, "CreateTNUC007Certificados");
			ReorgExecute.RegisterBlockForSubmit(138, "CreateTNUC006");
			ReorgExecute.RegisterBlockForSubmit(139, "CreateTNUC005");
			ReorgExecute.RegisterBlockForSubmit(140, "CreateTCBD003");
			ReorgExecute.RegisterBlockForSubmit(141, "CreateTNUC023");
			ReorgExecute.RegisterBlockForSubmit(142, "CreateTNUC007RUT");
			ReorgExecute.RegisterBlockForSubmit(143, "CreateTNUC022");
			ReorgExecute.RegisterBlockForSubmit(144, "CreateTNUC020");
			ReorgExecute.RegisterBlockForSubmit(145, "CreateTCFE003");
			ReorgExecute.RegisterBlockForSubmit(146, "CreateTCBD001MensajesDorraVia");
			ReorgExecute.RegisterBlockForSubmit(147, "CreateTCBD001MensajesDGI");
			ReorgExecute.RegisterBlockForSubmit(148, "CreateTCBD001Refer");
			ReorgExecute.RegisterBlockForSubmit(149, "CreateTCBD001MeioPag");
			ReorgExecute.RegisterBlockForSubmit(150, "CreateTCBD001DescAdi");
			ReorgExecute.RegisterBlockForSubmit(151, "CreateTCBD001SubTot");
			ReorgExecute.RegisterBlockForSubmit(152, "CreateTCBD001ItensItensRetPerc");
			ReorgExecute.RegisterBlockForSubmit(153, "CreateTCBD001ItensSubAdic");
			ReorgExecute.RegisterBlockForSubmit(154, "CreateTCBD001ItensSubDesc");
			ReorgExecute.RegisterBlockForSubmit(155, "CreateTCBD001ItensCodi");
			ReorgExecute.RegisterBlockForSubmit(156, "CreateTCBD001Itens");
			ReorgExecute.RegisterBlockForSubmit(157, "CreateTCBD001RetPerc");
			ReorgExecute.RegisterBlockForSubmit(158, "CreateTCBD001");
			ReorgExecute.RegisterBlockForSubmit(159, "CreateTNUC007MeiosPagamento");
			ReorgExecute.RegisterBlockForSubmit(160, "CreateTCAE001Empresas");
			ReorgExecute.RegisterBlockForSubmit(161, "CreateGALRORIONotConf");
			ReorgExecute.RegisterBlockForSubmit(162, "CreateTNUC002UsrLog");
			ReorgExecute.RegisterBlockForSubmit(163, "CreateTNUC004");
			ReorgExecute.RegisterBlockForSubmit(164, "CreateTNUC002Empresas");
			ReorgExecute.RegisterBlockForSubmit(165, "CreateTNUC002");
			ReorgExecute.RegisterBlockForSubmit(166, "CreateTCAE001");
			ReorgExecute.RegisterBlockForSubmit(167, "CreateTNUC010");
			ReorgExecute.RegisterBlockForSubmit(168, "CreateTNUC009");
			ReorgExecute.RegisterBlockForSubmit(169, "CreateTRPT001Retornos");
			ReorgExecute.RegisterBlockForSubmit(170, "CreateTRPT001ResumoAnulados");
			ReorgExecute.RegisterBlockForSubmit(171, "CreateTRPT001ResumoUtilizados");
			ReorgExecute.RegisterBlockForSubmit(172, "CreateTRPT001ResumoTotais");
			ReorgExecute.RegisterBlockForSubmit(173, "CreateTRPT001Resumo");
			ReorgExecute.RegisterBlockForSubmit(174, "CreateTRPT001");
			ReorgExecute.RegisterBlockForSubmit(175, "CreateTNUC011");
			ReorgExecute.RegisterBlockForSubmit(176, "CreateTNUC015");
			ReorgExecute.RegisterBlockForSubmit(177, "CreateTNUC008Regras");
			ReorgExecute.RegisterBlockForSubmit(178, "CreateGALRORIO");
			ReorgExecute.RegisterBlockForSubmit(179, "CreateTNUC012");
			ReorgExecute.RegisterBlockForSubmit(180, "CreateTNUC008");
			ReorgExecute.RegisterBlockForSubmit(181, "CreateTNUC007Produtos");
			ReorgExecute.RegisterBlockForSubmit(182, "CreateTCFE002Retornos");
			ReorgExecute.RegisterBlockForSubmit(183, "CreateTCFE002CFEs");
			ReorgExecute.RegisterBlockForSubmit(184, "CreateTCFE002");
			ReorgExecute.RegisterBlockForSubmit(185, "CreateTNUC007");
			ReorgExecute.RegisterBlockForSubmit(186, "CreateTNUC003");
			// CreateTNUC001 is registered under the same text as its method name here. Renaming
			// that method means changing this string along with it.
			ReorgExecute.RegisterBlockForSubmit(187, "CreateTNUC001");
		}

		private void ExecuteOnlyRisReorganization( )
		{
		}

		/// <summary>
		/// Registration always happens before submission. SubmitAll comes last so that the blocks
		/// from both registration calls are in place when it runs.
		/// </summary>
		private void ExecuteTablesReorganization( )
		{
			ExecuteOnlyTablesReorganization( );
			ExecuteOnlyRisReorganization( );
			// This is the single submission point for everything registered above. Calling it
			// before the registration methods would leave those blocks out of that submission.
			ReorgExecute.SubmitAll( );
		}

		/// <summary>
		/// The table precedence is set first and the precedence for the other step second, in the
		/// same order as the registration calls in ExecuteTablesReorganization.
		/// </summary>
		private void SetPrecedence( )
		{
			SetPrecedencetables( );
			SetPrecedenceris( );
		}

	}

}
