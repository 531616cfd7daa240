/*
 * Builds, line by line, the text of a SQL Server CREATE PROCEDURE statement for SP_COUNT_LLAMADAS
 * in the shared field AV11SQL, then hands control to S281. The generated procedure counts rows of
 * TNUC034 that match optional filters. Each filter is added only when its parameter is non-null
 * and above its "empty" value. The filters are joined into a WHERE clause that is run through
 * SP_EXECUTESQL, and the count comes back in @Total. Nothing here executes SQL. The method only
 * assembles the statement text, so AV11SQL must be complete before S281 is called.
 */
using GeneXus.Data;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class pupd110 : GXProcedure
   {
      /// <summary>
      /// Resets AV11SQL and appends the whole procedure body in order, each piece followed by
      /// StringUtil.NewLine so the stored text keeps its line structure. The order of the appends
      /// is the order of the T-SQL, so moving a block changes the generated procedure. When it
      /// finishes, the method calls S281 and checks returnInSub.
      /// </summary>
      protected void S251( )
      {
         /* 'S_UPD_SP_COUNT_LLAMADAS' Routine */
         AV11SQL = "";
         // Plain assignment, not append, so any text left in AV11SQL from an earlier call is
         // discarded and the statement always starts at CREATE PROCEDURE.
         AV11SQL = "CREATE PROCEDURE SP_COUNT_LLAMADAS (" + GeneXus.Utils.StringUtil.NewLine();
         // Parameters run in this order: twelve filter inputs, then three OUTPUT parameters.
         // Callers bind by this position or by these names, so renaming or reordering them changes
         // the procedure's signature.
         AV11SQL = AV11SQL + "\t\t\t\t@ReqTipo AS NUMERIC(3)," + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t@EmpCodigo AS NUMERIC(10)," + GeneXus.Utils.StringUtil.NewLine();
         // ReqRuc is CHAR(12). SQL Server pads it with trailing spaces, but LEN ignores trailing
         // spaces, so an all-blank value has length 0 and counts as no filter.
         AV11SQL = AV11SQL + "\t\t\t\t@ReqRuc AS CHAR(12)," + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t@PdeCodigo AS NUMERIC(10)," + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t@ReqServidor AS VARCHAR(100)," + GeneXus.Utils.StringUtil.NewLine();
         // The two DATETIME inputs form the entry-time range. Each is optional, and the blank-date
         // constant declared below also counts as unset.
         AV11SQL = AV11SQL + "\t\t\t\t@ReqDtaHraEntradaIni AS DATETIME," + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t@ReqDtaHraEntradaFin AS DATETIME," + GeneXus.Utils.StringUtil.NewLine();
         // ReqKB keeps two decimals, so it is later cast as text with both decimals, for example
         // 1.50, when it is compared against both KB columns.
         AV11SQL = AV11SQL + "\t\t\t\t@ReqKB AS NUMERIC(18,2)," + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t@ReqTmpProcessamento AS NUMERIC(18)," + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t@ReqQtdDocumentos AS NUMERIC(18)," + GeneXus.Utils.StringUtil.NewLine();
         // uniqueidentifier input. Its filter is skipped when it is null or equal to the zero GUID
         // literal tested below.
         AV11SQL = AV11SQL + "\t\t\t\t@ReqIdInHouse AS uniqueidentifier," + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t@ReqMetodoAPI AS NUMERIC(2)," + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         // The blank line just above only separates the inputs from the OUTPUT parameters. @Total
         // receives the count produced by SP_EXECUTESQL.
         AV11SQL = AV11SQL + "\t\t\t\t@Total AS NUMERIC(18) OUTPUT," + GeneXus.Utils.StringUtil.NewLine();
         // @SQLFinal also holds the assembled query while the procedure runs, and is cleared
         // before return unless @Debug is 1.
         AV11SQL = AV11SQL + "\t\t\t\t@SQLFinal AS NVARCHAR(MAX) OUTPUT, /* Retorna a SQL gerada quando debug habilitado */" + GeneXus.Utils.StringUtil.NewLine();
         // @Excepcion is only set in the CATCH block. On a successful run it is never assigned, so
         // it comes back as whatever the caller passed in.
         AV11SQL = AV11SQL + "\t\t\t\t@Excepcion AS NVARCHAR(MAX) OUTPUT) /* Erro retornado quando exceção */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "AS" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL += GeneXus.Utils.StringUtil.NewLine();
         // SET NOCOUNT ON suppresses the "rows affected" messages, so the caller reads only the
         // output parameters and the return status.
         AV11SQL = AV11SQL + "\tSET NOCOUNT ON /* Omite mensagens ao usuário. Aumenta a performance. */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL += GeneXus.Utils.StringUtil.NewLine();
         // Everything from here to END TRY runs inside the TRY. Errors from building or running
         // the dynamic query, including conversion errors, jump to the CATCH block instead of
         // reaching the caller.
         AV11SQL = AV11SQL + "\tBEGIN TRY /* This not only creates less performance overhead, it also makes error reporting more accurate with significantly less programming. */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t" + GeneXus.Utils.StringUtil.NewLine();
         // These locals drive the dynamic query. @SQLBase is the fixed SELECT, @SQLParm gathers
         // the WHERE text, and @SQLTemWhere decides whether the next condition needs a leading
         // AND.
         AV11SQL = AV11SQL + "\t\tDECLARE @SQLBase AS NVARCHAR(MAX) /* Define SQL base do COUNT */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\tDECLARE @SQLParm AS NVARCHAR(MAX) /* Define WHERE para rodar com o COUNT */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\tDECLARE @SQLTemWhere AS BIT /* Indica se o COUNT terá WHERE ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\tDECLARE @SQLParmDefinition AS NVARCHAR(MAX) /* Parâmetros de entradas passados ao SP_EXECUTESQL */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\tDECLARE @ValorDateTimeBranco AS DATETIME /* Valor de datetime em branco */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\tDECLARE @ValorQueBloqueiaCFE SMALLINT /* Valor considerado CFE bloqueado no DorraVia */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\tDECLARE @Debug AS BIT /* Ativa ou não debug. IMPORTANTE: Em produção desativar */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t/* Seta variáveis de controle */" + GeneXus.Utils.StringUtil.NewLine();
         // NOLOCK is a table hint that reads TNUC034 without taking shared locks. The SELECT
         // assigns the count straight into @Total, which SP_EXECUTESQL maps back out through the
         // definition string.
         AV11SQL = AV11SQL + "\t\tSET @SQLBase = 'SELECT @Total = COUNT(1) FROM TNUC034 WITH (NOLOCK)'" + GeneXus.Utils.StringUtil.NewLine();
         // Starting with an empty string matters: if no filter applies, @SQLParm stays empty and
         // the final query counts the whole table.
         AV11SQL = AV11SQL + "\t\tSET @SQLParm = '' /* Inicializa sem parâmetros */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\tSET @SQLTemWhere = 0 /* Por padrão não tem where na query */" + GeneXus.Utils.StringUtil.NewLine();
         // The definition string lists only @Total. Filter values are pasted into the query text
         // as literals, not passed as SP_EXECUTESQL parameters.
         AV11SQL = AV11SQL + "\t\tSET @SQLParmDefinition = '@Total NUMERIC(18) OUTPUT' /* Parâmetro necessário pra o SP_EXECUTESQL). */" + GeneXus.Utils.StringUtil.NewLine();
         // The blank-date constant is the threshold for both date inputs: only values strictly
         // greater than it are treated as real bounds.
         AV11SQL = AV11SQL + "\t\tSET @ValorDateTimeBranco = '01/01/1900 00:00:00' /* Valor de data em branco */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\tSET @Debug = 0 /* Ativar ou não debug (0 ou 1). Se ativado SP retorna a SQL executada em banco no parâmetro &SQLFinal*/" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t/* Tem WHERE? Monta os filtros */" + GeneXus.Utils.StringUtil.NewLine();
         // Outer gate. If every input is null or at its empty value, the whole block is skipped,
         // @SQLParm stays '', and no WHERE is emitted. Each condition here mirrors the test of one
         // inner IF below.
         AV11SQL = AV11SQL + "\t\t IF (@ReqTipo IS NOT NULL AND @ReqTipo > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t(@EmpCodigo IS NOT NULL AND @EmpCodigo > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
         // For the string inputs the gate needs all three: non-null, non-blank, and not the single
         // character '0'. The value '0' is treated like an empty filter.
         AV11SQL = AV11SQL + "\t\t\t(@ReqRuc IS NOT NULL AND LEN(@ReqRuc) > 0 AND @ReqRuc <> '0') OR" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t(@PdeCodigo IS NOT NULL AND @PdeCodigo > 0) OR " + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t(@ReqServidor IS NOT NULL AND LEN(@ReqServidor) > 0 AND @ReqServidor <> '0') OR" + GeneXus.Utils.StringUtil.NewLine();
         // LEN on a uniqueidentifier converts it to its text form first, so a non-null id always
         // has length 36 and the literal comparison does the real filtering.
         AV11SQL = AV11SQL + "\t\t\t(@ReqIdInHouse IS NOT NULL AND LEN(@ReqIdInHouse) > 0 AND @ReqIdInHouse <> '00000000-0000-0000-0000-000000000000') OR" + GeneXus.Utils.StringUtil.NewLine();
         // A date counts as set only when it is after the blank-date constant, so the constant
         // itself and any earlier date are ignored as filters.
         AV11SQL = AV11SQL + "\t\t\t(@ReqDtaHraEntradaIni IS NOT NULL AND @ReqDtaHraEntradaIni > @ValorDateTimeBranco) OR" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t(@ReqDtaHraEntradaFin IS NOT NULL AND @ReqDtaHraEntradaFin > @ValorDateTimeBranco) OR" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t(@ReqMetodoAPI IS NOT NULL AND @ReqMetodoAPI > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
         // This appends only a line break in the middle of the OR chain. It is whitespace inside
         // the generated IF and does not affect the logic.
         AV11SQL += GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t(@ReqKB IS NOT NULL AND @ReqKB > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t(@ReqTmpProcessamento IS NOT NULL AND @ReqTmpProcessamento > 0) OR" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t(@ReqQtdDocumentos IS NOT NULL AND @ReqQtdDocumentos > 0)" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t" + GeneXus.Utils.StringUtil.NewLine();
         // The keyword is written once, here, with surrounding spaces so it attaches cleanly to
         // @SQLBase. Every inner IF after this then appends either its bare condition or ' AND '
         // plus its condition.
         AV11SQL = AV11SQL + "\t\t\t\tSET @SQLParm = ' WHERE '" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL += GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem ReqTipo */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\tIF @ReqTipo IS NOT NULL AND @ReqTipo > 0" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // ReqTipo is tested first, so it never needs a leading AND. Its NUMERIC(3) value is
         // always between 1 and 999 here, which fits NVARCHAR(3). Example: 5 yields ' WHERE
         // ReqTipo = 5'.
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'ReqTipo = ' + CAST(@ReqTipo AS NVARCHAR(3))" + GeneXus.Utils.StringUtil.NewLine();
         // Every filter block ends by raising this flag, so later blocks prefix AND. The flag is
         // never lowered, which keeps the conditions joined correctly whatever subset of filters
         // is present.
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem EmpCodigo */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\tIF @EmpCodigo IS NOT NULL AND @EmpCodigo > 0" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         // The same two-branch pattern repeats for every later filter. With the flag already set
         // it prepends ' AND '; otherwise it writes the condition bare, since it is the first one
         // after WHERE.
         AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // The numeric code is wrapped in quotes and UPPER, so SQL Server compares EmpCodigo
         // against a string literal and converts it implicitly. Example with ReqTipo 5 and
         // EmpCodigo 42: ' WHERE ReqTipo = 5 AND EmpCodigo = '42''.
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND EmpCodigo = ''' + UPPER(@EmpCodigo) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'EmpCodigo = ''' + UPPER(@EmpCodigo) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL += GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem ReqRuc */" + GeneXus.Utils.StringUtil.NewLine();
         // The inner test repeats the gate condition exactly, so a value that opened the WHERE
         // block is also the one that produces a condition.
         AV11SQL = AV11SQL + "\t\t\t\tIF @ReqRuc IS NOT NULL AND LEN(@ReqRuc) > 0 AND @ReqRuc <> '0'" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // REPLACE doubles each single quote inside the value so the quote stays inside the
         // generated literal, and UPPER uppercases the text first. Example: ReqRuc AB alone yields
         // ' WHERE ReqRuc = 'AB''.
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND ReqRuc = ''' + UPPER(REPLACE(@ReqRuc, '''', '''''')) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'ReqRuc = ''' + UPPER(REPLACE(@ReqRuc, '''', '''''')) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem PdeCodigo */" + GeneXus.Utils.StringUtil.NewLine();
         // PdeCodigo is appended as a quoted, uppercased literal, in the same way as EmpCodigo.
         AV11SQL = AV11SQL + "\t\t\t\tIF @PdeCodigo IS NOT NULL AND @PdeCodigo <> 0" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // Quoting follows the EmpCodigo pattern: four quotes in T-SQL produce one quote character
         // in @SQLParm.
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND PdeCodigo = ''' + UPPER(@PdeCodigo) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'PdeCodigo = ''' + UPPER(@PdeCodigo) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem ReqServidor */" + GeneXus.Utils.StringUtil.NewLine();
         // ReqServidor follows the ReqRuc rules: blank or '0' is skipped, and quotes inside it are
         // doubled before it is embedded.
         AV11SQL = AV11SQL + "\t\t\t\tIF @ReqServidor IS NOT NULL AND LEN(@ReqServidor) > 0 AND @ReqServidor <> '0'" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND ReqServidor = ''' + UPPER(REPLACE(@ReqServidor, '''', '''''')) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'ReqServidor = ''' + UPPER(REPLACE(@ReqServidor, '''', '''''')) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         // No Tem comment precedes this block. It filters on ReqIdInHouse, and its test matches
         // the uniqueidentifier condition in the outer gate.
         AV11SQL = AV11SQL + "\t\t\t\tIF @ReqIdInHouse IS NOT NULL AND LEN(@ReqIdInHouse) > 0 AND @ReqIdInHouse <> '00000000-0000-0000-0000-000000000000'" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // The id is converted to text by the string concatenation. UPPER then gives the text form
         // a single letter case before it is quoted into the condition.
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND ReqIdInHouse = ''' + UPPER(@ReqIdInHouse) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'ReqIdInHouse = ''' + UPPER(@ReqIdInHouse) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem ReqDtaHraEntradaIni e ReqDtaHraEntradaFin VAZIO */" + GeneXus.Utils.StringUtil.NewLine();
         // The four date blocks that follow are mutually exclusive. Depending on which bounds are
         // set and whether they are equal, at most one appends a date condition. This first one
         // handles a start bound with no usable end bound.
         AV11SQL = AV11SQL + "\t\t\t\tIF  (@ReqDtaHraEntradaIni IS NOT NULL AND @ReqDtaHraEntradaIni > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t(@ReqDtaHraEntradaFin IS NULL OR @ReqDtaHraEntradaFin <= @ValorDateTimeBranco)" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // Style 127 of CONVERT writes the date in ISO 8601 form, for example
         // yyyy-mm-ddThh:mi:ss.mmm, which SQL Server reads back the same way whatever the
         // session's date format. Only a start bound gives an open range from that instant onward.
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND ReqDtaHraEntrada >= ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'ReqDtaHraEntrada >= ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem ReqDtaHraEntradaFin e ReqDtaHraEntradaIni VAZIO */" + GeneXus.Utils.StringUtil.NewLine();
         // This is the mirror case: only the end bound is set, and the start is null or not after
         // the blank-date constant.
         AV11SQL = AV11SQL + "\t\t\t\tIF  (@ReqDtaHraEntradaFin IS NOT NULL AND @ReqDtaHraEntradaFin > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t(@ReqDtaHraEntradaIni IS NULL OR @ReqDtaHraEntradaIni <= @ValorDateTimeBranco)" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // The end bound is inclusive (<=), so rows stamped exactly at the given instant are
         // counted.
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND ReqDtaHraEntrada <= ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaFin, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'ReqDtaHraEntrada <= ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaFin, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem ReqDtaHraEntradaIni e ReqDtaHraEntradaFin MAS SÃO IGUAIS */" + GeneXus.Utils.StringUtil.NewLine();
         // This block runs when both bounds are set and equal. The range then collapses to a
         // single instant and an equality test is emitted instead of BETWEEN.
         AV11SQL = AV11SQL + "\t\t\t\tIF  (@ReqDtaHraEntradaIni IS NOT NULL AND @ReqDtaHraEntradaIni > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t(@ReqDtaHraEntradaFin IS NOT NULL AND @ReqDtaHraEntradaFin > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t(@ReqDtaHraEntradaIni = @ReqDtaHraEntradaFin) /* Datas iguais */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // Both values are the same here, so either one could be used. The start bound is
         // converted with style 127, as in the other date blocks.
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND ReqDtaHraEntrada = ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'ReqDtaHraEntrada = ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem ReqDtaHraEntradaIni e ReqDtaHraEntradaFin E SÃO DIFERENTES */" + GeneXus.Utils.StringUtil.NewLine();
         // This block runs when both bounds are set and differ. It does not check which one is
         // earlier.
         AV11SQL = AV11SQL + "\t\t\t\tIF  (@ReqDtaHraEntradaIni IS NOT NULL AND @ReqDtaHraEntradaIni > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t(@ReqDtaHraEntradaFin IS NOT NULL AND @ReqDtaHraEntradaFin > @ValorDateTimeBranco) AND " + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t(@ReqDtaHraEntradaIni <> @ReqDtaHraEntradaFin) /* Datas diferentes */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // BETWEEN includes both ends and is wrapped in parentheses, so the inner AND between the
         // two dates cannot mix with the ANDs joining filters. If the start bound is later than
         // the end bound, BETWEEN matches no rows and the count is 0.
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND (ReqDtaHraEntrada BETWEEN ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaFin, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + '(ReqDtaHraEntrada BETWEEN ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaIni, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @ReqDtaHraEntradaFin, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND\t\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         // ReqKB has no Tem comment but follows the same pattern. It matches rows where either KB
         // column reaches the threshold.
         AV11SQL = AV11SQL + "\t\t\t\tIF  (@ReqKB IS NOT NULL AND @ReqKB > 0)" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // The OR is parenthesised so it binds only within this filter. Example with ReqKB 1.50 as
         // the only filter: ' WHERE (ReqKBEntrada  >= 1.50 OR ReqKBSaida >= 1.50 )'.
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND (ReqKBEntrada  >= ' + CAST(@ReqKB AS VARCHAR(30)) + ' OR ReqKBSaida >= ' + CAST(@ReqKB AS VARCHAR(30)) + ' )'" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + '(ReqKBEntrada  >= ' + CAST(@ReqKB AS VARCHAR(30)) + ' OR ReqKBSaida >= ' + CAST(@ReqKB AS VARCHAR(30)) + ' )'" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem ReqTmpProcessamento */" + GeneXus.Utils.StringUtil.NewLine();
         // This is a minimum-value filter (>=) rather than equality, so larger processing times
         // also match.
         AV11SQL = AV11SQL + "\t\t\t\tIF @ReqTmpProcessamento IS NOT NULL AND @ReqTmpProcessamento > 0" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // The NUMERIC(18) value is cast to VARCHAR(10) before it is concatenated, and it is
         // compared unquoted as a number.
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND ReqTmpProcessamento >= ' + CAST(@ReqTmpProcessamento AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'ReqTmpProcessamento >= ' + CAST(@ReqTmpProcessamento AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem ReqQtdDocumentos */" + GeneXus.Utils.StringUtil.NewLine();
         // Also a minimum filter. Example with 3 as the only filter: ' WHERE ReqQtdDocumentos >=
         // 3'.
         AV11SQL = AV11SQL + "\t\t\t\tIF @ReqQtdDocumentos IS NOT NULL AND @ReqQtdDocumentos > 0" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND ReqQtdDocumentos >= ' + CAST(@ReqQtdDocumentos AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'ReqQtdDocumentos >= ' + CAST(@ReqQtdDocumentos AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t/* Tem ReqMetodoAPI */" + GeneXus.Utils.StringUtil.NewLine();
         // ReqMetodoAPI is the last filter. Like the codes above, it is quoted and compared as a
         // string literal.
         AV11SQL = AV11SQL + "\t\t\t\tIF @ReqMetodoAPI IS NOT NULL AND @ReqMetodoAPI > 0" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         // Once this condition is added, @SQLParm holds the complete WHERE text, or stays empty if
         // the outer gate was false.
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND ReqMetodoAPI = ''' + UPPER(@ReqMetodoAPI) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'ReqMetodoAPI = ''' + UPPER(@ReqMetodoAPI) + ''''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL += GeneXus.Utils.StringUtil.NewLine();
         // This closes the outer IF. The steps below run whether or not any filter was added.
         AV11SQL = AV11SQL + "\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t/* Monta SQL */" + GeneXus.Utils.StringUtil.NewLine();
         // Plain concatenation. @SQLBase already ends without a space and every WHERE fragment
         // starts with one, so the joined text stays valid SQL.
         AV11SQL = AV11SQL + "\t\t\tSET @SQLFinal = @SQLBase + @SQLParm" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t/* Executa count */" + GeneXus.Utils.StringUtil.NewLine();
         // SP_EXECUTESQL runs the assembled text in its own scope. The definition string declares
         // @Total there as an OUTPUT parameter, and the third argument binds it back to this
         // procedure's @Total.
         AV11SQL = AV11SQL + "\t\t\tEXECUTE SP_EXECUTESQL @SQLFinal," + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\t\t@SQLParmDefinition," + GeneXus.Utils.StringUtil.NewLine();
         // Without OUTPUT on both sides, the count assigned inside the dynamic SELECT would not
         // reach the caller.
         AV11SQL = AV11SQL + "\t\t\t\t\t@Total = @Total OUTPUT" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t/* Verifica debug */" + GeneXus.Utils.StringUtil.NewLine();
         // With the hard-coded @Debug of 0 this branch always runs in the generated procedure, so
         // callers always receive an empty @SQLFinal unless the script text is changed to set
         // @Debug to 1.
         AV11SQL = AV11SQL + "\t\t\tIF @Debug = 0" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t\tSET @SQLFinal = ''" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t" + GeneXus.Utils.StringUtil.NewLine();
         // RETURN needs an integer status, so the NUMERIC(18) count is converted to int for the
         // return value. The full-width count is still available in the @Total output parameter.
         AV11SQL = AV11SQL + "\t\t\tRETURN @Total" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\tEND TRY" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t/* Exceções caem aqui */" + GeneXus.Utils.StringUtil.NewLine();
         // Any error raised inside TRY ends up here, for example a failed conversion or an invalid
         // generated query. @Total then keeps whatever value it had before the failure.
         AV11SQL = AV11SQL + "\tBEGIN CATCH" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         // ERROR_MESSAGE returns only the message text; the error number and line are not passed
         // back to the caller.
         AV11SQL = AV11SQL + "\t\tSET @Excepcion = ERROR_MESSAGE()" + GeneXus.Utils.StringUtil.NewLine();
         // A non-zero status tells the caller that the run failed, and callers should read
         // @Excepcion when they see it. A successful run returns the count instead, so a count of
         // exactly 1 and an error both return status 1, and callers must tell them apart by
         // checking @Excepcion.
         AV11SQL = AV11SQL + "\t\tRETURN 1 /* Erro. Evita a mensagem 'O procedimento SP_COUNT_LLAMADAS tentou retornar um status NULL, o que não é permitido. Será retornado um status 0.' */" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\t\t\t" + GeneXus.Utils.StringUtil.NewLine();
         AV11SQL = AV11SQL + "\tEND CATCH;" + GeneXus.Utils.StringUtil.NewLine();
         // S281 is called only after the last line of the procedure text has been appended, so it
         // sees AV11SQL complete.
         S281 ();
         // returnInSub is checked right after the nested routine. Nothing follows in this method,
         // so returning here and falling through end the same way.
         if (returnInSub) return;
      }

   }

}
