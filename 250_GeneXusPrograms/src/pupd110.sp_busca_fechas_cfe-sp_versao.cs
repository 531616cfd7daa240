/*
 * Builds, as text in the shared field AV11SQL, the T-SQL CREATE PROCEDURE scripts for two SQL
 * Server stored procedures and hands each finished script to S281. S191 writes
 * SP_BUSCA_FECHAS_CFE. That procedure composes a dynamic SELECT over TCFE001 with optional company
 * and type filters, a fixed sort, OFFSET/FETCH paging and FOR XML EXPLICIT output, runs it through
 * SP_EXECUTESQL and returns the XML in an output parameter. S231 writes SP_VERSAO, which returns
 * the server's product version. Each method starts AV11SQL afresh, so S281 must consume one script
 * before the other method runs.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pupd110 : GXProcedure {
		protected void S191( )
		{
			/* 'CreateSPBuscaFechasCFE' Routine */
			AV11SQL = "";
			// Starts with = rather than +, so any earlier script left in AV11SQL is replaced.
			AV11SQL = "CREATE PROCEDURE [SP_BUSCA_FECHAS_CFE] (" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@EmpCodigo AS INT," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@CFETipo AS INT," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@NumeroDoLote AS NUMERIC(18), /* Recebe número da página (utilizado para não buscar os dados todos de uma só vez) */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@QtdRegistrosPorLote AS NUMERIC(18), /* Recebe a quantidade de registros por página */" + StringUtil.NewLine();
			// The caller gets three outputs: the XML result, the composed query when debugging is
			// on, and the error message set in the CATCH block.
			AV11SQL = AV11SQL + "\t\t\t\t@XML AS NVARCHAR(MAX) OUTPUT," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@SQLFinal AS NVARCHAR(MAX) OUTPUT, /* Retorna a SQL gerada quando debug habilitado */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@Excepcion AS NVARCHAR(MAX) OUTPUT) /* Erro retornado quando exceção */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "AS" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\tSET NOCOUNT ON /* Omite mensagens ao usuário. Aumenta a performance. */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\tBEGIN TRY /* This not only creates less performance overhead, it also makes error reporting more accurate with significantly less programming. */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t/* Trata paginação*/" + StringUtil.NewLine();
			// A null or zero batch number or batch size resets both values to batch 1 of 50 rows,
			// even when only one was missing; batch 4 with size 0 therefore returns rows 1 to 50,
			// not batch 4.
			AV11SQL = AV11SQL + "\t\tIF  (@NumeroDoLote IS NULL OR @NumeroDoLote = 0) OR" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t(@QtdRegistrosPorLote IS NULL OR @QtdRegistrosPorLote = 0)" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\tBEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t/* Busca os 50 primeiros registros do primeiro lote */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\tSET @NumeroDoLote = 1" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\tSET @QtdRegistrosPorLote = 50" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\tEND" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\tDECLARE @SQLBase AS NVARCHAR(MAX), /* Define SQL base do COUNT */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@SQLBaseXML AS NVARCHAR(MAX), /* Define o final da SQL base que converte para XML */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@SQLBaseOrder AS NVARCHAR(MAX), /* SQL para ordenação do resultado (Ordenação que já tínhamos na FENMERO) */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@SQLBasePaging AS NVARCHAR(MAX), /* SQL para paginação */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@SQLParm AS NVARCHAR(MAX), /* Define WHERE para rodar com o COUNT */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@SQLTemWhere AS BIT, /* Indica se o COUNT terá WHERE ou não */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@SQLParmDefinition AS NVARCHAR(MAX), /* Parâmetros de entradas passados ao SP_EXECUTESQL */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@ValorDateTimeBranco AS DATETIME, /* Valor de datetime em branco */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@Debug AS BIT /* Ativa ou não debug. IMPORTANTE: Em produção desativar */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t/* Seta variáveis de controle */" + StringUtil.NewLine();
			// The outer SELECT @XML = ( is left open here and is closed by the parenthesis in
			// @SQLBaseXML. FOR XML EXPLICIT needs the tag and parent columns. With tag 1 and a
			// null parent, each row becomes a top-level CFE element, and each [CFE!1!Name!Element]
			// alias turns a column into a child element called Name. NOLOCK reads without waiting
			// on row locks, so uncommitted rows can appear.
			AV11SQL = AV11SQL + "\t\tSET @SQLBase = 'SELECT @XML = (SELECT 1 AS tag, NULL AS parent, EmpCodigo AS [CFE!1!EmpCodigo!Element], CFETipo AS [CFE!1!CFETipo!Element], CFESerie AS [CFE!1!CFESerie!Element], CFENumero AS [CFE!1!CFENumero!Element], CFEDatHorAssinatura AS [CFE!1!CFEDatHorAssinatura!Element], CFEDatEmiss AS [CFE!1!CFEDatEmiss!Element], CFEDatAssinatura AS [CFE!1!CFEDatAssinatura!Element], CFEDatProcesamiento AS [CFE!1!CFEDatProcesamiento!Element], CFEDatInclusao AS [CFE!1!CFEDatInclusao!Element] FROM TCFE001 WITH (NOLOCK)'" + StringUtil.NewLine();
			// OFFSET/FETCH in SQL Server requires an ORDER BY, and this clause also gives the
			// batches a defined row order.
			AV11SQL = AV11SQL + "\t\tSET @SQLBaseOrder = ' ORDER BY EmpCodigo, CFETipo, CFESerie, CFENumero' /* SQL para ordenação do resultado */" + StringUtil.NewLine();
			// Skips (batch - 1) * size rows and takes the next size rows; with batch 3 and size 50
			// the text reads OFFSET ((3 - 1) * 50) ROWS FETCH NEXT 50 ROWS ONLY, returning rows
			// 101 to 150 in sort order.
			AV11SQL = AV11SQL + "\t\tSET @SQLBasePaging = ' OFFSET ((' + CAST(@NumeroDoLote AS VARCHAR(MAX)) + ' - 1) * ' + CAST(@QtdRegistrosPorLote AS VARCHAR(MAX)) + ') ROWS FETCH NEXT ' + CAST(@QtdRegistrosPorLote AS VARCHAR(MAX)) + ' ROWS ONLY' /* SQL para paginação */" + StringUtil.NewLine();
			// Goes last because FOR XML must follow ORDER BY and OFFSET/FETCH inside the subquery;
			// its trailing parenthesis closes the one opened in @SQLBase.
			AV11SQL = AV11SQL + "\t\tSET @SQLBaseXML = ' FOR XML EXPLICIT)' /* Cláusula que converte resultado para formato XML */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\tSET @SQLParm = '' /* Inicializa sem parâmetros */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\tSET @SQLTemWhere = 0 /* Inicializa sem where na query */" + StringUtil.NewLine();
			// Only @XML is declared for SP_EXECUTESQL, so the filter values are written into the
			// query text as literals and are not passed as parameters.
			AV11SQL = AV11SQL + "\t\tSET @SQLParmDefinition = '@XML NVARCHAR(MAX) OUTPUT' /* Parâmetro necessário pra o SP_EXECUTESQL). */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\tSET @ValorDateTimeBranco = '01/01/1900 00:00:00' /* Valor de data em branco */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\tSET @Debug = 0 /* Ativar ou não debug (0 ou 1). Se ativado SP retorna a SQL executada em banco no parâmetro &SQLFinal*/" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t/* Tem WHERE? Monta os filtros */" + StringUtil.NewLine();
			// A value acts as a filter only when it is greater than zero; null, zero or negative
			// leaves that column unrestricted.
			AV11SQL = AV11SQL + "\t\tIF  (@EmpCodigo IS NOT NULL AND @EmpCodigo > 0) OR" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t(@CFETipo IS NOT NULL AND @CFETipo > 0)" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\tBEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\tSET @SQLParm = ' WHERE '" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\tIF @EmpCodigo IS NOT NULL AND @EmpCodigo > 0" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\tBEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\tSET @SQLParm = @SQLParm + 'EmpCodigo = ' + CAST(@EmpCodigo AS NVARCHAR(MAX))" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\tEND" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFETipo */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFETipo IS NOT NULL AND @CFETipo > 0" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\tBEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			// @SQLTemWhere records whether a condition is already written, which decides whether
			// AND is prefixed. Company 5 with type 101 gives ' WHERE EmpCodigo = 5 AND CFETipo =
			// 101'; type 101 alone gives ' WHERE  CFETipo = 101'.
			AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFETipo = ' + CAST(@CFETipo AS NVARCHAR(MAX))" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\t\tEND" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\tELSE" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' CFETipo = ' + CAST(@CFETipo AS NVARCHAR(MAX))" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\t\tEND" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\tEND" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			// The filter block ends here, so the query below also runs with neither filter given:
			// the batch asked for (or the first 50 rows) of all documents.
			AV11SQL = AV11SQL + "\t\t\tEND" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t/* Monta SQL */" + StringUtil.NewLine();
			// Joins the pieces in the order SQL Server needs: select list and table, WHERE, ORDER
			// BY, OFFSET/FETCH, then FOR XML with the closing parenthesis. With no filters,
			// @SQLParm is empty and the query covers all rows.
			AV11SQL = AV11SQL + "\t\t\t\tSET @SQLFinal = @SQLBase + @SQLParm + @SQLBaseOrder + @SQLBasePaging + @SQLBaseXML" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t/* Executa count */" + StringUtil.NewLine();
			// The inner @XML OUTPUT receives the subquery's XML and passes it back to the
			// procedure's own @XML parameter; when no row matches, the FOR XML subquery yields
			// NULL, so @XML comes back NULL.
			AV11SQL = AV11SQL + "\t\t\t\tEXECUTE SP_EXECUTESQL @SQLFinal," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\t\t@SQLParmDefinition," + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\t\t@XML = @XML OUTPUT" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t/* Verifica debug */" + StringUtil.NewLine();
			// @Debug is set to 0 above, so @SQLFinal is cleared before returning; the query text
			// is returned only if that SET is changed to 1.
			AV11SQL = AV11SQL + "\t\t\t\tIF @Debug = 0" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\tBEGIN" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t\tSET @SQLFinal = ''" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\tEND" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			// A return code of 0 marks success. The CATCH block returns 1 and puts the server's
			// error text in @Excepcion, so callers read the return value before trusting @XML.
			AV11SQL = AV11SQL + "\t\t\tRETURN 0" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\tEND TRY" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t/* Exceções caem aqui */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\tBEGIN CATCH" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\tSET @Excepcion = ERROR_MESSAGE()" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\tRETURN 1" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\tEND CATCH;" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			// Hands the completed script in AV11SQL to S281; nothing is added to the text after
			// this call.
			S281 ();
			if (returnInSub)
			{
			}
		}

		/// <summary>
		/// Builds the SP_VERSAO script in the same AV11SQL field, overwriting whatever S191 left
		/// there, and passes it to S281 the same way.
		/// </summary>
		protected void S231( )
		{
			/* 'CreateSPVersion' Routine */
			AV11SQL = "";
			AV11SQL = "CREATE PROCEDURE SP_VERSAO (" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@BuildNumber AS VARCHAR(50) OUTPUT, /* Retorna a versão do SQL Server. Tratar o conteúdo no GX. */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\t\t\t@Excepcion AS NVARCHAR(MAX) OUTPUT) /* Erro retornado quando exceção */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "AS" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\tSET NOCOUNT ON /* Omite mensagens ao usuário. Aumenta a performance. */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\tBEGIN TRY /* This not only creates less performance overhead, it also makes error reporting more accurate with significantly less programming. */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			// SERVERPROPERTY('ProductVersion') returns the server's version as text, and the cast
			// to VARCHAR(50) matches the type of @BuildNumber.
			AV11SQL = AV11SQL + "\t\tSELECT @BuildNumber = CAST(SERVERPROPERTY('ProductVersion') AS VARCHAR(50))" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\tRETURN 0" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\tEND TRY" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t/* Exceções caem aqui */" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\tBEGIN CATCH" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			// Uses the same error contract as SP_BUSCA_FECHAS_CFE: the TRY path returns 0, and a
			// failure returns 1 with the message in @Excepcion.
			AV11SQL = AV11SQL + "\t\tSET @Excepcion = ERROR_MESSAGE()" + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\t\tRETURN 1" + StringUtil.NewLine();
			AV11SQL = AV11SQL + StringUtil.NewLine();
			AV11SQL = AV11SQL + "\tEND CATCH;" + StringUtil.NewLine();
			// Unlike S191, no line break follows END CATCH before the script is handed on.
			S281 ();
			if (returnInSub)
			{
			}
		}
	}
}
