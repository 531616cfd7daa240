/*
 * Creates the SQL Server stored procedure SP_BUSCA_CFE_PENDENTES, which returns pending TCFE001
 * rows as XML. S211 assembles the full CREATE PROCEDURE text in AV11SQL, and S281 sends it to the
 * default data store and then empties AV11SQL. Inside the procedure, a WHERE clause is built from
 * the filter arguments, joined with the select, order, paging and XML parts, and run through
 * SP_EXECUTESQL with bound parameters. The result comes back in @XML, with return value 0 on
 * success. On failure it returns 1 and puts the error text in @Excepcion.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Diagnostics;
namespace GeneXus.Programs {
	public partial class pupd110 : GXProcedure {
		/// <summary>
		/// Run this only when no procedure of that name exists, since CREATE PROCEDURE raises an
		/// error otherwise. Each line of SQL ends with NewLine, so the stored definition keeps its
		/// layout.
		/// </summary>
		protected void S211( )
		{
			AV11SQL = "";
			// The batch holds nothing but the CREATE PROCEDURE statement, because SQL Server
			// requires that statement to be alone in its batch.
			AV11SQL = "CREATE PROCEDURE SP_BUSCA_CFE_PENDENTES ( " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				@EmpCodigo AS VARCHAR(10), " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				@CFEDatAssinatura AS DATETIME, " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				@CFEStatusLista AS VARCHAR(30), /* Recebe os status já separados por vírgula */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				@CFEEnvIntentos AS VARCHAR(10), " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				@CfesDoDia AS NUMERIC(1), /*Flag que define se vai ser buscadas as cfes do dia ou as antigas*/ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				@QtdRegistros AS VARCHAR(10), " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				@XML AS NVARCHAR(MAX) OUTPUT, " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				@SQLFinal AS NVARCHAR(MAX) OUTPUT, /* Retorna a SQL gerada quando debug habilitado */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				@Excepcion AS NVARCHAR(MAX) OUTPUT) /* Erro retornado quando exceção */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "AS " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "	SET NOCOUNT ON /* Omite mensagens ao usuário. Aumenta a performance. */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "	BEGIN TRY /* This not only creates less performance overhead, it also makes error reporting more accurate with significantly less programming. */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "		DECLARE @NumeroDoLote NUMERIC(1) " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "		SET @NumeroDoLote = 2" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			DECLARE @SQLBase AS NVARCHAR(MAX), /* Define SQL base do COUNT */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@SQLBaseXML AS NVARCHAR(MAX), /* Define o final da SQL base que converte para XML */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@SQLBaseOrder AS NVARCHAR(MAX), /* SQL para ordenação do resultado (Ordenação que já tínhamos na FENMERO) */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@SQLBasePaging AS NVARCHAR(MAX), /* SQL para paginação */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@SQLParm AS NVARCHAR(MAX), /* Define WHERE para rodar com o COUNT */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@SQLParmDefinition AS NVARCHAR(MAX), /* Parâmetros de entradas passados ao SP_EXECUTESQL */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@Debug AS BIT /* Ativa ou não debug. IMPORTANTE: Em produção desativar */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			/* Seta variáveis de controle */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// FOR XML EXPLICIT needs the tag and parent columns. Each name of the form
			// [CFE!1!Column!Element] becomes a child element of a CFE element, so every row
			// becomes one CFE element.
			AV11SQL = AV11SQL + "			SET @SQLBase = 'SELECT @XML = (SELECT 1 AS tag, NULL AS parent, CFETipo AS [CFE!1!CFETipo!Element], CFESerie AS [CFE!1!CFESerie!Element], CFENumero AS [CFE!1!CFENumero!Element], CFEStatus AS [CFE!1!CFEStatus!Element], CFEDatProcesamiento AS [CFE!1!CFEDatProcesamiento!Element] FROM TCFE001 WITH (NOLOCK)' " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			SET @SQLBaseOrder = ' ORDER BY EmpCodigo'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// OFFSET/FETCH is valid only after an ORDER BY, which is why @SQLBaseOrder is placed
			// before it when @SQLFinal is built. @QtdRegistros is bound as INT by the definition
			// list, so the VARCHAR argument must hold a number, or execution fails into the CATCH
			// block.
			AV11SQL = AV11SQL + "			SET @SQLBasePaging = ' OFFSET 0 ROWS FETCH FIRST @QtdRegistros ROWS ONLY' /* SQL para paginação */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The closing parenthesis ends the subquery opened by "SELECT @XML = (" in @SQLBase,
			// so this piece must come last.
			AV11SQL = AV11SQL + "			SET @SQLBaseXML = ' FOR XML EXPLICIT)' /* Cláusula que converte resultado para formato XML */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			SET @SQLParm = ' WHERE 1 = 1' /* Inicializa sem parâmetros */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The definition list must name every parameter passed to SP_EXECUTESQL below;
			// @CfesDoDia is absent because it only shapes the text.
			AV11SQL = AV11SQL + "			SET @SQLParmDefinition = '@XML NVARCHAR(MAX) OUTPUT, @EmpCodigo VARCHAR(10), @CFEDatAssinatura DATETIME, @CFEStatusLista VARCHAR(30), @CFEEnvIntentos VARCHAR(10), @QtdRegistros INT' /* Parâmetro necessário pra o SP_EXECUTESQL). */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			SET @Debug = 0 /* Ativar ou não debug (0 ou 1). Se ativado SP retorna a SQL executada em banco no parâmetro &SQLFinal*/ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			/* Tem WHERE? Monta os filtros */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The company filter is added only when a code is given and is above zero. The ' AND '
			// and the equality are added together, so no dangling AND is left.
			AV11SQL = AV11SQL + "			IF  (@EmpCodigo IS NOT NULL AND @EmpCodigo > 0) " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				BEGIN " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					SET @SQLParm = @SQLParm + ' AND ' " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					IF @EmpCodigo IS NOT NULL AND @EmpCodigo > 0 " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "						BEGIN " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "							SET @SQLParm = @SQLParm + 'EmpCodigo = @EmpCodigo' " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					END" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				END" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			/* CFEDatAssinatura */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Only a flag of exactly 1 selects rows signed on the given date. Any other value,
			// including NULL (NULL = 1 is not true), selects rows signed before that date.
			AV11SQL = AV11SQL + "			IF @CfesDoDia = 1 " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				BEGIN " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Each filter below starts with AND and relies on the WHERE 1 = 1 set when @SQLParm
			// is initialised, so it is valid with or without a company code.
			AV11SQL = AV11SQL + "					SET @SQLParm = @SQLParm + ' AND CFEDatAssinatura = @CFEDatAssinatura' " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				END " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			ELSE " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				BEGIN " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					SET @SQLParm = @SQLParm + ' AND CFEDatAssinatura < @CFEDatAssinatura' " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				END" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			/* Tem CFEStatusLista */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The status filter is skipped for NULL, an empty string or '0', and then rows of
			// every status are returned.
			AV11SQL = AV11SQL + "			IF @CFEStatusLista IS NOT NULL AND LEN(@CFEStatusLista) > 0 AND @CFEStatusLista <> '0' " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				BEGIN " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The status list is passed as a parameter and split at its commas into the values
			// of IN ( ), e.g. 1,3,5 or 1, 3, 5.
			AV11SQL = AV11SQL + "					SET @SQLParm = @SQLParm + ' AND CFEStatus IN (SELECT LTRIM(RTRIM(T.Item.value(''.'', ''VARCHAR(30)''))) FROM (SELECT CAST(''<i>'' + REPLACE(@CFEStatusLista, '','', ''</i><i>'') + ''</i>'' AS XML) AS Lista) AS L CROSS APPLY L.Lista.nodes(''/i'') AS T(Item))' " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				END " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			/*CFEEnvIntentos*/ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// This filter is always added. Rows whose attempt count is NULL are kept along with
			// those below the limit.
			AV11SQL = AV11SQL + "			BEGIN " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				SET @SQLParm = @SQLParm + ' AND (CFEEnvIntentos < @CFEEnvIntentos Or CFEEnvIntentos IS NULL)' " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			END " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			/* Monta SQL */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The pieces are joined as select, WHERE, ORDER BY, paging and XML close. For example,
			// with no company code, @CfesDoDia = 1 and no status list, the text is the select,
			// then " WHERE 1 = 1 AND CFEDatAssinatura = @CFEDatAssinatura AND (CFEEnvIntentos <
			// @CFEEnvIntentos Or CFEEnvIntentos IS NULL)", then " ORDER BY EmpCodigo OFFSET 0 ROWS
			// FETCH FIRST @QtdRegistros ROWS ONLY FOR XML EXPLICIT)".
			AV11SQL = AV11SQL + "			SET @SQLFinal = @SQLBase + @SQLParm + @SQLBaseOrder + @SQLBasePaging +  @SQLBaseXML " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			/* Executa count */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Each named argument is bound to its own entry in @SQLParmDefinition. @XML is marked
			// OUTPUT on both sides, so the built XML flows back to the caller of the procedure.
			AV11SQL = AV11SQL + "			EXECUTE SP_EXECUTESQL @SQLFinal, " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@SQLParmDefinition, " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@XML = @XML OUTPUT, " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@EmpCodigo = @EmpCodigo, " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@CFEDatAssinatura = @CFEDatAssinatura, " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@CFEStatusLista = @CFEStatusLista, " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@CFEEnvIntentos = @CFEEnvIntentos, " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "					@QtdRegistros = @QtdRegistros " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			/* Verifica debug */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// With debug off the generated text is blanked, so callers receive an empty @SQLFinal.
			AV11SQL = AV11SQL + "			IF @Debug = 0 " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			BEGIN " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "				SET @SQLFinal = '' " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "			END " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "		RETURN 0" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "	END TRY" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "	/* Exceções caem aqui */ " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "	BEGIN CATCH " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "		SET @Excepcion = ERROR_MESSAGE() " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "		RETURN 1 " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "	END CATCH; " + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Executes the CREATE text just built.
			S281 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Does nothing when AV11SQL is empty or only spaces. After it runs, AV11SQL is cleared, so
		/// calling it again without new text sends nothing.
		/// </summary>
		protected void S281( )
		{
			/* 'EXECUTESQLSTATEMENT' Routine */
			if (!String.IsNullOrEmpty(StringUtil.RTrim( AV11SQL)))
			{
				cmdBuffer=" "+AV11SQL;
				// Builds a command on the default data store's connection for the text in
				// cmdBuffer. Drop releases the command once ExecuteStmt has run.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				AV11SQL = "";
			}
		}

		/// <summary>
		/// Closes the context's connections only when this procedure runs as the main program, then
		/// ends the run through exitApplication.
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
		/// Resets the string fields to empty text, sets the program name and clears the context
		/// error code before a run.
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
			AV24Pgmname = "PUPD110";
			context.Gx_err = (short)(0);
		}

	}

}
