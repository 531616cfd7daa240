using GeneXus.Data;
namespace GeneXus.Programs
{
   /// <summary>
   /// The stored procedures the program calls and that only its update procedure pupd110 creates, in
   /// SQL Server's dialect, which the PostgreSQL that stands in for SQL Server does not run: here as
   /// PostgreSQL functions, which a call cursor runs as SELECT * FROM name(the sent parameters), the
   /// row holding the InOut and Out parameters in order.
   /// </summary>
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// SP_VERSAO(OUT BuildNumber, OUT Excepcion): the server's version as pnuc343 reads it, major
      /// "dot" minor ("15.0"); pnuc330 takes 11 and later as able to run SP_BUSCA_MONTOS_CFE.
      /// SP_BUSCA_MONTOS_CFE(EmpCodigo, CFEDatAssinaturaInicial, CFEDatAssinaturaFinal, CFEStatusLista,
      /// NumeroDoLote, QtdRegistrosPorLote, INOUT XML, INOUT SQLFinal, INOUT Excepcion): one batch of a
      /// company's documents (batch 1 of 100 when either number is 0), as
      /// &lt;CFE&gt;&lt;EmpCodigo&gt;..&lt;/EmpCodigo&gt;..&lt;/CFE&gt; elements that pnuc330 wraps in
      /// SDTMontosCFE; only the signing date, when given, and the statuses listed ("1,2"), when given,
      /// filter; an empty date is one before 1900. Nothing is read without a company. An error is
      /// returned in Excepcion.
      /// SP_BUSCA_FECHAS_CFE(EmpCodigo, CFETipo, NumeroDoLote, QtdRegistrosPorLote, INOUT XML, INOUT
      /// SQLFinal, INOUT Excepcion): one batch (batch 1 of 50 when either number is 0) of the documents'
      /// dates as &lt;CFE&gt; elements that pnuc535 wraps in SDTCFECamposDatas; the company and the
      /// document type filter when above 0.
      /// </summary>
      public void CreateStoredProcedures( )
      {
         ExecuteDDL(@"CREATE OR REPLACE FUNCTION sp_versao(OUT buildnumber varchar(50), OUT excepcion text) AS $$
BEGIN
   buildnumber := (current_setting('server_version_num')::int / 10000) || '.0';
   excepcion := '';
END $$ LANGUAGE plpgsql", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
         ExecuteDDL(@"CREATE OR REPLACE FUNCTION sp_busca_montos_cfe(empcodigo varchar(10), cfedatassinaturainicial timestamp,
   cfedatassinaturafinal timestamp, cfestatuslista varchar(30), numerodolote numeric(18), qtdregistrosporlote numeric(18),
   INOUT xml text, INOUT sqlfinal text, INOUT excepcion text) AS $$
#variable_conflict use_variable
DECLARE
   blank CONSTANT timestamp := '1900-01-01';
   fromDate timestamp := CASE WHEN cfedatassinaturainicial > blank THEN cfedatassinaturainicial END;
   toDate timestamp := CASE WHEN cfedatassinaturafinal > blank THEN cfedatassinaturafinal ELSE cfedatassinaturainicial END;
   statuses smallint[] := CASE WHEN length(cfestatuslista) > 0 AND cfestatuslista <> '0' THEN string_to_array(cfestatuslista, ',')::smallint[] END;
BEGIN
   IF coalesce(numerodolote, 0) = 0 OR coalesce(qtdregistrosporlote, 0) = 0 THEN
      numerodolote := 1;
      qtdregistrosporlote := 100;
   END IF;
   IF coalesce(empcodigo::numeric, 0) > 0 THEN
      SELECT string_agg(xmlelement(name ""CFE"", xmlforest(c.empcodigo AS ""EmpCodigo"", c.cfetipo AS ""CFETipo"", c.cfeserie AS ""CFESerie"",
            c.cfenumero AS ""CFENumero"", c.cfestatus AS ""CFEStatus"", c.cfetotmnttotretido AS ""CFETotMntTotRetido"",
            c.cfetotmntcreditofiscal AS ""CFETotMntCreditoFiscal"", c.cfetotmntpagar AS ""CFETotMntPagar""))::text, '' ORDER BY c.empcodigo)
         INTO xml
         FROM (SELECT * FROM tcfe001 c
            WHERE c.empcodigo = empcodigo::numeric
              AND (fromDate IS NULL OR c.cfedatassinatura BETWEEN fromDate AND toDate)
              AND (statuses IS NULL OR c.cfestatus = ANY (statuses))
            ORDER BY c.empcodigo, c.cfetipo, c.cfeserie, c.cfenumero
            OFFSET (numerodolote - 1) * qtdregistrosporlote LIMIT qtdregistrosporlote) c;
      sqlfinal := '';
   END IF;
EXCEPTION WHEN OTHERS THEN
   excepcion := SQLERRM;
END $$ LANGUAGE plpgsql", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
         ExecuteDDL(@"CREATE OR REPLACE FUNCTION sp_busca_fechas_cfe(empcodigo bigint, cfetipo smallint, numerodolote numeric(18),
   qtdregistrosporlote numeric(18), INOUT xml text, INOUT sqlfinal text, INOUT excepcion text) AS $$
#variable_conflict use_variable
BEGIN
   IF coalesce(numerodolote, 0) = 0 OR coalesce(qtdregistrosporlote, 0) = 0 THEN
      numerodolote := 1;
      qtdregistrosporlote := 50;
   END IF;
      SELECT string_agg(xmlelement(name ""CFE"", xmlforest(c.empcodigo AS ""EmpCodigo"", c.cfetipo AS ""CFETipo"", c.cfeserie AS ""CFESerie"",
            c.cfenumero AS ""CFENumero"", c.cfedathorassinatura AS ""CFEDatHorAssinatura"", c.cfedatemiss AS ""CFEDatEmiss"",
            c.cfedatassinatura AS ""CFEDatAssinatura"", c.cfedatprocesamiento AS ""CFEDatProcesamiento"", c.cfedatinclusao AS ""CFEDatInclusao""))::text, '' ORDER BY c.empcodigo)
         INTO xml
         FROM (SELECT * FROM tcfe001 c
            WHERE (coalesce(empcodigo, 0) = 0 OR c.empcodigo = empcodigo) AND (coalesce(cfetipo, 0) = 0 OR c.cfetipo = cfetipo)
            ORDER BY c.empcodigo, c.cfetipo, c.cfeserie, c.cfenumero
            OFFSET (numerodolote - 1) * qtdregistrosporlote LIMIT qtdregistrosporlote) c;
      sqlfinal := '';
EXCEPTION WHEN OTHERS THEN
   excepcion := SQLERRM;
END $$ LANGUAGE plpgsql", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
      }
   }
}
