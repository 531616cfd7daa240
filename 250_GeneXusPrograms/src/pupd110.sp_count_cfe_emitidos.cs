/*
 * Builds, in the string field AV11SQL, the full T-SQL text of a CREATE PROCEDURE statement for
 * SP_COUNT_CFE_EMITIDOS, then calls S281. The generated procedure takes about two dozen optional
 * filters and turns each active one into a condition of a WHERE clause. It counts the matching
 * rows of TCFE001 through SP_EXECUTESQL and returns the count in @TotalCFE, the generated text in
 * @SQLFinal when debug is on, and an error message in @Excepcion. S131 reads
 * AV18ValorQueBloqueiaCFE and AV17Debug without assigning them, so both must hold their intended
 * values before it runs.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class pupd110 : GXProcedure {
		/// <summary>
		/// Appends every line of the procedure text to AV11SQL in order, each followed by
		/// StringUtil.NewLine, so the stored procedure keeps one statement or comment per line.
		/// Only two fragments take values from C#: the blocking threshold and the debug flag, both
		/// formatted into SET statements. Everything else is fixed text. Once the last line, END
		/// CATCH, is added, control passes to S281 with AV11SQL complete. The order of the appends
		/// is the order of the T-SQL, so moving a line moves it inside the generated procedure.
		/// </summary>
		protected void S131( )
		{
			// Clears the buffer first. The next line then starts it with the CREATE PROCEDURE
			// header, so no text from an earlier call of S131 stays in front of the new statement.
			AV11SQL = "" ;
			AV11SQL = "CREATE PROCEDURE [SP_COUNT_CFE_EMITIDOS] (" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// @EmpCodigo is declared VARCHAR but tested later with "> 0". SQL Server then converts
			// the text to a number, so '0' or an empty value means no company filter. Text that
			// cannot be converted raises a conversion error, which the CATCH block turns into
			// @Excepcion and a return value of 1.
			AV11SQL = AV11SQL + "\t\t\t\t@EmpCodigo AS VARCHAR(10)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Lists such as @CFETipoLista arrive as one comma-separated string, for example
			// '1,3,5'. The procedure splits them itself inside the dynamic query. The value '0',
			// an empty string or NULL all switch the filter off.
			AV11SQL = AV11SQL + "\t\t\t\t@CFETipoLista AS VARCHAR(500), /* Recebe os tipos já separados por vírgula */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFESerie AS VARCHAR(2)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Document numbers are NUMERIC(7), so they hold at most seven digits. Later they are
			// cast to NVARCHAR(7) when written into the query text, and every value of this type
			// fits in that width.
			AV11SQL = AV11SQL + "\t\t\t\t@CFENumeroInicial AS NUMERIC(7)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFENumeroFinal AS NUMERIC(7)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFENumReferencia AS NUMERIC(18)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Each date filter comes as an Inicial/Final pair. A value equal to
			// @ValorDateTimeBranco counts as blank, just like NULL, so callers can send the blank
			// datetime instead of NULL for an unused bound.
			AV11SQL = AV11SQL + "\t\t\t\t@CFEDatInclusaoInicial AS DATETIME," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEDatInclusaoFinal AS DATETIME," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEDatAssinaturaInicial AS DATETIME," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEDatAssinaturaFinal AS DATETIME," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEDatEmissInicial AS DATETIME," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEDatEmissFinal AS DATETIME," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEUsrCodigo AS DECIMAL(10)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEStatusLista AS VARCHAR(30), /* Recebe os status já separados por vírgula */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFERcpNroDocumento AS VARCHAR(20)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFERcpRazSocial AS VARCHAR(150)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			// A single character that is compared as text. Every value except '0', empty or NULL
			// adds an equality filter, so '0' cannot itself be used as a search value.
			AV11SQL = AV11SQL + "\t\t\t\t@CFERcpIsEmailInvalido AS VARCHAR(1)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEStatusAcuseLista AS VARCHAR(30)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEOrigemLista AS VARCHAR(30)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Unlike the other filters, this flag is tested only for equality with 1. NULL or 0
			// both leave blocked documents unfiltered.
			AV11SQL = AV11SQL + "\t\t\t\t@IsBuscarCFEBloqueado BIT," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFETotTipMoeda AS VARCHAR(3)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEMontoInicial AS NUMERIC(17,2)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEMontoFinal AS NUMERIC(17,2)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEPdeCodigo AS NUMERIC(10)," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFECobranzaPropia AS BIT," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@CFEPagoCuentaTerceros AS BIT," + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Three OUTPUT parameters carry the results back to the caller. @TotalCFE receives the
			// count from the dynamic query, @SQLFinal keeps the executed text only when debug is
			// on, and @Excepcion is set only in the CATCH block.
			AV11SQL = AV11SQL + "\t\t\t\t@TotalCFE AS NUMERIC(18) OUTPUT," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@SQLFinal AS NVARCHAR(MAX) OUTPUT, /* Retorna a SQL gerada quando debug habilitado */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t@Excepcion AS NVARCHAR(MAX) OUTPUT) /* Erro retornado quando exceção */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "AS" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\tSET NOCOUNT ON /* Omite mensagens ao usuário. Aumenta a performance. */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\tBEGIN TRY /* This not only creates less performance overhead, it also makes error reporting more accurate with significantly less programming. */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The dynamic query is kept as two parts. @SQLBase holds the fixed SELECT and @SQLParm
			// holds the WHERE text. @SQLTemWhere records whether a condition has already been
			// written, and @SQLParmDefinition declares the parameters that the dynamic text may
			// reference.
			AV11SQL = AV11SQL + "\t\tDECLARE @SQLBase AS NVARCHAR(MAX) /* Define SQL base do COUNT */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\tDECLARE @SQLParm AS NVARCHAR(MAX) /* Define WHERE para rodar com o COUNT */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\tDECLARE @SQLTemWhere AS BIT /* Indica se o COUNT terá WHERE ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\tDECLARE @SQLParmDefinition AS NVARCHAR(MAX) /* Parâmetros de entradas passados ao SP_EXECUTESQL */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\tDECLARE @ValorDateTimeBranco AS DATETIME /* Valor de datetime em branco */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\tDECLARE @ValorQueBloqueiaCFE SMALLINT /* Valor considerado CFE bloqueado no DorraVia */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\tDECLARE @Debug AS BIT /* Ativa ou não debug. IMPORTANTE: Em produção desativar */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t/* Seta variáveis de controle */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// COUNT(1) with an assignment writes the row count into @TotalCFE inside the dynamic
			// batch. The NOLOCK hint reads TCFE001 without shared locks, so the count can include
			// rows from transactions that have not committed yet.
			AV11SQL = AV11SQL + "\t\tSET @SQLBase = 'SELECT @TotalCFE = COUNT(1) FROM TCFE001 WITH (NOLOCK)'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Starting @SQLParm as an empty string is what makes the no-filter case work. If no
			// filter is active, @SQLFinal is just @SQLBase and the query counts every row of the
			// table.
			AV11SQL = AV11SQL + "\t\tSET @SQLParm = '' /* Inicializa sem parâmetros */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\tSET @SQLTemWhere = 0 /* Por padrão não tem where na query */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Only five inputs are declared for SP_EXECUTESQL. These are the company code and the
			// four comma lists, because the dynamic text refers to them by name. Every other
			// filter is written into the text as a literal. A new filter that uses @Name inside
			// the dynamic text needs an entry both here and in the EXECUTE call, or the query
			// fails with an undeclared-variable error.
			AV11SQL = AV11SQL + "\t\tSET @SQLParmDefinition = '@TotalCFE NUMERIC(18) OUTPUT, @EmpCodigo VARCHAR(10), @CFETipoLista VARCHAR(500), @CFEStatusLista VARCHAR(30), @CFEStatusAcuseLista VARCHAR(30), @CFEOrigemLista VARCHAR(30)' /* Parâmetros necessários pra o SP_EXECUTESQL). */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\tSET @ValorDateTimeBranco = '01/01/1900 00:00:00' /* Valor de data em branco. Antigamente usávamos '01/01/1753 00:00:00'*/" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// StringUtil.Str formats AV18ValorQueBloqueiaCFE right-aligned in 18 characters with
			// no decimals, and Trim strips the padding. A value of 7 becomes "SET
			// @ValorQueBloqueiaCFE = 7", and %2 adds the line break. Format runs over the whole
			// accumulated text, not just the new fragment, so anything shaped like %1 to %9 in
			// earlier text would be replaced as well. The text before this point contains no
			// percent sign.
			AV11SQL = StringUtil.Format( AV11SQL + "\t\tSET @ValorQueBloqueiaCFE = %1 /* Valor considerado CFE bloqueado no DorraVia */%2", StringUtil.Trim( StringUtil.Str( (decimal)(AV18ValorQueBloqueiaCFE), 18, 0)), GeneXus.Utils.StringUtil.NewLine( ), "", "", "", "", "", "", "");
			// AV17Debug is formatted with a width of one digit, which matches the 0 or 1 that the
			// generated IF @Debug = 0 test expects. Debug is fixed into the procedure body when
			// the procedure is created, not passed per call, so changing it means creating the
			// procedure again.
			AV11SQL = StringUtil.Format( AV11SQL + "\t\tSET @Debug = %1 /* Ativar ou não debug (0 ou 1). Se ativado SP retorna a SQL executada em banco no parâmetro &SQLFinal*/%2", StringUtil.Trim( StringUtil.Str( (decimal)(AV17Debug), 1, 0)), GeneXus.Utils.StringUtil.NewLine( ), "", "", "", "", "", "", "");
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t/* Tem WHERE? Monta os filtros */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Outer gate: the WHERE text is built only if at least one filter is active, and each
			// test here mirrors the condition of one inner block. LEN ignores trailing spaces, so
			// a string made only of spaces counts as empty. If a filter is added below, its test
			// must also be added here, or the new block is never reached when it is the only
			// active filter.
			AV11SQL = AV11SQL + "\t\tIF  (@EmpCodigo IS NOT NULL AND @EmpCodigo > 0) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFETipoLista IS NOT NULL AND LEN(@CFETipoLista) > 0 AND @CFETipoLista <> '0') OR " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFESerie IS NOT NULL AND LEN(@CFESerie) > 0 AND @CFESerie <> '0') OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFENumeroInicial IS NOT NULL AND @CFENumeroInicial > 0) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFENumeroFinal IS NOT NULL AND @CFENumeroFinal > 0) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFENumReferencia IS NOT NULL AND @CFENumReferencia > 0) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// For the three date pairs, only the Inicial value opens the gate, and each inner date
			// block also requires Inicial. A Final date sent without its Inicial therefore adds no
			// condition at all.
			AV11SQL = AV11SQL + "\t\t\t(@CFEDatInclusaoInicial IS NOT NULL AND @CFEDatInclusaoInicial > @ValorDateTimeBranco) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFEDatEmissInicial IS NOT NULL AND @CFEDatEmissInicial > @ValorDateTimeBranco) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFEStatusLista IS NOT NULL AND LEN(@CFEStatusLista) > 0 AND @CFEStatusLista <> '0') OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFERcpNroDocumento IS NOT NULL AND LEN(@CFERcpNroDocumento) > 0 AND @CFERcpNroDocumento <> '0') OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFERcpRazSocial IS NOT NULL AND LEN(@CFERcpRazSocial) > 0 AND @CFERcpRazSocial <> '0') OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFERcpIsEmailInvalido IS NOT NULL AND LEN(@CFERcpIsEmailInvalido) > 0 AND @CFERcpIsEmailInvalido <> '0') OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFEStatusAcuseLista IS NOT NULL AND LEN(@CFEStatusAcuseLista) > 0 AND @CFEStatusAcuseLista <> '0') OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFEOrigemLista IS NOT NULL AND LEN(@CFEOrigemLista) > 0 AND @CFEOrigemLista <> '0') OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// A blocked-document search alone is enough to open the gate, even when every other
			// input is empty.
			AV11SQL = AV11SQL + "\t\t\t(@IsBuscarCFEBloqueado = 1) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFETotTipMoeda IS NOT NULL AND LEN(@CFETotTipMoeda) > 0 AND @CFETotTipMoeda <> '0') OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFEMontoInicial IS NOT NULL AND @CFEMontoInicial > 0) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFEMontoFinal IS NOT NULL AND @CFEMontoFinal > 0) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFEPdeCodigo IS NOT NULL AND @CFEPdeCodigo > 0) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFEUsrCodigo IS NOT NULL AND @CFEUsrCodigo > 0) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFECobranzaPropia IS NOT NULL AND @CFECobranzaPropia > 0) OR" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t(@CFEPagoCuentaTerceros IS NOT NULL AND @CFEPagoCuentaTerceros > 0)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Once the gate is passed, @SQLParm starts with " WHERE ". The first condition
			// appended must therefore come without a leading AND, and the @SQLTemWhere flag
			// decides that in each block below.
			AV11SQL = AV11SQL + "\t\t\t\tSET @SQLParm = ' WHERE '" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tTem EmpCodigo" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tOu busca por EmpCodigo ou por CFEEmpRuc, nunca pelos dois por que não há necessidade" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t*/" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The company filter is checked first and can only ever be the first condition, so it
			// appends without AND and without testing the flag. Every later block checks
			// @SQLTemWhere to choose between the " AND ..." and the bare form.
			AV11SQL = AV11SQL + "\t\t\t\tIF @EmpCodigo IS NOT NULL AND @EmpCodigo > 0" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The dynamic text holds the name @EmpCodigo, not its value. SP_EXECUTESQL binds the
			// name to the company code passed in the EXECUTE call below.
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'EmpCodigo = @EmpCodigo'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND\t" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFETipo */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFETipoLista IS NOT NULL AND LEN(@CFETipoLista) > 0 AND @CFETipoLista <> '0'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Pattern used by every later filter: if a condition already exists, prefix " AND ",
			// otherwise write the condition bare right after WHERE. After appending, the flag is
			// set to 1. Each block keeps the two branches textually identical apart from that
			// prefix, so a change to one branch has to be copied to the other.
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Splits the comma list inside the dynamic query. Each comma is replaced with </i><i>,
			// the whole value is wrapped in <i>...</i> and cast to XML, and nodes('/i') yields one
			// row per item, trimmed by LTRIM/RTRIM. For example, '1, 3' becomes <i>1</i><i> 3</i>,
			// giving '1' and '3'. The doubled quotes appear because the text is a string inside
			// the procedure: ''.'' in the procedure becomes '.' in the dynamic query.
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFETipo IN (SELECT LTRIM(RTRIM(T.Item.value(''.'', ''VARCHAR(500)''))) FROM (SELECT CAST(''<i>'' + REPLACE(@CFETipoLista, '','', ''</i><i>'') + ''</i>'' AS XML) AS Lista) AS L CROSS APPLY L.Lista.nodes(''/i'') AS T(Item))'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFETipo IN (SELECT LTRIM(RTRIM(T.Item.value(''.'', ''VARCHAR(500)''))) FROM (SELECT CAST(''<i>'' + REPLACE(@CFETipoLista, '','', ''</i><i>'') + ''</i>'' AS XML) AS Lista) AS L CROSS APPLY L.Lista.nodes(''/i'') AS T(Item))'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFESerie */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFESerie IS NOT NULL AND LEN(@CFESerie) > 0 AND @CFESerie <> '0'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The series is written as a quoted literal. REPLACE doubles any single quote in the
			// value and UPPER capitalises it, so 'ab' produces " AND CFESerie = 'AB'". The match
			// is therefore always against the upper-case form of the input.
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFESerie = ''' + UPPER(REPLACE(@CFESerie, '''', '''''')) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFESerie = ''' + UPPER(REPLACE(@CFESerie, '''', '''''')) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFENumeroInicial e CFENumeroFinal VAZIO */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Four mutually exclusive cases cover the number range: start only (>=), end only
			// (<=), both equal (=) and both different (BETWEEN). Exactly one of them applies
			// whenever at least one bound is above zero. A zero bound is treated the same as NULL.
			AV11SQL = AV11SQL + "\t\t\t\tIF (@CFENumeroInicial IS NOT NULL AND @CFENumeroInicial > 0) AND (@CFENumeroFinal IS NULL OR @CFENumeroFinal = 0)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// For example, @CFENumeroInicial = 1234 with no end bound gives "CFENumero >= 1234".
			// The number is written as literal text, not as a parameter.
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFENumero >= ' + CAST(@CFENumeroInicial AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFENumero >= ' + CAST(@CFENumeroInicial AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFENumeroFinal e CFENumeroInicial VAZIO */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF (@CFENumeroFinal IS NOT NULL AND @CFENumeroFinal > 0) AND (@CFENumeroInicial IS NULL OR @CFENumeroInicial = 0)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// With only an end bound, such as @CFENumeroFinal = 500, the condition becomes
			// "CFENumero <= 500", so every lower number, however small, is counted.
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFENumero <= ' + CAST(@CFENumeroFinal AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFENumero <= ' + CAST(@CFENumeroFinal AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFENumeroInicial e CFENumeroFinal MAS SÃO IGUAIS */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFENumeroInicial IS NOT NULL AND @CFENumeroInicial > 0) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFENumeroFinal IS NOT NULL AND @CFENumeroFinal > 0) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// When both bounds are the same value, a plain equality is written instead of a
			// BETWEEN with identical ends. For example, 42 and 42 give "CFENumero = 42".
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFENumeroInicial = @CFENumeroFinal)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFENumero = ' + CAST(@CFENumeroInicial AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFENumero = ' + CAST(@CFENumeroInicial AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFENumeroInicial e CFENumeroFinal E SÃO DIFERENTES */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFENumeroInicial IS NOT NULL AND @CFENumeroInicial > 0) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFENumeroFinal IS NOT NULL AND @CFENumeroFinal > 0) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFENumeroInicial <> @CFENumeroFinal)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The bounds are inserted in the order given, with no swap. For example, 10 and 20
			// give "CFENumero BETWEEN 10 AND 20". BETWEEN includes both ends and only matches rows
			// when the first value is the smaller one.
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFENumero BETWEEN ' + CAST(@CFENumeroInicial AS NVARCHAR(7)) + ' AND ' + CAST(@CFENumeroFinal AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFENumero BETWEEN ' + CAST(@CFENumeroInicial AS NVARCHAR(7)) + ' AND ' + CAST(@CFENumeroFinal AS NVARCHAR(7))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFENumReferencia */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The reference number is a single exact-match filter with no range form. It is cast
			// to NVARCHAR(18), which fits every NUMERIC(18) value.
			AV11SQL = AV11SQL + "\t\t\t\tIF (@CFENumReferencia IS NOT NULL AND @CFENumReferencia > 0)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFENumReferencia = ' + CAST(@CFENumReferencia AS NVARCHAR(18))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFENumReferencia = ' + CAST(@CFENumReferencia AS NVARCHAR(18))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEDatInclusaoInicial e CFEDatInclusaoFinal VAZIO */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// With only a start date, the condition is an exact match on that full datetime, not a
			// lower bound. A row counts only when its CFEDatInclusao equals the start value to the
			// millisecond.
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEDatInclusaoInicial IS NOT NULL AND @CFEDatInclusaoInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatInclusaoFinal IS NULL OR @CFEDatInclusaoFinal = @ValorDateTimeBranco)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// CONVERT with style 127 writes the datetime as ISO 8601 text (date, 'T', time with
			// milliseconds), and the surrounding quotes make it a string literal. SQL Server reads
			// that format the same way whatever the session's date settings are.
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEDatInclusao = ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEDatInclusao = ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEDatInclusaoInicial e CFEDatInclusaoFinal MAS SÃO IGUAIS */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Equal start and end dates produce the same exact-match condition as the start-only
			// case. So an identical pair does not widen to the whole day.
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEDatInclusaoInicial IS NOT NULL AND @CFEDatInclusaoInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatInclusaoFinal IS NOT NULL AND @CFEDatInclusaoFinal > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatInclusaoInicial = @CFEDatInclusaoFinal) /* Datas iguais */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEDatInclusao = ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEDatInclusao = ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEDatInclusaoInicial e CFEDatInclusaoFinal E SÃO DIFERENTES */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEDatInclusaoInicial IS NOT NULL AND @CFEDatInclusaoInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatInclusaoFinal IS NOT NULL AND @CFEDatInclusaoFinal > @ValorDateTimeBranco) AND " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatInclusaoInicial <> @CFEDatInclusaoFinal) /* Datas diferentes */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Different dates produce a BETWEEN range that includes both ends, wrapped in
			// parentheses. Both values go through style 127 so their textual form does not depend
			// on language settings. As with numbers, the start must be the earlier value for rows
			// to match.
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND (CFEDatInclusao BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatInclusaoFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + '(CFEDatInclusao BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatInclusaoInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatInclusaoFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal VAZIO */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The signature-date filter repeats the inclusion-date logic exactly: start only or
			// equal dates give an exact match, and different dates give an inclusive BETWEEN. The
			// Final value is used only in the BETWEEN case.
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatAssinaturaFinal IS NULL OR @CFEDatAssinaturaFinal = @ValorDateTimeBranco)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal MAS SÃO IGUAIS */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatAssinaturaFinal IS NOT NULL AND @CFEDatAssinaturaFinal > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatAssinaturaInicial = @CFEDatAssinaturaFinal) /* Datas iguais */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEDatAssinatura = ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEDatAssinaturaInicial e CFEDatAssinaturaFinal E SÃO DIFERENTES */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEDatAssinaturaInicial IS NOT NULL AND @CFEDatAssinaturaInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatAssinaturaFinal IS NOT NULL AND @CFEDatAssinaturaFinal > @ValorDateTimeBranco) AND " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatAssinaturaInicial <> @CFEDatAssinaturaFinal) /* Datas diferentes */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND (CFEDatAssinatura BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + '(CFEDatAssinatura BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatAssinaturaFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEDatEmissInicial e CFEDatEmissFinal VAZIO */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The emission-date filter follows the same three cases as the inclusion and signature
			// dates, against CFEDatEmiss.
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEDatEmissInicial IS NOT NULL AND @CFEDatEmissInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatEmissFinal IS NULL OR @CFEDatEmissFinal = @ValorDateTimeBranco)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEDatEmiss = ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEDatEmiss = ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEDatEmissInicial e CFEDatEmissFinal MAS SÃO IGUAIS */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEDatEmissInicial IS NOT NULL AND @CFEDatEmissInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatEmissFinal IS NOT NULL AND @CFEDatEmissFinal > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatEmissInicial = @CFEDatEmissFinal) /* Datas iguais */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEDatEmiss = ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEDatEmiss = ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEDatEmissInicial e CFEDatEmissFinal E SÃO DIFERENTES */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEDatEmissInicial IS NOT NULL AND @CFEDatEmissInicial > @ValorDateTimeBranco) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatEmissFinal IS NOT NULL AND @CFEDatEmissFinal > @ValorDateTimeBranco) AND " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEDatEmissInicial <> @CFEDatEmissFinal) /* Datas diferentes */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND (CFEDatEmiss BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatEmissFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + '(CFEDatEmiss BETWEEN ''' + CONVERT(NVARCHAR, @CFEDatEmissInicial, 127) + '''' + ' AND ''' + CONVERT(NVARCHAR, @CFEDatEmissFinal, 127) + ''')'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/*(@CFECobranzaPropia)*/" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// A BIT compared with > 0 is true only for 1. Passing 0 or NULL leaves the column
			// unfiltered, so this filter can only select rows where CFECobranzaPropia is 1.
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFECobranzaPropia IS NOT NULL AND @CFECobranzaPropia > 0" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Casting the BIT to VARCHAR(1) writes the digit 1, so the condition reads
			// "CFECobranzaPropia = 1".
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFECobranzaPropia = ' + CAST(@CFECobranzaPropia AS VARCHAR(1))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFECobranzaPropia = ' + CAST(@CFECobranzaPropia AS VARCHAR(1))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/*(@CFEPagoCuentaTerceros = 1)*/" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Same rule as the previous flag: only 1 adds a condition, giving
			// "CFEPagoCuentaTerceros = 1". A value of 0 means no filter.
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFEPagoCuentaTerceros IS NOT NULL AND @CFEPagoCuentaTerceros > 0" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEPagoCuentaTerceros = ' + CAST(@CFEPagoCuentaTerceros AS VARCHAR(1))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEPagoCuentaTerceros = ' + CAST(@CFEPagoCuentaTerceros AS VARCHAR(1))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEUsrCodigo */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The user code is DECIMAL(10) with no decimals. Casting it to VARCHAR(10) writes up
			// to ten digits, for example "CFEUsrCodigo = 15".
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFEUsrCodigo IS NOT NULL AND @CFEUsrCodigo > 0" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEUsrCodigo = ' + CAST(@CFEUsrCodigo AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEUsrCodigo = ' + CAST(@CFEUsrCodigo AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEStatusLista */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The status list is split the same way as the type list, but each item is read as
			// VARCHAR(30). Because the parameter itself is VARCHAR(30), the whole comma list,
			// separators included, must fit in thirty characters.
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFEStatusLista IS NOT NULL AND LEN(@CFEStatusLista) > 0 AND @CFEStatusLista <> '0'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEStatus IN (SELECT LTRIM(RTRIM(T.Item.value(''.'', ''VARCHAR(30)''))) FROM (SELECT CAST(''<i>'' + REPLACE(@CFEStatusLista, '','', ''</i><i>'') + ''</i>'' AS XML) AS Lista) AS L CROSS APPLY L.Lista.nodes(''/i'') AS T(Item))'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEStatus IN (SELECT LTRIM(RTRIM(T.Item.value(''.'', ''VARCHAR(30)''))) FROM (SELECT CAST(''<i>'' + REPLACE(@CFEStatusLista, '','', ''</i><i>'') + ''</i>'' AS XML) AS Lista) AS L CROSS APPLY L.Lista.nodes(''/i'') AS T(Item))'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFERcpNroDocumento */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The recipient document number is matched exactly as a quoted literal, with single
			// quotes doubled. Unlike the series, it is not uppercased.
			AV11SQL = AV11SQL + "\t\t\t\t IF @CFERcpNroDocumento IS NOT NULL AND LEN(@CFERcpNroDocumento) > 0 AND @CFERcpNroDocumento <> '0'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFERcpNroDocumento = ''' + REPLACE(@CFERcpNroDocumento, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFERcpNroDocumento = ''' + REPLACE(@CFERcpNroDocumento, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFERcpRazSocial */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFERcpRazSocial IS NOT NULL AND LEN(@CFERcpRazSocial) > 0 AND @CFERcpRazSocial <> '0'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The company-name filter is a substring match. 'abc' becomes "CFERcpRazSocial LIKE
			// '%abc%'". Any % or _ in the input still acts as a LIKE wildcard, because only quotes
			// are doubled.
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFERcpRazSocial LIKE ''%' + REPLACE(@CFERcpRazSocial, '''', '''''') + '%'''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFERcpRazSocial LIKE ''%' + REPLACE(@CFERcpRazSocial, '''', '''''') + '%'''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFERcpIsEmailInvalido */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Added as an exact quoted match, for example "CFERcpIsEmailInvalido = 'S'". Since '0'
			// switches the filter off, rows holding '0' cannot be selected through this parameter.
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFERcpIsEmailInvalido IS NOT NULL AND LEN(@CFERcpIsEmailInvalido) > 0 AND @CFERcpIsEmailInvalido <> '0'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFERcpIsEmailInvalido = ''' + REPLACE(@CFERcpIsEmailInvalido, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFERcpIsEmailInvalido = ''' + REPLACE(@CFERcpIsEmailInvalido, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEStatusAcuseLista */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFEStatusAcuseLista IS NOT NULL AND LEN(@CFEStatusAcuseLista) > 0 AND @CFEStatusAcuseLista <> '0'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Splits @CFEStatusAcuseLista with the same XML method as the other lists. The
			// variable name stays inside the dynamic text and is bound through @SQLParmDefinition.
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEStatusAcuse IN (SELECT LTRIM(RTRIM(T.Item.value(''.'', ''VARCHAR(30)''))) FROM (SELECT CAST(''<i>'' + REPLACE(@CFEStatusAcuseLista, '','', ''</i><i>'') + ''</i>'' AS XML) AS Lista) AS L CROSS APPLY L.Lista.nodes(''/i'') AS T(Item))'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEStatusAcuse IN (SELECT LTRIM(RTRIM(T.Item.value(''.'', ''VARCHAR(30)''))) FROM (SELECT CAST(''<i>'' + REPLACE(@CFEStatusAcuseLista, '','', ''</i><i>'') + ''</i>'' AS XML) AS Lista) AS L CROSS APPLY L.Lista.nodes(''/i'') AS T(Item))'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEOrigemLista */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Origin filtering uses the fourth comma list. As with the status lists, items are
			// read as VARCHAR(30) and trimmed before the IN comparison.
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFEOrigemLista IS NOT NULL AND LEN(@CFEOrigemLista) > 0 AND @CFEOrigemLista <> '0'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEOrigem IN (SELECT LTRIM(RTRIM(T.Item.value(''.'', ''VARCHAR(30)''))) FROM (SELECT CAST(''<i>'' + REPLACE(@CFEOrigemLista, '','', ''</i><i>'') + ''</i>'' AS XML) AS Lista) AS L CROSS APPLY L.Lista.nodes(''/i'') AS T(Item))'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEOrigem IN (SELECT LTRIM(RTRIM(T.Item.value(''.'', ''VARCHAR(30)''))) FROM (SELECT CAST(''<i>'' + REPLACE(@CFEOrigemLista, '','', ''</i><i>'') + ''</i>'' AS XML) AS Lista) AS L CROSS APPLY L.Lista.nodes(''/i'') AS T(Item))'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Buscar somente os CFE bloqueados (CFEEnvIntentos >= 25) */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF @IsBuscarCFEBloqueado = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Selecting blocked documents adds two conditions together: CFEStatus must be one of
			// the fixed codes 2 or 4, and CFEEnvIntentos must reach @ValorQueBloqueiaCFE. The
			// threshold is written through a two-character cast, so it is expected to have at most
			// two digits.
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEStatus IN (2, 4) AND CFEEnvIntentos >= ' + CAST(@ValorQueBloqueiaCFE AS VARCHAR(2))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEStatus IN (2, 4) AND CFEEnvIntentos >= ' + CAST(@ValorQueBloqueiaCFE AS VARCHAR(2))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFETotTipMoeda (Moeda informada parcialmente) */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// A currency code shorter than three characters is treated as partial. 'US' becomes
			// "CFETotTipMoeda LIKE '%US%'". This block and the next are mutually exclusive because
			// one needs a length of 1 or 2 and the other exactly 3.
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFETotTipMoeda IS NOT NULL AND LEN(@CFETotTipMoeda) > 0 AND LEN(@CFETotTipMoeda) < 3 AND @CFETotTipMoeda <> '0'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFETotTipMoeda LIKE ''%' + REPLACE(@CFETotTipMoeda, '''', '''''') + '%'''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFETotTipMoeda LIKE ''%' + REPLACE(@CFETotTipMoeda, '''', '''''') + '%'''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFETotTipMoeda (Foi informada moeda completa) */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// A three-character code is an exact match. 'USD' becomes "CFETotTipMoeda = 'USD'".
			// The column is never compared for both forms in one call.
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFETotTipMoeda IS NOT NULL AND LEN(@CFETotTipMoeda) = 3 AND @CFETotTipMoeda <> '0'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFETotTipMoeda = ''' + REPLACE(@CFETotTipMoeda, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFETotTipMoeda = ''' + REPLACE(@CFETotTipMoeda, '''', '''''') + ''''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEMontoInicial e CFEMontoFinal VAZIO) */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The amount range uses the same four cases as the document number, applied to
			// CFETotMntGrid. An amount of 0 counts as absent, so a range cannot start at zero
			// through the Inicial value.
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEMontoInicial IS NOT NULL AND @CFEMontoInicial > 0) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEMontoFinal IS NULL OR @CFEMontoFinal = 0)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// NUMERIC(17,2) cast to VARCHAR(30) keeps two decimals, so 150 is written as
			// "CFETotMntGrid >= 150.00".
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFETotMntGrid >= ' + CAST(@CFEMontoInicial AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFETotMntGrid >= ' + CAST(@CFEMontoInicial AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEMontoFinal e CFEMontoInicial VAZIO) */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEMontoFinal IS NOT NULL AND @CFEMontoFinal > 0) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEMontoInicial IS NULL OR @CFEMontoInicial = 0)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// An end amount alone gives an upper bound only, for example "CFETotMntGrid <= 99.90".
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFETotMntGrid <= ' + CAST(@CFEMontoFinal AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFETotMntGrid <= ' + CAST(@CFEMontoFinal AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEMontoInicial e CFEMontoFinal MAS SÃO IGUAIS) */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEMontoInicial IS NOT NULL AND @CFEMontoInicial > 0) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEMontoFinal IS NOT NULL AND @CFEMontoFinal > 0) AND " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEMontoInicial = @CFEMontoFinal)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Equal amounts give an exact match on the total, such as "CFETotMntGrid = 10.00".
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFETotMntGrid = ' + CAST(@CFEMontoInicial AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFETotMntGrid = ' + CAST(@CFEMontoInicial AS VARCHAR(30))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEMontoInicial e CFEMontoFinal E SÃO DIFERENTES) */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tIF  (@CFEMontoInicial IS NOT NULL AND @CFEMontoInicial > 0) AND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEMontoFinal IS NOT NULL AND @CFEMontoFinal > 0) AND " + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t(@CFEMontoInicial <> @CFEMontoFinal)" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Different amounts give an inclusive, parenthesised BETWEEN in the order given, for
			// example "(CFETotMntGrid BETWEEN 10.00 AND 50.00)".
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND (CFETotMntGrid BETWEEN ' + CAST(@CFEMontoInicial AS VARCHAR(30)) + ' AND ' + CAST(@CFEMontoFinal AS VARCHAR(30)) + ')'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + '(CFETotMntGrid BETWEEN ' + CAST(@CFEMontoInicial AS VARCHAR(30)) + ' AND ' + CAST(@CFEMontoFinal AS VARCHAR(30)) + ')'" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t/* Tem CFEPdeCodigo */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The last optional filter. Like the other numeric codes, 0 or NULL means no filter
			// and any positive value gives an exact match written as text.
			AV11SQL = AV11SQL + "\t\t\t\tIF @CFEPdeCodigo IS NOT NULL AND @CFEPdeCodigo > 0" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tIF @SQLTemWhere = 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + ' AND CFEPdeCodigo = ' + CAST(@CFEPdeCodigo AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tELSE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\t\tSET @SQLParm = @SQLParm + 'CFEPdeCodigo = ' + CAST(@CFEPdeCodigo AS VARCHAR(10))" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t\tSET @SQLTemWhere = 1 /* Utilizado nos ifs para saber se precisa colocar o AND ou não */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Closes the outer gate block. When no filter passed the gate, all of the blocks above
			// are skipped together and @SQLParm stays empty.
			AV11SQL = AV11SQL + "\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t/* Monta SQL */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The final text is simply base plus filters. For example, a company filter and one
			// series give "SELECT @TotalCFE = COUNT(1) FROM TCFE001 WITH (NOLOCK) WHERE EmpCodigo
			// = @EmpCodigo AND CFESerie = 'A'".
			AV11SQL = AV11SQL + "\t\t\tSET @SQLFinal = @SQLBase + @SQLParm" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t/* Executa count */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// SP_EXECUTESQL receives the text, the parameter definition and named values.
			// @TotalCFE is passed as OUTPUT, so the count assigned inside the dynamic batch flows
			// back into the procedure's own output parameter. All five declared names are bound
			// even when their filter is off, which is harmless because unused parameters are
			// simply ignored.
			AV11SQL = AV11SQL + "\t\t\tEXECUTE SP_EXECUTESQL @SQLFinal," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t@SQLParmDefinition," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t@TotalCFE = @TotalCFE OUTPUT," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t@EmpCodigo = @EmpCodigo," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t@CFETipoLista = @CFETipoLista," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t@CFEStatusLista = @CFEStatusLista," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t@CFEStatusAcuseLista = @CFEStatusAcuseLista," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\t\t@CFEOrigemLista = @CFEOrigemLista" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t/* Verifica debug */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Debug is fixed at creation time. With 0, @SQLFinal is emptied after execution so the
			// caller never receives the query text. With 1, it keeps exactly what was executed.
			AV11SQL = AV11SQL + "\t\t\tIF @Debug = 0" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\tBEGIN" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\t\tSET @SQLFinal = ''" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\t\tEND" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The count is also the procedure's return value. The CATCH block returns 1, so a
			// count of one and an error give the same return value, and callers have to check
			// @Excepcion to tell them apart.
			AV11SQL = AV11SQL + "\t\t\tRETURN @TotalCFE" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\tEND TRY" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t/* Exceções caem aqui */" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\tBEGIN CATCH" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			// Any error raised in the TRY block, including a failed conversion of @EmpCodigo or an
			// error in the dynamic query, ends up here. Only its message text is kept, in
			// @Excepcion.
			AV11SQL = AV11SQL + "\t\tSET @Excepcion = ERROR_MESSAGE()" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + "\t\tRETURN 1" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV11SQL = AV11SQL + GeneXus.Utils.StringUtil.NewLine( ) ;
			// The last fragment gets no trailing line break. It ends the procedure body with "END
			// CATCH;", so the text in AV11SQL is complete at this point.
			AV11SQL = AV11SQL + "\tEND CATCH;" ;
			// S281 is reached only after the whole statement has been built, so it sees the
			// complete CREATE PROCEDURE text in AV11SQL.
			S281( ) ;
			// If returnInSub was set during S281, S131 leaves at once instead of running any
			// further code of the routine.
			if (returnInSub) return;
		}

	}
}
