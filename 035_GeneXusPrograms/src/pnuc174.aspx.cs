/*
 * Runs steps of an import job on an XML payload kept in the shared field AV54XML: S201 validates
 * the envelopes parsed from it and submits their CFEs, S221 handles a report payload, and S261
 * hands the payload with a generated file name to pcfe001. The routines share state through class
 * fields rather than parameters, reading values such as AV12EmpRuc, AV8EmpCodigo,
 * AV216EmpSucCodDGICollection and AV17FilSequencial that must be set before they run. They write
 * failure and success counters, AV80StatusImportacaoArquivo, AV10ErrorCode and AV11ErrorDsc, and
 * append summary rows to AV220SDTEmailImportacoes. Every call to another S routine is followed by
 * a returnInSub check, so a routine that sets that flag ends its caller at once.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public partial class pnuc174 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Uses the origin flag of AV54XML to pick a parser, checks each parsed envelope against the
      /// company RUC and the allowed branch codes, and drops each CFE whose company, type, series
      /// and number already match a stored row. It then submits the rest, records one usage entry
      /// per submitted CFE and updates stored status from the submission result. Any exception
      /// inside the try ends in error code 101.
      /// </summary>
      protected void S201( )
      {
         /* 'PROCESSARCFE' Routine */
         returnInSub = false;
         // pnuc717 takes AV54XML by reference, so it runs before the origin is read and before any
         // parser sees the payload; it sits outside the try, so an exception from it is not caught
         // here.
         new pnuc717(context ).execute( ref  AV54XML) ;
         try
         {
            new pnuc617(context ).execute(  AV54XML, out  AV226CFEXMLOrigem) ;
            // Only origins 1 and 2 have a parser; any other value leaves AV35SDTImportacaoXML and
            // AV38isErro holding whatever they held before this call.
            if ( AV226CFEXMLOrigem == 1 )
            {
               new pcfe119(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV54XML, out  AV35SDTImportacaoXML, out  AV38isErro) ;
            }
            else if ( AV226CFEXMLOrigem == 2 )
            {
               new pcfe167(context ).execute(  AV8EmpCodigo,  AV12EmpRuc,  AV54XML, out  AV35SDTImportacaoXML, out  AV38isErro) ;
            }
            if ( AV38isErro )
            {
               AV197isErroImportacao = true;
               AV38isErro = true;
               // The message for code 117 serves as a template and the message for AV10ErrorCode
               // is formatted into its first argument; the same two-step build repeats for each
               // error below, with GXt_char2 as a scratch out-parameter.
               GXt_char2 = AV11ErrorDsc;
               new pcfe025(context ).execute(  117,  0, out  GXt_char2) ;
               AV11ErrorDsc = GXt_char2;
               AV10ErrorCode = 119;
               GXt_char2 = AV11ErrorDsc;
               new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
               AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, GXt_char2, "", "", "", "", "", "", "", "");
               // When S271 leaves returnInSub set, this routine stops here and the failure is not
               // counted.
               S271 ();
               if (returnInSub) return;
               AV109qtdCFEImpFalha = (int)(AV109qtdCFEImpFalha+1);
            }
            else
            {
               // An empty envelope list goes to the else branch further down, which reports code
               // 111 and sets status 4.
               if ( AV35SDTImportacaoXML.gxTpr_Sdt.Count != 0 )
               {
                  AV38isErro = false;
                  // Collections are read by position from 1 to Count, so every loop counter here
                  // starts at 1.
                  AV290GXV21 = 1;
                  while ( AV290GXV21 <= AV35SDTImportacaoXML.gxTpr_Sdt.Count )
                  {
                     AV36SDTEnvioCFE = ((SdtSDTEnvioCFE)AV35SDTImportacaoXML.gxTpr_Sdt.Item(AV290GXV21));
                     AV38isErro = false;
                     // The return object and the queue of accepted CFEs are created fresh for each
                     // envelope, so CFEs from one envelope are never submitted with another.
                     AV44SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
                     AV227auxSDTEnvioCFE = new SdtSDTEnvioCFE(context);
                     AV43CFEEmpCodigo = AV36SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
                     // This compares the RUC of the parsed file, not of the envelope, so it gives
                     // the same result for every envelope in the list; setting AV38isErro keeps
                     // the envelope's CFEs out of the submission step.
                     if ( StringUtil.StrCmp(AV35SDTImportacaoXML.gxTpr_Rucemisor, AV12EmpRuc) != 0 )
                     {
                        AV197isErroImportacao = true;
                        AV38isErro = true;
                        GXt_char2 = AV11ErrorDsc;
                        new pcfe025(context ).execute(  117,  0, out  GXt_char2) ;
                        AV11ErrorDsc = GXt_char2;
                        AV10ErrorCode = 121;
                        GXt_char2 = AV238AuxErrorDsc;
                        new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                        AV238AuxErrorDsc = GXt_char2;
                        // The file RUC and the company RUC are formatted into the code-121
                        // message, and that text is then formatted into the code-117 message.
                        AV238AuxErrorDsc = StringUtil.Format( AV238AuxErrorDsc, AV35SDTImportacaoXML.gxTpr_Rucemisor, AV12EmpRuc, "", "", "", "", "", "", "");
                        AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV238AuxErrorDsc, "", "", "", "", "", "", "", "");
                        S271 ();
                        if (returnInSub) return;
                        AV109qtdCFEImpFalha = (int)(AV109qtdCFEImpFalha+1);
                     }
                     // A position above zero is treated as found, in line with the 1-based
                     // indexing of these collections; the branch code read from the envelope
                     // header must be one of the codes in AV216EmpSucCodDGICollection.
                     if ( ! ( AV216EmpSucCodDGICollection.IndexOf(AV36SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal) > 0 ) )
                     {
                        AV197isErroImportacao = true;
                        AV239AuxEmpSucCodDGICollection = "";
                        AV291GXV22 = 1;
                        while ( AV291GXV22 <= AV216EmpSucCodDGICollection.Count )
                        {
                           AV240EmpSucCodDGI = AV216EmpSucCodDGICollection.GetNumeric(AV291GXV22);
                           AV239AuxEmpSucCodDGICollection = AV239AuxEmpSucCodDGICollection + ",";
                           // Str pads each code to width 4 and Trim removes that padding before it
                           // is appended.
                           AV239AuxEmpSucCodDGICollection += StringUtil.Trim( StringUtil.Str( (decimal)(AV240EmpSucCodDGI), 4, 0));
                           AV291GXV22 = (int)(AV291GXV22+1);
                        }
                        // Every code was preceded by a comma, so codes 3 and 12 give ",3,12", and
                        // taking from position 2 drops the leading comma to leave "3,12"; an empty
                        // collection leaves an empty string.
                        AV239AuxEmpSucCodDGICollection = StringUtil.Substring( AV239AuxEmpSucCodDGICollection, 2, StringUtil.Len( AV239AuxEmpSucCodDGICollection));
                        AV38isErro = true;
                        GXt_char2 = AV11ErrorDsc;
                        new pcfe025(context ).execute(  117,  0, out  GXt_char2) ;
                        AV11ErrorDsc = GXt_char2;
                        AV10ErrorCode = 122;
                        GXt_char2 = AV238AuxErrorDsc;
                        new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                        AV238AuxErrorDsc = GXt_char2;
                        AV238AuxErrorDsc = StringUtil.Format( AV238AuxErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV36SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal), 4, 0)), AV239AuxEmpSucCodDGICollection, "", "", "", "", "", "", "");
                        AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV238AuxErrorDsc, "", "", "", "", "", "", "", "");
                        S271 ();
                        if (returnInSub) return;
                        AV109qtdCFEImpFalha = (int)(AV109qtdCFEImpFalha+1);
                     }
                     // Only an envelope that passed both checks reaches this block; its header is
                     // copied once and its CFEs are then added to the queue one at a time.
                     if ( ! AV38isErro )
                     {
                        AV227auxSDTEnvioCFE.gxTpr_Encabezado = AV36SDTEnvioCFE.gxTpr_Encabezado;
                        AV292GXV23 = 1;
                        while ( AV292GXV23 <= AV36SDTEnvioCFE.gxTpr_Cfe.Count )
                        {
                           AV39SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV36SDTEnvioCFE.gxTpr_Cfe.Item(AV292GXV23));
                           AV41CFETipo = AV39SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
                           AV40CFESerie = AV39SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
                           AV42CFENumero = AV39SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
                           // The flag is reset for each CFE so a rejected CFE does not block the
                           // ones after it.
                           AV38isErro = false;
                           /* Using cursor P00K213 */
                           pr_default.execute(11, new Object[] {AV43CFEEmpCodigo, AV41CFETipo, AV40CFESerie, AV42CFENumero});
                           // Cursor 11 looks up the company, type, series and number of the CFE;
                           // the body breaks after its first row, so it runs at most once.
                           while ( (pr_default.getStatus(11) != 101) )
                           {
                              A28CFENumero = P00K213_A28CFENumero[0];
                              A27CFESerie = P00K213_A27CFESerie[0];
                              A26CFEtipo = P00K213_A26CFEtipo[0];
                              A1EmpCodigo = P00K213_A1EmpCodigo[0];
                              A29CFEStatus = P00K213_A29CFEStatus[0];
                              // A matching row rejects this CFE: the error goes to pcfe005 with
                              // the CFE key and AV262Pgmname, and a summary row carrying the
                              // stored status A29CFEStatus is added to AV220SDTEmailImportacoes.
                              AV197isErroImportacao = true;
                              AV38isErro = true;
                              GXt_char2 = AV11ErrorDsc;
                              new pcfe025(context ).execute(  117,  0, out  GXt_char2) ;
                              AV11ErrorDsc = GXt_char2;
                              AV10ErrorCode = 902;
                              GXt_char2 = AV11ErrorDsc;
                              new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                              AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, GXt_char2, "", "", "", "", "", "", "", "");
                              new pcfe005(context ).execute(  AV43CFEEmpCodigo,  AV41CFETipo,  AV40CFESerie,  AV42CFENumero,  "",  "",  "",  AV262Pgmname,  15,  1,  AV10ErrorCode,  AV11ErrorDsc,  1) ;
                              AV222TblSobre = new SdtSDTEmailImportacoes_SobreItem(context);
                              // The summary names the unpacked file when
                              // AV110NomArquivoDescompactado is not blank after RTrim and falls
                              // back to AV63FileName otherwise; S221 makes the same choice.
                              if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110NomArquivoDescompactado)) )
                              {
                                 AV222TblSobre.gxTpr_Nomearquivo = AV110NomArquivoDescompactado;
                              }
                              else
                              {
                                 AV222TblSobre.gxTpr_Nomearquivo = AV63FileName;
                              }
                              AV222TblSobre.gxTpr_Tipo = gxdomaintpcomprovante.getDescription(context,(short)AV41CFETipo);
                              AV222TblSobre.gxTpr_Serie = StringUtil.Trim( AV40CFESerie);
                              AV222TblSobre.gxTpr_Numero = StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFENumero), 7, 0));
                              AV222TblSobre.gxTpr_Estado = gxdomainstatuscfe.getDescription(context,(short)A29CFEStatus);
                              // The return text is the code written with Str width 3 and trimmed,
                              // then " - ", then the built description.
                              AV222TblSobre.gxTpr_Retorno = StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + AV11ErrorDsc;
                              AV220SDTEmailImportacoes.gxTpr_Sobre.Add(AV222TblSobre, 0);
                              AV109qtdCFEImpFalha = (int)(AV109qtdCFEImpFalha+1);
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(11);
                           if ( ! AV38isErro )
                           {
                              // Each accepted CFE is stamped with AV17FilSequencial before it
                              // joins the queue.
                              AV39SDTEnvioCFE_CFE.gxTpr_Cfefilseqorigem = AV17FilSequencial;
                              AV227auxSDTEnvioCFE.gxTpr_Cfe.Add(AV39SDTEnvioCFE_CFE, 0);
                           }
                           AV292GXV23 = (int)(AV292GXV23+1);
                        }
                     }
                  // When every CFE of the envelope was rejected the queue is empty, so nothing is
                  // submitted and no usage is recorded for it.
                  if ( 0 == AV227auxSDTEnvioCFE.gxTpr_Cfe.Count )
                  {
                  }
                  else
                  {
                     // pcfe097 receives the queue and the return object by reference, so both may
                     // change before usage is recorded and before pcfe092 runs.
                     new pcfe097(context ).execute(  AV8EmpCodigo,  AV12EmpRuc, ref  AV227auxSDTEnvioCFE, ref  AV44SDTEnvioCFERetorno) ;
                     AV294GXV24 = 1;
                     while ( AV294GXV24 <= AV227auxSDTEnvioCFE.gxTpr_Cfe.Count )
                     {
                        AV228auxSDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV227auxSDTEnvioCFE.gxTpr_Cfe.Item(AV294GXV24));
                        // Cfestatusacuse is set to 1 on each queued CFE before the queue is passed
                        // to pcfe092.
                        AV228auxSDTEnvioCFE_CFE.gxTpr_Cfestatusacuse = 1;
                        // The company codes sharing the envelope header's RUC are collected again
                        // for each CFE; clearing first keeps codes from an earlier pass out of the
                        // list.
                        AV247EmpCodigoCollection.Clear();
                        /* Using cursor P00K214 */
                        pr_default.execute(12, new Object[] {AV227auxSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc});
                        while ( (pr_default.getStatus(12) != 101) )
                        {
                           A156EmpRuc = P00K214_A156EmpRuc[0];
                           A1EmpCodigo = P00K214_A1EmpCodigo[0];
                           AV247EmpCodigoCollection.Add(A1EmpCodigo, 0);
                           pr_default.readNext(12);
                        }
                        pr_default.close(12);
                        // Cursor 13 is built at run time from that list, and only its first row is
                        // read for the partner key; when no row comes back, AV248EmpChaveParceiro
                        // keeps the value it already held.
                        pr_default.dynParam(13, new Object[]{ new Object[]{
                                                             A1EmpCodigo ,
                                                             AV247EmpCodigoCollection ,
                                                             A508EmpChaveParceiro } ,
                                                             new int[]{
                                                             4
                                                             }
                                                             });
                        /* Using cursor P00K215 */
                        pr_default.execute(13);
                        while ( (pr_default.getStatus(13) != 101) )
                        {
                           A508EmpChaveParceiro = P00K215_A508EmpChaveParceiro[0];
                           A1EmpCodigo = P00K215_A1EmpCodigo[0];
                           A169ProCodigo = P00K215_A169ProCodigo[0];
                           AV248EmpChaveParceiro = A508EmpChaveParceiro;
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        pr_default.close(13);
                        AV249BMSCoreItemProdutoIdExterno = "imp_xml";
                        // The usage key joins the fixed item id, company code, type, series and
                        // number with no separator, each number through Str and Trim; company 5,
                        // type 101, series "A" and number 1234 give "imp_xml5101A1234", which
                        // pnuc046 turns into the hash stored on the usage record.
                        AV250keyHash = StringUtil.Trim( AV249BMSCoreItemProdutoIdExterno) + StringUtil.Trim( StringUtil.Str( (decimal)(AV227auxSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo), 10, 0)) + StringUtil.Trim( StringUtil.Str( (decimal)(AV228auxSDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe), 3, 0)) + StringUtil.Trim( AV228auxSDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie) + StringUtil.Trim( StringUtil.Str( (decimal)(AV228auxSDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro), 7, 0));
                        new pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV250keyHash), out  AV245ConsumoHash) ;
                        AV244SDTConsumo = new SdtSDTConsumo(context);
                        AV244SDTConsumo.gxTpr_Hash = AV245ConsumoHash;
                        AV244SDTConsumo.gxTpr_Itemprodutoidexterno = AV249BMSCoreItemProdutoIdExterno;
                        AV244SDTConsumo.gxTpr_Seriedocumento = AV228auxSDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
                        AV244SDTConsumo.gxTpr_Numerodocumento = AV228auxSDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
                        AV244SDTConsumo.gxTpr_Unidademedidaidexterno = "documento";
                        AV244SDTConsumo.gxTpr_Clientefinal = (short)(AV227auxSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo);
                        AV244SDTConsumo.gxTpr_Quantidade = 1;
                        AV244SDTConsumo.gxTpr_Cobrarrequisicao = true;
                        AV244SDTConsumo.gxTpr_Tiporequisicao = 33;
                        AV244SDTConsumo.gxTpr_Chaveparceiro = AV248EmpChaveParceiro;
                        // One usage record with quantity 1 is passed to registraconsumo for each
                        // queued CFE, together with AV262Pgmname.
                        new registraconsumo(context ).execute( ref  AV244SDTConsumo,  AV262Pgmname, out  AV246isGravou) ;
                        AV294GXV24 = (int)(AV294GXV24+1);
                     }
                     // pcfe092 takes the send mode AV48EmpFormaEnvio and the queue, and the
                     // Listacfe of AV44SDTEnvioCFERetorno after this call drives the loop below.
                     new pcfe092(context ).execute(  AV48EmpFormaEnvio, ref  AV227auxSDTEnvioCFE, out  AV49SdtCFeLote, ref  AV44SDTEnvioCFERetorno) ;
                     AV297GXV25 = 1;
                     while ( AV297GXV25 <= AV44SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
                     {
                        AV46ItemListaCFE = ((SdtSDTEnvioCFERetorno_CFE)AV44SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV297GXV25));
                        AV85CFERetorno = "¡CFE importado correctamente!";
                        // Each returned CFE is logged with the fixed text and code 100 under
                        // AV8EmpCodigo, while the stored-row update below uses the company code
                        // from the envelope header.
                        new pcfe005(context ).execute(  AV8EmpCodigo,  AV46ItemListaCFE.gxTpr_Cfetipo,  AV46ItemListaCFE.gxTpr_Cfeserie,  AV46ItemListaCFE.gxTpr_Cfenro,  "",  "",  "",  AV262Pgmname,  15,  1,  100,  AV85CFERetorno,  3) ;
                        // pcfe116 is asked for the status only when AV199StatusDGI is 1; any other
                        // value gives 0, which always leads to the else branch below.
                        if ( AV199StatusDGI == 1 )
                        {
                           GXt_int3 = AV47CFEStatus;
                           new pcfe116(context ).execute(  AV12EmpRuc,  AV8EmpCodigo,  AV46ItemListaCFE.gxTpr_Cfetipo,  AV46ItemListaCFE.gxTpr_Cfeserie,  AV46ItemListaCFE.gxTpr_Cfenro, out  GXt_int3) ;
                           AV47CFEStatus = GXt_int3;
                        }
                        else
                        {
                           AV47CFEStatus = 0;
                        }
                        // A nonzero status is copied onto the returned item; zero sets the item to
                        // 4 and also writes status 4 to the stored row.
                        if ( ! (0==AV47CFEStatus) )
                        {
                           AV46ItemListaCFE.gxTpr_Cfestatus = (short)(AV47CFEStatus);
                        }
                        else
                        {
                           AV46ItemListaCFE.gxTpr_Cfestatus = 4;
                           // The company code comes from AV36SDTEnvioCFE, the envelope being submitted.
                           AV178AuxCFEEmpCodigo = AV36SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
                           /* Using cursor P00K216 */
                           pr_default.execute(14, new Object[] {AV178AuxCFEEmpCodigo, AV46ItemListaCFE.gxTpr_Cfetipo, AV46ItemListaCFE.gxTpr_Cfeserie, AV46ItemListaCFE.gxTpr_Cfenro});
                           // Cursor 14 reads the matching row and cursor 15 writes status 4 and an
                           // attempts count of 15 back, clearing the null flag so the count is
                           // stored. SetUpdated tells the smart cache that TCFE001 changed. Only
                           // the first row is touched.
                           while ( (pr_default.getStatus(14) != 101) )
                           {
                              A28CFENumero = P00K216_A28CFENumero[0];
                              A27CFESerie = P00K216_A27CFESerie[0];
                              A26CFEtipo = P00K216_A26CFEtipo[0];
                              A1EmpCodigo = P00K216_A1EmpCodigo[0];
                              A29CFEStatus = P00K216_A29CFEStatus[0];
                              A1327CFEEnvIntentos = P00K216_A1327CFEEnvIntentos[0];
                              n1327CFEEnvIntentos = P00K216_n1327CFEEnvIntentos[0];
                              A29CFEStatus = 4;
                              A1327CFEEnvIntentos = 15;
                              n1327CFEEnvIntentos = false;
                              /* Using cursor P00K217 */
                              pr_default.execute(15, new Object[] {A29CFEStatus, n1327CFEEnvIntentos, A1327CFEEnvIntentos, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
                              pr_default.close(15);
                              pr_default.SmartCacheProvider.SetUpdated("TCFE001");
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(14);
                        }
                        // A nonzero message code is appended in brackets, so code 12 with text "x"
                        // adds "[12 - x]".
                        if ( ! (0==AV46ItemListaCFE.gxTpr_Cfemsgcod) )
                        {
                           AV85CFERetorno = AV85CFERetorno + "[" + StringUtil.Trim( StringUtil.Str( (decimal)(AV46ItemListaCFE.gxTpr_Cfemsgcod), 3, 0)) + " - " + AV46ItemListaCFE.gxTpr_Cfemsgdsc + "]";
                        }
                        // Every item in the returned list counts as imported, whatever status it
                        // was given above.
                        AV82qtdCFEImportacao = (short)(AV82qtdCFEImportacao+1);
                        AV297GXV25 = (int)(AV297GXV25+1);
                     }
                     // Status 3 marks that an envelope was submitted; the failure check after the
                     // loop may still replace it with 4.
                     AV80StatusImportacaoArquivo = 3;
                  }
                     AV290GXV21 = (int)(AV290GXV21+1);
                  }
                  // Failures counted across all envelopes are compared with the CFE count of
                  // AV36SDTEnvioCFE, which at this point is the last envelope handled. With 3 CFEs
                  // there, 3 failures give status 4 and code 894, while 1 failure gives code 895
                  // and leaves the status as it was.
                  if ( 0 == AV109qtdCFEImpFalha )
                  {
                  }
                  else
                  {
                     AV23TipoLog = 1;
                     if ( AV109qtdCFEImpFalha == AV36SDTEnvioCFE.gxTpr_Cfe.Count )
                     {
                        AV80StatusImportacaoArquivo = 4;
                        AV10ErrorCode = 894;
                     }
                     else
                     {
                        AV10ErrorCode = 895;
                     }
                     GXt_char2 = AV11ErrorDsc;
                     new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                     AV11ErrorDsc = GXt_char2;
                     // S111 runs with AV23TipoLog set to 1 and the message for the chosen code
                     // already in AV11ErrorDsc.
                     S111 ();
                     if (returnInSub) return;
                  }
               }
               else
               {
                  AV197isErroImportacao = true;
                  GXt_char2 = AV11ErrorDsc;
                  new pcfe025(context ).execute(  117,  0, out  GXt_char2) ;
                  AV11ErrorDsc = GXt_char2;
                  AV10ErrorCode = 111;
                  GXt_char2 = AV11ErrorDsc;
                  new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                  AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, GXt_char2, "", "", "", "", "", "", "", "");
                  // The empty-list error appends "<tr>" to AV76SBTblCFE before S271 runs, then
                  // also counts a failure and sets status 4 before S111.
                  AV76SBTblCFE.append("<tr>");
                  S271 ();
                  if (returnInSub) return;
                  AV109qtdCFEImpFalha = (int)(AV109qtdCFEImpFalha+1);
                  AV23TipoLog = 1;
                  AV80StatusImportacaoArquivo = 4;
                  S111 ();
                  if (returnInSub) return;
               }
            }
         }
         catch ( Exception e )
         {
            // The full exception text, prefixed with "Error: ", becomes the description under code
            // 101.
            AV11ErrorDsc = e.ToString();
            AV10ErrorCode = 101;
            AV11ErrorDsc = "Error: " + AV11ErrorDsc;
            AV23TipoLog = 1;
            S111 ();
            if (returnInSub) return;
            // Status 4 is set only when S111 returns without setting returnInSub.
            AV80StatusImportacaoArquivo = 4;
         }
      }

      /// <summary>
      /// Handles a report payload in AV54XML: pcfe020 checks it, pnuc205 parses it into
      /// AV102SDTTRPT001, and on success pnuc206 runs, the success counter rises and one usage
      /// record is sent. Each failure adds a summary row, counts a failure and sets status 4 before
      /// S111.
      /// </summary>
      protected void S221( )
      {
         /* 'BMSREPORTEDIARIO' Routine */
         returnInSub = false;
         try
         {
            // pcfe020 gets the RUC, the payload and the fixed value 2; a zero AV10ErrorCode lets
            // parsing go ahead, anything else goes to the else branch with pcfe020's own code and
            // text.
            new pcfe020(context ).execute(  AV12EmpRuc,  AV54XML,  2, out  AV10ErrorCode, out  AV11ErrorDsc) ;
            if ( 0 == AV10ErrorCode )
            {
               AV101ErrCodFalhaImport = 0;
               // The error code is reset before the call so a value left from an earlier report
               // cannot make this one look failed.
               new pnuc205(context ).execute(  AV12EmpRuc,  AV54XML, out  AV102SDTTRPT001, out  AV101ErrCodFalhaImport, out  AV97ErrFalhaImport) ;
               if ( 0 == AV101ErrCodFalhaImport )
               {
                  // pnuc206 receives the parsed report and AV54XML by reference.
                  new pnuc206(context ).execute(  AV102SDTTRPT001, ref  AV54XML) ;
                  AV98qtdRepDiarioImportacao = (int)(AV98qtdRepDiarioImportacao+1);
                  AV80StatusImportacaoArquivo = 3;
                  // Company codes are gathered for AV12EmpRuc itself, not for a RUC read from the
                  // report, and the first partner key found goes on the usage record as in S201.
                  AV247EmpCodigoCollection.Clear();
                  /* Using cursor P00K219 */
                  pr_default.execute(17, new Object[] {AV12EmpRuc});
                  while ( (pr_default.getStatus(17) != 101) )
                  {
                     A156EmpRuc = P00K219_A156EmpRuc[0];
                     A1EmpCodigo = P00K219_A1EmpCodigo[0];
                     AV247EmpCodigoCollection.Add(A1EmpCodigo, 0);
                     pr_default.readNext(17);
                  }
                  pr_default.close(17);
                  pr_default.dynParam(18, new Object[]{ new Object[]{
                                                       A1EmpCodigo ,
                                                       AV247EmpCodigoCollection ,
                                                       A508EmpChaveParceiro } ,
                                                       new int[]{
                                                       4
                                                       }
                                                       });
                  /* Using cursor P00K220 */
                  pr_default.execute(18);
                  while ( (pr_default.getStatus(18) != 101) )
                  {
                     A508EmpChaveParceiro = P00K220_A508EmpChaveParceiro[0];
                     A1EmpCodigo = P00K220_A1EmpCodigo[0];
                     A169ProCodigo = P00K220_A169ProCodigo[0];
                     AV248EmpChaveParceiro = A508EmpChaveParceiro;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(18);
                  AV249BMSCoreItemProdutoIdExterno = "imp_xmlrd";
                  // The key joins "imp_xmlrd", the RUC, the signing date written by DToC with "/"
                  // separators and the sequence through Str width 5 and Trim, so sequence 7 adds
                  // "7". Unlike S201, the record carries no document series, number or final
                  // client.
                  AV250keyHash = StringUtil.Trim( AV249BMSCoreItemProdutoIdExterno) + StringUtil.Trim( AV12EmpRuc) + StringUtil.Trim( context.localUtil.DToC( AV102SDTTRPT001.gxTpr_Rptdtaassinatura, 2, "/")) + StringUtil.Trim( StringUtil.Str( (decimal)(AV102SDTTRPT001.gxTpr_Rptseq), 5, 0));
                  new pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV250keyHash), out  AV245ConsumoHash) ;
                  AV244SDTConsumo = new SdtSDTConsumo(context);
                  AV244SDTConsumo.gxTpr_Hash = AV245ConsumoHash;
                  AV244SDTConsumo.gxTpr_Itemprodutoidexterno = AV249BMSCoreItemProdutoIdExterno;
                  AV244SDTConsumo.gxTpr_Unidademedidaidexterno = "documento";
                  AV244SDTConsumo.gxTpr_Quantidade = 1;
                  AV244SDTConsumo.gxTpr_Cobrarrequisicao = true;
                  AV244SDTConsumo.gxTpr_Tiporequisicao = 33;
                  AV244SDTConsumo.gxTpr_Chaveparceiro = AV248EmpChaveParceiro;
                  new registraconsumo(context ).execute( ref  AV244SDTConsumo,  AV262Pgmname, out  AV246isGravou) ;
               }
               else
               {
                  AV197isErroImportacao = true;
                  AV38isErro = true;
                  // The code-117 message is the template here and the parser's own text
                  // AV97ErrFalhaImport fills its first argument.
                  AV10ErrorCode = 117;
                  GXt_char2 = AV11ErrorDsc;
                  new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                  AV11ErrorDsc = GXt_char2;
                  AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV97ErrFalhaImport, "", "", "", "", "", "", "", "");
                  AV106qtdRepDiarioImpFalha = (int)(AV106qtdRepDiarioImpFalha+1);
                  // The summary row takes RUC, date and sequence from the parsed report, with date
                  // and sequence formatted as in the usage key.
                  AV223TblRepDiario = new SdtSDTEmailImportacoes_ReportesDiarioItem(context);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110NomArquivoDescompactado)) )
                  {
                     AV223TblRepDiario.gxTpr_Nomearquivo = AV110NomArquivoDescompactado;
                  }
                  else
                  {
                     AV223TblRepDiario.gxTpr_Nomearquivo = AV63FileName;
                  }
                  AV223TblRepDiario.gxTpr_Rucemisor = AV102SDTTRPT001.gxTpr_Rptrucemi;
                  AV223TblRepDiario.gxTpr_Datareporte = StringUtil.Trim( context.localUtil.DToC( AV102SDTTRPT001.gxTpr_Rptdtaassinatura, 2, "/"));
                  AV223TblRepDiario.gxTpr_Sequencial = StringUtil.Trim( StringUtil.Str( (decimal)(AV102SDTTRPT001.gxTpr_Rptseq), 5, 0));
                  AV223TblRepDiario.gxTpr_Estado = "Error";
                  AV223TblRepDiario.gxTpr_Retorno = StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + AV11ErrorDsc;
                  AV220SDTEmailImportacoes.gxTpr_Reportesdiario.Add(AV223TblRepDiario, 0);
                  AV23TipoLog = 1;
                  AV80StatusImportacaoArquivo = 4;
                  S111 ();
                  if (returnInSub) return;
               }
            }
            else
            {
               // No report was parsed on this path, so the report fields in the summary row are
               // filled with " - " and the return text uses pcfe020's code and description.
               AV197isErroImportacao = true;
               AV223TblRepDiario = new SdtSDTEmailImportacoes_ReportesDiarioItem(context);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110NomArquivoDescompactado)) )
               {
                  AV223TblRepDiario.gxTpr_Nomearquivo = AV110NomArquivoDescompactado;
               }
               else
               {
                  AV223TblRepDiario.gxTpr_Nomearquivo = AV63FileName;
               }
               AV223TblRepDiario.gxTpr_Rucemisor = " - ";
               AV223TblRepDiario.gxTpr_Datareporte = " - ";
               AV223TblRepDiario.gxTpr_Sequencial = " - ";
               AV223TblRepDiario.gxTpr_Estado = "Error";
               AV223TblRepDiario.gxTpr_Retorno = StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + AV11ErrorDsc;
               AV220SDTEmailImportacoes.gxTpr_Reportesdiario.Add(AV223TblRepDiario, 0);
               AV106qtdRepDiarioImpFalha = (int)(AV106qtdRepDiarioImpFalha+1);
               AV23TipoLog = 1;
               AV80StatusImportacaoArquivo = 4;
               S111 ();
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // Same handling as the catch in S201: code 101, full exception text, and status 4 only
            // when S111 does not set returnInSub.
            AV11ErrorDsc = e.ToString();
            AV10ErrorCode = 101;
            AV11ErrorDsc = "Error: " + AV11ErrorDsc;
            AV23TipoLog = 1;
            S111 ();
            if (returnInSub) return;
            AV80StatusImportacaoArquivo = 4;
         }
      }

      /// <summary>
      /// Builds a file name from the header of AV118SDTEnvioCFE_EE, passes AV54XML and AV198Base64
      /// through pnuc098, and sends the result to pcfe001, which returns AV124RepCodigo. A failure
      /// is reported through S281 with its own error fields, leaving AV10ErrorCode, AV11ErrorDsc
      /// and AV80StatusImportacaoArquivo untouched.
      /// </summary>
      protected void S261( )
      {
         /* 'GRAVAXMLNOREPOSITORIO' Routine */
         returnInSub = false;
         GXt_char2 = AV140NomeArquivo;
         // The name comes from the issuer RUC, date and issuer id in the header, plus ".xml"; it
         // is built outside the try, so an exception here is not caught by this routine.
         new pnom003(context ).execute(  AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor,  AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha,  AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor, out  GXt_char2) ;
         AV140NomeArquivo = GXt_char2 + ".xml";
         try
         {
            new pnuc098(context ).execute(  "", ref  AV54XML, ref  AV198Base64) ;
            GXt_int8 = AV124RepCodigo;
            // pcfe001 gets the fixed value 13, the payload in AV198Base64 and the name, plus the
            // type, series and number in AV41CFETipo, AV40CFESerie and AV42CFENumero, which hold
            // whatever values S201 last set in them.
            new pcfe001(context ).execute(  13,  "",  AV198Base64,  AV140NomeArquivo,  0,  (short)(AV41CFETipo),  AV40CFESerie,  AV42CFENumero,  0,  AV12EmpRuc,  0,  AV202EmptyRepEmiRuc,  "", out  GXt_int8) ;
            AV124RepCodigo = GXt_int8;
         }
         catch ( Exception e )
         {
            // Errors here use AV125LogErrCodigo and AV126LogErrDescricao with origin 34, and the
            // description gets a fixed prefix before S281 runs.
            AV126LogErrDescricao = e.ToString();
            AV125LogErrCodigo = 101;
            AV126LogErrDescricao = "Falla al guardar en lo repositorio: " + AV126LogErrDescricao;
            AV23TipoLog = 1;
            AV127Origem = 34;
            S281 ();
            if (returnInSub) return;
         }
      }

   }

}
