/*
 * Serves 26 cursor positions: a company read first, a receipt read last, and between them four
 * groups of six. Each group holds a locking range read, a locking company-range read, two
 * identical company-range counter updates and two identical range-count updates, in that order.
 * The eight range reads have no fixed text: getDynamicStatement routes their position to a
 * conditional_ builder, which returns the SQL and one flag per parameter so that an optional
 * filter can drop out. Definitions are built once into a static array and wrapped by position.
 * getResults copies each fetched row into single-element buffers, with a null flag after every
 * nullable column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Text;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the number reservation: P001Z2 reads the company (TNUC007 with its RUC); for each of
   /// the four searches (next free number, a given number, a given series, both) a locking walk over
   /// the RUC's CAE ranges in force (TCAE001, those of the special type only when one is given) and over the branch's
   /// company ranges (TCAE001RangosSucursales with TCAE001Empresas, the alias only when given), with
   /// the writes of a company range's counters and of the range's count; P001Z27 looks for a receipt
   /// that already carries the number (TCFE001).
   /// </summary>
   public class pcae001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the range read for the search with neither number nor series, position 1: ranges of
      /// AV36EmpRUC and AV10CAETipoCFE in force on Gx_date, narrowed to one special type only when
      /// AV101pCAETipoCAEEspecial is given. Only that string decides the shape of the text; the
      /// other arguments are not read here. The result holds the SQL at index 0 and the parameter
      /// flags at index 1.
      /// </summary>
      protected Object[] conditional_P001Z3( IGxContext context ,
                                             string AV101pCAETipoCAEEspecial ,
                                             short A1692CAETipoCAEEspecial ,
                                             short AV100CAETipoCAEEspecial ,
                                             DateTime A153CAEDtaVencimento ,
                                             DateTime Gx_date ,
                                             DateTime A152CAEDtaAutorizacao ,
                                             string AV36EmpRUC ,
                                             short AV10CAETipoCFE ,
                                             string A469CAERuc ,
                                             short A155CAETipoCFE )
      {
         // The optional clauses are collected here and appended to the SELECT only after every
         // AddWhere call is done.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // One flag per entry of prmP001Z3, five in all. Setting an entry to 1 marks that
         // parameter as one whose placeholder the text leaves out.
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         // WITH (UPDLOCK) keeps every range row read under an update lock until the transaction
         // ends. A second reader asking for the same lock therefore waits instead of reading a
         // count that positions 5 and 6 are about to rewrite.
         scmdbuf = "SELECT [CAERuc], [CAETipoCFE], [CAENroFim], [CAESerie], [CAESeq], [CAEId], [CAEDtaEnvMailLimite], [CAEDtaVencimento], [CAETipoCAEEspecial], [CAEDtaAutorizacao], [CAEQtdNroDisponiveis], [CAENroIni], [CAEPadrao] FROM [TCAE001] WITH (UPDLOCK)";
         // The base SELECT has no WHERE, so the first AddWhere call starts it and each later call
         // adds an AND clause.
         AddWhere(sWhereString, "([CAERuc] = @AV36EmpRUC and [CAETipoCFE] = @AV10CAETipoCFE)");
         // Together with the next clause, this keeps ranges authorized on or before Gx_date and
         // expiring on or after it, both ends inclusive, so a range expiring on Gx_date itself is
         // still returned. @Gx_date is listed twice in prmP001Z3 because it appears twice.
         AddWhere(sWhereString, "([CAEDtaVencimento] >= @Gx_date)");
         AddWhere(sWhereString, "([CAEDtaAutorizacao] <= @Gx_date)");
         // The ranges of the special type, when one was given.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV101pCAETipoCAEEspecial)) )
         {
            // The value compared is the short AV100CAETipoCAEEspecial; the string only decides
            // whether to compare at all. A string of spaces trims to empty and counts as not
            // given.
            AddWhere(sWhereString, "([CAETipoCAEEspecial] = @AV100CAETipoCAEEspecial)");
         }
         else
         {
            // Index 4 is @AV100CAETipoCAEEspecial, the last parameter, whose clause this branch
            // leaves out.
            GXv_int3[4] = 1;
         }
         // The WHERE text is appended before the ORDER BY, which has to stay at the end.
         scmdbuf += sWhereString;
         // Rows with a higher CAEPadrao come first, then the range expiring soonest, then the one
         // authorized earliest, so the row fetched first is the top of that ranking.
         scmdbuf += " ORDER BY [CAERuc], [CAETipoCFE], [CAEPadrao] DESC, [CAEDtaVencimento], [CAEDtaAutorizacao]";
         GXv_Object4[0] = scmdbuf;
         // The text, prmP001Z3 and this flag array must describe the same placeholders. Changing a
         // clause here means changing the parameter list and the flag index with it.
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Range read for the given-number search, position 7: the same filters as
      /// conditional_P001Z3, plus the condition that the range holds AV49CFENumero. The number
      /// clauses come before the optional one, so the special type moves to the seventh parameter.
      /// </summary>
      protected Object[] conditional_P001Z9( IGxContext context ,
                                             string AV101pCAETipoCAEEspecial ,
                                             short A1692CAETipoCAEEspecial ,
                                             short AV100CAETipoCAEEspecial ,
                                             DateTime A153CAEDtaVencimento ,
                                             DateTime Gx_date ,
                                             DateTime A152CAEDtaAutorizacao ,
                                             int A150CAENroIni ,
                                             int AV49CFENumero ,
                                             int A151CAENroFim ,
                                             string AV36EmpRUC ,
                                             short AV10CAETipoCFE ,
                                             string A469CAERuc ,
                                             short A155CAETipoCFE )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Seven flags for prmP001Z9, where @AV49CFENumero takes two entries, one per bound
         // clause.
         short[] GXv_int3 = new short[7];
         Object[] GXv_Object4 = new Object[2];
         // CAENroIni comes tenth here, before CAEDtaAutorizacao, unlike in P001Z3; getResults case
         // 7 reads the columns in this order.
         scmdbuf = "SELECT [CAERuc], [CAETipoCFE], [CAENroFim], [CAESerie], [CAESeq], [CAEId], [CAEDtaEnvMailLimite], [CAEDtaVencimento], [CAETipoCAEEspecial], [CAENroIni], [CAEDtaAutorizacao], [CAEQtdNroDisponiveis], [CAEPadrao] FROM [TCAE001] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([CAERuc] = @AV36EmpRUC and [CAETipoCFE] = @AV10CAETipoCFE)");
         AddWhere(sWhereString, "([CAEDtaVencimento] >= @Gx_date)");
         AddWhere(sWhereString, "([CAEDtaAutorizacao] <= @Gx_date)");
         // Both bounds are inclusive: a range from 101 to 200 matches numbers 101, 150 and 200,
         // while 201 falls outside it.
         AddWhere(sWhereString, "([CAENroIni] <= @AV49CFENumero)");
         AddWhere(sWhereString, "([CAENroFim] >= @AV49CFENumero)");
         // The ranges of the special type, when one was given.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV101pCAETipoCAEEspecial)) )
         {
            AddWhere(sWhereString, "([CAETipoCAEEspecial] = @AV100CAETipoCAEEspecial)");
         }
         else
         {
            // Index 6, the special type, which this branch leaves out.
            GXv_int3[6] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [CAERuc], [CAETipoCFE], [CAEPadrao] DESC, [CAEDtaVencimento], [CAEDtaAutorizacao]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Range read for the series search, position 13: ranges in force of the RUC and type whose
      /// CAESerie equals AV11CAESerie, with the same optional special type as the other range
      /// builders.
      /// </summary>
      protected Object[] conditional_P001Z15( IGxContext context ,
                                             string AV101pCAETipoCAEEspecial ,
                                             short A1692CAETipoCAEEspecial ,
                                             short AV100CAETipoCAEEspecial ,
                                             DateTime A153CAEDtaVencimento ,
                                             DateTime Gx_date ,
                                             DateTime A152CAEDtaAutorizacao ,
                                             string A149CAESerie ,
                                             string AV11CAESerie ,
                                             string AV36EmpRUC ,
                                             short AV10CAETipoCFE ,
                                             string A469CAERuc ,
                                             short A155CAETipoCFE )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[6];
         Object[] GXv_Object4 = new Object[2];
         // CAESerie is third in this list, ahead of CAENroFim, and getResults case 13 follows that
         // order.
         scmdbuf = "SELECT [CAERuc], [CAETipoCFE], [CAESerie], [CAENroFim], [CAESeq], [CAEId], [CAEDtaEnvMailLimite], [CAEDtaVencimento], [CAETipoCAEEspecial], [CAEDtaAutorizacao], [CAEQtdNroDisponiveis], [CAENroIni], [CAEPadrao] FROM [TCAE001] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([CAERuc] = @AV36EmpRUC and [CAETipoCFE] = @AV10CAETipoCFE)");
         AddWhere(sWhereString, "([CAEDtaVencimento] >= @Gx_date)");
         AddWhere(sWhereString, "([CAEDtaAutorizacao] <= @Gx_date)");
         // @AV11CAESerie is the fifth parameter, so the optional special type becomes the sixth.
         AddWhere(sWhereString, "([CAESerie] = @AV11CAESerie)");
         // The ranges of the special type, when one was given.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV101pCAETipoCAEEspecial)) )
         {
            AddWhere(sWhereString, "([CAETipoCAEEspecial] = @AV100CAETipoCAEEspecial)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [CAERuc], [CAETipoCFE], [CAEPadrao] DESC, [CAEDtaVencimento], [CAEDtaAutorizacao]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Range read for the search by series and number, position 19. Its filters equal those of
      /// conditional_P001Z15; the number is not tested here, only in the company-range read at
      /// position 20.
      /// </summary>
      protected Object[] conditional_P001Z21( IGxContext context ,
                                             string AV101pCAETipoCAEEspecial ,
                                             short A1692CAETipoCAEEspecial ,
                                             short AV100CAETipoCAEEspecial ,
                                             DateTime A153CAEDtaVencimento ,
                                             DateTime Gx_date ,
                                             DateTime A152CAEDtaAutorizacao ,
                                             string A149CAESerie ,
                                             string AV11CAESerie ,
                                             string AV36EmpRUC ,
                                             short AV10CAETipoCFE ,
                                             string A469CAERuc ,
                                             short A155CAETipoCFE )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[6];
         Object[] GXv_Object4 = new Object[2];
         // The list starts with CAESeq and has neither CAENroIni nor CAENroFim, so getResults case
         // 19 has a layout of its own.
         scmdbuf = "SELECT [CAESeq], [CAEId], [CAEDtaEnvMailLimite], [CAEDtaVencimento], [CAETipoCAEEspecial], [CAESerie], [CAEDtaAutorizacao], [CAETipoCFE], [CAERuc], [CAEQtdNroDisponiveis], [CAEPadrao] FROM [TCAE001] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([CAERuc] = @AV36EmpRUC and [CAETipoCFE] = @AV10CAETipoCFE)");
         AddWhere(sWhereString, "([CAEDtaVencimento] >= @Gx_date)");
         AddWhere(sWhereString, "([CAEDtaAutorizacao] <= @Gx_date)");
         // The series is compared with =, so a range whose CAESerie is null never matches.
         AddWhere(sWhereString, "([CAESerie] = @AV11CAESerie)");
         // The ranges of the special type, when one was given.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV101pCAETipoCAEEspecial)) )
         {
            AddWhere(sWhereString, "([CAETipoCAEEspecial] = @AV100CAETipoCAEEspecial)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         scmdbuf += sWhereString;
         // The same ranking as the other range builders, so for a given series the range taken
         // first still follows CAEPadrao, then expiry, then authorization.
         scmdbuf += " ORDER BY [CAERuc], [CAETipoCFE], [CAEPadrao] DESC, [CAEDtaVencimento], [CAEDtaAutorizacao]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      protected Object[] conditional_P001Z4( IGxContext context ,
                                             string AV60CFECAEFxaApelido ,
                                             string A525FxaApelido ,
                                             int A904EmpCAEProxNumUtilizar ,
                                             int A151CAENroFim ,
                                             short A1560EmpCAETpoEmissao ,
                                             short AV92TipoEmissao ,
                                             long A30CAESeq ,
                                             long AV16EmpCodigo ,
                                             long A1382FsuEmpCodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Five flags, one per entry of prmP001Z4.
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         // Only T2 carries UPDLOCK. The branch links are read without locks, while the
         // TCAE001Empresas rows whose counters positions 3 and 4 set stay locked until the
         // transaction ends.
         scmdbuf = "SELECT T1.[CAESeq], T2.[EmpCAETpoEmissao], T2.[EmpCAEProxNumUtilizar], T2.[FxaApelido], T1.[FsuEmpCodigo], T1.[FxaCodigo], T2.[EmpCAENroFim], T2.[EmpCAEQtdNroDisponiveis], T2.[EmpCAENroIni] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TCAE001Empresas] T2 WITH (UPDLOCK) ON T2.[CAESeq] = T1.[CAESeq] AND T2.[FxaCodigo] = T1.[FxaCodigo])";
         // @CAESeq limits the rows to a single TCAE001 range, the same key the range-count UPDATEs
         // at positions 5 and 6 use.
         AddWhere(sWhereString, "(T1.[CAESeq] = @CAESeq and T1.[FsuEmpCodigo] = @AV16EmpCodigo)");
         // A company range whose next number has passed the range end is skipped. With CAENroFim
         // 200, a next number of 200 still qualifies and 201 does not.
         AddWhere(sWhereString, "(T2.[EmpCAEProxNumUtilizar] <= @CAENroFim)");
         // The issue type must match exactly, so a company range whose EmpCAETpoEmissao is null
         // fails this comparison and is left out.
         AddWhere(sWhereString, "(T2.[EmpCAETpoEmissao] = @AV92TipoEmissao)");
         // The company range with the given alias, when one was given.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60CFECAEFxaApelido)) )
         {
            // An alias made only of spaces trims to empty, which leaves every alias of the branch
            // in play.
            AddWhere(sWhereString, "(T2.[FxaApelido] = @AV60CFECAEFxaApelido)");
         }
         else
         {
            // Index 4, the alias.
            GXv_int3[4] = 1;
         }
         scmdbuf += sWhereString;
         // The ordering covers only the join key, so the order among several company ranges of the
         // same range and branch is left to the database.
         scmdbuf += " ORDER BY T1.[CAESeq], T1.[FsuEmpCodigo]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Company-range read for the given-number search, position 8: the same as
      /// conditional_P001Z4, plus the condition that the company range holds AV49CFENumero between
      /// EmpCAENroIni and EmpCAENroFim.
      /// </summary>
      protected Object[] conditional_P001Z10( IGxContext context ,
                                             string AV60CFECAEFxaApelido ,
                                             string A525FxaApelido ,
                                             int A500EmpCAENroIni ,
                                             int AV49CFENumero ,
                                             int A501EmpCAENroFim ,
                                             int A904EmpCAEProxNumUtilizar ,
                                             int A151CAENroFim ,
                                             short A1560EmpCAETpoEmissao ,
                                             short AV92TipoEmissao ,
                                             long A30CAESeq ,
                                             long AV16EmpCodigo ,
                                             long A1382FsuEmpCodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[7];
         Object[] GXv_Object4 = new Object[2];
         // This list puts EmpCAENroFim and then EmpCAENroIni right after the next number, the
         // order getResults case 8 reads.
         scmdbuf = "SELECT T1.[CAESeq], T2.[EmpCAETpoEmissao], T2.[EmpCAEProxNumUtilizar], T2.[EmpCAENroFim], T2.[EmpCAENroIni], T2.[FxaApelido], T1.[FsuEmpCodigo], T1.[FxaCodigo], T2.[EmpCAEQtdNroDisponiveis] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TCAE001Empresas] T2 WITH (UPDLOCK) ON T2.[CAESeq] = T1.[CAESeq] AND T2.[FxaCodigo] = T1.[FxaCodigo])";
         AddWhere(sWhereString, "(T1.[CAESeq] = @CAESeq and T1.[FsuEmpCodigo] = @AV16EmpCodigo)");
         // Both bounds are inclusive: number 120 fits a company range from 101 to 150. By the
         // clause that follows, it also needs a next number no higher than the range's CAENroFim.
         AddWhere(sWhereString, "(T2.[EmpCAENroIni] <= @AV49CFENumero)");
         AddWhere(sWhereString, "(T2.[EmpCAENroFim] >= @AV49CFENumero)");
         AddWhere(sWhereString, "(T2.[EmpCAEProxNumUtilizar] <= @CAENroFim)");
         AddWhere(sWhereString, "(T2.[EmpCAETpoEmissao] = @AV92TipoEmissao)");
         // The company range with the given alias, when one was given.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60CFECAEFxaApelido)) )
         {
            AddWhere(sWhereString, "(T2.[FxaApelido] = @AV60CFECAEFxaApelido)");
         }
         else
         {
            // Index 6, the alias, placed after both @AV49CFENumero entries and @CAENroFim.
            GXv_int3[6] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.[CAESeq], T1.[FsuEmpCodigo]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Company-range read for the series search, position 14. Its text is the same as
      /// conditional_P001Z4's, so getResults case 14 matches case 2.
      /// </summary>
      protected Object[] conditional_P001Z16( IGxContext context ,
                                             string AV60CFECAEFxaApelido ,
                                             string A525FxaApelido ,
                                             int A904EmpCAEProxNumUtilizar ,
                                             int A151CAENroFim ,
                                             short A1560EmpCAETpoEmissao ,
                                             short AV92TipoEmissao ,
                                             long A30CAESeq ,
                                             long AV16EmpCodigo ,
                                             long A1382FsuEmpCodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         // Same join and the same locks as P001Z4: the links are read without locks and the
         // company ranges under an update lock.
         scmdbuf = "SELECT T1.[CAESeq], T2.[EmpCAETpoEmissao], T2.[EmpCAEProxNumUtilizar], T2.[FxaApelido], T1.[FsuEmpCodigo], T1.[FxaCodigo], T2.[EmpCAENroFim], T2.[EmpCAEQtdNroDisponiveis], T2.[EmpCAENroIni] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TCAE001Empresas] T2 WITH (UPDLOCK) ON T2.[CAESeq] = T1.[CAESeq] AND T2.[FxaCodigo] = T1.[FxaCodigo])";
         AddWhere(sWhereString, "(T1.[CAESeq] = @CAESeq and T1.[FsuEmpCodigo] = @AV16EmpCodigo)");
         AddWhere(sWhereString, "(T2.[EmpCAEProxNumUtilizar] <= @CAENroFim)");
         AddWhere(sWhereString, "(T2.[EmpCAETpoEmissao] = @AV92TipoEmissao)");
         // The company range with the given alias, when one was given.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60CFECAEFxaApelido)) )
         {
            AddWhere(sWhereString, "(T2.[FxaApelido] = @AV60CFECAEFxaApelido)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.[CAESeq], T1.[FsuEmpCodigo]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      protected Object[] conditional_P001Z22( IGxContext context ,
                                             string AV60CFECAEFxaApelido ,
                                             string A525FxaApelido ,
                                             int A500EmpCAENroIni ,
                                             int AV49CFENumero ,
                                             int A501EmpCAENroFim ,
                                             short A1560EmpCAETpoEmissao ,
                                             short AV92TipoEmissao ,
                                             long A30CAESeq ,
                                             long AV16EmpCodigo ,
                                             long A1382FsuEmpCodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Six flags; index 5 is the alias.
         short[] GXv_int3 = new short[6];
         Object[] GXv_Object4 = new Object[2];
         // EmpCAEProxNumUtilizar is read last in this list, into buf[10] in getResults case 20.
         scmdbuf = "SELECT T1.[CAESeq], T2.[EmpCAETpoEmissao], T2.[EmpCAENroFim], T2.[EmpCAENroIni], T2.[FxaApelido], T1.[FsuEmpCodigo], T1.[FxaCodigo], T2.[EmpCAEQtdNroDisponiveis], T2.[EmpCAEProxNumUtilizar] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TCAE001Empresas] T2 WITH (UPDLOCK) ON T2.[CAESeq] = T1.[CAESeq] AND T2.[FxaCodigo] = T1.[FxaCodigo])";
         AddWhere(sWhereString, "(T1.[CAESeq] = @CAESeq and T1.[FsuEmpCodigo] = @AV16EmpCodigo)");
         AddWhere(sWhereString, "(T2.[EmpCAENroIni] <= @AV49CFENumero)");
         AddWhere(sWhereString, "(T2.[EmpCAENroFim] >= @AV49CFENumero)");
         // The company range must hold the number, both bounds inclusive, whatever its next number
         // is.
         AddWhere(sWhereString, "(T2.[EmpCAETpoEmissao] = @AV92TipoEmissao)");
         // The company range with the given alias, when one was given.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60CFECAEFxaApelido)) )
         {
            AddWhere(sWhereString, "(T2.[FxaApelido] = @AV60CFECAEFxaApelido)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.[CAESeq], T1.[FsuEmpCodigo]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Sends each dynamic position to its builder and unpacks dynConstraints by index. The casts
      /// must match the builder's parameter types exactly: a boxed int where a short is expected
      /// throws InvalidCastException, because unboxing needs the exact type. Every position without
      /// a case here, the fixed reads and all writes, goes to the base implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
      {
         switch ( cursor )
         {
               // Ten values in conditional_P001Z3's order, from the special-type string to the
               // row's CAETipoCFE.
               case 1 :
                  return conditional_P001Z3(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] ) ;
               case 2 :
                  // Nine values for the company-range builder; position 14 uses the same layout.
                  return conditional_P001Z4(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (long)dynConstraints[6] , (long)dynConstraints[7] , (long)dynConstraints[8] ) ;
               case 7 :
                  // Thirteen values for conditional_P001Z9: the ten of position 1, with CAENroIni,
                  // the number and CAENroFim inserted between the dates and AV36EmpRUC.
                  return conditional_P001Z9(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (string)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] ) ;
               case 8 :
                  // Twelve values: the nine of position 2 plus the company range bounds and the
                  // number, in the builder's order.
                  return conditional_P001Z10(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (long)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] ) ;
               case 13 :
                  // Twelve values: the ten of position 1, with the row's CAESerie and AV11CAESerie
                  // inserted after the dates; position 19 uses the same layout.
                  return conditional_P001Z15(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] ) ;
               case 14 :
                  return conditional_P001Z16(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (long)dynConstraints[6] , (long)dynConstraints[7] , (long)dynConstraints[8] ) ;
               case 19 :
                  return conditional_P001Z21(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] ) ;
               case 20 :
                  // Ten values: unlike position 8, neither the next number nor CAENroFim is among
                  // them.
                  return conditional_P001Z22(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (long)dynConstraints[7] , (long)dynConstraints[8] , (long)dynConstraints[9] ) ;
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The index in this array is the cursor number that callers and both switches use. Position
      /// n wraps def[n]: reads as ForEachCursor, UPDATEs as UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Positions 0, 1, 2, 7, 8, 13, 14, 19, 20 and 25 are reads; the other sixteen are writes
         // that return no rows.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new ForEachCursor(def[25])
         };
      }

      /// <summary>
      /// Static and shared by all instances; each entry keeps its own parameter list.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only while still null, so every later getCursors call reuses the same
         // definitions.
         if ( def == null )
         {
            Object[] prmP001Z2;
            prmP001Z2 = new Object[] {
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP001Z3;
            // The order follows the builder's text: RUC, type, @Gx_date twice for the two date
            // clauses, and the optional special type last, so the flag that drops it sits at index
            // 4.
            prmP001Z3 = new Object[] {
            new ParDef("@AV36EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV10CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@AV100CAETipoCAEEspecial",GXType.Int16,4,0)
            };
            Object[] prmP001Z4;
            // The optional alias is last, so flag index 4 drops it. The other four entries appear
            // in the text on every call.
            prmP001Z4 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CAENroFim",GXType.Int32,7,0) ,
            new ParDef("@AV92TipoEmissao",GXType.Int16,4,0) ,
            new ParDef("@AV60CFECAEFxaApelido",GXType.NVarChar,40,0)
            };
            Object[] prmP001Z5;
            // The SET values come first, next number then available count, and the count may be
            // null. The TCAE001Empresas key, CAESeq and FxaCodigo, follows them.
            prmP001Z5 = new Object[] {
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP001Z6;
            // Same layout as prmP001Z5, for the second UPDATE of the pair.
            prmP001Z6 = new Object[] {
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP001Z7;
            // The available count of the whole range, which may be null, then its key CAESeq.
            prmP001Z7 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            Object[] prmP001Z8;
            prmP001Z8 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            Object[] prmP001Z9;
            // Seven entries: @AV49CFENumero twice for the lower and upper bound clauses, then the
            // special type last.
            prmP001Z9 = new Object[] {
            new ParDef("@AV36EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV10CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@AV49CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV49CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV100CAETipoCAEEspecial",GXType.Int16,4,0)
            };
            Object[] prmP001Z10;
            // The two number entries come before @CAENroFim because the bound clauses come first
            // in the text.
            prmP001Z10 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV49CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV49CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CAENroFim",GXType.Int32,7,0) ,
            new ParDef("@AV92TipoEmissao",GXType.Int16,4,0) ,
            new ParDef("@AV60CFECAEFxaApelido",GXType.NVarChar,40,0)
            };
            Object[] prmP001Z11;
            prmP001Z11 = new Object[] {
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP001Z12;
            prmP001Z12 = new Object[] {
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP001Z13;
            prmP001Z13 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            Object[] prmP001Z14;
            prmP001Z14 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            Object[] prmP001Z15;
            // The series comes fifth, before the optional special type.
            prmP001Z15 = new Object[] {
            new ParDef("@AV36EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV10CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@AV11CAESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV100CAETipoCAEEspecial",GXType.Int16,4,0)
            };
            Object[] prmP001Z16;
            // Same layout as prmP001Z4, for the company-range read of the series search.
            prmP001Z16 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CAENroFim",GXType.Int32,7,0) ,
            new ParDef("@AV92TipoEmissao",GXType.Int16,4,0) ,
            new ParDef("@AV60CFECAEFxaApelido",GXType.NVarChar,40,0)
            };
            Object[] prmP001Z17;
            prmP001Z17 = new Object[] {
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP001Z18;
            prmP001Z18 = new Object[] {
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP001Z19;
            prmP001Z19 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            Object[] prmP001Z20;
            prmP001Z20 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            Object[] prmP001Z21;
            prmP001Z21 = new Object[] {
            new ParDef("@AV36EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV10CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0) ,
            new ParDef("@AV11CAESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV100CAETipoCAEEspecial",GXType.Int16,4,0)
            };
            Object[] prmP001Z22;
            // No @CAENroFim here, matching the text, which has no next-number clause. The alias
            // stays last, at index 5.
            prmP001Z22 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV49CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV49CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV92TipoEmissao",GXType.Int16,4,0) ,
            new ParDef("@AV60CFECAEFxaApelido",GXType.NVarChar,40,0)
            };
            Object[] prmP001Z23;
            // The count comes before the next number, the reverse of prmP001Z5, because P001Z23
            // sets the columns in that order and values bind in placeholder order. Swapping one
            // without the other writes each value into the wrong column.
            prmP001Z23 = new Object[] {
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP001Z24;
            prmP001Z24 = new Object[] {
            new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@FxaCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP001Z25;
            prmP001Z25 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            Object[] prmP001Z26;
            prmP001Z26 = new Object[] {
            new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            Object[] prmP001Z27;
            // Four values in the order of P001Z27's WHERE: RUC, type, series and number.
            prmP001Z27 = new Object[] {
            new ParDef("@AV36EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV10CAETipoCFE",GXType.Int16,3,0) ,
            new ParDef("@AV11CAESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV49CFENumero",GXType.Int32,7,0)
            };
            // Entries whose text is scmdbuf are the eight range and company-range reads;
            // getDynamicStatement supplies their SQL at the same position. The UPDATEs come in
            // identical pairs, so either member of a pair makes the same write. P001Z27 takes TOP
            // 1 after ordering by EmpCodigo. Among receipts of several branches with that RUC,
            // type, series and number, it therefore returns the one with the lowest company code.
            def= new CursorDef[] {
                new CursorDef("P001Z2", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpRuc], T1.[EmpLimiteCAE], T1.[EmpEmailResponsavel], T1.[EmpTxtLimiteCAE], T1.[EmpNomComercial], T2.[EmpRazSocial], T1.[EmpNomSucursal] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV16EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001Z3", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z3,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001Z4", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z4,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001Z5", "UPDATE [TCAE001Empresas] SET [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar, [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z5)
               ,new CursorDef("P001Z6", "UPDATE [TCAE001Empresas] SET [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar, [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z6)
               ,new CursorDef("P001Z7", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z7)
               ,new CursorDef("P001Z8", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z8)
               ,new CursorDef("P001Z9", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z9,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001Z10", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z10,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001Z11", "UPDATE [TCAE001Empresas] SET [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar, [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z11)
               ,new CursorDef("P001Z12", "UPDATE [TCAE001Empresas] SET [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar, [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z12)
               ,new CursorDef("P001Z13", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z13)
               ,new CursorDef("P001Z14", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z14)
               ,new CursorDef("P001Z15", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z15,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001Z16", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z16,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001Z17", "UPDATE [TCAE001Empresas] SET [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar, [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z17)
               ,new CursorDef("P001Z18", "UPDATE [TCAE001Empresas] SET [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar, [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z18)
               ,new CursorDef("P001Z19", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z19)
               ,new CursorDef("P001Z20", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z20)
               ,new CursorDef("P001Z21", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z21,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001Z22", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z22,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001Z23", "UPDATE [TCAE001Empresas] SET [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis, [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z23)
               ,new CursorDef("P001Z24", "UPDATE [TCAE001Empresas] SET [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis, [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z24)
               ,new CursorDef("P001Z25", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z25)
               ,new CursorDef("P001Z26", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Z26)
               ,new CursorDef("P001Z27", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV36EmpRUC) AND ([CFEtipo] = @AV10CAETipoCFE) AND ([CFESerie] = @AV11CAESerie) AND ([CFENumero] = @AV49CFENumero) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z27,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Only read positions have a case; a write position leaves buf untouched. Each case must
      /// follow its SELECT list column by column, and every nullable column is followed by its
      /// wasNull flag in the next buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P001Z2: eight columns and three null flags (EmpLimiteCAE, EmpEmailResponsavel,
               // EmpTxtLimiteCAE) fill buf[0] to buf[10]. EmpRuc is read as a fixed 12 characters.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  return;
               // P001Z3: thirteen columns plus flags for CAEDtaEnvMailLimite, CAETipoCAEEspecial
               // and CAEQtdNroDisponiveis make sixteen buffers. Dates are read with getGXDate, and
               // the range end lands in buf[2].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(8);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(10);
                  ((int[]) buf[12])[0] = rslt.getInt(11);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((int[]) buf[14])[0] = rslt.getInt(12);
                  ((string[]) buf[15])[0] = rslt.getVarchar(13);
                  return;
               // P001Z4: nine columns and two flags, for EmpCAETpoEmissao and
               // EmpCAEQtdNroDisponiveis, fill eleven buffers. The next number is in buf[3],
               // FxaCodigo in buf[6] and EmpCAENroIni in buf[10].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  ((int[]) buf[8])[0] = rslt.getInt(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((int[]) buf[10])[0] = rslt.getInt(9);
                  return;
               // P001Z9: like case 1, but column 10 is CAENroIni, read into buf[11], and
               // CAEDtaAutorizacao moves to buf[12].
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(8);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((int[]) buf[11])[0] = rslt.getInt(10);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(11);
                  ((int[]) buf[13])[0] = rslt.getInt(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((string[]) buf[15])[0] = rslt.getVarchar(13);
                  return;
               // P001Z10: the bounds sit in buf[4] (EmpCAENroFim) and buf[5] (EmpCAENroIni), and
               // the next number in buf[3].
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((long[]) buf[8])[0] = rslt.getLong(8);
                  ((int[]) buf[9])[0] = rslt.getInt(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  return;
               // P001Z15: CAESerie is read from column 3 into buf[2] and CAENroFim moves to
               // buf[3]; the rest matches case 1.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(8);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(10);
                  ((int[]) buf[12])[0] = rslt.getInt(11);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((int[]) buf[14])[0] = rslt.getInt(12);
                  ((string[]) buf[15])[0] = rslt.getVarchar(13);
                  return;
               // P001Z16 shares P001Z4's SELECT list, so this layout equals case 2.
               case 14 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  ((int[]) buf[8])[0] = rslt.getInt(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((int[]) buf[10])[0] = rslt.getInt(9);
                  return;
               // P001Z21: eleven columns and three flags make fourteen buffers, with CAESeq first
               // and CAERuc, a fixed 12 characters, in buf[10].
               case 19 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(7);
                  ((short[]) buf[9])[0] = rslt.getShort(8);
                  ((string[]) buf[10])[0] = rslt.getString(9, 12);
                  ((int[]) buf[11])[0] = rslt.getInt(10);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  ((string[]) buf[13])[0] = rslt.getVarchar(11);
                  return;
               // P001Z22: EmpCAENroFim is in buf[3], EmpCAENroIni in buf[4], and the next number
               // comes last, in buf[10].
               case 20 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((int[]) buf[8])[0] = rslt.getInt(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((int[]) buf[10])[0] = rslt.getInt(9);
                  return;
               // P001Z27: five columns, none checked for null. A match fills buf[0] with the
               // number and buf[4] with the company code.
               case 25 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
         }
      }

   }

}
