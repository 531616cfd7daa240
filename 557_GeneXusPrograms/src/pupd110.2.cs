/*
 * Part of pupd110 that creates two SQL Server stored procedures and handles the program's cleanup
 * and initialization. S171 and S191 each build a complete CREATE PROCEDURE script in the shared
 * field AV11SQL and then call S201. S201 runs that text as one command on the default data store
 * and then empties AV11SQL. The order matters: a builder must finish its text before calling S201,
 * because S201 consumes the field. S171 writes the current AV17Debug value into the script, so
 * changing that flag has no effect until the procedure is created again.
 */
using System;
using System.Diagnostics;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.Data.Helpers;
using GeneXus.Security;
namespace GeneXus.Programs
{
	public partial class pupd110 : GXWinProcedure
	{
		protected void S171( )
		{
			AV11SQL = "";
			// Inputs are a company code, a signature-date range, a comma-separated status list and
			// two paging values. Results come back through OUTPUT parameters: @XML holds the rows,
			// @SQLFinal the generated query and @Excepcion the error text.
			AV11SQL = "CREATE PROCEDURE SP_BUSCA_MONTOS_CFE (" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@EmpCodigo AS VARCHAR(10)," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEDatAssinaturaInicial AS DATETIME," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEDatAssinaturaFinal AS DATETIME," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@CFEStatusLista AS VARCHAR(30), /* Recebe os status já separados por vírgula */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@NumeroDoLote AS NUMERIC(18), /* Recebe número da página (utilizado para não buscar os dados todos de uma só vez) */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@QtdRegistrosPorLote AS NUMERIC(18), /* Recebe a quantidade de registros por página */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@XML AS NVARCHAR(MAX) OUTPUT," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLFinal AS NVARCHAR(MAX) OUTPUT, /* Retorna a SQL gerada quando debug habilitado */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@Excepcion AS NVARCHAR(MAX) OUTPUT) /* Erro retornado quando exceção */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "AS" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "	SET NOCOUNT ON /* Omite mensagens ao usuário. Aumenta a performance. */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "	BEGIN TRY /* This not only creates less performance overhead, it also makes error reporting more accurate with significantly less programming. */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "	" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		/* Trata paginação*/" + StringUtil.NewLine();
			// A null or zero value in either paging input resets both, so the query returns batch
			// 1 with 100 rows. A caller cannot send one paging value and leave the other empty.
			AV11SQL = AV11SQL + "		IF  (@NumeroDoLote IS NULL OR @NumeroDoLote = 0) OR" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "			(@QtdRegistrosPorLote IS NULL OR @QtdRegistrosPorLote = 0)" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "			BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Busca os 100 primeiros registros do primeiro lote */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				SET @NumeroDoLote = 1" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				SET @QtdRegistrosPorLote = 100" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "			END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		DECLARE @SQLBase AS NVARCHAR(MAX), /* Define SQL base do COUNT */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLBaseXML AS NVARCHAR(MAX), /* Define o final da SQL base que converte para XML */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLBaseOrder AS NVARCHAR(MAX), /* SQL para ordenação do resultado (Ordenação que já tínhamos na FENMERO) */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLBasePaging AS NVARCHAR(MAX), /* SQL para paginação */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLParm AS NVARCHAR(MAX), /* Define WHERE para rodar com o COUNT */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLTemWhere AS BIT, /* Indica se o COUNT terá WHERE ou não */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@SQLParmDefinition AS NVARCHAR(MAX), /* Parâmetros de entradas passados ao SP_EXECUTESQL */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@ValorDateTimeBranco AS DATETIME, /* Valor de datetime em branco */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@Debug AS BIT /* Ativa ou não debug. IMPORTANTE: Em produção desativar */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		/* Seta variáveis de controle */" + StringUtil.NewLine();
			// FOR XML EXPLICIT needs the tag and parent columns first. Each [CFE!1!Name!Element]
			// alias turns into a child element of a CFE element. The outer SELECT @XML = ( ...
			// stores the whole XML result in the output variable, and the closing parenthesis
			// comes from @SQLBaseXML.
			AV11SQL = AV11SQL + "		SET @SQLBase = 'SELECT @XML = (SELECT 1 AS tag, NULL AS parent, EmpCodigo AS [CFE!1!EmpCodigo!Element], CFETipo AS [CFE!1!CFETipo!Element], CFESerie AS [CFE!1!CFESerie!Element], CFENumero AS [CFE!1!CFENumero!Element], CFEStatus AS [CFE!1!CFEStatus!Element], CFETotMntTotRetido AS [CFE!1!CFETotMntTotRetido!Element], CFETotMntCreditoFiscal AS [CFE!1!CFETotMntCreditoFiscal!Element], CFETotMntPagar AS [CFE!1!CFETotMntPagar!Element] FROM TCFE001 WITH (NOLOCK)'" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		SET @SQLBaseOrder = ' ORDER BY EmpCodigo, CFETipo, CFESerie, CFENumero' /* SQL para ordenação do resultado */" + StringUtil.NewLine();
			// The paging values are written into the text as literals rather than passed as
			// parameters. For example, batch 3 with 100 rows per batch gives OFFSET ((3 - 1) *
			// 100) ROWS FETCH NEXT 100 ROWS ONLY, which returns rows 201 to 300 in the ORDER BY
			// sequence.
			AV11SQL = AV11SQL + "		SET @SQLBasePaging = ' OFFSET ((' + CAST(@NumeroDoLote AS VARCHAR(MAX)) + ' - 1) * ' + CAST(@QtdRegistrosPorLote AS VARCHAR(MAX)) + ') ROWS FETCH NEXT ' + CAST(@QtdRegistrosPorLote AS VARCHAR(MAX)) + ' ROWS ONLY' /* SQL para paginação */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		SET @SQLBaseXML = ' FOR XML EXPLICIT)' /* Cláusula que converte resultado para formato XML */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		SET @SQLParm = '' /* Inicializa sem parâmetros */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		SET @SQLTemWhere = 0 /* Inicializa sem where na query */" + StringUtil.NewLine();
			// These declarations must match the named arguments given to SP_EXECUTESQL further
			// down. The dates are not declared here because they are written into the text as
			// literals.
			AV11SQL = AV11SQL + "		SET @SQLParmDefinition = '@XML NVARCHAR(MAX) OUTPUT, @EmpCodigo VARCHAR(10), @CFEStatusLista VARCHAR(30)' /* Parâmetro necessário pra o SP_EXECUTESQL). */" + StringUtil.NewLine();
			// The value is the lowest date a SQL Server DATETIME can hold, and it stands for an
			// empty date. The date tests treat any date not later than it as absent.
			AV11SQL = AV11SQL + "		SET @ValorDateTimeBranco = '01/01/1753 00:00:00' /* Valor de data em branco */" + StringUtil.NewLine();
			// Str(AV17Debug, 1, 0) formats the flag as a single digit, so the procedure's debug
			// setting is fixed when this script is run.
			this.AV11SQL = AV11SQL + "		SET @Debug = " + StringUtil.Trim( StringUtil.Str( AV17Debug, 1, 0)) + " /* Ativar ou não debug (0 ou 1). Se ativado SP retorna a SQL executada em banco no parâmetro &SQLFinal*/" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		/* Tem WHERE? Monta os filtros */" + StringUtil.NewLine();
			// Every filter, including the date and status filters, is built only inside this
			// block, which runs when @EmpCodigo is non-null and greater than 0. Otherwise
			// execution goes straight to RETURN 0 without running a query, and @XML is left unset.
			AV11SQL = AV11SQL + "		IF  (@EmpCodigo IS NOT NULL AND @EmpCodigo > 0)" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "			BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				SET @SQLParm = ' WHERE '" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				IF @EmpCodigo IS NOT NULL AND @EmpCodigo > 0" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLParm = @SQLParm + 'EmpCodigo = @EmpCodigo'" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal VAZIO */" + StringUtil.NewLine();
			// At most one of the three date cases can match. An initial date with no final date
			// filters on equality, two equal dates filter on equality, and two different dates use
			// BETWEEN. A final date given without an initial date adds no date filter.
			AV11SQL = AV11SQL + "				IF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaFinal IS NULL OR @CFEDatAssinaturaFinal = @ValorDateTimeBranco)" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + StringUtil.NewLine();
			// Style 127 renders the date as an ISO 8601 string. That string goes into the query as
			// a quoted literal, with doubled quotes inside the outer string.
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal MAS SÃO IGUAIS */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				IF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaFinal IS NOT NULL AND @CFEDatAssinaturaFinal > @ValorDateTimeBranco) AND" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaInicial = @CFEDatAssinaturaFinal) /* Datas iguais */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal E SÃO DIFERENTES */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				IF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaFinal IS NOT NULL AND @CFEDatAssinaturaFinal > @ValorDateTimeBranco) AND " + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					(@CFEDatAssinaturaInicial <> @CFEDatAssinaturaFinal) /* Datas diferentes */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					IF @SQLTemWhere = 1" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND (CFEDatAssinatura BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaFinal, 127) + ''')'" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + '(CFEDatAssinatura BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaFinal, 127) + ''')'" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Tem CFEStatusLista */" + StringUtil.NewLine();
			// Spaces are removed from the list, and both the list and the row's status are wrapped
			// in commas so that only whole values match. For example, with the list '1, 3' the
			// search text becomes ',1,3,'. Status 3 gives ',3,', which is found, while status 13
			// gives ',13,', which is not found. A list equal to '0' disables this filter.
			AV11SQL = AV11SQL + "				IF @CFEStatusLista IS NOT NULL AND LEN(@CFEStatusLista) > 0 AND @CFEStatusLista <> '0'" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						IF @SQLTemWhere = 1" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + ' AND CHARINDEX('','' + CAST(CFEStatus AS VARCHAR(30)) + '','', '','' + REPLACE(@CFEStatusLista, '' '', '''') + '','') > 0'" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						ELSE" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "								SET @SQLParm = @SQLParm + 'CHARINDEX('','' + CAST(CFEStatus AS VARCHAR(30)) + '','', '','' + REPLACE(@CFEStatusLista, '' '', '''') + '','') > 0'" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "							END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						SET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Monta SQL */" + StringUtil.NewLine();
			// The pieces must be joined in this order. OFFSET/FETCH must follow ORDER BY, and the
			// final ' FOR XML EXPLICIT)' closes the subquery opened in @SQLBase.
			AV11SQL = AV11SQL + "				SET @SQLFinal = @SQLBase + @SQLParm + @SQLBaseOrder + @SQLBasePaging + @SQLBaseXML" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Executa count */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				EXECUTE SP_EXECUTESQL @SQLFinal," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						@SQLParmDefinition," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						@XML = @XML OUTPUT," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						@EmpCodigo = @EmpCodigo," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "						@CFEStatusLista = @CFEStatusLista" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				/* Verifica debug */" + StringUtil.NewLine();
			// @SQLFinal is cleared after the query has run, so callers receive the generated text
			// only when the procedure was created with debug set to 1.
			AV11SQL = AV11SQL + "				IF @Debug = 0" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				BEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "					SET @SQLFinal = ''" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "			END" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "			RETURN 0" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		END TRY" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "	/* Exceções caem aqui */" + StringUtil.NewLine();
			// Any error raised inside the TRY block, including one from the dynamic query, ends up
			// here. Its message goes to @Excepcion and the procedure returns 1.
			AV11SQL = AV11SQL + "	BEGIN CATCH" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		SET @Excepcion = ERROR_MESSAGE()" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		RETURN 1" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "	END CATCH;" + StringUtil.NewLine();
			// Runs the script now, which creates the procedure in the database before this routine
			// returns, and leaves AV11SQL empty.
			S201 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Builds and runs the script for SP_VERSAO, which takes no inputs and only reports the
		/// server version through its OUTPUT parameters.
		/// </summary>
		protected void S191( )
		{
			AV11SQL = "";
			AV11SQL = "CREATE PROCEDURE SP_VERSAO (" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@BuildNumber AS VARCHAR(50) OUTPUT, /* Retorna a versão do SQL Server. Tratar o conteúdo no GX. */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "				@Excepcion AS NVARCHAR(MAX) OUTPUT) /* Erro retornado quando exceção */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "AS" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "	SET NOCOUNT ON /* Omite mensagens ao usuário. Aumenta a performance. */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "	BEGIN TRY /* This not only creates less performance overhead, it also makes error reporting more accurate with significantly less programming. */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			// SERVERPROPERTY('ProductVersion') returns the engine's build number, cast here to fit
			// the VARCHAR(50) output.
			AV11SQL = AV11SQL + "		SELECT @BuildNumber = CAST(SERVERPROPERTY('ProductVersion') AS VARCHAR(50))" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		RETURN 0" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "	END TRY" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "	/* Exceções caem aqui */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "	BEGIN CATCH" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		SET @Excepcion = ERROR_MESSAGE()" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "		RETURN 1" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "	END CATCH;" + StringUtil.NewLine();
			S201 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Runs the text accumulated in AV11SQL. Text that is empty or only trailing spaces is
		/// skipped, so a repeated call with no new script does nothing.
		/// </summary>
		protected void S201( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11SQL)) )
			{
				// The whole script is sent as one statement, which a CREATE PROCEDURE needs
				// because it must be the only statement in its batch.
				cmdBuffer = " " + AV11SQL;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Emptying the field after running it is what lets the next builder start from
				// fresh text.
				AV11SQL = "";
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Cursors are closed first. Connections are closed only when this program is the main one,
		/// so a caller that owns the context keeps its connections. The program then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the string fields to empty, sets the program name used by the framework and
		/// clears the context error code before the procedure runs.
		/// </summary>
		public override void initialize( )
		{
			AV8DBMS = "";
			GXt_char1 = "";
			AV14AuxErrorDsc = "";
			AV24Pgmname = "";
			AV21SQLBuscaCFE = "";
			AV11SQL = "";
			cmdBuffer = "";
			AV24Pgmname = "PUPD110";
			/* GeneXus formulas. */
			AV24Pgmname = "PUPD110";
			context.Gx_err = 0;
		}
	}

}
