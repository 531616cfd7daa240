/*
 * Updates one company row's eighteen EmpEml...Ass and EmpEml...Tpl columns from an SdtSDTNUC007RUT
 * record, storing a value only when it differs from what pnuc148 returns for its code.
 * executePrivate first calls pnuc148 for nine codes, each giving an Ass and a Tpl value, and keeps
 * them in the AV...def fields. It then opens cursor 0 with the record's Empruc, works out all
 * eighteen column values for the first row found, and writes them through cursor 1 keyed by
 * A156EmpRuc. Afterwards it marks TNUC007RUT as updated in the smart cache, and cleanup commits.
 * initialize must run before executePrivate, because it creates pr_default and the fetch buffers
 * that the loop reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
/*
               File: PNUC144
        Description: Upgrades for Versão 1.70.0.0 -
  */
   public class pnuc144 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own GxContext and loads its data stores before the Default
      /// store is taken from it, and sets IsMain so that cleanup also closes this context's
      /// connections.
      /// </summary>
      public pnuc144( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and its Default store, and leaves IsMain false,
      /// so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pnuc144( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the caller's thread. The record is stored before initialize and
      /// executePrivate, because executePrivate reads Empruc and the eighteen values from it.
      /// </summary>
      public void execute( SdtSDTNUC007RUT aP0_SDTNUC007RUT )
      {
         this.AV17SDTNUC007RUT = aP0_SDTNUC007RUT;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Fire-and-forget variant: a fresh instance with its own context gets the record and is
      /// initialized here, then its executePrivate runs on a thread-pool thread while this call
      /// returns at once. This instance's fields are left untouched.
      /// </summary>
      public void executeSubmit( SdtSDTNUC007RUT aP0_SDTNUC007RUT )
      {
         pnuc144 objpnuc144;
         objpnuc144 = new pnuc144();
         objpnuc144.AV17SDTNUC007RUT = aP0_SDTNUC007RUT;
         objpnuc144.context.SetSubmitInitialConfig(context);
         objpnuc144.initialize();
         // The queued callback receives the new instance as its state, so executePrivateCatch runs
         // the work on that object and not on this one. PropagateCulture wraps the callback before
         // it is queued.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc144);
      }

      /// <summary>
      /// Wraps the background run so that any failure is written to the event log under the
      /// procedure description before it propagates on the pool thread. By then the submitting
      /// caller has already returned.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc144)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// The nine pnuc148 calls come first because each comparison inside the loop needs its pair.
      /// The loop then handles at most one row from cursor 0 because of the break at its end, and
      /// cleanup always runs last to commit.
      /// </summary>
      void executePrivate( )
      {
         // Each call fills one Ass/Tpl pair by out parameter. Code XML fills AV24/AV25, PDF fills
         // AV26/AV27, CXP fills AV28/AV29, ACS fills AV30/AV31, ACP fills AV32/AV33, ANL fills
         // AV34/AV35, REX fills AV36/AV37, REP fills AV38/AV39 and RXP fills AV40/AV41.
         new pnuc148(context ).execute(  "XML", out  AV24defEmpEmlAssCFEEntEmpresas, out  AV25defEmpEmlTplCFEEntEmpresas) ;
         new pnuc148(context ).execute(  "PDF", out  AV26defEmpEmlAssCFERepImpresa, out  AV27defEmpEmlTplCFERepImpresa) ;
         new pnuc148(context ).execute(  "CXP", out  AV28defEmpEmlAssCFEXMLPDF, out  AV29defEmpEmlTplCFEXMLPDF) ;
         new pnuc148(context ).execute(  "ACS", out  AV30defEmpEmlAssAcsRecibo, out  AV31defEmpEmlTplAcsRecibo) ;
         new pnuc148(context ).execute(  "ACP", out  AV32defEmpEmlAssAceptacion, out  AV33defEmpEmlTplAceptacion) ;
         new pnuc148(context ).execute(  "ANL", out  AV34defEmpEmlAssAnulacion, out  AV35defEmpEmlTplAnulacion) ;
         new pnuc148(context ).execute(  "REX", out  AV36defEmpEmlAssXMLRecibo, out  AV37defEmpEmlTplXMLRecibo) ;
         new pnuc148(context ).execute(  "REP", out  AV38defEmpEmlAssPDFRecibo, out  AV39defEmpEmlTplPDFRecibo) ;
         new pnuc148(context ).execute(  "RXP", out  AV40defEmpEmlAssXMLPDFRecibo, out  AV41defEmpEmlTplXMLPDFRecibo) ;
         /* Using cursor P00H52 */
         pr_default.execute(0, new Object[] {AV17SDTNUC007RUT.gxTpr_Empruc});
         // Cursor 0 was opened with the record's Empruc. The body runs while its status is not
         // 101, and the unconditional break after the update stops it after the first row. If the
         // status is 101 at once, no column is written, but cleanup still commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the single-element buffers that initialize registered
            // with the provider. The rules below replace every one of the eighteen values and
            // their n flags before cursor 1 runs, so only A156EmpRuc from the fetched row reaches
            // the update.
            A156EmpRuc = P00H52_A156EmpRuc[0];
            A1256EmpEmlAssCFEEntEmpresas = P00H52_A1256EmpEmlAssCFEEntEmpresas[0];
            n1256EmpEmlAssCFEEntEmpresas = P00H52_n1256EmpEmlAssCFEEntEmpresas[0];
            A1257EmpEmlTplCFEEntEmpresas = P00H52_A1257EmpEmlTplCFEEntEmpresas[0];
            n1257EmpEmlTplCFEEntEmpresas = P00H52_n1257EmpEmlTplCFEEntEmpresas[0];
            A1258EmpEmlAssCFERepImpresa = P00H52_A1258EmpEmlAssCFERepImpresa[0];
            n1258EmpEmlAssCFERepImpresa = P00H52_n1258EmpEmlAssCFERepImpresa[0];
            A1259EmpEmlTplCFERepImpresa = P00H52_A1259EmpEmlTplCFERepImpresa[0];
            n1259EmpEmlTplCFERepImpresa = P00H52_n1259EmpEmlTplCFERepImpresa[0];
            A1260EmpEmlAssCFEXMLPDF = P00H52_A1260EmpEmlAssCFEXMLPDF[0];
            n1260EmpEmlAssCFEXMLPDF = P00H52_n1260EmpEmlAssCFEXMLPDF[0];
            A1261EmpEmlTplCFEXMLPDF = P00H52_A1261EmpEmlTplCFEXMLPDF[0];
            n1261EmpEmlTplCFEXMLPDF = P00H52_n1261EmpEmlTplCFEXMLPDF[0];
            A1262EmpEmlAssAcsRecibo = P00H52_A1262EmpEmlAssAcsRecibo[0];
            n1262EmpEmlAssAcsRecibo = P00H52_n1262EmpEmlAssAcsRecibo[0];
            A1263EmpEmlTplAcsRecibo = P00H52_A1263EmpEmlTplAcsRecibo[0];
            n1263EmpEmlTplAcsRecibo = P00H52_n1263EmpEmlTplAcsRecibo[0];
            A1264EmpEmlAssAceptacion = P00H52_A1264EmpEmlAssAceptacion[0];
            n1264EmpEmlAssAceptacion = P00H52_n1264EmpEmlAssAceptacion[0];
            A1265EmpEmlTplAceptacion = P00H52_A1265EmpEmlTplAceptacion[0];
            n1265EmpEmlTplAceptacion = P00H52_n1265EmpEmlTplAceptacion[0];
            A1266EmpEmlAssAnulacion = P00H52_A1266EmpEmlAssAnulacion[0];
            n1266EmpEmlAssAnulacion = P00H52_n1266EmpEmlAssAnulacion[0];
            A1267EmpEmlTplAnulacion = P00H52_A1267EmpEmlTplAnulacion[0];
            n1267EmpEmlTplAnulacion = P00H52_n1267EmpEmlTplAnulacion[0];
            A1992EmpEmlAssXMLRecibo = P00H52_A1992EmpEmlAssXMLRecibo[0];
            n1992EmpEmlAssXMLRecibo = P00H52_n1992EmpEmlAssXMLRecibo[0];
            A1991EmpEmlTplXMLRecibo = P00H52_A1991EmpEmlTplXMLRecibo[0];
            n1991EmpEmlTplXMLRecibo = P00H52_n1991EmpEmlTplXMLRecibo[0];
            A1990EmpEmlAssPDFRecibo = P00H52_A1990EmpEmlAssPDFRecibo[0];
            n1990EmpEmlAssPDFRecibo = P00H52_n1990EmpEmlAssPDFRecibo[0];
            A1987EmpEmlTplPDFRecibo = P00H52_A1987EmpEmlTplPDFRecibo[0];
            n1987EmpEmlTplPDFRecibo = P00H52_n1987EmpEmlTplPDFRecibo[0];
            A1989EmpEmlAssXMLPDFRecibo = P00H52_A1989EmpEmlAssXMLPDFRecibo[0];
            n1989EmpEmlAssXMLPDFRecibo = P00H52_n1989EmpEmlAssXMLPDFRecibo[0];
            A1988EmpEmlTplXMLPDFRecibo = P00H52_A1988EmpEmlTplXMLPDFRecibo[0];
            n1988EmpEmlTplXMLPDFRecibo = P00H52_n1988EmpEmlTplXMLPDFRecibo[0];
            // Rule used for all eighteen columns. A record value that is empty after RTrim, or
            // that equals its pnuc148 value once both sides are trimmed, is stored as an empty
            // string. Any other value is stored trimmed. For example, "  abc " against "abc"
            // stores "", while "xyz " stores "xyz". The flag is cleared in both branches.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlasscfeentempresas))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscfeentempresas), StringUtil.Trim( AV24defEmpEmlAssCFEEntEmpresas)) == 0 )) )
            {
               A1256EmpEmlAssCFEEntEmpresas = "";
               n1256EmpEmlAssCFEEntEmpresas = false;
            }
            else
            {
               A1256EmpEmlAssCFEEntEmpresas = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscfeentempresas);
               n1256EmpEmlAssCFEEntEmpresas = false;
            }
            // Tpl column for code XML: a blank value or one matching AV25 becomes "", and anything
            // else is kept trimmed.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplcfeentempresas))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcfeentempresas), StringUtil.Trim( AV25defEmpEmlTplCFEEntEmpresas)) == 0 )) )
            {
               A1257EmpEmlTplCFEEntEmpresas = "";
               n1257EmpEmlTplCFEEntEmpresas = false;
            }
            else
            {
               A1257EmpEmlTplCFEEntEmpresas = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcfeentempresas);
               n1257EmpEmlTplCFEEntEmpresas = false;
            }
            // Ass column for code PDF, compared with AV26.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlasscferepimpresa))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscferepimpresa), StringUtil.Trim( AV26defEmpEmlAssCFERepImpresa)) == 0 )) )
            {
               A1258EmpEmlAssCFERepImpresa = "";
               n1258EmpEmlAssCFERepImpresa = false;
            }
            else
            {
               A1258EmpEmlAssCFERepImpresa = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscferepimpresa);
               n1258EmpEmlAssCFERepImpresa = false;
            }
            // Tpl column for code PDF, compared with AV27. The same empty-or-equal test decides
            // between "" and the trimmed value.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplcferepimpresa))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcferepimpresa), StringUtil.Trim( AV27defEmpEmlTplCFERepImpresa)) == 0 )) )
            {
               A1259EmpEmlTplCFERepImpresa = "";
               n1259EmpEmlTplCFERepImpresa = false;
            }
            else
            {
               A1259EmpEmlTplCFERepImpresa = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcferepimpresa);
               n1259EmpEmlTplCFERepImpresa = false;
            }
            // Ass column for code CXP, compared with AV28.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlasscfexmlpdf))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscfexmlpdf), StringUtil.Trim( AV28defEmpEmlAssCFEXMLPDF)) == 0 )) )
            {
               A1260EmpEmlAssCFEXMLPDF = "";
               n1260EmpEmlAssCFEXMLPDF = false;
            }
            else
            {
               A1260EmpEmlAssCFEXMLPDF = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscfexmlpdf);
               n1260EmpEmlAssCFEXMLPDF = false;
            }
            // Tpl column for code CXP, compared with AV29.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplcfexmlpdf))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcfexmlpdf), StringUtil.Trim( AV29defEmpEmlTplCFEXMLPDF)) == 0 )) )
            {
               A1261EmpEmlTplCFEXMLPDF = "";
               n1261EmpEmlTplCFEXMLPDF = false;
            }
            else
            {
               A1261EmpEmlTplCFEXMLPDF = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcfexmlpdf);
               n1261EmpEmlTplCFEXMLPDF = false;
            }
            // Ass column for code ACS, compared with AV30. The comparison is exact after trimming,
            // so a difference in letter case keeps the record's value.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlassacsrecibo))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassacsrecibo), StringUtil.Trim( AV30defEmpEmlAssAcsRecibo)) == 0 )) )
            {
               A1262EmpEmlAssAcsRecibo = "";
               n1262EmpEmlAssAcsRecibo = false;
            }
            else
            {
               A1262EmpEmlAssAcsRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassacsrecibo);
               n1262EmpEmlAssAcsRecibo = false;
            }
            // Tpl column for code ACS, compared with AV31.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplacsrecibo))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplacsrecibo), StringUtil.Trim( AV31defEmpEmlTplAcsRecibo)) == 0 )) )
            {
               A1263EmpEmlTplAcsRecibo = "";
               n1263EmpEmlTplAcsRecibo = false;
            }
            else
            {
               A1263EmpEmlTplAcsRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplacsrecibo);
               n1263EmpEmlTplAcsRecibo = false;
            }
            // Ass column for code ACP, compared with AV32.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlassaceptacion))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassaceptacion), StringUtil.Trim( AV32defEmpEmlAssAceptacion)) == 0 )) )
            {
               A1264EmpEmlAssAceptacion = "";
               n1264EmpEmlAssAceptacion = false;
            }
            else
            {
               A1264EmpEmlAssAceptacion = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassaceptacion);
               n1264EmpEmlAssAceptacion = false;
            }
            // Tpl column for code ACP, compared with AV33.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplaceptacion))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplaceptacion), StringUtil.Trim( AV33defEmpEmlTplAceptacion)) == 0 )) )
            {
               A1265EmpEmlTplAceptacion = "";
               n1265EmpEmlTplAceptacion = false;
            }
            else
            {
               A1265EmpEmlTplAceptacion = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplaceptacion);
               n1265EmpEmlTplAceptacion = false;
            }
            // Ass column for code ANL, compared with AV34.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlassanulacion))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassanulacion), StringUtil.Trim( AV34defEmpEmlAssAnulacion)) == 0 )) )
            {
               A1266EmpEmlAssAnulacion = "";
               n1266EmpEmlAssAnulacion = false;
            }
            else
            {
               A1266EmpEmlAssAnulacion = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassanulacion);
               n1266EmpEmlAssAnulacion = false;
            }
            // Tpl column for code ANL, compared with AV35.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplanulacion))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplanulacion), StringUtil.Trim( AV35defEmpEmlTplAnulacion)) == 0 )) )
            {
               A1267EmpEmlTplAnulacion = "";
               n1267EmpEmlTplAnulacion = false;
            }
            else
            {
               A1267EmpEmlTplAnulacion = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplanulacion);
               n1267EmpEmlTplAnulacion = false;
            }
            // Ass column for code REX, compared with AV36. These last six columns carry field
            // numbers in the 1987 to 1992 range, and their Ass/Tpl numbers do not follow the
            // earlier ascending order.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlrecibo))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlrecibo), StringUtil.Trim( AV36defEmpEmlAssXMLRecibo)) == 0 )) )
            {
               A1992EmpEmlAssXMLRecibo = "";
               n1992EmpEmlAssXMLRecibo = false;
            }
            else
            {
               A1992EmpEmlAssXMLRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlrecibo);
               n1992EmpEmlAssXMLRecibo = false;
            }
            // Tpl column for code REX, compared with AV37.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplxmlrecibo))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplxmlrecibo), StringUtil.Trim( AV37defEmpEmlTplXMLRecibo)) == 0 )) )
            {
               A1991EmpEmlTplXMLRecibo = "";
               n1991EmpEmlTplXMLRecibo = false;
            }
            else
            {
               A1991EmpEmlTplXMLRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplxmlrecibo);
               n1991EmpEmlTplXMLRecibo = false;
            }
            // Ass column for code REP, compared with AV38.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlasspdfrecibo))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasspdfrecibo), StringUtil.Trim( AV38defEmpEmlAssPDFRecibo)) == 0 )) )
            {
               A1990EmpEmlAssPDFRecibo = "";
               n1990EmpEmlAssPDFRecibo = false;
            }
            else
            {
               A1990EmpEmlAssPDFRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasspdfrecibo);
               n1990EmpEmlAssPDFRecibo = false;
            }
            // Tpl column for code REP, compared with AV39.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplpdfrecibo))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplpdfrecibo), StringUtil.Trim( AV39defEmpEmlTplPDFRecibo)) == 0 )) )
            {
               A1987EmpEmlTplPDFRecibo = "";
               n1987EmpEmlTplPDFRecibo = false;
            }
            else
            {
               A1987EmpEmlTplPDFRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplpdfrecibo);
               n1987EmpEmlTplPDFRecibo = false;
            }
            // Ass column for code RXP, compared with AV40.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlpdfrecibo))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlpdfrecibo), StringUtil.Trim( AV40defEmpEmlAssXMLPDFRecibo)) == 0 )) )
            {
               A1989EmpEmlAssXMLPDFRecibo = "";
               n1989EmpEmlAssXMLPDFRecibo = false;
            }
            else
            {
               A1989EmpEmlAssXMLPDFRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlpdfrecibo);
               n1989EmpEmlAssXMLPDFRecibo = false;
            }
            // Tpl column for code RXP, compared with AV41. After this pair, all eighteen values
            // and flags are ready for cursor 1.
            if ( ( (string.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplxmlpdfrecibo))) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplxmlpdfrecibo), StringUtil.Trim( AV41defEmpEmlTplXMLPDFRecibo)) == 0 )) )
            {
               A1988EmpEmlTplXMLPDFRecibo = "";
               n1988EmpEmlTplXMLPDFRecibo = false;
            }
            else
            {
               A1988EmpEmlTplXMLPDFRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplxmlpdfrecibo);
               n1988EmpEmlTplXMLPDFRecibo = false;
            }
            /* Using cursor P00H53 */
            pr_default.execute(1, new Object[] {n1256EmpEmlAssCFEEntEmpresas, A1256EmpEmlAssCFEEntEmpresas, n1257EmpEmlTplCFEEntEmpresas, A1257EmpEmlTplCFEEntEmpresas, n1258EmpEmlAssCFERepImpresa, A1258EmpEmlAssCFERepImpresa, n1259EmpEmlTplCFERepImpresa, A1259EmpEmlTplCFERepImpresa, n1260EmpEmlAssCFEXMLPDF, A1260EmpEmlAssCFEXMLPDF, n1261EmpEmlTplCFEXMLPDF, A1261EmpEmlTplCFEXMLPDF, n1262EmpEmlAssAcsRecibo, A1262EmpEmlAssAcsRecibo, n1263EmpEmlTplAcsRecibo, A1263EmpEmlTplAcsRecibo, n1264EmpEmlAssAceptacion, A1264EmpEmlAssAceptacion, n1265EmpEmlTplAceptacion, A1265EmpEmlTplAceptacion, n1266EmpEmlAssAnulacion, A1266EmpEmlAssAnulacion, n1267EmpEmlTplAnulacion, A1267EmpEmlTplAnulacion, n1992EmpEmlAssXMLRecibo, A1992EmpEmlAssXMLRecibo, n1991EmpEmlTplXMLRecibo, A1991EmpEmlTplXMLRecibo, n1990EmpEmlAssPDFRecibo, A1990EmpEmlAssPDFRecibo, n1987EmpEmlTplPDFRecibo, A1987EmpEmlTplPDFRecibo, n1989EmpEmlAssXMLPDFRecibo, A1989EmpEmlAssXMLPDFRecibo, n1988EmpEmlTplXMLPDFRecibo, A1988EmpEmlTplXMLPDFRecibo, A156EmpRuc});
            // Cursor 1 receives each n flag just before its value, with A156EmpRuc last. It is
            // closed right after its single execution inside the loop.
            pr_default.close(1);
            // Tells the Default store's smart cache that TNUC007RUT has changed. This happens only
            // when a row was actually updated, because the call sits inside the loop.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 whether the loop ended on status 101 or on the break.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits under the name pnuc144, then closes connections only for an instance that built
      /// its own context. A nested call therefore leaves the caller's connections open, although
      /// its commit covers pr_default in the shared context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc144",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Cursors 0 and 1 are already closed inside executePrivate, so this has nothing left to
      /// close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the state that executePrivate relies on. The AV...def fields start empty before
      /// pnuc148 fills them, and each fetch buffer is a one-element array that the loop reads at
      /// index 0.
      /// </summary>
      public override void initialize( )
      {
         AV24defEmpEmlAssCFEEntEmpresas = "";
         AV25defEmpEmlTplCFEEntEmpresas = "";
         AV26defEmpEmlAssCFERepImpresa = "";
         AV27defEmpEmlTplCFERepImpresa = "";
         AV28defEmpEmlAssCFEXMLPDF = "";
         AV29defEmpEmlTplCFEXMLPDF = "";
         AV30defEmpEmlAssAcsRecibo = "";
         AV31defEmpEmlTplAcsRecibo = "";
         AV32defEmpEmlAssAceptacion = "";
         AV33defEmpEmlTplAceptacion = "";
         AV34defEmpEmlAssAnulacion = "";
         AV35defEmpEmlTplAnulacion = "";
         AV36defEmpEmlAssXMLRecibo = "";
         AV37defEmpEmlTplXMLRecibo = "";
         AV38defEmpEmlAssPDFRecibo = "";
         AV39defEmpEmlTplPDFRecibo = "";
         AV40defEmpEmlAssXMLPDFRecibo = "";
         AV41defEmpEmlTplXMLPDFRecibo = "";
         scmdbuf = "";
         P00H52_A156EmpRuc = new string[] {""} ;
         P00H52_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
         P00H52_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
         P00H52_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
         P00H52_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
         P00H52_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
         P00H52_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
         P00H52_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
         P00H52_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
         P00H52_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
         P00H52_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
         P00H52_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
         P00H52_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
         P00H52_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
         P00H52_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
         P00H52_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
         P00H52_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
         P00H52_A1264EmpEmlAssAceptacion = new string[] {""} ;
         P00H52_n1264EmpEmlAssAceptacion = new bool[] {false} ;
         P00H52_A1265EmpEmlTplAceptacion = new string[] {""} ;
         P00H52_n1265EmpEmlTplAceptacion = new bool[] {false} ;
         P00H52_A1266EmpEmlAssAnulacion = new string[] {""} ;
         P00H52_n1266EmpEmlAssAnulacion = new bool[] {false} ;
         P00H52_A1267EmpEmlTplAnulacion = new string[] {""} ;
         P00H52_n1267EmpEmlTplAnulacion = new bool[] {false} ;
         P00H52_A1992EmpEmlAssXMLRecibo = new string[] {""} ;
         P00H52_n1992EmpEmlAssXMLRecibo = new bool[] {false} ;
         P00H52_A1991EmpEmlTplXMLRecibo = new string[] {""} ;
         P00H52_n1991EmpEmlTplXMLRecibo = new bool[] {false} ;
         P00H52_A1990EmpEmlAssPDFRecibo = new string[] {""} ;
         P00H52_n1990EmpEmlAssPDFRecibo = new bool[] {false} ;
         P00H52_A1987EmpEmlTplPDFRecibo = new string[] {""} ;
         P00H52_n1987EmpEmlTplPDFRecibo = new bool[] {false} ;
         P00H52_A1989EmpEmlAssXMLPDFRecibo = new string[] {""} ;
         P00H52_n1989EmpEmlAssXMLPDFRecibo = new bool[] {false} ;
         P00H52_A1988EmpEmlTplXMLPDFRecibo = new string[] {""} ;
         P00H52_n1988EmpEmlTplXMLPDFRecibo = new bool[] {false} ;
         A156EmpRuc = "";
         A1256EmpEmlAssCFEEntEmpresas = "";
         A1257EmpEmlTplCFEEntEmpresas = "";
         A1258EmpEmlAssCFERepImpresa = "";
         A1259EmpEmlTplCFERepImpresa = "";
         A1260EmpEmlAssCFEXMLPDF = "";
         A1261EmpEmlTplCFEXMLPDF = "";
         A1262EmpEmlAssAcsRecibo = "";
         A1263EmpEmlTplAcsRecibo = "";
         A1264EmpEmlAssAceptacion = "";
         A1265EmpEmlTplAceptacion = "";
         A1266EmpEmlAssAnulacion = "";
         A1267EmpEmlTplAnulacion = "";
         A1992EmpEmlAssXMLRecibo = "";
         A1991EmpEmlTplXMLRecibo = "";
         A1990EmpEmlAssPDFRecibo = "";
         A1987EmpEmlTplPDFRecibo = "";
         A1989EmpEmlAssXMLPDFRecibo = "";
         A1988EmpEmlTplXMLPDFRecibo = "";
         // The first entry of the outer array registers cursor 0's output buffers: EmpRuc first,
         // then each value array followed by its n flag array. The second and third entries
         // register no output buffers.
         pr_default = new DataStoreProvider(context, new pnuc144__default(),
            new Object[][] {
                new Object[] {
               P00H52_A156EmpRuc, P00H52_A1256EmpEmlAssCFEEntEmpresas, P00H52_n1256EmpEmlAssCFEEntEmpresas, P00H52_A1257EmpEmlTplCFEEntEmpresas, P00H52_n1257EmpEmlTplCFEEntEmpresas, P00H52_A1258EmpEmlAssCFERepImpresa, P00H52_n1258EmpEmlAssCFERepImpresa, P00H52_A1259EmpEmlTplCFERepImpresa, P00H52_n1259EmpEmlTplCFERepImpresa, P00H52_A1260EmpEmlAssCFEXMLPDF,
               P00H52_n1260EmpEmlAssCFEXMLPDF, P00H52_A1261EmpEmlTplCFEXMLPDF, P00H52_n1261EmpEmlTplCFEXMLPDF, P00H52_A1262EmpEmlAssAcsRecibo, P00H52_n1262EmpEmlAssAcsRecibo, P00H52_A1263EmpEmlTplAcsRecibo, P00H52_n1263EmpEmlTplAcsRecibo, P00H52_A1264EmpEmlAssAceptacion, P00H52_n1264EmpEmlAssAceptacion, P00H52_A1265EmpEmlTplAceptacion,
               P00H52_n1265EmpEmlTplAceptacion, P00H52_A1266EmpEmlAssAnulacion, P00H52_n1266EmpEmlAssAnulacion, P00H52_A1267EmpEmlTplAnulacion, P00H52_n1267EmpEmlTplAnulacion, P00H52_A1992EmpEmlAssXMLRecibo, P00H52_n1992EmpEmlAssXMLRecibo, P00H52_A1991EmpEmlTplXMLRecibo, P00H52_n1991EmpEmlTplXMLRecibo, P00H52_A1990EmpEmlAssPDFRecibo,
               P00H52_n1990EmpEmlAssPDFRecibo, P00H52_A1987EmpEmlTplPDFRecibo, P00H52_n1987EmpEmlTplPDFRecibo, P00H52_A1989EmpEmlAssXMLPDFRecibo, P00H52_n1989EmpEmlAssXMLPDFRecibo, P00H52_A1988EmpEmlTplXMLPDFRecibo, P00H52_n1988EmpEmlTplXMLPDFRecibo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears the shared error code so that a value left from earlier work in this context
         // does not carry into this run.
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      /// <summary>
      /// Key of the fetched row. It is the only value read from cursor 0 that is passed on as
      /// cursor 1's last parameter.
      /// </summary>
      private string A156EmpRuc ;
      /// <summary>
      /// Flags passed to cursor 1 just before their matching A values. Both branches of every rule
      /// set them to false before they are used.
      /// </summary>
      private bool n1256EmpEmlAssCFEEntEmpresas ;
      private bool n1257EmpEmlTplCFEEntEmpresas ;
      private bool n1258EmpEmlAssCFERepImpresa ;
      private bool n1259EmpEmlTplCFERepImpresa ;
      private bool n1260EmpEmlAssCFEXMLPDF ;
      private bool n1261EmpEmlTplCFEXMLPDF ;
      private bool n1262EmpEmlAssAcsRecibo ;
      private bool n1263EmpEmlTplAcsRecibo ;
      private bool n1264EmpEmlAssAceptacion ;
      private bool n1265EmpEmlTplAceptacion ;
      private bool n1266EmpEmlAssAnulacion ;
      private bool n1267EmpEmlTplAnulacion ;
      private bool n1992EmpEmlAssXMLRecibo ;
      private bool n1991EmpEmlTplXMLRecibo ;
      private bool n1990EmpEmlAssPDFRecibo ;
      private bool n1987EmpEmlTplPDFRecibo ;
      private bool n1989EmpEmlAssXMLPDFRecibo ;
      private bool n1988EmpEmlTplXMLPDFRecibo ;
      /// <summary>
      /// Tpl values from pnuc148, one per code. A record value equal to one of these after trimming
      /// is stored as an empty string.
      /// </summary>
      private string AV25defEmpEmlTplCFEEntEmpresas ;
      private string AV27defEmpEmlTplCFERepImpresa ;
      private string AV29defEmpEmlTplCFEXMLPDF ;
      private string AV31defEmpEmlTplAcsRecibo ;
      private string AV33defEmpEmlTplAceptacion ;
      private string AV35defEmpEmlTplAnulacion ;
      private string AV37defEmpEmlTplXMLRecibo ;
      private string AV39defEmpEmlTplPDFRecibo ;
      private string AV41defEmpEmlTplXMLPDFRecibo ;
      /// <summary>
      /// Tpl column values written by cursor 1: either "" or the trimmed record value.
      /// </summary>
      private string A1257EmpEmlTplCFEEntEmpresas ;
      private string A1259EmpEmlTplCFERepImpresa ;
      private string A1261EmpEmlTplCFEXMLPDF ;
      private string A1263EmpEmlTplAcsRecibo ;
      private string A1265EmpEmlTplAceptacion ;
      private string A1267EmpEmlTplAnulacion ;
      private string A1991EmpEmlTplXMLRecibo ;
      private string A1987EmpEmlTplPDFRecibo ;
      private string A1988EmpEmlTplXMLPDFRecibo ;
      /// <summary>
      /// Ass values from pnuc148, one per code, used like the Tpl values above.
      /// </summary>
      private string AV24defEmpEmlAssCFEEntEmpresas ;
      private string AV26defEmpEmlAssCFERepImpresa ;
      private string AV28defEmpEmlAssCFEXMLPDF ;
      private string AV30defEmpEmlAssAcsRecibo ;
      private string AV32defEmpEmlAssAceptacion ;
      private string AV34defEmpEmlAssAnulacion ;
      private string AV36defEmpEmlAssXMLRecibo ;
      private string AV38defEmpEmlAssPDFRecibo ;
      private string AV40defEmpEmlAssXMLPDFRecibo ;
      /// <summary>
      /// Ass column values written by cursor 1, chosen by the same empty-or-equal rule.
      /// </summary>
      private string A1256EmpEmlAssCFEEntEmpresas ;
      private string A1258EmpEmlAssCFERepImpresa ;
      private string A1260EmpEmlAssCFEXMLPDF ;
      private string A1262EmpEmlAssAcsRecibo ;
      private string A1264EmpEmlAssAceptacion ;
      private string A1266EmpEmlAssAnulacion ;
      private string A1992EmpEmlAssXMLRecibo ;
      private string A1990EmpEmlAssPDFRecibo ;
      private string A1989EmpEmlAssXMLPDFRecibo ;
      /// <summary>
      /// The Default data store. It is taken from the context in both constructors and later used
      /// to mark TNUC007RUT in the smart cache.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursor 0 (read) and cursor 1 (write) through the pnuc144__default helper. initialize
      /// creates it anew on each run.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers registered with pr_default for cursor 0. Each holds only the current row at
      /// index 0.
      /// </summary>
      private string[] P00H52_A156EmpRuc ;
      private string[] P00H52_A1256EmpEmlAssCFEEntEmpresas ;
      private bool[] P00H52_n1256EmpEmlAssCFEEntEmpresas ;
      private string[] P00H52_A1257EmpEmlTplCFEEntEmpresas ;
      private bool[] P00H52_n1257EmpEmlTplCFEEntEmpresas ;
      private string[] P00H52_A1258EmpEmlAssCFERepImpresa ;
      private bool[] P00H52_n1258EmpEmlAssCFERepImpresa ;
      private string[] P00H52_A1259EmpEmlTplCFERepImpresa ;
      private bool[] P00H52_n1259EmpEmlTplCFERepImpresa ;
      private string[] P00H52_A1260EmpEmlAssCFEXMLPDF ;
      private bool[] P00H52_n1260EmpEmlAssCFEXMLPDF ;
      private string[] P00H52_A1261EmpEmlTplCFEXMLPDF ;
      private bool[] P00H52_n1261EmpEmlTplCFEXMLPDF ;
      private string[] P00H52_A1262EmpEmlAssAcsRecibo ;
      private bool[] P00H52_n1262EmpEmlAssAcsRecibo ;
      private string[] P00H52_A1263EmpEmlTplAcsRecibo ;
      private bool[] P00H52_n1263EmpEmlTplAcsRecibo ;
      private string[] P00H52_A1264EmpEmlAssAceptacion ;
      private bool[] P00H52_n1264EmpEmlAssAceptacion ;
      private string[] P00H52_A1265EmpEmlTplAceptacion ;
      private bool[] P00H52_n1265EmpEmlTplAceptacion ;
      private string[] P00H52_A1266EmpEmlAssAnulacion ;
      private bool[] P00H52_n1266EmpEmlAssAnulacion ;
      private string[] P00H52_A1267EmpEmlTplAnulacion ;
      private bool[] P00H52_n1267EmpEmlTplAnulacion ;
      private string[] P00H52_A1992EmpEmlAssXMLRecibo ;
      private bool[] P00H52_n1992EmpEmlAssXMLRecibo ;
      private string[] P00H52_A1991EmpEmlTplXMLRecibo ;
      private bool[] P00H52_n1991EmpEmlTplXMLRecibo ;
      private string[] P00H52_A1990EmpEmlAssPDFRecibo ;
      private bool[] P00H52_n1990EmpEmlAssPDFRecibo ;
      private string[] P00H52_A1987EmpEmlTplPDFRecibo ;
      private bool[] P00H52_n1987EmpEmlTplPDFRecibo ;
      private string[] P00H52_A1989EmpEmlAssXMLPDFRecibo ;
      private bool[] P00H52_n1989EmpEmlAssXMLPDFRecibo ;
      private string[] P00H52_A1988EmpEmlTplXMLPDFRecibo ;
      private bool[] P00H52_n1988EmpEmlTplXMLPDFRecibo ;
      /// <summary>
      /// Input record. It supplies Empruc to select the row and the eighteen values to compare, and
      /// it must be assigned before initialize and executePrivate run.
      /// </summary>
      private SdtSDTNUC007RUT AV17SDTNUC007RUT ;
   }

}
