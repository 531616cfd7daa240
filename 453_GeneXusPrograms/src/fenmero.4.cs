/*
 * Counts and pages through the records shown in Grid1, using a large set of filter fields.
 * subGrid1_Recordcount sends the current filter values to cursor 1 of pr_default, runs it and
 * reads a single total from H000A3_AGRID1_nRecordCount. The paging methods share
 * GRID1_nFirstRecordOnPage, the offset of the page's first row, and size each step with
 * subGrid1_Recordsperpage, which is derived from subGrid1_Rows. subgrid1_nextpage and
 * subgrid1_lastpage call the count query again each time, so every move to the next or last page
 * costs one database round trip. The paging methods return 0 when the move was made and 2 when it
 * was refused.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using Microsoft.CSharp;


namespace GeneXus.Programs {
	public partial class fenmero : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gets the total row count for the current filters in four steps. It sets up the dynamic
      /// parameters of cursor 1, builds pattern copies of two text filters, executes the cursor
      /// with the full argument list and reads back one long. It changes no paging state itself;
      /// subgrid1_nextpage and subgrid1_lastpage store its result in GRID1_nRecordCount. The long
      /// is cast to int on return.
      /// </summary>
      protected int subGrid1_Recordcount( )
      {
         // Hands cursor 1 its filter variables, the row attribute fields (A-prefixed) and an
         // accompanying integer array through dynParam. This happens before execute is called on
         // the same cursor index. Several of these values are sent only here and never to execute:
         // AV150isTemAcessoFENMERO_USU, AV148FilDatEmiAss, AV147Filtro_NecessitaInteracao, the
         // AV79 to AV112 type flags and all the _Tela flags. The order of this list must stay in
         // step with the integer array beside it.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV150isTemAcessoFENMERO_USU ,
                                              AV22CfeNumero ,
                                              AV56CfeNumeroFim ,
                                              AV23CfeSerie ,
                                              AV24CfeTipo ,
                                              AV27DataIni ,
                                              AV148FilDatEmiAss ,
                                              AV28DataFim ,
                                              AV187CFERcpNroDocumento ,
                                              AV25CFErcpRazSocial ,
                                              AV133CFETotMntPagar ,
                                              AV136CFETotMntPagarFinal ,
                                              AV134CFETotTipMoeda ,
                                              AV110CFEPdeCodigo ,
                                              AV178CFENumReferencia ,
                                              AV38filtro_StatusCFE1 ,
                                              AV39filtro_StatusCFE2 ,
                                              AV40filtro_StatusCFE3 ,
                                              AV41filtro_StatusCFE4 ,
                                              AV42filtro_StatusCFE5 ,
                                              AV43filtro_StatusCFE6 ,
                                              AV57filtro_StatusCFE9 ,
                                              AV192TipIntWebService ,
                                              AV193TipIntCBD ,
                                              AV194TipIntDigitacao ,
                                              AV195TipIntEmissaoOffline ,
                                              AV196TipIntImportado ,
                                              AV147Filtro_NecessitaInteracao ,
                                              AV140filtro_StatusAcuseEnviado ,
                                              AV141filtro_StatusAcuseRecebidoPorReceptor ,
                                              AV142filtro_StatusAcuseConfirmado ,
                                              AV143filtro_StatusAcuseRejeitado ,
                                              AV144filtro_StatusAcuseNaoEnviado ,
                                              AV174filtro_StatusAcuseNaoEnviadoSemEmail ,
                                              AV62filtro_TpComprovante_eTicket ,
                                              AV63filtro_TpComprovante_NCeTicket ,
                                              AV64filtro_TpComprovante_NDeTicket ,
                                              AV65filtro_TpComprovante_eFactura ,
                                              AV66filtro_TpComprovante_NCeFactura ,
                                              AV67filtro_TpComprovante_NDeFactura ,
                                              AV68filtro_TpComprovante_eRemito ,
                                              AV69filtro_TpComprovante_eResguardo ,
                                              AV94filtro_TpComprovante_eFacturaExp ,
                                              AV95filtro_TpComprovante_NCeFacturaExp ,
                                              AV96filtro_TpComprovante_NDeFacturaExp ,
                                              AV97filtro_TpComprovante_eRemitoExp ,
                                              AV113filtro_TpComprovante_eTicketCtaAj ,
                                              AV114filtro_TpComprovante_NCeTicketCtaAj ,
                                              AV115filtro_TpComprovante_NDeTicketCtaAj ,
                                              AV116filtro_TpComprovante_eFacturaCtaAj ,
                                              AV117filtro_TpComprovante_NCeFacturaCtaAj ,
                                              AV118filtro_TpComprovante_NDeFacturaCtaAj ,
                                              AV70filtro_TpComprovante_eTicketCnt ,
                                              AV71filtro_TpComprovante_NCeTicketCnt ,
                                              AV72filtro_TpComprovante_NDeTicketCnt ,
                                              AV73filtro_TpComprovante_eFacturaCnt ,
                                              AV74filtro_TpComprovante_NCeFacturaCnt ,
                                              AV75filtro_TpComprovante_NDeFacturaCnt ,
                                              AV76filtro_TpComprovante_eRemitoCnt ,
                                              AV77filtro_TpComprovante_eResguardoCnt ,
                                              AV98filtro_TpComprovante_eFacturaExpCnt ,
                                              AV99filtro_TpComprovante_NCeFacturaExpCnt ,
                                              AV100filtro_TpComprovante_NDeFacturaExpCnt ,
                                              AV101filtro_TpComprovante_eRemitoExpCnt ,
                                              AV119filtro_TpComprovante_eTicketCtaAjCnt ,
                                              AV120filtro_TpComprovante_NCeTicketCtaAjCnt ,
                                              AV121filtro_TpComprovante_NDeTicketCtaAjCnt ,
                                              AV122filtro_TpComprovante_eFacturaCtaAjCnt ,
                                              AV123filtro_TpComprovante_NCeFacturaCtaAjCnt ,
                                              AV124filtro_TpComprovante_NDeFacturaCtaAjCnt ,
                                              AV164filtro_TpComprovante_eBoleta ,
                                              AV165filtro_TpComprovante_eBoletaCnt ,
                                              AV166filtro_TpComprovante_NCeBoleta ,
                                              AV168filtro_TpComprovante_NDeBoleta ,
                                              AV169filtro_TpComprovante_NCeBoletaCnt ,
                                              AV170filtro_TpComprovante_NDeBoletaCnt ,
                                              AV79filtro_TpComprovante_Normal ,
                                              AV80filtro_TpComprovante_Contingencia ,
                                              AV81filtro_TpComprovante_NotaCredito ,
                                              AV82filtro_TpComprovante_NotaDebito ,
                                              AV93filtro_TpComprovante_Exportacion ,
                                              AV112filtro_TpComprovante_CuentaAjena ,
                                              AV102filtro_TpComprovante_Normal_Tela ,
                                              AV106filtro_TpComprovante_Contingencia_Tela ,
                                              AV103filtro_TpComprovante_NotaCredito_Tela ,
                                              AV104filtro_TpComprovante_NotaDebito_Tela ,
                                              AV105filtro_TpComprovante_Exportacion_Tela ,
                                              AV125filtro_TpComprovante_CuentaAjena_Tela ,
                                              AV84filtro_TpComprovante_eTicket_Tela ,
                                              AV85filtro_TpComprovante_eFactura_Tela ,
                                              AV86filtro_TpComprovante_eRemito_Tela ,
                                              AV87filtro_TpComprovante_eResguardo_Tela ,
                                              AV163filtro_tpComprovante_eBoleta_Tela ,
                                              A1358CFEUsrCodigo ,
                                              AV21VariaveisGlobais.gxTpr_Usuariologado ,
                                              A28CFENumero ,
                                              A27CFESerie ,
                                              A26CFEtipo ,
                                              A32CFEDatEmiss ,
                                              A448CFEDatAssinatura ,
                                              A50CFERcpNroDocumento ,
                                              A51CFERcpRazSocial ,
                                              A74CFETotMntPagar ,
                                              A72CFETotMntTotRetido ,
                                              A57CFETotTipMoeda ,
                                              A1068CFEPdeCodigo ,
                                              A499CFENumReferencia ,
                                              A29CFEStatus ,
                                              A812CFEOrigem ,
                                              A1327CFEEnvIntentos ,
                                              A453CFEStatusAcuse ,
                                              AV20EmpCodigo ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              10, 3, 3, 7, 2, 8, 2, 8, 7, 7, 9, 9, 7, 4, 4, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 10, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 4, 10, 4, 3, 7, 2, 8, 8, 7, 10, 7, 9, 9, 7, 4, 10, 4, 2, 2, 4, 10, 2, 4, 4
                                              }
         });
         // Right-trims the company-name filter and appends "%", the SQL wildcard, into a separate
         // lV field. For example, "ACME   " becomes "ACME%". The original AV25CFErcpRazSocial
         // keeps the user's text unchanged.
         lV25CFErcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV25CFErcpRazSocial), "%", "");
         // Echoes the untouched filter value back to the Ajax response, so the client's field
         // keeps what the user typed and never shows the pattern version.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25CFErcpRazSocial", AV25CFErcpRazSocial);
         // Gives the currency filter the same trim-and-append-"%" treatment. Only the lV copy goes
         // to the cursor.
         lV134CFETotTipMoeda = StringUtil.Concat( StringUtil.RTrim( AV134CFETotTipMoeda), "%", "");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV134CFETotTipMoeda", AV134CFETotTipMoeda);
         /* Using cursor H000A3 */
         pr_default.execute(1, new Object[] {AV20EmpCodigo, AV21VariaveisGlobais.gxTpr_Usuariologado, AV22CfeNumero, AV56CfeNumeroFim, AV23CfeSerie, AV24CfeTipo, AV27DataIni, AV28DataFim, AV27DataIni, AV28DataFim, AV187CFERcpNroDocumento, lV25CFErcpRazSocial, AV133CFETotMntPagar, AV133CFETotMntPagar, AV136CFETotMntPagarFinal, AV136CFETotMntPagarFinal, lV134CFETotTipMoeda, AV110CFEPdeCodigo, AV178CFENumReferencia, AV38filtro_StatusCFE1, AV39filtro_StatusCFE2, AV40filtro_StatusCFE3, AV41filtro_StatusCFE4, AV42filtro_StatusCFE5, AV43filtro_StatusCFE6, AV57filtro_StatusCFE9, AV192TipIntWebService, AV193TipIntCBD, AV194TipIntDigitacao, AV195TipIntEmissaoOffline, AV196TipIntImportado, AV140filtro_StatusAcuseEnviado, AV141filtro_StatusAcuseRecebidoPorReceptor, AV142filtro_StatusAcuseConfirmado, AV143filtro_StatusAcuseRejeitado, AV144filtro_StatusAcuseNaoEnviado, AV174filtro_StatusAcuseNaoEnviadoSemEmail, AV62filtro_TpComprovante_eTicket, AV63filtro_TpComprovante_NCeTicket, AV64filtro_TpComprovante_NDeTicket, AV65filtro_TpComprovante_eFactura, AV66filtro_TpComprovante_NCeFactura, AV67filtro_TpComprovante_NDeFactura, AV68filtro_TpComprovante_eRemito, AV69filtro_TpComprovante_eResguardo, AV94filtro_TpComprovante_eFacturaExp, AV95filtro_TpComprovante_NCeFacturaExp, AV96filtro_TpComprovante_NDeFacturaExp, AV97filtro_TpComprovante_eRemitoExp, AV113filtro_TpComprovante_eTicketCtaAj, AV114filtro_TpComprovante_NCeTicketCtaAj, AV115filtro_TpComprovante_NDeTicketCtaAj, AV116filtro_TpComprovante_eFacturaCtaAj, AV117filtro_TpComprovante_NCeFacturaCtaAj, AV118filtro_TpComprovante_NDeFacturaCtaAj, AV70filtro_TpComprovante_eTicketCnt, AV71filtro_TpComprovante_NCeTicketCnt, AV72filtro_TpComprovante_NDeTicketCnt, AV73filtro_TpComprovante_eFacturaCnt, AV74filtro_TpComprovante_NCeFacturaCnt, AV75filtro_TpComprovante_NDeFacturaCnt, AV76filtro_TpComprovante_eRemitoCnt, AV77filtro_TpComprovante_eResguardoCnt, AV98filtro_TpComprovante_eFacturaExpCnt, AV99filtro_TpComprovante_NCeFacturaExpCnt, AV100filtro_TpComprovante_NDeFacturaExpCnt, AV101filtro_TpComprovante_eRemitoExpCnt, AV119filtro_TpComprovante_eTicketCtaAjCnt, AV120filtro_TpComprovante_NCeTicketCtaAjCnt, AV121filtro_TpComprovante_NDeTicketCtaAjCnt, AV122filtro_TpComprovante_eFacturaCtaAjCnt, AV123filtro_TpComprovante_NCeFacturaCtaAjCnt, AV124filtro_TpComprovante_NDeFacturaCtaAjCnt, AV164filtro_TpComprovante_eBoleta, AV165filtro_TpComprovante_eBoletaCnt, AV166filtro_TpComprovante_NCeBoleta, AV168filtro_TpComprovante_NDeBoleta, AV169filtro_TpComprovante_NCeBoletaCnt, AV170filtro_TpComprovante_NDeBoletaCnt});
         // The count query yields a single value, taken from element 0 of the cursor's output
         // buffer.
         GRID1_nRecordCount = H000A3_AGRID1_nRecordCount[0];
         // Closes cursor 1 right after reading, so the next call to this method can run dynParam
         // and execute on the same cursor index again.
         pr_default.close(1);
         return (int)(GRID1_nRecordCount) ;
      }

      /// <summary>
      /// Page size used by every paging method. It returns subGrid1_Rows when that is positive and
      /// -1 for zero or negative values. As a result it never returns 0, so the division in
      /// subGrid1_Currentpage and the modulo in subgrid1_lastpage never divide by zero.
      /// </summary>
      protected int subGrid1_Recordsperpage( )
      {
         if ( subGrid1_Rows > 0 )
         {
            return subGrid1_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// One-based page number, computed as the offset divided by the page size, truncated, plus
      /// one. With GRID1_nFirstRecordOnPage = 20 and subGrid1_Rows = 10, 20/10 = 2 and the result
      /// is 3. An offset of 0 always gives page 1.
      /// </summary>
      protected int subGrid1_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)((decimal)GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_Recordsperpage())))+1));
      }

      /// <summary>
      /// Resets the offset to the first row and always reports success (0). It does not run the
      /// count query.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances by one page only when the freshly counted total is at least one page and
      /// GRID1_nEOF is 0. Otherwise it returns 2 and leaves the offset as it was. For example, with
      /// 10 rows per page, 25 records and offset 0, the offset becomes 10. The check compares the
      /// total with the page size, not with offset plus page size, so the end of data is detected
      /// through GRID1_nEOF.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         // Recomputes the total on every call, because the filters may have changed since the last
         // count.
         GRID1_nRecordCount = subGrid1_Recordcount( );
         if ( ( GRID1_nRecordCount >= subGrid1_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)((GRID1_nEOF==0) ? (short)(0) : (short)(2)) ;
      }

      /// <summary>
      /// Steps back one page only when the offset is at least one page size. For example, with 10
      /// rows per page, offset 10 becomes 0. At offset 5 or 0 it returns 2 and keeps the offset, so
      /// it never goes below zero.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         if ( GRID1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Moves the offset to the start of the last page, based on a fresh count. When the total is
      /// an exact multiple of the page size, the last page starts one page before the end: 30
      /// records at 10 per page gives offset 20. Otherwise it starts at the last full multiple: 25
      /// records gives 25 - 5 = 20. A total no bigger than one page resets the offset to 0. It
      /// always returns 0.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         GRID1_nRecordCount = subGrid1_Recordcount( );
         if ( GRID1_nRecordCount > subGrid1_Recordsperpage( ) )
         {
            if ( ( GRID1_nRecordCount % (subGrid1_Recordsperpage( ))) == 0 )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-(GRID1_nRecordCount % (subGrid1_Recordsperpage( ))));
            }
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Jumps to a one-based page number by setting the offset to page size times (nPageNo - 1).
      /// For example, page 3 at 10 rows per page gives offset 20. Zero or negative page numbers
      /// fall back to offset 0. The result is not checked against the record count, and the method
      /// always returns 0.
      /// </summary>
      protected int subgrid1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Filter value passed only to dynParam, never to the execute call.
      /// </summary>
      private short AV148FilDatEmiAss ;
      /// <summary>
      /// Status filter values. They are sent to both dynParam and execute in this fixed order, AV38
      /// to AV43 followed by AV57.
      /// </summary>
      private short AV38filtro_StatusCFE1 ;
      private short AV39filtro_StatusCFE2 ;
      private short AV40filtro_StatusCFE3 ;
      private short AV41filtro_StatusCFE4 ;
      private short AV42filtro_StatusCFE5 ;
      private short AV43filtro_StatusCFE6 ;
      private short AV57filtro_StatusCFE9 ;
      /// <summary>
      /// subgrid1_nextpage only advances while this is 0, and also picks its return code from it.
      /// </summary>
      private short GRID1_nEOF ;
      private short AV24CfeTipo ;
      /// <summary>
      /// Acknowledgement-status and integration-type filter values. Each one goes to both the
      /// dynParam and execute argument lists.
      /// </summary>
      private short AV140filtro_StatusAcuseEnviado ;
      private short AV141filtro_StatusAcuseRecebidoPorReceptor ;
      private short AV142filtro_StatusAcuseConfirmado ;
      private short AV143filtro_StatusAcuseRejeitado ;
      private short AV144filtro_StatusAcuseNaoEnviado ;
      private short AV174filtro_StatusAcuseNaoEnviadoSemEmail ;
      private short AV192TipIntWebService ;
      private short AV193TipIntCBD ;
      private short AV194TipIntDigitacao ;
      private short AV195TipIntEmissaoOffline ;
      private short AV196TipIntImportado ;
      /// <summary>
      /// Row attribute fields, prefixed with A. They are sent only in the dynParam list, next to
      /// the AV filters they are paired with there.
      /// </summary>
      private short A26CFEtipo ;
      private short A29CFEStatus ;
      /// <summary>
      /// Per-type short filter values. All of them go to both cursor calls, and their order in the
      /// execute list must stay the same as here.
      /// </summary>
      private short AV62filtro_TpComprovante_eTicket ;
      private short AV63filtro_TpComprovante_NCeTicket ;
      private short AV64filtro_TpComprovante_NDeTicket ;
      private short AV65filtro_TpComprovante_eFactura ;
      private short AV66filtro_TpComprovante_NCeFactura ;
      private short AV67filtro_TpComprovante_NDeFactura ;
      private short AV68filtro_TpComprovante_eRemito ;
      private short AV69filtro_TpComprovante_eResguardo ;
      private short AV94filtro_TpComprovante_eFacturaExp ;
      private short AV95filtro_TpComprovante_NCeFacturaExp ;
      private short AV96filtro_TpComprovante_NDeFacturaExp ;
      private short AV97filtro_TpComprovante_eRemitoExp ;
      private short AV113filtro_TpComprovante_eTicketCtaAj ;
      private short AV114filtro_TpComprovante_NCeTicketCtaAj ;
      private short AV115filtro_TpComprovante_NDeTicketCtaAj ;
      private short AV116filtro_TpComprovante_eFacturaCtaAj ;
      private short AV117filtro_TpComprovante_NCeFacturaCtaAj ;
      private short AV118filtro_TpComprovante_NDeFacturaCtaAj ;
      private short AV70filtro_TpComprovante_eTicketCnt ;
      private short AV71filtro_TpComprovante_NCeTicketCnt ;
      private short AV72filtro_TpComprovante_NDeTicketCnt ;
      private short AV73filtro_TpComprovante_eFacturaCnt ;
      private short AV74filtro_TpComprovante_NCeFacturaCnt ;
      private short AV75filtro_TpComprovante_NDeFacturaCnt ;
      private short AV76filtro_TpComprovante_eRemitoCnt ;
      private short AV77filtro_TpComprovante_eResguardoCnt ;
      private short AV98filtro_TpComprovante_eFacturaExpCnt ;
      private short AV99filtro_TpComprovante_NCeFacturaExpCnt ;
      private short AV100filtro_TpComprovante_NDeFacturaExpCnt ;
      private short AV101filtro_TpComprovante_eRemitoExpCnt ;
      private short AV119filtro_TpComprovante_eTicketCtaAjCnt ;
      private short AV120filtro_TpComprovante_NCeTicketCtaAjCnt ;
      private short AV121filtro_TpComprovante_NDeTicketCtaAjCnt ;
      private short AV122filtro_TpComprovante_eFacturaCtaAjCnt ;
      private short AV123filtro_TpComprovante_NCeFacturaCtaAjCnt ;
      private short AV124filtro_TpComprovante_NDeFacturaCtaAjCnt ;
      private short AV164filtro_TpComprovante_eBoleta ;
      private short AV165filtro_TpComprovante_eBoletaCnt ;
      private short AV166filtro_TpComprovante_NCeBoleta ;
      private short AV168filtro_TpComprovante_NDeBoleta ;
      private short AV169filtro_TpComprovante_NCeBoletaCnt ;
      private short AV170filtro_TpComprovante_NDeBoletaCnt ;
      private short A812CFEOrigem ;
      private short A453CFEStatusAcuse ;
      private int AV22CfeNumero ;
      private int AV56CfeNumeroFim ;
      /// <summary>
      /// Rows per page for Grid1. A positive value enables paging; zero or negative makes
      /// subGrid1_Recordsperpage return -1.
      /// </summary>
      private int subGrid1_Rows ;
      private int A28CFENumero ;
      private long AV178CFENumReferencia ;
      /// <summary>
      /// Company code, passed as the very first execute argument and also given to dynParam beside
      /// A1EmpCodigo.
      /// </summary>
      private long AV20EmpCodigo ;
      private long AV110CFEPdeCodigo ;
      /// <summary>
      /// Zero-based index of the first row on the current page. Every paging method writes it and
      /// subGrid1_Currentpage reads it.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      private long A1EmpCodigo ;
      private long A1327CFEEnvIntentos ;
      private long A1358CFEUsrCodigo ;
      private long A1068CFEPdeCodigo ;
      private long A499CFENumReferencia ;
      /// <summary>
      /// Last total returned by subGrid1_Recordcount, kept as a long. subgrid1_nextpage and
      /// subgrid1_lastpage update it.
      /// </summary>
      private long GRID1_nRecordCount ;
      /// <summary>
      /// Lower and upper amount bounds. Each is passed twice in a row to execute.
      /// </summary>
      private decimal AV133CFETotMntPagar ;
      private decimal AV136CFETotMntPagarFinal ;
      private decimal A72CFETotMntTotRetido ;
      private decimal A74CFETotMntPagar ;
      /// <summary>
      /// Date range bounds. In execute the pair appears twice, as DataIni, DataFim, DataIni,
      /// DataFim.
      /// </summary>
      private DateTime AV27DataIni ;
      private DateTime AV28DataFim ;
      private DateTime A32CFEDatEmiss ;
      private DateTime A448CFEDatAssinatura ;
      /// <summary>
      /// Boolean type selections. They are passed only to dynParam and never to execute.
      /// </summary>
      private bool AV84filtro_TpComprovante_eTicket_Tela ;
      private bool AV85filtro_TpComprovante_eFactura_Tela ;
      private bool AV86filtro_TpComprovante_eRemito_Tela ;
      private bool AV87filtro_TpComprovante_eResguardo_Tela ;
      private bool AV163filtro_tpComprovante_eBoleta_Tela ;
      private bool AV102filtro_TpComprovante_Normal_Tela ;
      private bool AV106filtro_TpComprovante_Contingencia_Tela ;
      private bool AV103filtro_TpComprovante_NotaCredito_Tela ;
      private bool AV104filtro_TpComprovante_NotaDebito_Tela ;
      private bool AV105filtro_TpComprovante_Exportacion_Tela ;
      private bool AV125filtro_TpComprovante_CuentaAjena_Tela ;
      private bool AV147Filtro_NecessitaInteracao ;
      private bool AV150isTemAcessoFENMERO_USU ;
      private bool AV79filtro_TpComprovante_Normal ;
      private bool AV80filtro_TpComprovante_Contingencia ;
      private bool AV81filtro_TpComprovante_NotaCredito ;
      private bool AV82filtro_TpComprovante_NotaDebito ;
      private bool AV93filtro_TpComprovante_Exportacion ;
      private bool AV112filtro_TpComprovante_CuentaAjena ;
      private string AV23CfeSerie ;
      private string AV134CFETotTipMoeda ;
      private string AV25CFErcpRazSocial ;
      private string AV187CFERcpNroDocumento ;
      private string A57CFETotTipMoeda ;
      private string A27CFESerie ;
      private string A51CFERcpRazSocial ;
      /// <summary>
      /// Pattern copies of the two text filters, with "%" appended. Only subGrid1_Recordcount fills
      /// them and they are what execute receives.
      /// </summary>
      private string lV25CFErcpRazSocial ;
      private string lV134CFETotTipMoeda ;
      private string A50CFERcpNroDocumento ;
      /// <summary>
      /// Data store provider that owns cursor 1, used for the count query.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffer of the count cursor. Only element 0 is read.
      /// </summary>
      private long[] H000A3_AGRID1_nRecordCount ;
      /// <summary>
      /// Global variables object. Its logged-in user value is sent as the second execute argument
      /// and is also part of the dynParam list.
      /// </summary>
      private SdtVariaveisGlobais AV21VariaveisGlobais ;
   }

}
