/*
 * Fills a synchronization response object (AV8SDTSincronizacionPDERetorno) and a handful of shared
 * fields from database rows and from the incoming request, one routine per piece of data. Each
 * routine clears returnInSub on entry. Only the permission check sets it to true, so the caller
 * can stop when syncing is refused. Several routines talk to each other only through instance
 * fields: the company lookup stores the partner key that the partner lookup then queries by, and
 * the dynamic-parameter routine expects its four Aux fields to be set before each call. Every
 * query loop ends when the cursor status reaches 101, and the cursor is closed after the loop.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class pnuc124 : GXProcedure
   {
      /// <summary>
      /// Copies CAE authorization rows for AV83CAERuc into the response's Cae collection. Type 2
      /// takes every row for the RUC. Type 3 filters the query by the entry sequence and VerDados
      /// value as well, and handles only the first row it gets. Other type values add nothing. A
      /// CAE is added only when it has at least one range row and its CAESeq is not already in the
      /// collection.
      /// </summary>
      protected void S138( )
      {
         /* 'CARREGACAE' Routine */
         returnInSub = false;
         // Full load: the outer loop visits every CAE row for the RUC, because readNext(16) runs
         // at the end of each pass.
         if ( AV52TipoSincronizacao == 2 )
         {
            /* Using cursor P00FB19 */
            pr_default.execute(16, new Object[] {AV83CAERuc});
            // Each pass reads the current cursor row into the A* fields. Columns with an n*
            // companion carry a separate null indicator.
            while ( (pr_default.getStatus(16) != 101) )
            {
               A30CAESeq = P00FB19_A30CAESeq[0];
               A469CAERuc = P00FB19_A469CAERuc[0];
               A148CAEId = P00FB19_A148CAEId[0];
               A155CAETipoCFE = P00FB19_A155CAETipoCFE[0];
               A149CAESerie = P00FB19_A149CAESerie[0];
               A150CAENroIni = P00FB19_A150CAENroIni[0];
               A151CAENroFim = P00FB19_A151CAENroFim[0];
               A152CAEDtaAutorizacao = P00FB19_A152CAEDtaAutorizacao[0];
               A153CAEDtaVencimento = P00FB19_A153CAEDtaVencimento[0];
               A1488CAEEspecial = P00FB19_A1488CAEEspecial[0];
               n1488CAEEspecial = P00FB19_n1488CAEEspecial[0];
               A2155CAENormaExoneracion = P00FB19_A2155CAENormaExoneracion[0];
               n2155CAENormaExoneracion = P00FB19_n2155CAENormaExoneracion[0];
               A1523CAEVerDados = P00FB19_A1523CAEVerDados[0];
               n1523CAEVerDados = P00FB19_n1523CAEVerDados[0];
               A1692CAETipoCAEEspecial = P00FB19_A1692CAETipoCAEEspecial[0];
               n1692CAETipoCAEEspecial = P00FB19_n1692CAETipoCAEEspecial[0];
               A1489CAECCECodigo = P00FB19_A1489CAECCECodigo[0];
               n1489CAECCECodigo = P00FB19_n1489CAECCECodigo[0];
               A1490CAECCEDescricao = P00FB19_A1490CAECCEDescricao[0];
               n1490CAECCEDescricao = P00FB19_n1490CAECCEDescricao[0];
               A1490CAECCEDescricao = P00FB19_A1490CAECCEDescricao[0];
               n1490CAECCEDescricao = P00FB19_n1490CAECCEDescricao[0];
               // Keep the sequence in AV65CAESeq for the duplicate check below. A30CAESeq is
               // overwritten as soon as the next cursor row is read.
               AV65CAESeq = A30CAESeq;
               AV28SDTSincronizacionPDERetorno_CAE = new SdtSDTSincronizacionPDERetorno_CAEItem(context);
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Empruc = A469CAERuc;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeseq = A30CAESeq;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeid = A148CAEId;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caetipocfe = A155CAETipoCFE;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeserie = A149CAESerie;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenroini = A150CAENroIni;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenrofim = A151CAENroFim;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caedtaautorizacao = A152CAEDtaAutorizacao;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caedtavencimento = A153CAEDtaVencimento;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeespecial = A1488CAEEspecial;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenormaexoneracion = A2155CAENormaExoneracion;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeverdados = A1523CAEVerDados;
               // The special-type and CCE fields are copied only when CAEEspecial is exactly "S".
               // For any other value they keep the defaults of the newly created item.
               if ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 )
               {
                  AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caetipoespecial = A1692CAETipoCAEEspecial;
                  // The CCE code and description go out only for special type 1. For other special
                  // types only Caetipoespecial is set.
                  if ( A1692CAETipoCAEEspecial == 1 )
                  {
                     AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeccecodigo = A1489CAECCECodigo;
                     AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeccedescricao = A1490CAECCEDescricao;
                  }
               }
               // AV155GXLvl1263 records whether the range query returned anything. It is reset to
               // 0 for each CAE so that one CAE's result never carries into the next.
               AV155GXLvl1263 = 0;
               /* Using cursor P00FB20 */
               pr_default.execute(17, new Object[] {A30CAESeq});
               // Every range row for this CAE becomes a Rango entry holding the range code, alias,
               // company code and start/end numbers.
               while ( (pr_default.getStatus(17) != 101) )
               {
                  A1560EmpCAETpoEmissao = P00FB20_A1560EmpCAETpoEmissao[0];
                  n1560EmpCAETpoEmissao = P00FB20_n1560EmpCAETpoEmissao[0];
                  A523FxaCodigo = P00FB20_A523FxaCodigo[0];
                  A525FxaApelido = P00FB20_A525FxaApelido[0];
                  A1382FsuEmpCodigo = P00FB20_A1382FsuEmpCodigo[0];
                  A500EmpCAENroIni = P00FB20_A500EmpCAENroIni[0];
                  A501EmpCAENroFim = P00FB20_A501EmpCAENroFim[0];
                  A1560EmpCAETpoEmissao = P00FB20_A1560EmpCAETpoEmissao[0];
                  n1560EmpCAETpoEmissao = P00FB20_n1560EmpCAETpoEmissao[0];
                  A525FxaApelido = P00FB20_A525FxaApelido[0];
                  A500EmpCAENroIni = P00FB20_A500EmpCAENroIni[0];
                  A501EmpCAENroFim = P00FB20_A501EmpCAENroFim[0];
                  AV155GXLvl1263 = 1;
                  AV30SDTSincronizacionPDERetorno_CAE_Rango = new SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem(context);
                  AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Fxacodigo = A523FxaCodigo;
                  AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Fxaapelido = A525FxaApelido;
                  AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcodigo = A1382FsuEmpCodigo;
                  AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcaenroini = A500EmpCAENroIni;
                  AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcaenrofim = A501EmpCAENroFim;
                  AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Rango.Add(AV30SDTSincronizacionPDERetorno_CAE_Rango, 0);
                  // Set on every range row. The check right after the loop clears it when no row
                  // was found, so after the loop it simply means "this CAE has at least one
                  // range".
                  AV114isTpoEmiConector = true;
                  pr_default.readNext(17);
               }
               pr_default.close(17);
               // Without this reset, a CAE with no ranges would inherit the true value left by the
               // previous CAE.
               if ( AV155GXLvl1263 == 0 )
               {
                  AV114isTpoEmiConector = false;
               }
               // Linear scan of the response's Cae collection for an item with the same CAESeq.
               // Item() is used 1-based here: the index runs from 1 up to and including Count, and
               // an empty collection skips the loop.
               AV64isExisteCAE = false;
               AV156GXV7 = 1;
               // With n items already in the collection, each CAE costs up to n comparisons.
               // Loading many CAEs therefore grows quadratically.
               while ( AV156GXV7 <= AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Count )
               {
                  AV63AuxSDTSincronizacionPDERetorno_CAE = ((SdtSDTSincronizacionPDERetorno_CAEItem)AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Item(AV156GXV7));
                  if ( AV65CAESeq == AV63AuxSDTSincronizacionPDERetorno_CAE.gxTpr_Caeseq )
                  {
                     AV64isExisteCAE = true;
                     break;
                  }
                  AV156GXV7 = (int)(AV156GXV7+1);
               }
               // Two conditions must both hold: the CAE is not a duplicate and it has at least one
               // range. When it is added, isSincronizar is raised so the caller knows the response
               // holds something to sync.
               if ( ! AV64isExisteCAE && AV114isTpoEmiConector )
               {
                  AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Add(AV28SDTSincronizacionPDERetorno_CAE, 0);
                  AV38isSincronizar = true;
               }
               pr_default.readNext(16);
            }
            pr_default.close(16);
         }
         // Incremental load: the query is narrowed by the entry sequence, the entry VerDados value
         // and the RUC. The per-row handling below repeats the type-2 steps.
         if ( AV52TipoSincronizacao == 3 )
         {
            /* Using cursor P00FB21 */
            pr_default.execute(18, new Object[] {AV84EntradaCAESeq, AV74EntradaCAEVerDados, AV83CAERuc});
            // The loop body ends with break and never calls readNext(18). At most one CAE row is
            // processed even if the query matches several.
            while ( (pr_default.getStatus(18) != 101) )
            {
               A30CAESeq = P00FB21_A30CAESeq[0];
               A1523CAEVerDados = P00FB21_A1523CAEVerDados[0];
               n1523CAEVerDados = P00FB21_n1523CAEVerDados[0];
               A469CAERuc = P00FB21_A469CAERuc[0];
               A148CAEId = P00FB21_A148CAEId[0];
               A155CAETipoCFE = P00FB21_A155CAETipoCFE[0];
               A149CAESerie = P00FB21_A149CAESerie[0];
               A150CAENroIni = P00FB21_A150CAENroIni[0];
               A151CAENroFim = P00FB21_A151CAENroFim[0];
               A152CAEDtaAutorizacao = P00FB21_A152CAEDtaAutorizacao[0];
               A153CAEDtaVencimento = P00FB21_A153CAEDtaVencimento[0];
               A1488CAEEspecial = P00FB21_A1488CAEEspecial[0];
               n1488CAEEspecial = P00FB21_n1488CAEEspecial[0];
               A2155CAENormaExoneracion = P00FB21_A2155CAENormaExoneracion[0];
               n2155CAENormaExoneracion = P00FB21_n2155CAENormaExoneracion[0];
               A1692CAETipoCAEEspecial = P00FB21_A1692CAETipoCAEEspecial[0];
               n1692CAETipoCAEEspecial = P00FB21_n1692CAETipoCAEEspecial[0];
               A1489CAECCECodigo = P00FB21_A1489CAECCECodigo[0];
               n1489CAECCECodigo = P00FB21_n1489CAECCECodigo[0];
               A1490CAECCEDescricao = P00FB21_A1490CAECCEDescricao[0];
               n1490CAECCEDescricao = P00FB21_n1490CAECCEDescricao[0];
               A1490CAECCEDescricao = P00FB21_A1490CAECCEDescricao[0];
               n1490CAECCEDescricao = P00FB21_n1490CAECCEDescricao[0];
               AV65CAESeq = A30CAESeq;
               AV28SDTSincronizacionPDERetorno_CAE = new SdtSDTSincronizacionPDERetorno_CAEItem(context);
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Empruc = A469CAERuc;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeseq = A30CAESeq;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeid = A148CAEId;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caetipocfe = A155CAETipoCFE;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeserie = A149CAESerie;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenroini = A150CAENroIni;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenrofim = A151CAENroFim;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caedtaautorizacao = A152CAEDtaAutorizacao;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caedtavencimento = A153CAEDtaVencimento;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeespecial = A1488CAEEspecial;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caenormaexoneracion = A2155CAENormaExoneracion;
               AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeverdados = A1523CAEVerDados;
               if ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 )
               {
                  AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caetipoespecial = A1692CAETipoCAEEspecial;
                  if ( A1692CAETipoCAEEspecial == 1 )
                  {
                     AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeccecodigo = A1489CAECCECodigo;
                     AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Caeccedescricao = A1490CAECCEDescricao;
                  }
               }
               AV158GXLvl1330 = 0;
               /* Using cursor P00FB22 */
               pr_default.execute(19, new Object[] {A30CAESeq});
               while ( (pr_default.getStatus(19) != 101) )
               {
                  A1560EmpCAETpoEmissao = P00FB22_A1560EmpCAETpoEmissao[0];
                  n1560EmpCAETpoEmissao = P00FB22_n1560EmpCAETpoEmissao[0];
                  A523FxaCodigo = P00FB22_A523FxaCodigo[0];
                  A525FxaApelido = P00FB22_A525FxaApelido[0];
                  A1382FsuEmpCodigo = P00FB22_A1382FsuEmpCodigo[0];
                  A500EmpCAENroIni = P00FB22_A500EmpCAENroIni[0];
                  A501EmpCAENroFim = P00FB22_A501EmpCAENroFim[0];
                  A1560EmpCAETpoEmissao = P00FB22_A1560EmpCAETpoEmissao[0];
                  n1560EmpCAETpoEmissao = P00FB22_n1560EmpCAETpoEmissao[0];
                  A525FxaApelido = P00FB22_A525FxaApelido[0];
                  A500EmpCAENroIni = P00FB22_A500EmpCAENroIni[0];
                  A501EmpCAENroFim = P00FB22_A501EmpCAENroFim[0];
                  AV158GXLvl1330 = 1;
                  AV30SDTSincronizacionPDERetorno_CAE_Rango = new SdtSDTSincronizacionPDERetorno_CAEItem_RangoItem(context);
                  AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Fxacodigo = A523FxaCodigo;
                  AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Fxaapelido = A525FxaApelido;
                  AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcodigo = A1382FsuEmpCodigo;
                  AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcaenroini = A500EmpCAENroIni;
                  AV30SDTSincronizacionPDERetorno_CAE_Rango.gxTpr_Empcaenrofim = A501EmpCAENroFim;
                  AV28SDTSincronizacionPDERetorno_CAE.gxTpr_Rango.Add(AV30SDTSincronizacionPDERetorno_CAE_Rango, 0);
                  AV114isTpoEmiConector = true;
                  pr_default.readNext(19);
               }
               pr_default.close(19);
               if ( AV158GXLvl1330 == 0 )
               {
                  AV114isTpoEmiConector = false;
               }
               AV64isExisteCAE = false;
               AV159GXV8 = 1;
               while ( AV159GXV8 <= AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Count )
               {
                  AV63AuxSDTSincronizacionPDERetorno_CAE = ((SdtSDTSincronizacionPDERetorno_CAEItem)AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Item(AV159GXV8));
                  if ( AV65CAESeq == AV63AuxSDTSincronizacionPDERetorno_CAE.gxTpr_Caeseq )
                  {
                     AV64isExisteCAE = true;
                     break;
                  }
                  AV159GXV8 = (int)(AV159GXV8+1);
               }
               if ( ! AV64isExisteCAE && AV114isTpoEmiConector )
               {
                  AV8SDTSincronizacionPDERetorno.gxTpr_Cae.Add(AV28SDTSincronizacionPDERetorno_CAE, 0);
                  AV38isSincronizar = true;
               }
               // Leaves after the first row. The cursor is still closed on the next line.
               break;
            }
            pr_default.close(18);
         }
      }

      /// <summary>
      /// Loads the Base64 content of the file for AV15RepCodigo into AV16RepBase64, using only the
      /// first matching row.
      /// </summary>
      protected void S148( )
      {
         /* 'CARREGAREPARTICAO' Routine */
         returnInSub = false;
         // Cleared first, so a code with no matching row returns an empty string rather than the
         // previous file's content.
         AV16RepBase64 = "";
         /* Using cursor P00FB23 */
         pr_default.execute(20, new Object[] {AV15RepCodigo});
         // Fills the Rep* and ReqArq* fields from the row. Only ReqArqTipo, ReqArqBase64 and
         // RepArquivo are used afterwards.
         while ( (pr_default.getStatus(20) != 101) )
         {
            A193RepCodigo = P00FB23_A193RepCodigo[0];
            A196RepNome = P00FB23_A196RepNome[0];
            n196RepNome = P00FB23_n196RepNome[0];
            A341RepExtArquivo = P00FB23_A341RepExtArquivo[0];
            n341RepExtArquivo = P00FB23_n341RepExtArquivo[0];
            A1536ReqArqTipo = P00FB23_A1536ReqArqTipo[0];
            n1536ReqArqTipo = P00FB23_n1536ReqArqTipo[0];
            A1535ReqArqBase64 = P00FB23_A1535ReqArqBase64[0];
            n1535ReqArqBase64 = P00FB23_n1535ReqArqBase64[0];
            A194RepTipo = P00FB23_A194RepTipo[0];
            A195RepArquivo = P00FB23_A195RepArquivo[0];
            n195RepArquivo = P00FB23_n195RepArquivo[0];
            // Type 1 means the Base64 text is already stored in the row and is used as is.
            if ( A1536ReqArqTipo == 1 )
            {
               AV16RepBase64 = A1535ReqArqBase64;
            }
            else
            {
               // For any other type, pnuc098 receives RepArquivo and writes AV16RepBase64 through
               // a ref parameter. GXt_char2 is a scratch ref argument, and its result is not used
               // here.
               GXt_char2 = "";
               new pnuc098(context).execute( A195RepArquivo, ref  GXt_char2, ref  AV16RepBase64) ;
            }
            // Only the first row matters, so the loop exits without reading further.
            break;
         }
         pr_default.close(20);
      }

      /// <summary>
      /// Copies the environment value (EsqAmbiente) of the first company row for AV19EmpRuc onto
      /// the response company item AV102.
      /// </summary>
      protected void S2113( )
      {
         /* 'CARREGASINSUCURSAL' Routine */
         returnInSub = false;
         /* Using cursor P00FB24 */
         pr_default.execute(21, new Object[] {AV19EmpRuc});
         while ( (pr_default.getStatus(21) != 101) )
         {
            A240EmpEsqCodigo = P00FB24_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P00FB24_n240EmpEsqCodigo[0];
            A156EmpRuc = P00FB24_A156EmpRuc[0];
            A497EsqAmbiente = P00FB24_A497EsqAmbiente[0];
            n497EsqAmbiente = P00FB24_n497EsqAmbiente[0];
            A497EsqAmbiente = P00FB24_A497EsqAmbiente[0];
            n497EsqAmbiente = P00FB24_n497EsqAmbiente[0];
            // If no row matches, the company item keeps whatever Esqambiente it already had.
            AV102SDTSincronizacionPDERetorno_Empresa.gxTpr_Esqambiente = A497EsqAmbiente;
            break;
         }
         pr_default.close(21);
      }

      /// <summary>
      /// Reads the access key and partner key of the first row for AV26EmpCodigo into
      /// AV59EmpChaveAcesso and AV58EmpChaveParceiro.
      /// </summary>
      protected void S168( )
      {
         /* 'CARREGAEMPRESA' Routine */
         returnInSub = false;
         /* Using cursor P00FB25 */
         pr_default.execute(22, new Object[] {AV26EmpCodigo});
         while ( (pr_default.getStatus(22) != 101) )
         {
            A169ProCodigo = P00FB25_A169ProCodigo[0];
            A1EmpCodigo = P00FB25_A1EmpCodigo[0];
            A507EmpChaveAcesso = P00FB25_A507EmpChaveAcesso[0];
            A508EmpChaveParceiro = P00FB25_A508EmpChaveParceiro[0];
            A507EmpChaveAcesso = P00FB25_A507EmpChaveAcesso[0];
            // These fields are not cleared beforehand. When no row matches, they keep the values
            // from an earlier call. S188 looks up the partner by AV58EmpChaveParceiro, so it
            // depends on this routine having run first.
            AV59EmpChaveAcesso = A507EmpChaveAcesso;
            AV58EmpChaveParceiro = A508EmpChaveParceiro;
            break;
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Finds the VerDados value of the branch with code AV26EmpCodigo in the incoming request's
      /// Sucursais list.
      /// </summary>
      protected void S158( )
      {
         /* 'CARREGAVERDADOS' Routine */
         returnInSub = false;
         // Result is 0 when the list is empty or no branch has that company code.
         AV92SDT_EmpSucVerDados = 0;
         AV163GXV9 = 1;
         // The list is scanned 1-based, from 1 through Count, and the first match wins. For
         // example, with branches whose codes are 5, 7, 7, a search for 7 stops at the second
         // entry.
         while ( AV163GXV9 <= AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Sucursais.Count )
         {
            AV91AuxSDTSincronizacionPDE_Sucursal = ((SdtSDTSincronizacionPDE_Datos_Sucursal)AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Sucursais.Item(AV163GXV9));
            if ( AV91AuxSDTSincronizacionPDE_Sucursal.gxTpr_Empcodigo == AV26EmpCodigo )
            {
               AV92SDT_EmpSucVerDados = AV91AuxSDTSincronizacionPDE_Sucursal.gxTpr_Empsucverdados;
               break;
            }
            AV163GXV9 = (int)(AV163GXV9+1);
         }
      }

      /// <summary>
      /// Adds one dynamic-parameter entry to the response, built from the four Aux fields: type,
      /// key, field and value.
      /// </summary>
      protected void S178( )
      {
         /* 'CARREGAPARAMETROSDINAMICOS' Routine */
         returnInSub = false;
         AV107SDTSincronizacionPDERetorno_ParametrosDinamicos = new SdtSDTSincronizacionPDERetorno_ParametrosDinamicosItem(context);
         AV107SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Tipo = AV108AuxTipoParametroDinamico;
         AV107SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Chave = AV111AuxParDinamicoChave;
         AV107SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Campo = AV112AuxParDinamicoCampo;
         AV107SDTSincronizacionPDERetorno_ParametrosDinamicos.gxTpr_Valor = AV113AuxParDinamicoValor;
         // The entry is a new object on every call, so each call appends its own item instead of
         // changing an earlier one.
         AV8SDTSincronizacionPDERetorno.gxTpr_Parametrosdinamicos.Add(AV107SDTSincronizacionPDERetorno_ParametrosDinamicos, 0);
         // The Aux fields are reset to 0 and empty strings after use. A caller that skips setting
         // one of them before the next call sends these blank values.
         AV108AuxTipoParametroDinamico = 0;
         AV111AuxParDinamicoChave = "";
         AV112AuxParDinamicoCampo = "";
         AV113AuxParDinamicoValor = "";
      }

      /// <summary>
      /// Decides whether this PDE may sync. When it may not, the response header gets an error
      /// description and returnInSub is set to true.
      /// </summary>
      protected void S231( )
      {
         /* 'VERIFICASEPODESINCRONIZAR' Routine */
         returnInSub = false;
         AV119isNaoPodeSincronizar = false;
         // Sync type 1 always blocks the sync. It also raises the header's Isinativar flag.
         if ( AV52TipoSincronizacao == 1 )
         {
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Isinativar = true;
            AV119isNaoPodeSincronizar = true;
         }
         // A PDE state of 2 blocks the sync as well, but does not set Isinativar.
         if ( AV104PdeEstado == 2 )
         {
            AV119isNaoPodeSincronizar = true;
         }
         if ( AV119isNaoPodeSincronizar )
         {
            // Errorcode is written as 0 in the refused case too. The refusal shows up through
            // Errordsc and the returnInSub flag.
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = 0;
            GXt_char2 = "";
            new pcfe025(context ).execute(  760L,  0L, out  GXt_char2) ;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = GXt_char2;
            // Signals the caller to stop its current sequence of routines. This is the only
            // routine here that sets returnInSub to true.
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Asks pnuc314 whether the connector of PDE AV9PdeCodigo may be updated, and copies the
      /// answer into the header's Isatualizarconector flag.
      /// </summary>
      protected void S241( )
      {
         /* 'VERIFICASEPODEATUALIZARCONECTOR' Routine */
         returnInSub = false;
         // The current value is copied into GXt_boolean4 first, but the out parameter replaces it,
         // so the header always gets pnuc314's answer.
         GXt_boolean4 = AV116isPodeAtualizar;
         new pnuc314(context ).execute(  AV9PdeCodigo, out  GXt_boolean4) ;
         AV116isPodeAtualizar = GXt_boolean4;
         AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Isatualizarconector = AV116isPodeAtualizar;
      }

      /// <summary>
      /// Reads the SocProdutosBmsCore value of the first partner row whose key matches
      /// AV58EmpChaveParceiro.
      /// </summary>
      protected void S188( )
      {
         /* 'CARREGASOCIO' Routine */
         returnInSub = false;
         /* Using cursor P00FB26 */
         pr_default.execute(23, new Object[] {AV58EmpChaveParceiro});
         while ( (pr_default.getStatus(23) != 101) )
         {
            A1575SocClaveSocio = P00FB26_A1575SocClaveSocio[0];
            A2503SocProdutosBmsCore = P00FB26_A2503SocProdutosBmsCore[0];
            n2503SocProdutosBmsCore = P00FB26_n2503SocProdutosBmsCore[0];
            A1574SocSequencial = P00FB26_A1574SocSequencial[0];
            // With no matching row, AV132SocProdutosBmsCore keeps its earlier value. The nullable
            // column's indicator is read but not checked before copying.
            AV132SocProdutosBmsCore = A2503SocProdutosBmsCore;
            break;
         }
         pr_default.close(23);
      }

      /// <summary>
      /// Releases resources when the procedure finishes: cursors first, then the database
      /// connections, but only when this procedure is the main program, and finally the application
      /// exit.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // A procedure called from another one shares its caller's connections, so it leaves them
         // open for the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Does nothing here. The routines above close each cursor right after its loop.
      /// </summary>
      protected override void CloseCursors( )
      {
      }

   }

}
