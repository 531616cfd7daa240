/*
 * Looks up the email subject and body for one send-type code, using the EmpresaPar row selected by
 * the Empruc and Empcodigo values of an SdtSDTVarEnvioEmailValores object. Each public entry point
 * copies its inputs into fields and calls initialize, which allocates the one-row buffers and the
 * cursor provider. It then runs executePrivate, which reads the joined rows through cursor 0 and
 * picks the subject and template columns that match the code. Any part still blank is filled from
 * pnuc148, and both texts pass through pnuc145 before cleanup. pnuc147__default holds the SQL, its
 * two parameters and the column-to-buffer mapping, so its order must match the buffer order set up
 * in initialize.
 */
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Every input, output and row value is held in instance fields, so each call resets and
   /// re-initializes them before it runs. Two overlapping calls on the same instance would
   /// overwrite each other's state.
   /// </summary>
   public class pnuc147 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores. IsMain is set to true,
      /// so cleanup also closes the connections this context opened.
      /// </summary>
      public pnuc147( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context and sets IsMain to false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc147( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Both outputs come back as whatever executePrivate leaves in the
      /// subject and body fields, after the pnuc148 fallback and the pnuc145 step.
      /// </summary>
      public void execute( string aP0_EmlEnvTipo ,
                           SdtSDTVarEnvioEmailValores aP1_SDTVarEnvioEmailValores ,
                           out string aP2_AssuntoEmail ,
                           out string aP3_ConteudoEmail )
      {
         this.AV11EmlEnvTipo = aP0_EmlEnvTipo;
         this.AV8SDTVarEnvioEmailValores = aP1_SDTVarEnvioEmailValores;
         this.AV12AssuntoEmail = "" ;
         this.AV9ConteudoEmail = "" ;
         // initialize must run before executePrivate, because it creates pr_default and the row
         // buffers that executePrivate reads. Calling executePrivate first would leave pr_default
         // unassigned on a new instance.
         initialize();
         executePrivate();
         aP2_AssuntoEmail=this.AV12AssuntoEmail;
         aP3_ConteudoEmail=this.AV9ConteudoEmail;
      }

      /// <summary>
      /// Same work as execute, but the body is the return value and only the subject is an out
      /// parameter.
      /// </summary>
      public string executeUdp( string aP0_EmlEnvTipo ,
                                SdtSDTVarEnvioEmailValores aP1_SDTVarEnvioEmailValores ,
                                out string aP2_AssuntoEmail )
      {
         this.AV11EmlEnvTipo = aP0_EmlEnvTipo;
         this.AV8SDTVarEnvioEmailValores = aP1_SDTVarEnvioEmailValores;
         this.AV12AssuntoEmail = "" ;
         this.AV9ConteudoEmail = "" ;
         initialize();
         executePrivate();
         aP2_AssuntoEmail=this.AV12AssuntoEmail;
         aP3_ConteudoEmail=this.AV9ConteudoEmail;
         return AV9ConteudoEmail ;
      }

      /// <summary>
      /// Runs the lookup on a new instance with its own context, configured from this one through
      /// SetSubmitInitialConfig. The work is queued on the thread pool and this method returns
      /// without waiting for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_EmlEnvTipo ,
                                 SdtSDTVarEnvioEmailValores aP1_SDTVarEnvioEmailValores ,
                                 out string aP2_AssuntoEmail ,
                                 out string aP3_ConteudoEmail )
      {
         pnuc147 objpnuc147;
         objpnuc147 = new pnuc147();
         objpnuc147.AV11EmlEnvTipo = aP0_EmlEnvTipo;
         objpnuc147.AV8SDTVarEnvioEmailValores = aP1_SDTVarEnvioEmailValores;
         objpnuc147.AV12AssuntoEmail = "" ;
         objpnuc147.AV9ConteudoEmail = "" ;
         objpnuc147.context.SetSubmitInitialConfig(context);
         objpnuc147.initialize();
         // The queued state object is the new instance. executePrivateCatch casts it back and runs
         // executePrivate on it, not on this object.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc147);
         aP2_AssuntoEmail=this.AV12AssuntoEmail;
         aP3_ConteudoEmail=this.AV9ConteudoEmail;
      }

      /// <summary>
      /// Pool-thread wrapper: any exception from the queued run is written to the event log through
      /// GXUtil.SaveToEventLog and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc147)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the row scan and code dispatch, then the pnuc148 fallback, then the pnuc145 step, and
      /// ends by calling cleanup. The order matters: the fallback can only see which parts are
      /// blank once the scan has finished.
      /// </summary>
      void executePrivate( )
      {
         // Clears both outputs here, so a run that finds no rows or has an unmatched code reaches
         // the fallback with empty strings.
         this.AV12AssuntoEmail = "" ;
         this.AV9ConteudoEmail = "" ;
         // Prepares cursor 0's dynamic parameters from the two filter values in the values object
         // before the query runs.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV8SDTVarEnvioEmailValores.gxTpr_Empruc ,
                                              A156EmpRuc ,
                                              A1EmpCodigo ,
                                              AV8SDTVarEnvioEmailValores.gxTpr_Empcodigo } ,
                                              new int[]{
                                              7, 7, 4, 10, 4
                                              }
         });
         /* Using cursor P00HA2 */
         pr_default.execute(0, new Object[] {AV8SDTVarEnvioEmailValores.gxTpr_Empruc, AV8SDTVarEnvioEmailValores.gxTpr_Empcodigo});
         // Reads one row per pass until the cursor status becomes 101. If no row matches the RUC
         // and company code, the body never runs and both outputs stay empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the one-element P00HA2 buffers into the attribute
            // fields. readNext overwrites those buffers, so the values have to be taken here.
            A244CerRepCodigo = P00HA2_A244CerRepCodigo[0];
            n244CerRepCodigo = P00HA2_n244CerRepCodigo[0];
            A245CerRepTipo = P00HA2_A245CerRepTipo[0];
            n245CerRepTipo = P00HA2_n245CerRepTipo[0];
            A1EmpCodigo = P00HA2_A1EmpCodigo[0];
            n1EmpCodigo = P00HA2_n1EmpCodigo[0];
            A156EmpRuc = P00HA2_A156EmpRuc[0];
            A1256EmpEmlAssCFEEntEmpresas = P00HA2_A1256EmpEmlAssCFEEntEmpresas[0];
            n1256EmpEmlAssCFEEntEmpresas = P00HA2_n1256EmpEmlAssCFEEntEmpresas[0];
            A1257EmpEmlTplCFEEntEmpresas = P00HA2_A1257EmpEmlTplCFEEntEmpresas[0];
            n1257EmpEmlTplCFEEntEmpresas = P00HA2_n1257EmpEmlTplCFEEntEmpresas[0];
            A1258EmpEmlAssCFERepImpresa = P00HA2_A1258EmpEmlAssCFERepImpresa[0];
            n1258EmpEmlAssCFERepImpresa = P00HA2_n1258EmpEmlAssCFERepImpresa[0];
            A1259EmpEmlTplCFERepImpresa = P00HA2_A1259EmpEmlTplCFERepImpresa[0];
            n1259EmpEmlTplCFERepImpresa = P00HA2_n1259EmpEmlTplCFERepImpresa[0];
            A1260EmpEmlAssCFEXMLPDF = P00HA2_A1260EmpEmlAssCFEXMLPDF[0];
            n1260EmpEmlAssCFEXMLPDF = P00HA2_n1260EmpEmlAssCFEXMLPDF[0];
            A1261EmpEmlTplCFEXMLPDF = P00HA2_A1261EmpEmlTplCFEXMLPDF[0];
            n1261EmpEmlTplCFEXMLPDF = P00HA2_n1261EmpEmlTplCFEXMLPDF[0];
            A1262EmpEmlAssAcsRecibo = P00HA2_A1262EmpEmlAssAcsRecibo[0];
            n1262EmpEmlAssAcsRecibo = P00HA2_n1262EmpEmlAssAcsRecibo[0];
            A1263EmpEmlTplAcsRecibo = P00HA2_A1263EmpEmlTplAcsRecibo[0];
            n1263EmpEmlTplAcsRecibo = P00HA2_n1263EmpEmlTplAcsRecibo[0];
            A1264EmpEmlAssAceptacion = P00HA2_A1264EmpEmlAssAceptacion[0];
            n1264EmpEmlAssAceptacion = P00HA2_n1264EmpEmlAssAceptacion[0];
            A1265EmpEmlTplAceptacion = P00HA2_A1265EmpEmlTplAceptacion[0];
            n1265EmpEmlTplAceptacion = P00HA2_n1265EmpEmlTplAceptacion[0];
            A1266EmpEmlAssAnulacion = P00HA2_A1266EmpEmlAssAnulacion[0];
            n1266EmpEmlAssAnulacion = P00HA2_n1266EmpEmlAssAnulacion[0];
            A1267EmpEmlTplAnulacion = P00HA2_A1267EmpEmlTplAnulacion[0];
            n1267EmpEmlTplAnulacion = P00HA2_n1267EmpEmlTplAnulacion[0];
            A1992EmpEmlAssXMLRecibo = P00HA2_A1992EmpEmlAssXMLRecibo[0];
            n1992EmpEmlAssXMLRecibo = P00HA2_n1992EmpEmlAssXMLRecibo[0];
            A1991EmpEmlTplXMLRecibo = P00HA2_A1991EmpEmlTplXMLRecibo[0];
            n1991EmpEmlTplXMLRecibo = P00HA2_n1991EmpEmlTplXMLRecibo[0];
            A1990EmpEmlAssPDFRecibo = P00HA2_A1990EmpEmlAssPDFRecibo[0];
            n1990EmpEmlAssPDFRecibo = P00HA2_n1990EmpEmlAssPDFRecibo[0];
            A1987EmpEmlTplPDFRecibo = P00HA2_A1987EmpEmlTplPDFRecibo[0];
            n1987EmpEmlTplPDFRecibo = P00HA2_n1987EmpEmlTplPDFRecibo[0];
            A1989EmpEmlAssXMLPDFRecibo = P00HA2_A1989EmpEmlAssXMLPDFRecibo[0];
            n1989EmpEmlAssXMLPDFRecibo = P00HA2_n1989EmpEmlAssXMLPDFRecibo[0];
            A1988EmpEmlTplXMLPDFRecibo = P00HA2_A1988EmpEmlTplXMLPDFRecibo[0];
            n1988EmpEmlTplXMLPDFRecibo = P00HA2_n1988EmpEmlTplXMLPDFRecibo[0];
            A173CerSequencial = P00HA2_A173CerSequencial[0];
            A1EmpCodigo = P00HA2_A1EmpCodigo[0];
            n1EmpCodigo = P00HA2_n1EmpCodigo[0];
            A1256EmpEmlAssCFEEntEmpresas = P00HA2_A1256EmpEmlAssCFEEntEmpresas[0];
            n1256EmpEmlAssCFEEntEmpresas = P00HA2_n1256EmpEmlAssCFEEntEmpresas[0];
            A1257EmpEmlTplCFEEntEmpresas = P00HA2_A1257EmpEmlTplCFEEntEmpresas[0];
            n1257EmpEmlTplCFEEntEmpresas = P00HA2_n1257EmpEmlTplCFEEntEmpresas[0];
            A1258EmpEmlAssCFERepImpresa = P00HA2_A1258EmpEmlAssCFERepImpresa[0];
            n1258EmpEmlAssCFERepImpresa = P00HA2_n1258EmpEmlAssCFERepImpresa[0];
            A1259EmpEmlTplCFERepImpresa = P00HA2_A1259EmpEmlTplCFERepImpresa[0];
            n1259EmpEmlTplCFERepImpresa = P00HA2_n1259EmpEmlTplCFERepImpresa[0];
            A1260EmpEmlAssCFEXMLPDF = P00HA2_A1260EmpEmlAssCFEXMLPDF[0];
            n1260EmpEmlAssCFEXMLPDF = P00HA2_n1260EmpEmlAssCFEXMLPDF[0];
            A1261EmpEmlTplCFEXMLPDF = P00HA2_A1261EmpEmlTplCFEXMLPDF[0];
            n1261EmpEmlTplCFEXMLPDF = P00HA2_n1261EmpEmlTplCFEXMLPDF[0];
            A1262EmpEmlAssAcsRecibo = P00HA2_A1262EmpEmlAssAcsRecibo[0];
            n1262EmpEmlAssAcsRecibo = P00HA2_n1262EmpEmlAssAcsRecibo[0];
            A1263EmpEmlTplAcsRecibo = P00HA2_A1263EmpEmlTplAcsRecibo[0];
            n1263EmpEmlTplAcsRecibo = P00HA2_n1263EmpEmlTplAcsRecibo[0];
            A1264EmpEmlAssAceptacion = P00HA2_A1264EmpEmlAssAceptacion[0];
            n1264EmpEmlAssAceptacion = P00HA2_n1264EmpEmlAssAceptacion[0];
            A1265EmpEmlTplAceptacion = P00HA2_A1265EmpEmlTplAceptacion[0];
            n1265EmpEmlTplAceptacion = P00HA2_n1265EmpEmlTplAceptacion[0];
            A1266EmpEmlAssAnulacion = P00HA2_A1266EmpEmlAssAnulacion[0];
            n1266EmpEmlAssAnulacion = P00HA2_n1266EmpEmlAssAnulacion[0];
            A1267EmpEmlTplAnulacion = P00HA2_A1267EmpEmlTplAnulacion[0];
            n1267EmpEmlTplAnulacion = P00HA2_n1267EmpEmlTplAnulacion[0];
            A1992EmpEmlAssXMLRecibo = P00HA2_A1992EmpEmlAssXMLRecibo[0];
            n1992EmpEmlAssXMLRecibo = P00HA2_n1992EmpEmlAssXMLRecibo[0];
            A1991EmpEmlTplXMLRecibo = P00HA2_A1991EmpEmlTplXMLRecibo[0];
            n1991EmpEmlTplXMLRecibo = P00HA2_n1991EmpEmlTplXMLRecibo[0];
            A1990EmpEmlAssPDFRecibo = P00HA2_A1990EmpEmlAssPDFRecibo[0];
            n1990EmpEmlAssPDFRecibo = P00HA2_n1990EmpEmlAssPDFRecibo[0];
            A1987EmpEmlTplPDFRecibo = P00HA2_A1987EmpEmlTplPDFRecibo[0];
            n1987EmpEmlTplPDFRecibo = P00HA2_n1987EmpEmlTplPDFRecibo[0];
            A1989EmpEmlAssXMLPDFRecibo = P00HA2_A1989EmpEmlAssXMLPDFRecibo[0];
            n1989EmpEmlAssXMLPDFRecibo = P00HA2_n1989EmpEmlAssXMLPDFRecibo[0];
            A1988EmpEmlTplXMLPDFRecibo = P00HA2_A1988EmpEmlTplXMLPDFRecibo[0];
            n1988EmpEmlTplXMLPDFRecibo = P00HA2_n1988EmpEmlTplXMLPDFRecibo[0];
            // Maps the code to a subject/template column pair: XML to CFEEntEmpresas, PDF to
            // CFERepImpresa, CXP to CFEXMLPDF, ACS to AcsRecibo, ACP to Aceptacion, ANL to
            // Anulacion, REX to XMLRecibo, REP to PDFRecibo, RXP to XMLPDFRecibo. Any other code,
            // such as "ZZZ", matches no branch and leaves both outputs empty for the fallback.
            // When several rows match, each one overwrites the outputs, so the last row read wins.
            // Rows come ordered by CerRepTipo and then CerRepCodigo, both descending.
            if ( StringUtil.StrCmp(AV11EmlEnvTipo, "XML") == 0 )
            {
               AV12AssuntoEmail = A1256EmpEmlAssCFEEntEmpresas;
               AV9ConteudoEmail = A1257EmpEmlTplCFEEntEmpresas;
            }
            else if ( StringUtil.StrCmp(AV11EmlEnvTipo, "PDF") == 0 )
            {
               AV12AssuntoEmail = A1258EmpEmlAssCFERepImpresa;
               AV9ConteudoEmail = A1259EmpEmlTplCFERepImpresa;
            }
            else if ( StringUtil.StrCmp(AV11EmlEnvTipo, "CXP") == 0 )
            {
               AV12AssuntoEmail = A1260EmpEmlAssCFEXMLPDF;
               AV9ConteudoEmail = A1261EmpEmlTplCFEXMLPDF;
            }
            else if ( StringUtil.StrCmp(AV11EmlEnvTipo, "ACS") == 0 )
            {
               AV12AssuntoEmail = A1262EmpEmlAssAcsRecibo;
               AV9ConteudoEmail = A1263EmpEmlTplAcsRecibo;
            }
            else if ( StringUtil.StrCmp(AV11EmlEnvTipo, "ACP") == 0 )
            {
               AV12AssuntoEmail = A1264EmpEmlAssAceptacion;
               AV9ConteudoEmail = A1265EmpEmlTplAceptacion;
            }
            else if ( StringUtil.StrCmp(AV11EmlEnvTipo, "ANL") == 0 )
            {
               AV12AssuntoEmail = A1266EmpEmlAssAnulacion;
               AV9ConteudoEmail = A1267EmpEmlTplAnulacion;
            }
            else if ( StringUtil.StrCmp(AV11EmlEnvTipo, "REX") == 0 )
            {
               AV12AssuntoEmail = A1992EmpEmlAssXMLRecibo;
               AV9ConteudoEmail = A1991EmpEmlTplXMLRecibo;
            }
            else if ( StringUtil.StrCmp(AV11EmlEnvTipo, "REP") == 0 )
            {
               AV12AssuntoEmail = A1990EmpEmlAssPDFRecibo;
               AV9ConteudoEmail = A1987EmpEmlTplPDFRecibo;
            }
            else if ( StringUtil.StrCmp(AV11EmlEnvTipo, "RXP") == 0 )
            {
               AV12AssuntoEmail = A1989EmpEmlAssXMLPDFRecibo;
               AV9ConteudoEmail = A1988EmpEmlTplXMLPDFRecibo;
            }
            // Advances the cursor and refills the shared buffers. The while condition then checks
            // the status again.
            pr_default.readNext(0);
         }
         // Releases cursor 0 once the scan ends, before pnuc148 and pnuc145 run on the same
         // context.
         pr_default.close(0);
         // The fallback runs if either part is blank after trailing spaces are trimmed, so a value
         // made only of spaces counts as missing. For example, a subject of "Factura" with a body
         // of "   " keeps the subject and takes only the default body.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AssuntoEmail)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ConteudoEmail)) ) )
         {
            // pnuc148 gets the same send-type code and returns a default subject and body. Each
            // default is used only for the part that is still blank.
            new pnuc148(context ).execute(  AV11EmlEnvTipo, out  AV13defAssuntoEmail, out  AV14defConteudoEmail) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12AssuntoEmail)) )
            {
               AV12AssuntoEmail = AV13defAssuntoEmail;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ConteudoEmail)) )
            {
               AV9ConteudoEmail = AV14defConteudoEmail;
            }
         }
         // Both texts are passed by ref together with the values object, so anything pnuc145
         // writes back is what the entry points return.
         new pnuc145(context ).execute(  AV8SDTVarEnvioEmailValores, ref  AV12AssuntoEmail, ref  AV9ConteudoEmail) ;
         // Runs at the end of every successful run, so a standalone instance closes its
         // connections here.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is true, so a context shared with a caller stays
      /// open. exitApplication runs in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets up the one-row buffers and the cursor provider, and resets the attribute fields to
      /// empty strings. The entry points call it before every run.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         A156EmpRuc = "";
         // Every buffer is a one-element array. getResults writes the current row into slot 0, and
         // the loop reads it back from there.
         P00HA2_A244CerRepCodigo = new long[1] ;
         P00HA2_n244CerRepCodigo = new bool[] {false} ;
         P00HA2_A245CerRepTipo = new short[1] ;
         P00HA2_n245CerRepTipo = new bool[] {false} ;
         P00HA2_A1EmpCodigo = new long[1] ;
         P00HA2_n1EmpCodigo = new bool[] {false} ;
         P00HA2_A156EmpRuc = new string[] {""} ;
         P00HA2_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
         P00HA2_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
         P00HA2_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
         P00HA2_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
         P00HA2_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
         P00HA2_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
         P00HA2_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
         P00HA2_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
         P00HA2_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
         P00HA2_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
         P00HA2_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
         P00HA2_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
         P00HA2_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
         P00HA2_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
         P00HA2_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
         P00HA2_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
         P00HA2_A1264EmpEmlAssAceptacion = new string[] {""} ;
         P00HA2_n1264EmpEmlAssAceptacion = new bool[] {false} ;
         P00HA2_A1265EmpEmlTplAceptacion = new string[] {""} ;
         P00HA2_n1265EmpEmlTplAceptacion = new bool[] {false} ;
         P00HA2_A1266EmpEmlAssAnulacion = new string[] {""} ;
         P00HA2_n1266EmpEmlAssAnulacion = new bool[] {false} ;
         P00HA2_A1267EmpEmlTplAnulacion = new string[] {""} ;
         P00HA2_n1267EmpEmlTplAnulacion = new bool[] {false} ;
         P00HA2_A1992EmpEmlAssXMLRecibo = new string[] {""} ;
         P00HA2_n1992EmpEmlAssXMLRecibo = new bool[] {false} ;
         P00HA2_A1991EmpEmlTplXMLRecibo = new string[] {""} ;
         P00HA2_n1991EmpEmlTplXMLRecibo = new bool[] {false} ;
         P00HA2_A1990EmpEmlAssPDFRecibo = new string[] {""} ;
         P00HA2_n1990EmpEmlAssPDFRecibo = new bool[] {false} ;
         P00HA2_A1987EmpEmlTplPDFRecibo = new string[] {""} ;
         P00HA2_n1987EmpEmlTplPDFRecibo = new bool[] {false} ;
         P00HA2_A1989EmpEmlAssXMLPDFRecibo = new string[] {""} ;
         P00HA2_n1989EmpEmlAssXMLPDFRecibo = new bool[] {false} ;
         P00HA2_A1988EmpEmlTplXMLPDFRecibo = new string[] {""} ;
         P00HA2_n1988EmpEmlTplXMLPDFRecibo = new bool[] {false} ;
         P00HA2_A173CerSequencial = new long[1] ;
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
         AV13defAssuntoEmail = "";
         AV14defConteudoEmail = "";
         // The provider receives the buffers as one ordered array for cursor 0. getResults
         // addresses them as buf[0] through buf[43] in exactly this order, so adding or moving a
         // column means changing this list, the SELECT and getResults together.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc147__default(),
            new Object[][] {
                new Object[] {
               P00HA2_A244CerRepCodigo, P00HA2_n244CerRepCodigo, P00HA2_A245CerRepTipo, P00HA2_n245CerRepTipo, P00HA2_A1EmpCodigo, P00HA2_n1EmpCodigo, P00HA2_A156EmpRuc, P00HA2_A1256EmpEmlAssCFEEntEmpresas, P00HA2_n1256EmpEmlAssCFEEntEmpresas, P00HA2_A1257EmpEmlTplCFEEntEmpresas,
               P00HA2_n1257EmpEmlTplCFEEntEmpresas, P00HA2_A1258EmpEmlAssCFERepImpresa, P00HA2_n1258EmpEmlAssCFERepImpresa, P00HA2_A1259EmpEmlTplCFERepImpresa, P00HA2_n1259EmpEmlTplCFERepImpresa, P00HA2_A1260EmpEmlAssCFEXMLPDF, P00HA2_n1260EmpEmlAssCFEXMLPDF, P00HA2_A1261EmpEmlTplCFEXMLPDF, P00HA2_n1261EmpEmlTplCFEXMLPDF, P00HA2_A1262EmpEmlAssAcsRecibo,
               P00HA2_n1262EmpEmlAssAcsRecibo, P00HA2_A1263EmpEmlTplAcsRecibo, P00HA2_n1263EmpEmlTplAcsRecibo, P00HA2_A1264EmpEmlAssAceptacion, P00HA2_n1264EmpEmlAssAceptacion, P00HA2_A1265EmpEmlTplAceptacion, P00HA2_n1265EmpEmlTplAceptacion, P00HA2_A1266EmpEmlAssAnulacion, P00HA2_n1266EmpEmlAssAnulacion, P00HA2_A1267EmpEmlTplAnulacion,
               P00HA2_n1267EmpEmlTplAnulacion, P00HA2_A1992EmpEmlAssXMLRecibo, P00HA2_n1992EmpEmlAssXMLRecibo, P00HA2_A1991EmpEmlTplXMLRecibo, P00HA2_n1991EmpEmlTplXMLRecibo, P00HA2_A1990EmpEmlAssPDFRecibo, P00HA2_n1990EmpEmlAssPDFRecibo, P00HA2_A1987EmpEmlTplPDFRecibo, P00HA2_n1987EmpEmlTplPDFRecibo, P00HA2_A1989EmpEmlAssXMLPDFRecibo,
               P00HA2_n1989EmpEmlAssXMLPDFRecibo, P00HA2_A1988EmpEmlTplXMLPDFRecibo, P00HA2_n1988EmpEmlTplXMLPDFRecibo, P00HA2_A173CerSequencial
               }
            }
         );
         // Clears the context's error code left over from earlier work before this run starts.
         context.Gx_err = 0;
      }

      private short A245CerRepTipo ;
      private long AV8SDTVarEnvioEmailValores_gxTpr_Empcodigo ;
      private long A1EmpCodigo ;
      private long A244CerRepCodigo ;
      private long A173CerSequencial ;
      private string AV8SDTVarEnvioEmailValores_gxTpr_Empruc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      /// <summary>
      /// Null flags for the current row, set from wasNull for each nullable column. The selection
      /// logic does not read them.
      /// </summary>
      private bool n244CerRepCodigo ;
      private bool n245CerRepTipo ;
      private bool n1EmpCodigo ;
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
      /// Output body; it is sent back through aP3_ConteudoEmail or as executeUdp's return value.
      /// </summary>
      private string AV9ConteudoEmail ;
      private string A1257EmpEmlTplCFEEntEmpresas ;
      private string A1259EmpEmlTplCFERepImpresa ;
      private string A1261EmpEmlTplCFEXMLPDF ;
      private string A1263EmpEmlTplAcsRecibo ;
      private string A1265EmpEmlTplAceptacion ;
      private string A1267EmpEmlTplAnulacion ;
      private string A1991EmpEmlTplXMLRecibo ;
      private string A1987EmpEmlTplPDFRecibo ;
      private string A1988EmpEmlTplXMLPDFRecibo ;
      private string AV14defConteudoEmail ;
      /// <summary>
      /// Send-type code taken from aP0_EmlEnvTipo. It selects the column pair and is also passed to
      /// pnuc148.
      /// </summary>
      private string AV11EmlEnvTipo ;
      /// <summary>
      /// Output subject; it is sent back through aP2_AssuntoEmail.
      /// </summary>
      private string AV12AssuntoEmail ;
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
      /// Default subject and body from pnuc148. They are used only for blank parts.
      /// </summary>
      private string AV13defAssuntoEmail ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize over pnuc147__default. Cursor number 0 here refers to the P00HA2
      /// definition.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers filled by getResults for each row read. Only element 0 is ever used.
      /// </summary>
      private long[] P00HA2_A244CerRepCodigo ;
      private bool[] P00HA2_n244CerRepCodigo ;
      private short[] P00HA2_A245CerRepTipo ;
      private bool[] P00HA2_n245CerRepTipo ;
      private long[] P00HA2_A1EmpCodigo ;
      private bool[] P00HA2_n1EmpCodigo ;
      private string[] P00HA2_A156EmpRuc ;
      private string[] P00HA2_A1256EmpEmlAssCFEEntEmpresas ;
      private bool[] P00HA2_n1256EmpEmlAssCFEEntEmpresas ;
      private string[] P00HA2_A1257EmpEmlTplCFEEntEmpresas ;
      private bool[] P00HA2_n1257EmpEmlTplCFEEntEmpresas ;
      private string[] P00HA2_A1258EmpEmlAssCFERepImpresa ;
      private bool[] P00HA2_n1258EmpEmlAssCFERepImpresa ;
      private string[] P00HA2_A1259EmpEmlTplCFERepImpresa ;
      private bool[] P00HA2_n1259EmpEmlTplCFERepImpresa ;
      private string[] P00HA2_A1260EmpEmlAssCFEXMLPDF ;
      private bool[] P00HA2_n1260EmpEmlAssCFEXMLPDF ;
      private string[] P00HA2_A1261EmpEmlTplCFEXMLPDF ;
      private bool[] P00HA2_n1261EmpEmlTplCFEXMLPDF ;
      private string[] P00HA2_A1262EmpEmlAssAcsRecibo ;
      private bool[] P00HA2_n1262EmpEmlAssAcsRecibo ;
      private string[] P00HA2_A1263EmpEmlTplAcsRecibo ;
      private bool[] P00HA2_n1263EmpEmlTplAcsRecibo ;
      private string[] P00HA2_A1264EmpEmlAssAceptacion ;
      private bool[] P00HA2_n1264EmpEmlAssAceptacion ;
      private string[] P00HA2_A1265EmpEmlTplAceptacion ;
      private bool[] P00HA2_n1265EmpEmlTplAceptacion ;
      private string[] P00HA2_A1266EmpEmlAssAnulacion ;
      private bool[] P00HA2_n1266EmpEmlAssAnulacion ;
      private string[] P00HA2_A1267EmpEmlTplAnulacion ;
      private bool[] P00HA2_n1267EmpEmlTplAnulacion ;
      private string[] P00HA2_A1992EmpEmlAssXMLRecibo ;
      private bool[] P00HA2_n1992EmpEmlAssXMLRecibo ;
      private string[] P00HA2_A1991EmpEmlTplXMLRecibo ;
      private bool[] P00HA2_n1991EmpEmlTplXMLRecibo ;
      private string[] P00HA2_A1990EmpEmlAssPDFRecibo ;
      private bool[] P00HA2_n1990EmpEmlAssPDFRecibo ;
      private string[] P00HA2_A1987EmpEmlTplPDFRecibo ;
      private bool[] P00HA2_n1987EmpEmlTplPDFRecibo ;
      private string[] P00HA2_A1989EmpEmlAssXMLPDFRecibo ;
      private bool[] P00HA2_n1989EmpEmlAssXMLPDFRecibo ;
      private string[] P00HA2_A1988EmpEmlTplXMLPDFRecibo ;
      private bool[] P00HA2_n1988EmpEmlTplXMLPDFRecibo ;
      private long[] P00HA2_A173CerSequencial ;
      private string aP2_AssuntoEmail ;
      private string aP3_ConteudoEmail ;
      private SdtSDTVarEnvioEmailValores AV8SDTVarEnvioEmailValores ;
   }

   /// <summary>
   /// Describes cursor 0 for the data store provider: its SQL text, its parameter definitions and
   /// how each result column is copied into the buffers.
   /// </summary>
   public class pnuc147__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the single ForEachCursor, built from def[0]. Its position in the array is the
      /// cursor number 0 that executePrivate uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and then shared by every instance in the process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Builds the definitions lazily on first use and reuses them on later calls.
       if ( def == null )
       {
          Object[] prmP00HA2;
          // Parameter order is RUC then company code. It must match the order of the values passed
          // to pr_default.execute in executePrivate.
          prmP00HA2 = new Object[] {
          new ParDef("@AV8SDTVarEnvioEmailValores__Empruc",GXType.Char,18,0) ,
          new ParDef("@AV8SDTVarEnvioEmailValores__Empcodigo",GXType.Int64,10,0)
          };
          // Inner-joins CertificacionRepresentacionIS to EmpresaPar on EmpCodigo and filters on
          // both the EmpresaPar RUC and the company code. The template columns all come from
          // EmpresaPar. The NOLOCK table hints let SQL Server read without taking shared locks, so
          // uncommitted changes can be seen. The ORDER BY decides which row is read last in the
          // loop.
          def= new CursorDef[] {
              new CursorDef("P00HA2", "SELECT T1.CerRepCodigo, T1.CerRepTipo, T2.EmpCodigo, T2.EmpRuc, T2.EmpEmlAssCFEEntEmpresas, T2.EmpEmlTplCFEEntEmpresas, T2.EmpEmlAssCFERepImpresa, T2.EmpEmlTplCFERepImpresa, T2.EmpEmlAssCFEXMLPDF, T2.EmpEmlTplCFEXMLPDF, T2.EmpEmlAssAcsRecibo, T2.EmpEmlTplAcsRecibo, T2.EmpEmlAssAceptacion, T2.EmpEmlTplAceptacion, T2.EmpEmlAssAnulacion, T2.EmpEmlTplAnulacion, T2.EmpEmlAssXMLRecibo, T2.EmpEmlTplXMLRecibo, T2.EmpEmlAssPDFRecibo, T2.EmpEmlTplPDFRecibo, T2.EmpEmlAssXMLPDFRecibo, T2.EmpEmlTplXMLPDFRecibo, T1.CerSequencial FROM ([CertificacionRepresentacionIS] AS T1 WITH (NOLOCK) INNER JOIN [EmpresaPar] AS T2 WITH (NOLOCK) ON T1.EmpCodigo = T2.EmpCodigo) WHERE T2.EmpRuc = @AV8SDTVarEnvioEmailValores__Empruc and T1.EmpCodigo = @AV8SDTVarEnvioEmailValores__Empcodigo ORDER BY T1.CerRepTipo DESC, T1.CerRepCodigo DESC",true, GxErrorMask.GX_NOMASK, false, this,prmP00HA2,2, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Rows are not buffered by the provider; they are read one at a time as the loop advances.
    /// </summary>
    public bool getBuffered( )
    {
       return false ;
    }

    /// <summary>
    /// Copies the current row into the buffers by column position, starting at 1. Each wasNull call
    /// reports on the get just before it. EmpRuc (column 4) and CerSequencial (column 23) have no
    /// null flag, so buffer indexes run ahead of column numbers. For example, column 5, the
    /// CFEEntEmpresas subject, lands in buf[7], and its null flag goes in buf[8].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Subject columns are read with a length argument of 20 and template columns with -1.
             // The final CerSequencial value goes to buf[43], the last buffer in initialize's
             // list.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getString(4, 20);
                ((string[]) buf[7])[0] = rslt.getString(5, 20);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((string[]) buf[9])[0] = rslt.getString(6, -1);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((string[]) buf[11])[0] = rslt.getString(7, 20);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                ((string[]) buf[13])[0] = rslt.getString(8, -1);
                ((bool[]) buf[14])[0] = rslt.wasNull();
                ((string[]) buf[15])[0] = rslt.getString(9, 20);
                ((bool[]) buf[16])[0] = rslt.wasNull();
                ((string[]) buf[17])[0] = rslt.getString(10, -1);
                ((bool[]) buf[18])[0] = rslt.wasNull();
                ((string[]) buf[19])[0] = rslt.getString(11, 20);
                ((bool[]) buf[20])[0] = rslt.wasNull();
                ((string[]) buf[21])[0] = rslt.getString(12, -1);
                ((bool[]) buf[22])[0] = rslt.wasNull();
                ((string[]) buf[23])[0] = rslt.getString(13, 20);
                ((bool[]) buf[24])[0] = rslt.wasNull();
                ((string[]) buf[25])[0] = rslt.getString(14, -1);
                ((bool[]) buf[26])[0] = rslt.wasNull();
                ((string[]) buf[27])[0] = rslt.getString(15, 20);
                ((bool[]) buf[28])[0] = rslt.wasNull();
                ((string[]) buf[29])[0] = rslt.getString(16, -1);
                ((bool[]) buf[30])[0] = rslt.wasNull();
                ((string[]) buf[31])[0] = rslt.getString(17, 20);
                ((bool[]) buf[32])[0] = rslt.wasNull();
                ((string[]) buf[33])[0] = rslt.getString(18, -1);
                ((bool[]) buf[34])[0] = rslt.wasNull();
                ((string[]) buf[35])[0] = rslt.getString(19, 20);
                ((bool[]) buf[36])[0] = rslt.wasNull();
                ((string[]) buf[37])[0] = rslt.getString(20, -1);
                ((bool[]) buf[38])[0] = rslt.wasNull();
                ((string[]) buf[39])[0] = rslt.getString(21, 20);
                ((bool[]) buf[40])[0] = rslt.wasNull();
                ((string[]) buf[41])[0] = rslt.getString(22, -1);
                ((bool[]) buf[42])[0] = rslt.wasNull();
                ((long[]) buf[43])[0] = rslt.getLong(23);
                // Cursor 0 is the only case, so any other cursor number leaves the buffers
                // untouched.
                break;
       }
    }

 }

}
