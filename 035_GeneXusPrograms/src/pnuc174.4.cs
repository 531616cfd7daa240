/*
 * Imports one received CFE envelope file into the email import report, and only for files whose
 * name starts with "SO". The envelope is built from AV54XML by pent004 and passed to pent002,
 * which returns envelope-level reasons. If pent002 returns no reasons, pent012 checks each
 * CFE/adenda. If any CFE returns reasons, every CFE in the envelope is reported as rejected.
 * Otherwise each CFE is imported on its own through S261 and pent003, its key is recorded, and a
 * usage record is registered. The shared counters AV135, AV133 and AV136, together with
 * AV220SDTEmailImportacoes, collect the results across calls.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class pnuc174 : GeneXus.Procedure.GXProcedure
    {
        protected void S241( )
        {
            /* 'EXECUTA IMPORTACAO CFE' Routine */
            returnInSub = false;
            // StringUtil.Substring is 1-based, so this takes the first two characters, e.g.
            // "so1234.xml" gives "so", which then passes the trimmed, uppercased comparison with
            // "SO".
            AV115tipoDocumento = StringUtil.Substring( AV110NomArquivoDescompactado, 1, 2);
            if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV115tipoDocumento)), "SO") == 0 )
            {
               // The out result of pent004 goes through the GXt_ temporary and is copied back into
               // AV118SDTEnvioCFE_EE.
               GXt_SdtSDTEnvioCFE_EE7 = AV118SDTEnvioCFE_EE ;
               new GeneXus.Programs.pent004(context ).execute(  AV12EmpRuc,  AV54XML,  2, out  GXt_SdtSDTEnvioCFE_EE7) ;
               AV118SDTEnvioCFE_EE = GXt_SdtSDTEnvioCFE_EE7 ;
               // AV54XML is passed by ref and may come back changed; AV120EntStatusAcuseDGI and
               // AV122isFirmaValida are kept for the later pent003 calls.
               new GeneXus.Programs.pent002(context ).execute(  AV12EmpRuc, ref  AV54XML,  AV118SDTEnvioCFE_EE, out  AV119SDTEnvioCFE_EERetorno_Motivos_Colecction, out  AV120EntStatusAcuseDGI, out  AV121isContinuarProcesso, out  AV122isFirmaValida) ;
               // An empty reason collection means the envelope itself was accepted; otherwise the
               // else branch writes a single failure row for the whole file.
               if ( AV119SDTEnvioCFE_EERetorno_Motivos_Colecction.Count < 1 )
               {
				  // First pass: the collection is read with 1-based indexes, and the loop stops at
				  // the first CFE for which pent012 returns reasons, leaving AV152isErroCFE true.
				  AV283GXV16 = 1;
				  while (AV283GXV16 <= AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count)
				  {
					  AV138SDTEnvioCFE_EE_CFEAdenda = (SdtSDTEnvioCFE_EE_CFE_Adenda)((SdtSDTEnvioCFE_EE_CFE_Adenda)AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV283GXV16));
                     new GeneXus.Programs.pent012(context ).execute(  AV12EmpRuc,  AV138SDTEnvioCFE_EE_CFEAdenda, out  AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection, out  AV148EntEstRespuesta, out  AV121isContinuarProcesso) ;
                     AV152isErroCFE = false;
                     if ( AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count > 0 )
                     {
                        AV152isErroCFE = true;
                        break;
                     }
					 AV283GXV16 = (int)(AV283GXV16+1);
                  }
                  // One failing CFE rejects the whole envelope, so every CFE is listed, including
                  // those without reasons.
                  if ( AV152isErroCFE )
                  {
					  // Second pass: pent012 is called again for each CFE so that every one gets
					  // its own report row with its own reasons.
					  AV284GXV17 = 1;
					  while (AV284GXV17 <= AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count)
					  {
						 AV138SDTEnvioCFE_EE_CFEAdenda = (SdtSDTEnvioCFE_EE_CFE_Adenda)((SdtSDTEnvioCFE_EE_CFE_Adenda)AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV284GXV17));
                        AV41CFETipo = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
                        AV40CFESerie = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
                        AV42CFENumero = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
                        AV139RUCEmisor = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor;
                        new GeneXus.Programs.pent012(context ).execute(  AV12EmpRuc,  AV138SDTEnvioCFE_EE_CFEAdenda, out  AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection, out  AV148EntEstRespuesta, out  AV121isContinuarProcesso) ;
                        // This CFE had no reasons of its own, yet it is still reported as rejected
                        // because the envelope was; it counts as processed but not as failed.
                        if ( AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count <= 0 )
                        {
                           AV135qtdImpCFERecProcessados = (short)(AV135qtdImpCFERecProcessados+1);
                           AV224tblrecibidos = new SdtSDTEmailImportacoes_RecibidosItem(context);
                           AV224tblrecibidos.gxTpr_Nomearquivo = AV110NomArquivoDescompactado;
                           AV224tblrecibidos.gxTpr_Tipo = gxdomaintpcomprovante.getDescription(context,AV41CFETipo);
                           AV224tblrecibidos.gxTpr_Serie = StringUtil.Trim( AV40CFESerie);
                           // Str with width 7 and no decimals pads on the left, e.g. 123 becomes "
                           // 123", and Trim reduces it to "123".
                           AV224tblrecibidos.gxTpr_Numero = StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFENumero), 7, 0));
                           AV224tblrecibidos.gxTpr_Rucemisor = AV139RUCEmisor;
                           AV224tblrecibidos.gxTpr_Retorno = "CFE no válido - Sobre rechazado.";
                           AV220SDTEmailImportacoes.gxTpr_Recibidos.Add(AV224tblrecibidos, 0);
                        }
                        else
                        {
                           // A CFE with its own reasons counts both as processed and as failed.
                           AV135qtdImpCFERecProcessados = (short)(AV135qtdImpCFERecProcessados+1);
                           AV136qtdCFERecImpFalha = (short)(AV136qtdCFERecImpFalha+1);
						   // Only the first reason is used because of the break, e.g. motivo "E1",
						   // glosa "G" and detalle "D" give "[E1]" and "G(D)", so the row reads
						   // "[E1] - G(D) - Sobre rechazado.".
						   AV285GXV18 = 1;
						   while (AV285GXV18 <= AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count)
						   {
							   AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = (SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Item(AV285GXV18));
                              AV144ErrorCodeStr = "[" + AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo + "]";
                              AV143ErrorDesc = AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa + "(" + AV145SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle + ")";
                              break;
                           }
                           AV224tblrecibidos = new SdtSDTEmailImportacoes_RecibidosItem(context);
                           AV224tblrecibidos.gxTpr_Nomearquivo = AV110NomArquivoDescompactado;
                           AV224tblrecibidos.gxTpr_Tipo = gxdomaintpcomprovante.getDescription(context,AV41CFETipo);
                           AV224tblrecibidos.gxTpr_Serie = StringUtil.Trim( AV40CFESerie);
                           AV224tblrecibidos.gxTpr_Numero = StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFENumero), 7, 0));
                           AV224tblrecibidos.gxTpr_Rucemisor = AV139RUCEmisor;
                           AV224tblrecibidos.gxTpr_Retorno = StringUtil.Trim( AV144ErrorCodeStr) + " - " + AV143ErrorDesc + " - Sobre rechazado.";
                           AV220SDTEmailImportacoes.gxTpr_Recibidos.Add(AV224tblrecibidos, 0);
                        }
						AV284GXV17 = (int)(AV284GXV17+1);
                     }
                  }
                  else
                  {
                     // One mail-data object is created per envelope and the same instance is
                     // handed to pent003 for every CFE in the loop below.
                     AV225SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
					AV286GXV19 = 1;
					while (AV286GXV19 <= AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count)
					{
						   AV138SDTEnvioCFE_EE_CFEAdenda = (SdtSDTEnvioCFE_EE_CFE_Adenda)((SdtSDTEnvioCFE_EE_CFE_Adenda)AV118SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV286GXV19));
                        // In the accepted branch every CFE counts as both processed and imported
                        // before its import is attempted.
                        AV135qtdImpCFERecProcessados = (short)(AV135qtdImpCFERecProcessados+1);
                        AV133qtdCFERecImportados = (short)(AV133qtdCFERecImportados+1);
                        AV41CFETipo = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
                        AV40CFESerie = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
                        AV42CFENumero = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
                        AV139RUCEmisor = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor;
                        // Each CFE is wrapped in its own envelope, with the original caratula and
                        // version and just this one CFE, so pent003 handles CFEs one at a time
                        // with lot validation turned off.
                        AV150isValidarCFEsLote = false;
                        AV151auxSDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
                        AV151auxSDTEnvioCFE_EE.gxTpr_Caratula = AV118SDTEnvioCFE_EE.gxTpr_Caratula;
                        AV151auxSDTEnvioCFE_EE.gxTpr_Version = AV118SDTEnvioCFE_EE.gxTpr_Version;
                        AV151auxSDTEnvioCFE_EE.gxTpr_Cfe_adenda.Add(AV138SDTEnvioCFE_EE_CFEAdenda, 0);
                        /* Execute user subroutine: 'CRIAR SDT CFE SEPARADO' */
                        S261 ();
                        if (returnInSub) return;
                        // An empty envelope is passed as pent003's second envelope argument.
                        AV201Empty_SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
                        new GeneXus.Programs.pent003(context ).execute(  AV12EmpRuc,  AV151auxSDTEnvioCFE_EE,  AV201Empty_SDTEnvioCFE_EE,  AV120EntStatusAcuseDGI,  AV137SDTEnvioCFE_EERetorno_Motivos_Collection,  AV122isFirmaValida,  "",  AV128EmpAmbiente,  AV150isValidarCFEsLote, ref  AV54XML,  AV225SDTDadosDorraViaMail, out  AV132EntIdRespuesta, out  AV134SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection) ;
                        // Records the key of the received CFE. The emitter RUC and emitter id come
                        // from the envelope caratula, while serie, type and number come from this
                        // CFE's header.
                        AV131SDTChavesCFERecebido_ChavesItem = new SdtSDTChavesCFERecebido_ChavesItem(context);
                        AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Empruc = AV12EmpRuc;
                        AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entrutemi = AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
                        AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entserie = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
                        AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Enttipo = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
                        AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entnumero = AV138SDTEnvioCFE_EE_CFEAdenda.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
                        AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Nomarch = AV110NomArquivoDescompactado;
                        AV131SDTChavesCFERecebido_ChavesItem.gxTpr_Entidemisor = AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
                        AV130SDTChavesCFERecebido.Add(AV131SDTChavesCFERecebido_ChavesItem, 0);
                        // Cleared on each CFE so that company codes from the previous iteration do
                        // not pile up.
                        AV247EmpCodigoCollection.Clear();
                        /* Using cursor P00K211 */
                        pr_default.execute(9, new Object[] {AV12EmpRuc});
                        // Status 101 marks the end of the cursor, so the loop gathers every
                        // company code whose RUC equals AV12EmpRuc.
                        while ( (pr_default.getStatus(9) != 101) )
                        {
                           A156EmpRuc = P00K211_A156EmpRuc[0];
                           A1EmpCodigo = P00K211_A1EmpCodigo[0];
                           AV247EmpCodigoCollection.Add(A1EmpCodigo, 0);
                           pr_default.readNext(9);
                        }
                        pr_default.close(9);
                        // The collected codes are bound as a dynamic parameter for cursor 10.
                        pr_default.dynParam(10, new Object[]{ new Object[]{
                                                             A1EmpCodigo ,
                                                             AV247EmpCodigoCollection ,
                                                             A508EmpChaveParceiro } ,
                                                             new int[]{
                                                             4
                                                             }
                        });
                        /* Using cursor P00K212 */
                        pr_default.execute(10);
                        // Only the first row is read before the break. If the cursor returns no
                        // rows, AV248EmpChaveParceiro keeps the value it held from an earlier CFE
                        // or call.
                        while ( (pr_default.getStatus(10) != 101) )
                        {
                           A508EmpChaveParceiro = P00K212_A508EmpChaveParceiro[0];
                           A1EmpCodigo = P00K212_A1EmpCodigo[0];
                           A169ProCodigo = P00K212_A169ProCodigo[0];
                           AV248EmpChaveParceiro = A508EmpChaveParceiro;
                           break;
                        }
                        pr_default.close(10);
                        AV249BMSCoreItemProdutoIdExterno = "imp_xmlee";
                        // Key layout, e.g. type 101, serie "A" and number 123 give "imp_xmlee" +
                        // trimmed RUC + "101" + "A" + "123". The same CFE therefore always
                        // produces the same key, whatever file it arrived in.
                        AV250keyHash = StringUtil.Trim( AV249BMSCoreItemProdutoIdExterno) + StringUtil.Trim( AV12EmpRuc) + StringUtil.Trim( StringUtil.Str( (decimal)(AV41CFETipo), 3, 0)) + StringUtil.Trim( AV40CFESerie) + StringUtil.Trim( StringUtil.Str( (decimal)(AV42CFENumero), 7, 0));
                        // The trimmed key is hashed by pnuc046, and the hash is stored in the
                        // usage record.
                        new GeneXus.Programs.pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV250keyHash), out  AV245ConsumoHash) ;
                        // One usage record is built per imported CFE, with quantity 1, charging
                        // on, and the partner key found above.
                        AV244SDTConsumo = new SdtSDTConsumo(context);
                        AV244SDTConsumo.gxTpr_Hash = AV245ConsumoHash;
                        AV244SDTConsumo.gxTpr_Itemprodutoidexterno = AV249BMSCoreItemProdutoIdExterno;
                        AV244SDTConsumo.gxTpr_Seriedocumento = AV40CFESerie;
                        AV244SDTConsumo.gxTpr_Numerodocumento = AV42CFENumero;
                        AV244SDTConsumo.gxTpr_Unidademedidaidexterno = "documento";
                        AV244SDTConsumo.gxTpr_Quantidade = 1;
                        AV244SDTConsumo.gxTpr_Cobrarrequisicao = true;
                        AV244SDTConsumo.gxTpr_Tiporequisicao = 33;
                        AV244SDTConsumo.gxTpr_Chaveparceiro = AV248EmpChaveParceiro;
                        // The record is passed by ref together with the program name AV262Pgmname,
                        // and the out flag AV246isGravou reports whether it was written.
                        new GeneXus.Programs.registraconsumo(context ).execute( ref  AV244SDTConsumo,  AV262Pgmname, out  AV246isGravou) ;
                     // Steps to the next CFE; only the loop counter changes between iterations,
                     // and the shared counters keep accumulating.
                     AV286GXV19 = (int)(AV286GXV19+1);
                  }
                  }
               }
               else
               {
                  // Envelope-level reasons mark the import as failed, and the whole file counts as
                  // one processed and one failed item, whatever its number of CFEs.
                  AV197isErroImportacao = true;
                  AV135qtdImpCFERecProcessados = (short)(AV135qtdImpCFERecProcessados+1);
                  AV136qtdCFERecImpFalha = (short)(AV136qtdCFERecImpFalha+1);
				  // As in the CFE branch, only the first envelope reason is kept, because of the
				  // break.
				  AV289GXV20 = 1;
				  while (AV289GXV20 <= AV119SDTEnvioCFE_EERetorno_Motivos_Colecction.Count)
				  {
					  AV142SDTEnvioCFE_EERetorno_Motivos = (SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV119SDTEnvioCFE_EERetorno_Motivos_Colecction.Item(AV289GXV20));
                     AV144ErrorCodeStr = "[" + AV142SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo + "]";
                     AV143ErrorDesc = AV142SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa + "(" + AV142SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle + ")";
                     break;
                  }
                  // No single CFE can be named here, so type, serie and number are shown as "-"
                  // and only the caratula emitter RUC is filled in.
                  AV224tblrecibidos = new SdtSDTEmailImportacoes_RecibidosItem(context);
                  AV224tblrecibidos.gxTpr_Nomearquivo = AV110NomArquivoDescompactado;
                  AV224tblrecibidos.gxTpr_Tipo = "-";
                  AV224tblrecibidos.gxTpr_Serie = "-";
                  AV224tblrecibidos.gxTpr_Numero = "-";
                  AV224tblrecibidos.gxTpr_Rucemisor = AV118SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
                  // Unlike the per-CFE rows, this text has no "Sobre rechazado." suffix, e.g.
                  // "[E1] - G(D)".
                  AV224tblrecibidos.gxTpr_Retorno = StringUtil.Trim( AV144ErrorCodeStr) + " - " + AV143ErrorDesc;
                  AV220SDTEmailImportacoes.gxTpr_Recibidos.Add(AV224tblrecibidos, 0);
               }
            }
         }
      }
   }
