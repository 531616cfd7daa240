/*
 * Rewrites the eighteen EmpEmlAss/EmpEmlTpl columns of one TNUC007RUT row, chosen by the EmpRuc
 * carried in an SdtSDTNUC007RUT, and keeps only the values that differ from a default for each
 * code. ExecutePrivate first calls pnuc148 once for each of nine codes to fill the AV default
 * fields. It then opens cursor P00H52 on the key and, for the first row found, turns each incoming
 * value into either an empty string or its trimmed self before cursor P00H53 writes all eighteen
 * columns back. pnuc144__default defines both cursors and moves values between the shared P00H52_
 * buffers, the A/n fields and the statements. cleanup then commits the work and closes the
 * cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
    /// <summary>
    /// Procedure object: the caller picks a constructor, then calls execute or executeSubmit with
    /// the input. ExecutePrivate holds the whole read, compare and update pass and calls cleanup
    /// itself at its end, so each execute call finishes with the commit and close.
    /// </summary>
    public class pnuc144 : GXProcedure {
        /// <summary>
        /// Standalone entry: builds its own GxContext and sets IsMain, so that cleanup also closes
        /// the context's connections.
        /// </summary>
        public pnuc144( )
        {
            context = new GxContext( );
            // LoadDataStores must run on the new context before GetDataStore can look up the named
            // stores on the following lines.
            DataStoreUtil.LoadDataStores( context);
             dsDashboards = context.GetDataStore("Dashboards");
             dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            // Sets the default theme only on this standalone path; the context-sharing constructor
            // leaves the caller's theme as it is.
            context.SetDefaultTheme("Blank", false);
         }

        /// <summary>
        /// Nested entry: reuses the caller's context, so the update runs on the caller's data
        /// stores. IsMain false keeps cleanup from closing connections, which are left open for the
        /// caller.
        /// </summary>
        public pnuc144( IGxContext context )
        {
            this.context = context;
            IsMain = false;
             dsDashboards = context.GetDataStore("Dashboards");
             dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Synchronous run: stores the input first. initialize must run before ExecutePrivate
        /// because it allocates the result buffers and builds pr_default, which ExecutePrivate uses
        /// right away.
        /// </summary>
        public void execute( SdtSDTNUC007RUT aP0_SDTNUC007RUT )
        {
            this.AV17SDTNUC007RUT = aP0_SDTNUC007RUT;
            initialize();
            ExecutePrivate();
        }

        /// <summary>
        /// Stores the input and passes the run to the base class's SubmitImpl instead of calling
        /// initialize and ExecutePrivate here, so what happens next depends on that base
        /// implementation.
        /// </summary>
        public void executeSubmit( SdtSDTNUC007RUT aP0_SDTNUC007RUT )
        {
            this.AV17SDTNUC007RUT = aP0_SDTNUC007RUT;
            SubmitImpl();
        }

        /// <summary>
        /// The defaults are fetched before the cursor loop because every comparison in it reads
        /// them. Each pnuc148 call shares this context and writes its two results into the matching
        /// AV def fields through out parameters.
        /// </summary>
        protected override void ExecutePrivate( )
        {
            // Each call passes a three-letter code and gets back an Ass default and a Tpl default
            // for it. The nine codes pair in order with the nine Ass/Tpl field pairs, and the
            // comparisons below must keep that same pairing.
            new pnuc148(context ).execute(  "XML", out  AV24defEmpEmlAssCFEEntEmpresas, out  AV25defEmpEmlTplCFEEntEmpresas) ;
            new pnuc148(context ).execute(  "PDF", out  AV26defEmpEmlAssCFERepImpresa, out  AV27defEmpEmlTplCFERepImpresa) ;
            new pnuc148(context ).execute(  "CXP", out  AV28defEmpEmlAssCFEXMLPDF, out  AV29defEmpEmlTplCFEXMLPDF) ;
            new pnuc148(context ).execute(  "ACS", out  AV30defEmpEmlAssAcsRecibo, out  AV31defEmpEmlTplAcsRecibo) ;
            new pnuc148(context ).execute(  "ACP", out  AV32defEmpEmlAssAceptacion, out  AV33defEmpEmlTplAceptacion) ;
            new pnuc148(context ).execute(  "ANL", out  AV34defEmpEmlAssAnulacion, out  AV35defEmpEmlTplAnulacion) ;
            new pnuc148(context ).execute(  "REX", out  AV36defEmpEmlAssXMLRecibo, out  AV37defEmpEmlTplXMLRecibo) ;
            new pnuc148(context ).execute(  "REP", out  AV38defEmpEmlAssPDFRecibo, out  AV39defEmpEmlTplPDFRecibo) ;
            // Last default pair; after this call all eighteen AV def fields hold the values that
            // an incoming setting is compared against.
            new pnuc148(context ).execute(  "RXP", out  AV40defEmpEmlAssXMLPDFRecibo, out  AV41defEmpEmlTplXMLPDFRecibo) ;
            /* Using cursor P00H52 */
            pr_default.execute(0, new Object[] {AV17SDTNUC007RUT.gxTpr_Empruc});
            // Cursor 0 is opened just above with the incoming Empruc as its only parameter. The
            // loop runs while the status is not 101, the value reported when there is no current
            // row. A key that matches no row therefore skips the update, and the procedure only
            // commits and closes.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the fetched row out of the one-element P00H52 buffers that getResults
               // fills. The key is needed for the update's WHERE clause. Every Ass/Tpl value and
               // flag copied here is replaced by the branches below before anything is written.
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
               // This pattern repeats for all eighteen columns. An input that RTrim leaves empty,
               // or one equal to its default once both sides are trimmed, is stored as an empty
               // string; any other input is stored trimmed. Example: with default "Hi", input " Hi
               // " gives "", while input " Yo " gives "Yo".
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlasscfeentempresas)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscfeentempresas), StringUtil.Trim( AV24defEmpEmlAssCFEEntEmpresas)) == 0 ) )
               {
                  // Both branches clear the null flag, so a blank setting, or one equal to its
                  // default, is written as a non-null empty string rather than NULL.
                  A1256EmpEmlAssCFEEntEmpresas = "";
                  n1256EmpEmlAssCFEEntEmpresas = false;
               }
               else
               {
                  // Trim is used rather than RTrim, so leading spaces are dropped as well as
                  // trailing ones before the value is stored.
                  A1256EmpEmlAssCFEEntEmpresas = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscfeentempresas);
                  n1256EmpEmlAssCFEEntEmpresas = false;
               }
               // The Tpl value for the same code is checked against its own default AV25,
               // separately from the Ass result above. One of the pair can be kept while the other
               // is emptied.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplcfeentempresas)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcfeentempresas), StringUtil.Trim( AV25defEmpEmlTplCFEEntEmpresas)) == 0 ) )
               {
                  A1257EmpEmlTplCFEEntEmpresas = "";
                  n1257EmpEmlTplCFEEntEmpresas = false;
               }
               else
               {
                  A1257EmpEmlTplCFEEntEmpresas = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcfeentempresas);
                  n1257EmpEmlTplCFEEntEmpresas = false;
               }
               // Second code, "PDF": the incoming pair is compared with AV26 and AV27.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlasscferepimpresa)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscferepimpresa), StringUtil.Trim( AV26defEmpEmlAssCFERepImpresa)) == 0 ) )
               {
                  A1258EmpEmlAssCFERepImpresa = "";
                  n1258EmpEmlAssCFERepImpresa = false;
               }
               else
               {
                  A1258EmpEmlAssCFERepImpresa = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscferepimpresa);
                  n1258EmpEmlAssCFERepImpresa = false;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplcferepimpresa)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcferepimpresa), StringUtil.Trim( AV27defEmpEmlTplCFERepImpresa)) == 0 ) )
               {
                  A1259EmpEmlTplCFERepImpresa = "";
                  n1259EmpEmlTplCFERepImpresa = false;
               }
               else
               {
                  A1259EmpEmlTplCFERepImpresa = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcferepimpresa);
                  n1259EmpEmlTplCFERepImpresa = false;
               }
               // Third code, "CXP": compared with AV28 and AV29.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlasscfexmlpdf)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscfexmlpdf), StringUtil.Trim( AV28defEmpEmlAssCFEXMLPDF)) == 0 ) )
               {
                  A1260EmpEmlAssCFEXMLPDF = "";
                  n1260EmpEmlAssCFEXMLPDF = false;
               }
               else
               {
                  A1260EmpEmlAssCFEXMLPDF = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasscfexmlpdf);
                  n1260EmpEmlAssCFEXMLPDF = false;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplcfexmlpdf)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcfexmlpdf), StringUtil.Trim( AV29defEmpEmlTplCFEXMLPDF)) == 0 ) )
               {
                  A1261EmpEmlTplCFEXMLPDF = "";
                  n1261EmpEmlTplCFEXMLPDF = false;
               }
               else
               {
                  A1261EmpEmlTplCFEXMLPDF = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplcfexmlpdf);
                  n1261EmpEmlTplCFEXMLPDF = false;
               }
               // Fourth code, "ACS": compared with AV30 and AV31.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlassacsrecibo)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassacsrecibo), StringUtil.Trim( AV30defEmpEmlAssAcsRecibo)) == 0 ) )
               {
                  A1262EmpEmlAssAcsRecibo = "";
                  n1262EmpEmlAssAcsRecibo = false;
               }
               else
               {
                  A1262EmpEmlAssAcsRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassacsrecibo);
                  n1262EmpEmlAssAcsRecibo = false;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplacsrecibo)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplacsrecibo), StringUtil.Trim( AV31defEmpEmlTplAcsRecibo)) == 0 ) )
               {
                  A1263EmpEmlTplAcsRecibo = "";
                  n1263EmpEmlTplAcsRecibo = false;
               }
               else
               {
                  A1263EmpEmlTplAcsRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplacsrecibo);
                  n1263EmpEmlTplAcsRecibo = false;
               }
               // Fifth code, "ACP": compared with AV32 and AV33.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlassaceptacion)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassaceptacion), StringUtil.Trim( AV32defEmpEmlAssAceptacion)) == 0 ) )
               {
                  A1264EmpEmlAssAceptacion = "";
                  n1264EmpEmlAssAceptacion = false;
               }
               else
               {
                  A1264EmpEmlAssAceptacion = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassaceptacion);
                  n1264EmpEmlAssAceptacion = false;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplaceptacion)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplaceptacion), StringUtil.Trim( AV33defEmpEmlTplAceptacion)) == 0 ) )
               {
                  A1265EmpEmlTplAceptacion = "";
                  n1265EmpEmlTplAceptacion = false;
               }
               else
               {
                  A1265EmpEmlTplAceptacion = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplaceptacion);
                  n1265EmpEmlTplAceptacion = false;
               }
               // Sixth code, "ANL": compared with AV34 and AV35.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlassanulacion)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassanulacion), StringUtil.Trim( AV34defEmpEmlAssAnulacion)) == 0 ) )
               {
                  A1266EmpEmlAssAnulacion = "";
                  n1266EmpEmlAssAnulacion = false;
               }
               else
               {
                  A1266EmpEmlAssAnulacion = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassanulacion);
                  n1266EmpEmlAssAnulacion = false;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplanulacion)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplanulacion), StringUtil.Trim( AV35defEmpEmlTplAnulacion)) == 0 ) )
               {
                  A1267EmpEmlTplAnulacion = "";
                  n1267EmpEmlTplAnulacion = false;
               }
               else
               {
                  A1267EmpEmlTplAnulacion = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplanulacion);
                  n1267EmpEmlTplAnulacion = false;
               }
               // Seventh code, "REX": compared with AV36 and AV37, written to columns 1992 and
               // 1991.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlrecibo)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlrecibo), StringUtil.Trim( AV36defEmpEmlAssXMLRecibo)) == 0 ) )
               {
                  A1992EmpEmlAssXMLRecibo = "";
                  n1992EmpEmlAssXMLRecibo = false;
               }
               else
               {
                  A1992EmpEmlAssXMLRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlrecibo);
                  n1992EmpEmlAssXMLRecibo = false;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplxmlrecibo)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplxmlrecibo), StringUtil.Trim( AV37defEmpEmlTplXMLRecibo)) == 0 ) )
               {
                  A1991EmpEmlTplXMLRecibo = "";
                  n1991EmpEmlTplXMLRecibo = false;
               }
               else
               {
                  A1991EmpEmlTplXMLRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplxmlrecibo);
                  n1991EmpEmlTplXMLRecibo = false;
               }
               // Eighth code, "REP": compared with AV38 and AV39, written to columns 1990 and
               // 1987.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlasspdfrecibo)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasspdfrecibo), StringUtil.Trim( AV38defEmpEmlAssPDFRecibo)) == 0 ) )
               {
                  A1990EmpEmlAssPDFRecibo = "";
                  n1990EmpEmlAssPDFRecibo = false;
               }
               else
               {
                  A1990EmpEmlAssPDFRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlasspdfrecibo);
                  n1990EmpEmlAssPDFRecibo = false;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplpdfrecibo)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplpdfrecibo), StringUtil.Trim( AV39defEmpEmlTplPDFRecibo)) == 0 ) )
               {
                  A1987EmpEmlTplPDFRecibo = "";
                  n1987EmpEmlTplPDFRecibo = false;
               }
               else
               {
                  A1987EmpEmlTplPDFRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplpdfrecibo);
                  n1987EmpEmlTplPDFRecibo = false;
               }
               // Ninth code, "RXP": compared with AV40 and AV41, written to columns 1989 and 1988.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlpdfrecibo)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlpdfrecibo), StringUtil.Trim( AV40defEmpEmlAssXMLPDFRecibo)) == 0 ) )
               {
                  A1989EmpEmlAssXMLPDFRecibo = "";
                  n1989EmpEmlAssXMLPDFRecibo = false;
               }
               else
               {
                  A1989EmpEmlAssXMLPDFRecibo = StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemlassxmlpdfrecibo);
                  n1989EmpEmlAssXMLPDFRecibo = false;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17SDTNUC007RUT.gxTpr_Empemltplxmlpdfrecibo)) || ( StringUtil.StrCmp(StringUtil.Trim( AV17SDTNUC007RUT.gxTpr_Empemltplxmlpdfrecibo), StringUtil.Trim( AV41defEmpEmlTplXMLPDFRecibo)) == 0 ) )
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
               // Closes the update cursor right after its single run. The update runs between the
               // SAVEPOINT and RELEASE written into its SQL, and nothing is committed until
               // cleanup.
               pr_default.close(1);
               // Marks TNUC007RUT as changed in the smart cache, so cached results for that table
               // are treated as out of date after this update.
               pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
               // Leaves the loop after the first fetched row without advancing the cursor, so this
               // loop makes at most one update call per run.
               break;
            }
            // Closes the fetch cursor on both paths: after an update, or when no row matched.
            pr_default.close(0);
            // cleanup is called from inside ExecutePrivate, so execute returns only after the
            // commit and close.
            cleanup();
         }

         /// <summary>
         /// Ends the run in a fixed order: commit, close cursors, close connections only when this
         /// instance owns the context, then ExitApp.
         /// </summary>
         public override void cleanup( )
         {
            // Commits the data stores under this procedure's name through pr_default; the
            // savepointed update is made permanent here and not earlier.
            context.CommitDataStores( "pnuc144", pr_default);
            // Closes any cursors still open on pr_default, after the commit.
            CloseCursors();
            // Only the standalone constructor sets IsMain, so a run inside a caller's context
            // never closes that context's connections.
            if ( IsMain )
            {
               context.CloseConnections();
            }
            // Last step, reached after the commit and all closes.
            ExitApp();
         }

         /// <summary>
         /// Resets every AV default, A field and P00H52 buffer to empty or false, then builds
         /// pr_default. It must run before ExecutePrivate. Each call creates fresh buffers, so
         /// calling it again discards the previous row.
         /// </summary>
         public override void initialize( )
         {
            // The defaults start empty on each run; pnuc148 sets every one of them before the loop
            // reads them.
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
            // One-element arrays: the provider keeps these exact array objects and getResults
            // writes into slot 0. They must therefore exist before pr_default is built below and
            // must not be replaced while the cursor is open.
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
            // Starting values for the fields the loop fills; the loop sets each of them from the
            // fetched row or the input before reading it.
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
            // Links this procedure to the pnuc144__default helper. The outer array is indexed by
            // cursor, and its first entry lists the P00H52 buffers in exactly the order getResults
            // addresses buf[0] to buf[36]. The later entries are empty because the update reads no
            // columns back.
            pr_default = new DataStoreProvider(context, new pnuc144__default(),
                new Object[][ ] {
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
         }

         /// <summary>
         /// Key of the fetched row, passed as the last update parameter to select the row in the
         /// WHERE clause.
         /// </summary>
         private string A156EmpRuc ;
         /// <summary>
         /// Null flags for the eighteen columns. getResults fills them from wasNull, but
         /// ExecutePrivate sets each one to false before the update.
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
         /// Tpl defaults from pnuc148, one per code. They are set through the out parameters in
         /// ExecutePrivate and compared with the incoming Tpl values.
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
         /// Tpl values to be written; after the comparisons each is either empty or the trimmed
         /// input.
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
         /// Ass defaults from pnuc148, one per code, in the same code order as the Tpl defaults.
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
         /// Ass values to be written; after the comparisons each is either empty or the trimmed
         /// input.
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
         /// Data store handles looked up by name in both constructors; the cursors in this
         /// procedure run through pr_default.
         /// </summary>
         private IGxDataStore dsDashboards ;
         private IGxDataStore dsLogs ;
         private IGxDataStore dsDefault ;
         /// <summary>
         /// Provider built in initialize that runs both cursors of pnuc144__default: execute(0) is
         /// the fetch and execute(1) the update.
         /// </summary>
         private IDataStoreProvider pr_default ;
         /// <summary>
         /// Result buffers for cursor P00H52, held by reference by pr_default; each holds one value
         /// or one null flag of the current row.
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
         /// Input from execute or executeSubmit: its Empruc selects the row, and its eighteen
         /// Ass/Tpl properties supply the new values.
         /// </summary>
         private SdtSDTNUC007RUT AV17SDTNUC007RUT ;
   }

   /// <summary>
   /// Cursor helper for pnuc144. It defines the fetch and update statements and their parameters,
   /// reads result columns into the procedure's buffers and binds parameter arrays to statements,
   /// each by cursor index 0 or 1.
   /// </summary>
   public class pnuc144__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of the returned array sets the cursor indexes: position 0 is the read-only fetch
      /// and position 1 the update, which returns no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Makes sure def is built before the cursors wrap its entries.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by every helper instance in the
      /// process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy build: only the first call creates the definitions, and later calls reuse them.
         if ( def == null )
         {
            Object[] prmP00H52;
            // The key is bound as a nullable NVarChar of length 9, matching the getString(1, 9)
            // read in getResults.
            prmP00H52 = new Object[] {
            new ParDef("AV17SDTNUC007RUT__Empruc",GXType.NVarChar,9,0){Nullable=true}
            };
            // Each subject and template is bound as NVarChar of length 80, preceded by its Boolean
            // null flag, in the order the update passes them. P00H53 names only the values, each
            // column once; the flags, always false here, take no part in it.
            Object[] prmP00H53;
            // Thirty-seven entries in all, with the key last to match the :A156EmpRuc placeholder
            // in the WHERE clause.
            prmP00H53 = new Object[] {
            new ParDef("n1256EmpEmlAssCFEEntEmpresas",GXType.Boolean,4,0) ,
            new ParDef("A1256EmpEmlAssCFEEntEmpresas",GXType.NVarChar,80,0) ,
            new ParDef("n1257EmpEmlTplCFEEntEmpresas",GXType.Boolean,4,0) ,
            new ParDef("A1257EmpEmlTplCFEEntEmpresas",GXType.NVarChar,80,0) ,
            new ParDef("n1258EmpEmlAssCFERepImpresa",GXType.Boolean,4,0) ,
            new ParDef("A1258EmpEmlAssCFERepImpresa",GXType.NVarChar,80,0) ,
            new ParDef("n1259EmpEmlTplCFERepImpresa",GXType.Boolean,4,0) ,
            new ParDef("A1259EmpEmlTplCFERepImpresa",GXType.NVarChar,80,0) ,
            new ParDef("n1260EmpEmlAssCFEXMLPDF",GXType.Boolean,4,0) ,
            new ParDef("A1260EmpEmlAssCFEXMLPDF",GXType.NVarChar,80,0) ,
            new ParDef("n1261EmpEmlTplCFEXMLPDF",GXType.Boolean,4,0) ,
            new ParDef("A1261EmpEmlTplCFEXMLPDF",GXType.NVarChar,80,0) ,
            new ParDef("n1262EmpEmlAssAcsRecibo",GXType.Boolean,4,0) ,
            new ParDef("A1262EmpEmlAssAcsRecibo",GXType.NVarChar,80,0) ,
            new ParDef("n1263EmpEmlTplAcsRecibo",GXType.Boolean,4,0) ,
            new ParDef("A1263EmpEmlTplAcsRecibo",GXType.NVarChar,80,0) ,
            new ParDef("n1264EmpEmlAssAceptacion",GXType.Boolean,4,0) ,
            new ParDef("A1264EmpEmlAssAceptacion",GXType.NVarChar,80,0) ,
            new ParDef("n1265EmpEmlTplAceptacion",GXType.Boolean,4,0) ,
            new ParDef("A1265EmpEmlTplAceptacion",GXType.NVarChar,80,0) ,
            new ParDef("n1266EmpEmlAssAnulacion",GXType.Boolean,4,0) ,
            new ParDef("A1266EmpEmlAssAnulacion",GXType.NVarChar,80,0) ,
            new ParDef("n1267EmpEmlTplAnulacion",GXType.Boolean,4,0) ,
            new ParDef("A1267EmpEmlTplAnulacion",GXType.NVarChar,80,0) ,
            new ParDef("n1992EmpEmlAssXMLRecibo",GXType.Boolean,4,0) ,
            new ParDef("A1992EmpEmlAssXMLRecibo",GXType.NVarChar,80,0) ,
            new ParDef("n1991EmpEmlTplXMLRecibo",GXType.Boolean,4,0) ,
            new ParDef("A1991EmpEmlTplXMLRecibo",GXType.NVarChar,80,0) ,
            new ParDef("n1990EmpEmlAssPDFRecibo",GXType.Boolean,4,0) ,
            new ParDef("A1990EmpEmlAssPDFRecibo",GXType.NVarChar,80,0) ,
            new ParDef("n1987EmpEmlTplPDFRecibo",GXType.Boolean,4,0) ,
            new ParDef("A1987EmpEmlTplPDFRecibo",GXType.NVarChar,80,0) ,
            new ParDef("n1989EmpEmlAssXMLPDFRecibo",GXType.Boolean,4,0) ,
            new ParDef("A1989EmpEmlAssXMLPDFRecibo",GXType.NVarChar,80,0) ,
            new ParDef("n1988EmpEmlTplXMLPDFRecibo",GXType.Boolean,4,0) ,
            new ParDef("A1988EmpEmlTplXMLPDFRecibo",GXType.NVarChar,80,0) ,
            new ParDef("A156EmpRuc",GXType.NVarChar,9,0){Nullable=true}
            };
            // P00H52 selects the key and the eighteen columns in the same order in which
            // getResults reads positions 1 to 19 and the buffers are laid out. P00H53 sets all
            // eighteen columns in one statement between a SAVEPOINT and its RELEASE, and it
            // selects rows by EmpRuc alone, so it changes every row with that key.
            def = new CursorDef[] {
                new CursorDef("P00H52", "SELECT EmpRuc, EmpEmlAssCFEEntEmpresas, EmpEmlTplCFEEntEmpresas, EmpEmlAssCFERepImpresa, EmpEmlTplCFERepImpresa, EmpEmlAssCFEXMLPDF, EmpEmlTplCFEXMLPDF, EmpEmlAssAcsRecibo, EmpEmlTplAcsRecibo, EmpEmlAssAceptacion, EmpEmlTplAceptacion, EmpEmlAssAnulacion, EmpEmlTplAnulacion, EmpEmlAssXMLRecibo, EmpEmlTplXMLRecibo, EmpEmlAssPDFRecibo, EmpEmlTplPDFRecibo, EmpEmlAssXMLPDFRecibo, EmpEmlTplXMLPDFRecibo FROM TNUC007RUT WHERE EmpRuc = ( :AV17SDTNUC007RUT__Empruc) ORDER BY EmpRuc ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00H52,false )
               ,new CursorDef("P00H53", "SAVEPOINT gxupdate;UPDATE TNUC007RUT SET EmpEmlAssCFEEntEmpresas=:A1256EmpEmlAssCFEEntEmpresas, EmpEmlTplCFEEntEmpresas=:A1257EmpEmlTplCFEEntEmpresas, EmpEmlAssCFERepImpresa=:A1258EmpEmlAssCFERepImpresa, EmpEmlTplCFERepImpresa=:A1259EmpEmlTplCFERepImpresa, EmpEmlAssCFEXMLPDF=:A1260EmpEmlAssCFEXMLPDF, EmpEmlTplCFEXMLPDF=:A1261EmpEmlTplCFEXMLPDF, EmpEmlAssAcsRecibo=:A1262EmpEmlAssAcsRecibo, EmpEmlTplAcsRecibo=:A1263EmpEmlTplAcsRecibo, EmpEmlAssAceptacion=:A1264EmpEmlAssAceptacion, EmpEmlTplAceptacion=:A1265EmpEmlTplAceptacion, EmpEmlAssAnulacion=:A1266EmpEmlAssAnulacion, EmpEmlTplAnulacion=:A1267EmpEmlTplAnulacion, EmpEmlAssXMLRecibo=:A1992EmpEmlAssXMLRecibo, EmpEmlTplXMLRecibo=:A1991EmpEmlTplXMLRecibo, EmpEmlAssPDFRecibo=:A1990EmpEmlAssPDFRecibo, EmpEmlTplPDFRecibo=:A1987EmpEmlTplPDFRecibo, EmpEmlAssXMLPDFRecibo=:A1989EmpEmlAssXMLPDFRecibo, EmpEmlTplXMLPDFRecibo=:A1988EmpEmlTplXMLPDFRecibo  WHERE EmpRuc = :A156EmpRuc;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK, prmP00H53)
            };
         }
      }

      /// <summary>
      /// Called by the provider for each fetch on cursor 0; buf is the first array handed to
      /// DataStoreProvider in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the key, read with a length of 9. Each later column is read as a
               // varchar, followed by its wasNull check, which must come after the read of that
               // same column. Example: column 2 goes to buf[1] and its flag to buf[2], so column k
               // lands in buf[2k-3] and buf[2k-2], and column 19 in buf[35] and buf[36].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 9);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  // Cursor 1 returns no rows, so only case 0 reads results.
                  return;
         }
      }

      /// <summary>
      /// Binds the parms array passed to pr_default.execute, sending index i to parameter i+1 and
      /// casting each value to the type its ParDef declares.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The fetch's single key parameter, taken from the input's Empruc.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Update binding: odd positions carry the Boolean null flags and even positions the
               // values, in the same order as prmP00H53 and the array built in ExecutePrivate. A
               // change to any one of these three must be made in all of them.
               case 1 :
                  stmt.SetParameter(1, (bool)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (bool)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (bool)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (bool)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  stmt.SetParameter(9, (bool)parms[8]);
                  stmt.SetParameter(10, (string)parms[9]);
                  stmt.SetParameter(11, (bool)parms[10]);
                  stmt.SetParameter(12, (string)parms[11]);
                  stmt.SetParameter(13, (bool)parms[12]);
                  stmt.SetParameter(14, (string)parms[13]);
                  stmt.SetParameter(15, (bool)parms[14]);
                  stmt.SetParameter(16, (string)parms[15]);
                  stmt.SetParameter(17, (bool)parms[16]);
                  stmt.SetParameter(18, (string)parms[17]);
                  stmt.SetParameter(19, (bool)parms[18]);
                  stmt.SetParameter(20, (string)parms[19]);
                  stmt.SetParameter(21, (bool)parms[20]);
                  stmt.SetParameter(22, (string)parms[21]);
                  stmt.SetParameter(23, (bool)parms[22]);
                  stmt.SetParameter(24, (string)parms[23]);
                  stmt.SetParameter(25, (bool)parms[24]);
                  stmt.SetParameter(26, (string)parms[25]);
                  stmt.SetParameter(27, (bool)parms[26]);
                  stmt.SetParameter(28, (string)parms[27]);
                  stmt.SetParameter(29, (bool)parms[28]);
                  stmt.SetParameter(30, (string)parms[29]);
                  stmt.SetParameter(31, (bool)parms[30]);
                  stmt.SetParameter(32, (string)parms[31]);
                  stmt.SetParameter(33, (bool)parms[32]);
                  stmt.SetParameter(34, (string)parms[33]);
                  stmt.SetParameter(35, (bool)parms[34]);
                  stmt.SetParameter(36, (string)parms[35]);
                  // Position 37 is the key from the fetched row, bound as a string with no flag
                  // before it.
                  stmt.SetParameter(37, (string)parms[36]);
                  return;
         }
      }

   }

}
