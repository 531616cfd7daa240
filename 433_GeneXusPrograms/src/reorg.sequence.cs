/*
 * Prepares the database for a reorganization run and queues the table-creation work. PreviousCheck
 * runs first as a gate: it can reject an old DBMS, and it reads a schema value through one of two
 * cursors. ExecuteTablesReorganization registers 186 named blocks numbered 1 to 186 with
 * ReorgExecute and then submits them all together. CreateTNUC001 creates one table, and its name
 * matches the last block registered. The methods share the RGZ command field, the pr_default
 * cursor provider and the sSchemaVar/nsSchemaVar fields, which are filled by the cursor loops.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
public partial class reorg : GXReorganization
{
	/// <summary>
	/// Creates TNUC001 with a primary key on (EmpCodigo, UltTabela), so each pair can hold only one
	/// row. If the first CREATE throws, something already uses the name, so the catch removes it
	/// and creates the table again. It tries DROP TABLE first, then DROP VIEW only if that throws,
	/// then DROP FUNCTION only if the view drop also throws. A failure of the final CREATE is not
	/// caught here and reaches the caller.
	/// </summary>
	public void CreateTNUC001( )
	{
		string sStmt  ;
		try
		{
			sStmt = " CREATE TABLE [TNUC001] ([EmpCodigo] decimal( 10) NOT NULL , [UltTabela] varchar(10) NOT NULL , [UltCodigo] decimal( 18) NOT NULL , [UltMaxCodigo] decimal( 18) NULL , PRIMARY KEY([EmpCodigo], [UltTabela]))  ";
			// Each statement gets a new GxCommand, stored in the shared RGZ field, and it is
			// dropped right after it runs. The same construct, mask, execute and drop sequence
			// repeats for every statement in this method.
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			// Each nested level runs only when the drop above it threw. So on a table-name clash
			// the view and function drops are never attempted.
			try
			{
				sStmt = " DROP TABLE [TNUC001] ";
				RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " DROP VIEW [TNUC001] ";
					RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sStmt = " DROP FUNCTION [TNUC001] ";
						RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
						// Unlike the other statements, this one uses GX_MASKDUPKEY instead of
						// GX_NOMASK. The empty catch below swallows any error from it, so the
						// retry CREATE is reached even when all three drops fail.
						RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
					}
				}
			}
			// This retry is outside every inner try. If it fails, for example because the name is
			// still taken after all the drops failed, the exception leaves CreateTNUC001.
			sStmt = " CREATE TABLE [TNUC001] ([EmpCodigo] decimal( 10) NOT NULL , [UltTabela] varchar(10) NOT NULL , [UltCodigo] decimal( 18) NOT NULL , [UltMaxCodigo] decimal( 18) NULL , PRIMARY KEY([EmpCodigo], [UltTabela]))  ";
			RGZ = new GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
	}

	/// <summary>
	/// Empty body: this class does no table counting.
	/// </summary>
	private void TablesCount( )
	{
	}

	/// <summary>
	/// Returns false only when the version test fails, and that test runs only outside resume mode.
	/// When MustRunCheck is false it returns true without querying anything. Otherwise it picks a
	/// cursor by server type, reads every row and returns true whatever was read.
	/// </summary>
	private bool PreviousCheck( )
	{
		if ( ! IsResumeMode( ))
		{
			// A DBMS version below 11 is rejected, and the message names 2012 as the required
			// release. Returning false stops the reorganization before any table is touched.
			if ( GXUtil.DbmsVersion( context, "DEFAULT") < 11 )
			{
				// The "2012" argument is inserted into the resource message GXM_bad_DBMS_version.
				// SetCheckError records the text for the reorganization to report.
				SetCheckError(GXResourceManager.GetMessage("GXM_bad_DBMS_version", new   object[]  {"2012"}));
				return false ;
			}
		}
		if ( ! MustRunCheck( ))
		{
			// Skipping the check also skips the schema query, so sSchemaVar keeps whatever value
			// it already had.
			return true ;
		}
		// Cursor 0 (P00012) is used for SQL Server 2005. Every other case uses cursor 1 (P00023).
		// Each branch reads its own pair of output arrays.
		if ( GXUtil.IsSQLSERVER2005( context, "DEFAULT") )
		{
			/* Using cursor P00012 */
			pr_default.execute(0);
			// The loop stops when the cursor reports status 101. If the query returns no rows, the
			// body never runs and the two schema fields are left unchanged.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each row overwrites the fields, so after the loop they hold the values from the
				// last row read, not the first.
				sSchemaVar = P00012_AsSchemaVar[0];
				nsSchemaVar = P00012_nsSchemaVar[0];
				pr_default.readNext(0);
			}
			// Closing cursor 0 here releases it before PreviousCheck returns, on every path
			// through this branch.
			pr_default.close(0);
		}
		else
		{
			/* Using cursor P00023 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				// Same last-row-wins rule as the other branch, this time from the P00023 buffers
				// of cursor 1.
				sSchemaVar = P00023_AsSchemaVar[0];
				nsSchemaVar = P00023_nsSchemaVar[0];
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}
		// Reaching this point means the check passed. The number of rows read does not change the
		// result.
		return true ;
	}

	private void ExecuteOnlyTablesReorganization( )
	{
		// Registers blocks under consecutive numbers 1 to 186 with no gaps. Suffixed names such as
		// TCFE001Itens and TENT001Items come before their bare base names TCFE001 and TENT001.
		// Insert a new block at the position its order needs and renumber the blocks after it.
		ReorgExecute.RegisterBlockForSubmit(1,"CreateTNUC054");
		ReorgExecute.RegisterBlockForSubmit(2,"CreateTNUC053");
		ReorgExecute.RegisterBlockForSubmit(3,"CreateTNUC051Empresas");
		ReorgExecute.RegisterBlockForSubmit(4,"CreateTNUC051");
		ReorgExecute.RegisterBlockForSubmit(5,"CreateTNUC016");
		ReorgExecute.RegisterBlockForSubmit(6,"CreateTNUC050");
		ReorgExecute.RegisterBlockForSubmit(7,"CreateTMIG002");
		ReorgExecute.RegisterBlockForSubmit(8,"CreateTNUC019GTIN");
		ReorgExecute.RegisterBlockForSubmit(9,"CreateTCFE003Historico");
		ReorgExecute.RegisterBlockForSubmit(10,"CreateTNUC049Attachments");
		ReorgExecute.RegisterBlockForSubmit(11,"CreateTNUC049");
		ReorgExecute.RegisterBlockForSubmit(12,"CreateTCBD004");
		ReorgExecute.RegisterBlockForSubmit(13,"CreateTNUC007RUTSoluciones");
		ReorgExecute.RegisterBlockForSubmit(14,"CreateTNUC048Processos");
		ReorgExecute.RegisterBlockForSubmit(15,"CreateTNUC048Socios");
		ReorgExecute.RegisterBlockForSubmit(16,"CreateTNUC048");
		ReorgExecute.RegisterBlockForSubmit(17,"CreateDeclaracionClientesSolProc");
		ReorgExecute.RegisterBlockForSubmit(18,"CreateDeclaracionClientesSol");
		ReorgExecute.RegisterBlockForSubmit(19,"CreateDeclaracionClientes");
		ReorgExecute.RegisterBlockForSubmit(20,"CreateTINH003");
		ReorgExecute.RegisterBlockForSubmit(21,"CreateTNUC035LicInHouseDetallado");
		ReorgExecute.RegisterBlockForSubmit(22,"CreateTNUC035LicInHouse");
		ReorgExecute.RegisterBlockForSubmit(23,"CreateDeclaracionSolucionesProcesos");
		ReorgExecute.RegisterBlockForSubmit(24,"CreateDeclaracionSoluciones");
		ReorgExecute.RegisterBlockForSubmit(25,"CreateDeclaracion");
		ReorgExecute.RegisterBlockForSubmit(26,"CreateTNUC035LicDetallado");
		ReorgExecute.RegisterBlockForSubmit(27,"CreateTNUC035Lic");
		ReorgExecute.RegisterBlockForSubmit(28,"CreateTNUC002ConfirmaEmail");
		ReorgExecute.RegisterBlockForSubmit(29,"CreateTNUC035MailDetallado");
		ReorgExecute.RegisterBlockForSubmit(30,"CreateTNUC035Mail");
		ReorgExecute.RegisterBlockForSubmit(31,"CreateExtensionesSeq");
		ReorgExecute.RegisterBlockForSubmit(32,"CreateExtensionesActivacionesHist");
		ReorgExecute.RegisterBlockForSubmit(33,"CreateBlackListSeq");
		ReorgExecute.RegisterBlockForSubmit(34,"CreateBlackListBlackListLogs");
		ReorgExecute.RegisterBlockForSubmit(35,"CreateBlackList");
		ReorgExecute.RegisterBlockForSubmit(36,"CreateTNUC002Historico");
		ReorgExecute.RegisterBlockForSubmit(37,"CreateExtensionesActivaciones");
		ReorgExecute.RegisterBlockForSubmit(38,"CreateFuncionalidadesUsuarios");
		ReorgExecute.RegisterBlockForSubmit(39,"CreateFuncionalidadesSucursales");
		ReorgExecute.RegisterBlockForSubmit(40,"CreateFuncionalidadesEmpresas");
		ReorgExecute.RegisterBlockForSubmit(41,"CreateFuncionalidades");
		ReorgExecute.RegisterBlockForSubmit(42,"CreateExtensionesSocios");
		ReorgExecute.RegisterBlockForSubmit(43,"CreateExtensiones");
		ReorgExecute.RegisterBlockForSubmit(44,"CreateTNUC007RUTInformes");
		ReorgExecute.RegisterBlockForSubmit(45,"CreateTNUC047");
		ReorgExecute.RegisterBlockForSubmit(46,"CreateTNUC046");
		ReorgExecute.RegisterBlockForSubmit(47,"CreateTAUTH003");
		ReorgExecute.RegisterBlockForSubmit(48,"CreateTAUTH002");
		ReorgExecute.RegisterBlockForSubmit(49,"CreateTNUC045");
		ReorgExecute.RegisterBlockForSubmit(50,"CreateTNUC044");
		ReorgExecute.RegisterBlockForSubmit(51,"CreateTMIG001Datos");
		ReorgExecute.RegisterBlockForSubmit(52,"CreateTNUC009Arquivos");
		ReorgExecute.RegisterBlockForSubmit(53,"CreateTMIG001Suc");
		ReorgExecute.RegisterBlockForSubmit(54,"CreateTMIG001");
		ReorgExecute.RegisterBlockForSubmit(55,"CreateTNUC043");
		ReorgExecute.RegisterBlockForSubmit(56,"CreateTNUC038Uso");
		ReorgExecute.RegisterBlockForSubmit(57,"CreateTNUC042");
		ReorgExecute.RegisterBlockForSubmit(58,"CreateTNUC041");
		ReorgExecute.RegisterBlockForSubmit(59,"CreateTINH003HistSocio");
		ReorgExecute.RegisterBlockForSubmit(60,"CreateTNUC035QtdLic");
		ReorgExecute.RegisterBlockForSubmit(61,"CreateTINH003Hist");
		ReorgExecute.RegisterBlockForSubmit(62,"CreateTTSP001");
		ReorgExecute.RegisterBlockForSubmit(63,"CreateTNUC040");
		ReorgExecute.RegisterBlockForSubmit(64,"CreateTINH002");
		ReorgExecute.RegisterBlockForSubmit(65,"CreateTINH001EmpresasSucursales");
		ReorgExecute.RegisterBlockForSubmit(66,"CreateTINH001Empresas");
		ReorgExecute.RegisterBlockForSubmit(67,"CreateTINH001");
		ReorgExecute.RegisterBlockForSubmit(68,"CreateTNUC039");
		ReorgExecute.RegisterBlockForSubmit(69,"CreateTNUC007CodigosSucursal");
		ReorgExecute.RegisterBlockForSubmit(70,"CreateTNUC037");
		ReorgExecute.RegisterBlockForSubmit(71,"CreateTNUC002RecuperaSenha");
		ReorgExecute.RegisterBlockForSubmit(72,"CreateTNUC038");
		ReorgExecute.RegisterBlockForSubmit(73,"CreateTNUC007ProdutosHistorico");
		ReorgExecute.RegisterBlockForSubmit(74,"CreateTNUC021Zip");
		ReorgExecute.RegisterBlockForSubmit(75,"CreateTNUC030Empresas");
		ReorgExecute.RegisterBlockForSubmit(76,"CreateTNUC030");
		ReorgExecute.RegisterBlockForSubmit(77,"CreateTRPT002Omisos");
		ReorgExecute.RegisterBlockForSubmit(78,"CreateTNUC035Modelos");
		ReorgExecute.RegisterBlockForSubmit(79,"CreateTNUC035");
		ReorgExecute.RegisterBlockForSubmit(80,"CreateTNUC036");
		ReorgExecute.RegisterBlockForSubmit(81,"CreateTCFE006");
		ReorgExecute.RegisterBlockForSubmit(82,"CreateTNUC021");
		ReorgExecute.RegisterBlockForSubmit(83,"CreateTNUC034");
		ReorgExecute.RegisterBlockForSubmit(84,"CreateTNUC032");
		ReorgExecute.RegisterBlockForSubmit(85,"CreateTNUC033");
		ReorgExecute.RegisterBlockForSubmit(86,"CreateTNUC031");
		ReorgExecute.RegisterBlockForSubmit(87,"CreateTNUC029");
		ReorgExecute.RegisterBlockForSubmit(88,"CreateTCAE001RangosSucursales");
		ReorgExecute.RegisterBlockForSubmit(89,"CreateTCFE005");
		ReorgExecute.RegisterBlockForSubmit(90,"CreateTNUC007RUTTareasAgendadas");
		ReorgExecute.RegisterBlockForSubmit(91,"CreateTCBD002MotivosRechazo");
		ReorgExecute.RegisterBlockForSubmit(92,"CreateTCBD002");
		ReorgExecute.RegisterBlockForSubmit(93,"CreateTENT001MotivosRechazo");
		ReorgExecute.RegisterBlockForSubmit(94,"CreateTENT001Retornos");
		ReorgExecute.RegisterBlockForSubmit(95,"CreateTENT001Referencias");
		ReorgExecute.RegisterBlockForSubmit(96,"CreateTENT001MediosPago");
		ReorgExecute.RegisterBlockForSubmit(97,"CreateTENT001DescuentosRecargos");
		ReorgExecute.RegisterBlockForSubmit(98,"CreateTENT001Subtotales");
		ReorgExecute.RegisterBlockForSubmit(99,"CreateTENT001ItemsRetencionesPercepc");
		ReorgExecute.RegisterBlockForSubmit(100,"CreateTENT001ItemsSubRecargos");
		ReorgExecute.RegisterBlockForSubmit(101,"CreateTENT001ItemsSubDescuentos");
		ReorgExecute.RegisterBlockForSubmit(102,"CreateTENT001ItemsCodigos");
		ReorgExecute.RegisterBlockForSubmit(103,"CreateTENT001Items");
		ReorgExecute.RegisterBlockForSubmit(104,"CreateTENT001RetencionesPercepciones");
		ReorgExecute.RegisterBlockForSubmit(105,"CreateTENT001");
		ReorgExecute.RegisterBlockForSubmit(106,"CreateTCFE004Retornos");
		ReorgExecute.RegisterBlockForSubmit(107,"CreateTCFE004");
		ReorgExecute.RegisterBlockForSubmit(108,"CreateTNUC007RUTNotificacoes");
		ReorgExecute.RegisterBlockForSubmit(109,"CreateTCBD001CodBarAbitab");
		ReorgExecute.RegisterBlockForSubmit(110,"CreateTCBD001CodBarRedPagos");
		ReorgExecute.RegisterBlockForSubmit(111,"CreateTCFE001RetornosDGI");
		ReorgExecute.RegisterBlockForSubmit(112,"CreateTNUC028");
		ReorgExecute.RegisterBlockForSubmit(113,"CreateTNUC027");
		ReorgExecute.RegisterBlockForSubmit(114,"CreateTNUC017");
		ReorgExecute.RegisterBlockForSubmit(115,"CreateTNUC026Empresas");
		ReorgExecute.RegisterBlockForSubmit(116,"CreateTNUC026");
		ReorgExecute.RegisterBlockForSubmit(117,"CreateTWEB001");
		ReorgExecute.RegisterBlockForSubmit(118,"CreateTWEB002");
		ReorgExecute.RegisterBlockForSubmit(119,"CreateTCFE001Refer");
		ReorgExecute.RegisterBlockForSubmit(120,"CreateTCFE001MeioPag");
		ReorgExecute.RegisterBlockForSubmit(121,"CreateTCFE001DescAdi");
		ReorgExecute.RegisterBlockForSubmit(122,"CreateTCFE001SubTot");
		ReorgExecute.RegisterBlockForSubmit(123,"CreateTCFE001ItensItensRetPerc");
		ReorgExecute.RegisterBlockForSubmit(124,"CreateTCFE001ItensSubAdic");
		ReorgExecute.RegisterBlockForSubmit(125,"CreateTCFE001ItensSubDesc");
		ReorgExecute.RegisterBlockForSubmit(126,"CreateTCFE001ItensCodi");
		ReorgExecute.RegisterBlockForSubmit(127,"CreateTCFE001Itens");
		ReorgExecute.RegisterBlockForSubmit(128,"CreateTCFE001RetPerc");
		ReorgExecute.RegisterBlockForSubmit(129,"CreateTCFE001");
		ReorgExecute.RegisterBlockForSubmit(130,"CreateTNUC025");
		ReorgExecute.RegisterBlockForSubmit(131,"CreateTNUC002Preferencias");
		ReorgExecute.RegisterBlockForSubmit(132,"CreateTNUC024");
		ReorgExecute.RegisterBlockForSubmit(133,"CreateTNUC019");
		ReorgExecute.RegisterBlockForSubmit(134,"CreateTNUC018");
		ReorgExecute.RegisterBlockForSubmit(135,"CreateTNUC014");
		ReorgExecute.RegisterBlockForSubmit(136,"CreateTNUC007Certificados");
		ReorgExecute.RegisterBlockForSubmit(137,"CreateTNUC006");
		ReorgExecute.RegisterBlockForSubmit(138,"CreateTNUC005");
		ReorgExecute.RegisterBlockForSubmit(139,"CreateTCBD003");
		ReorgExecute.RegisterBlockForSubmit(140,"CreateTNUC023");
		ReorgExecute.RegisterBlockForSubmit(141,"CreateTNUC007RUT");
		ReorgExecute.RegisterBlockForSubmit(142,"CreateTNUC022");
		ReorgExecute.RegisterBlockForSubmit(143,"CreateTNUC020");
		ReorgExecute.RegisterBlockForSubmit(144,"CreateTCFE003");
		ReorgExecute.RegisterBlockForSubmit(145,"CreateTCBD001MensajesDorraVia");
		ReorgExecute.RegisterBlockForSubmit(146,"CreateTCBD001MensajesDGI");
		ReorgExecute.RegisterBlockForSubmit(147,"CreateTCBD001Refer");
		ReorgExecute.RegisterBlockForSubmit(148,"CreateTCBD001MeioPag");
		ReorgExecute.RegisterBlockForSubmit(149,"CreateTCBD001DescAdi");
		ReorgExecute.RegisterBlockForSubmit(150,"CreateTCBD001SubTot");
		ReorgExecute.RegisterBlockForSubmit(151,"CreateTCBD001ItensItensRetPerc");
		ReorgExecute.RegisterBlockForSubmit(152,"CreateTCBD001ItensSubAdic");
		ReorgExecute.RegisterBlockForSubmit(153,"CreateTCBD001ItensSubDesc");
		ReorgExecute.RegisterBlockForSubmit(154,"CreateTCBD001ItensCodi");
		ReorgExecute.RegisterBlockForSubmit(155,"CreateTCBD001Itens");
		ReorgExecute.RegisterBlockForSubmit(156,"CreateTCBD001RetPerc");
		ReorgExecute.RegisterBlockForSubmit(157,"CreateTCBD001");
		ReorgExecute.RegisterBlockForSubmit(158,"CreateTNUC007MeiosPagamento");
		ReorgExecute.RegisterBlockForSubmit(159,"CreateTCAE001Empresas");
		ReorgExecute.RegisterBlockForSubmit(160,"CreateGALRORIONotConf");
		ReorgExecute.RegisterBlockForSubmit(161,"CreateTNUC002UsrLog");
		ReorgExecute.RegisterBlockForSubmit(162,"CreateTNUC004");
		ReorgExecute.RegisterBlockForSubmit(163,"CreateTNUC002Empresas");
		ReorgExecute.RegisterBlockForSubmit(164,"CreateTNUC002");
		ReorgExecute.RegisterBlockForSubmit(165,"CreateTCAE001");
		ReorgExecute.RegisterBlockForSubmit(166,"CreateTNUC010");
		ReorgExecute.RegisterBlockForSubmit(167,"CreateTNUC009");
		ReorgExecute.RegisterBlockForSubmit(168,"CreateTRPT001Retornos");
		ReorgExecute.RegisterBlockForSubmit(169,"CreateTRPT001ResumoAnulados");
		ReorgExecute.RegisterBlockForSubmit(170,"CreateTRPT001ResumoUtilizados");
		ReorgExecute.RegisterBlockForSubmit(171,"CreateTRPT001ResumoTotais");
		ReorgExecute.RegisterBlockForSubmit(172,"CreateTRPT001Resumo");
		ReorgExecute.RegisterBlockForSubmit(173,"CreateTRPT001");
		ReorgExecute.RegisterBlockForSubmit(174,"CreateTNUC011");
		ReorgExecute.RegisterBlockForSubmit(175,"CreateTNUC015");
		ReorgExecute.RegisterBlockForSubmit(176,"CreateTNUC008Regras");
		ReorgExecute.RegisterBlockForSubmit(177,"CreateGALRORIO");
		ReorgExecute.RegisterBlockForSubmit(178,"CreateTNUC012");
		ReorgExecute.RegisterBlockForSubmit(179,"CreateTNUC008");
		ReorgExecute.RegisterBlockForSubmit(180,"CreateTNUC007Produtos");
		ReorgExecute.RegisterBlockForSubmit(181,"CreateTCFE002Retornos");
		ReorgExecute.RegisterBlockForSubmit(182,"CreateTCFE002CFEs");
		ReorgExecute.RegisterBlockForSubmit(183,"CreateTCFE002");
		ReorgExecute.RegisterBlockForSubmit(184,"CreateTNUC007");
		ReorgExecute.RegisterBlockForSubmit(185,"CreateTNUC003");
		// Block 186 has the same name as the CreateTNUC001 method above, and it is the last block
		// registered.
		ReorgExecute.RegisterBlockForSubmit(186,"CreateTNUC001");
	}

	/// <summary>
	/// No referential-integrity blocks are registered, so this step adds nothing to the submission.
	/// </summary>
	private void ExecuteOnlyRisReorganization( )
	{
	}

	/// <summary>
	/// SubmitAll comes after both registration steps, so all 186 table blocks are registered before
	/// submission. Calling it earlier would submit before registration had finished.
	/// </summary>
	private void ExecuteTablesReorganization( )
	{
		ExecuteOnlyTablesReorganization();
		ExecuteOnlyRisReorganization();
		ReorgExecute.SubmitAll();
	}

	/// <summary>
	/// Table precedence is set before referential-integrity precedence. Keep this order if more
	/// steps are added.
	/// </summary>
	private void SetPrecedence( )
	{
		SetPrecedencetables();
		SetPrecedenceris();
	}

}
}
