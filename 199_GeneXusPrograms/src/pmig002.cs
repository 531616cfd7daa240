/*
 * Validates a migration wizard's list of companies and attaches error entries to each company.
 * executePrivate first reads a web-service address from each of two cursors and checks each with
 * pnuc405; a failure sets error code 450 and stops. Otherwise, for each company it loads rows by
 * the company's RUC and counts CFE records per branch through pnuc327. Branches with a nonzero
 * count are joined into one error 451 message. Any row from a fourth cursor adds error 452.
 * Exceptions are not thrown to the caller but returned through the isException and message
 * outputs.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public class pmig002 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// that cleanup closes the connections it opened.
      /// </summary>
      public pmig002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pmig002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The wizard object is passed by reference and modified in place: each company item gains
      /// ErrorValidacion entries. ErrorCode starts at 0, so 0 on return means the address checks
      /// passed. initialize must run before executePrivate because it creates pr_default and the
      /// cursor buffers.
      /// </summary>
      public void execute( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
                           out short aP1_ErrorCode ,
                           out bool aP2_isException ,
                           out string aP3_msgExecption )
      {
         this.AV9SDTWizardMigracion = aP0_SDTWizardMigracion;
         this.AV29ErrorCode = 0 ;
         this.AV31isException = false ;
         this.AV32msgExecption = "" ;
         initialize();
         executePrivate();
         aP0_SDTWizardMigracion=this.AV9SDTWizardMigracion;
         aP1_ErrorCode=this.AV29ErrorCode;
         aP2_isException=this.AV31isException;
         aP3_msgExecption=this.AV32msgExecption;
      }

      /// <summary>
      /// Same as execute, but the exception message is returned as the function result instead of
      /// through a fourth out parameter.
      /// </summary>
      public string executeUdp( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
                                out short aP1_ErrorCode ,
                                out bool aP2_isException )
      {
         execute(ref aP0_SDTWizardMigracion, out aP1_ErrorCode, out aP2_isException, out aP3_msgExecption);
         return AV32msgExecption ;
      }

      /// <summary>
      /// Runs a fresh instance on a thread-pool thread, with that instance's context configured
      /// from this one. The out values are read from this instance right after queuing, so they
      /// reflect this object's fields and not the queued run's results.
      /// </summary>
      public void executeSubmit( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
                                 out short aP1_ErrorCode ,
                                 out bool aP2_isException ,
                                 out string aP3_msgExecption )
      {
         pmig002 objpmig002;
         objpmig002 = new pmig002();
         objpmig002.AV9SDTWizardMigracion = aP0_SDTWizardMigracion;
         objpmig002.AV29ErrorCode = 0 ;
         objpmig002.AV31isException = false ;
         objpmig002.AV32msgExecption = "" ;
         objpmig002.context.SetSubmitInitialConfig(context);
         objpmig002.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmig002);
         aP0_SDTWizardMigracion=this.AV9SDTWizardMigracion;
         aP1_ErrorCode=this.AV29ErrorCode;
         aP2_isException=this.AV31isException;
         aP3_msgExecption=this.AV32msgExecption;
      }

      /// <summary>
      /// Thread-pool callback: exceptions that escape executePrivate are written to the event log
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmig002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// The outer try turns any exception into AV32msgExecption and AV31isException instead of
      /// propagating it. AV29ErrorCode is left as it was at that point.
      /// </summary>
      private void executePrivate( )
      {
         AV31isException = false;
         try
         {
            AV11isError = false;
            AV29ErrorCode = 0;
            /* Using cursor P012H2 */
            pr_default.execute(0);
            // Status 101 ends the fetch; the unconditional break below means only the first row is
            // read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A214WsvCodigo = P012H2_A214WsvCodigo[0];
               A1000WsvDireccion = P012H2_A1000WsvDireccion[0];
               n1000WsvDireccion = P012H2_n1000WsvDireccion[0];
               AV10WsvDireccion = A1000WsvDireccion;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            AV30auxWsvDireccion = StringUtil.Trim( AV10WsvDireccion) + "?wsdl";
            new pnuc405(context ).execute(  AV30auxWsvDireccion, out  AV11isError, out  AV12ErrorDsc) ;
            // The second address is checked only if the first passed, so AV11isError reflects
            // whichever check ran last.
            if ( ! AV11isError )
            {
               /* Using cursor P012H3 */
               pr_default.execute(1);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A214WsvCodigo = P012H3_A214WsvCodigo[0];
                  A1000WsvDireccion = P012H3_A1000WsvDireccion[0];
                  n1000WsvDireccion = P012H3_n1000WsvDireccion[0];
                  AV10WsvDireccion = A1000WsvDireccion;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               AV30auxWsvDireccion = StringUtil.Trim( AV10WsvDireccion) + "?wsdl";
               new pnuc405(context ).execute(  AV30auxWsvDireccion, out  AV11isError, out  AV12ErrorDsc) ;
            }
            // A failure in either address check gives code 450. cleanup runs here because the
            // return skips the cleanup call at the end of the method.
            if ( AV11isError )
            {
               AV29ErrorCode = 450;
               cleanup();
               return;
            }
            ((System.Collections.Generic.List<short>)(AV16collectionCfeStatus)).Clear();
            // Status values 1, 2 and 4 form the status filter passed to pnuc327 for every branch.
            // They are rebuilt on each run because the collection is cleared first.
            AV16collectionCfeStatus.Add(1, 0);
            AV16collectionCfeStatus.Add(2, 0);
            AV16collectionCfeStatus.Add(4, 0);
            AV41GXV1 = 1;
            // Company items are indexed from 1 to Count. The per-company empty filters and the
            // error-branch list are reset at the top of each iteration.
            while ( AV41GXV1 <= AV9SDTWizardMigracion.gxTpr_Empresa.Count )
            {
               AV15item = ((SdtSDTWizardMigracion_EmpresaItem)AV9SDTWizardMigracion.gxTpr_Empresa.Item(AV41GXV1));
               ((System.Collections.Generic.List<short>)(AV17EmptyColCfeTipo)).Clear();
               ((System.Collections.Generic.List<short>)(AV18EmptyColCFEStatusAcuse)).Clear();
               ((System.Collections.Generic.List<short>)(AV19EmptyColCFEOrigem)).Clear();
               AV23EmpyDateTime = (DateTime)(DateTime.MinValue);
               ((System.Collections.Generic.List<long>)(AV25CollectionErrorSucursal)).Clear();
               AV35Empty_CFERcpIsEmailInvalido = "";
               AV36EmptyDateTime = (DateTime)(DateTime.MinValue);
               /* Start For Each Line */
               /* Using cursor P012H4 */
               pr_default.execute(2, new Object[] {AV15item.gxTpr_Ruc});
               // Iterates every row the cursor returns for this company's RUC, not only the first.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A451EmpAmbiente = P012H4_A451EmpAmbiente[0];
                  A156EmpRuc = P012H4_A156EmpRuc[0];
                  A1EmpCodigo = P012H4_A1EmpCodigo[0];
                  A169ProCodigo = P012H4_A169ProCodigo[0];
                  A156EmpRuc = P012H4_A156EmpRuc[0];
                  GXt_int1 = AV20qtdCFE;
                  // Counts CFE records for branch A1EmpCodigo, with empty collections, empty
                  // strings, zeros and MinValue dates for the other filters. Only the count is
                  // used afterwards; the SQL text, result collection, error text and exception
                  // outputs are ignored.
                  new pnuc327(context ).execute(  A1EmpCodigo,  "",  AV17EmptyColCfeTipo,  "",  0,  0,  0,  GeneXus.Utils.DateTimeUtil.ResetTime( AV23EmpyDateTime),  GeneXus.Utils.DateTimeUtil.ResetTime( AV23EmpyDateTime),  GeneXus.Utils.DateTimeUtil.ResetTime( AV23EmpyDateTime),  GeneXus.Utils.DateTimeUtil.ResetTime( AV23EmpyDateTime),  AV36EmptyDateTime,  AV36EmptyDateTime,  AV16collectionCfeStatus,  "",  "",  AV35Empty_CFERcpIsEmailInvalido,  AV18EmptyColCFEStatusAcuse,  AV19EmptyColCFEOrigem,  false,  "",  0,  0,  0,  0,  0,  0,  true,  false,  false,  false, out  GXt_int1, out  AV21SQLFinal, out  AV22SDT_CFE_Emitidos, out  AV12ErrorDsc, out  AV34Exception) ;
                  // A count above the short range makes Convert.ToInt16 throw OverflowException,
                  // which the outer catch reports.
                  AV20qtdCFE = Convert.ToInt16(GXt_int1);
                  if ( AV20qtdCFE > 0 )
                  {
                     AV25CollectionErrorSucursal.Add(A1EmpCodigo, 0);
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               /* End For Each Line */
               if ( AV25CollectionErrorSucursal.Count > 0 )
               {
                  // AV28countSuc counts down from the list size so the loop can tell the first and
                  // last entries apart when placing separators.
                  AV28countSuc = (short)(AV25CollectionErrorSucursal.Count);
                  AV43GXV2 = 1;
                  while ( AV43GXV2 <= AV25CollectionErrorSucursal.Count )
                  {
                     AV26auxEmpCodigo = AV25CollectionErrorSucursal.GetNumeric(AV43GXV2);
                     // Separator rules: a single code stands alone. The first of several starts
                     // the text, the last is joined with " y ", and the others with ", ". For
                     // codes 3, 7 and 9 the message grows "3", then "3, 7", then "3, 7 y 9".
                     if ( AV25CollectionErrorSucursal.Count == 1 )
                     {
                        // Str with width 10 and 0 decimals pads the number, and Trim removes the
                        // padding so only the digits remain.
                        AV27message = StringUtil.Trim( StringUtil.Str( (decimal)(AV26auxEmpCodigo), 10, 0));
                     }
                     else if ( AV28countSuc == AV25CollectionErrorSucursal.Count )
                     {
                        AV27message = StringUtil.Trim( StringUtil.Str( (decimal)(AV26auxEmpCodigo), 10, 0));
                     }
                     else if ( AV28countSuc == 1 )
                     {
                        AV27message = AV27message + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV26auxEmpCodigo), 10, 0));
                     }
                     else
                     {
                        AV27message = AV27message + ", " + StringUtil.Trim( StringUtil.Str( (decimal)(AV26auxEmpCodigo), 10, 0));
                     }
                     AV28countSuc = (short)(AV28countSuc-1);
                     AV43GXV2 = (int)(AV43GXV2+1);
                  }
                  // At most one 451 entry is added per company, however many branches were listed.
                  AV24SDTWizardMigracion_Empresa_Errors = new SdtSDTWizardMigracion_EmpresaItem_ErrorValidacionItem(context);
                  AV24SDTWizardMigracion_Empresa_Errors.gxTpr_Errorcode = 451;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  451,  0, out  GXt_char2) ;
                  // The template text returned by pcfe025 for code 451 is filled with the branch
                  // list as its first argument.
                  AV24SDTWizardMigracion_Empresa_Errors.gxTpr_Errordsc = StringUtil.Format( GXt_char2, AV27message, "", "", "", "", "", "", "", "");
                  AV15item.gxTpr_Errorvalidacion.Add(AV24SDTWizardMigracion_Empresa_Errors, 0);
               }
               /* Using cursor P012H5 */
               pr_default.execute(3, new Object[] {AV15item.gxTpr_Ruc});
               // Only whether a row exists matters: the first row adds a single 452 entry, and the
               // loop then breaks. The fetched column values are not used.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A393RptStatus = P012H5_A393RptStatus[0];
                  A388RptRucEmi = P012H5_A388RptRucEmi[0];
                  A389RptDtaAssinatura = P012H5_A389RptDtaAssinatura[0];
                  A390RptSeq = P012H5_A390RptSeq[0];
                  AV24SDTWizardMigracion_Empresa_Errors = new SdtSDTWizardMigracion_EmpresaItem_ErrorValidacionItem(context);
                  AV24SDTWizardMigracion_Empresa_Errors.gxTpr_Errorcode = 452;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  452,  0, out  GXt_char2) ;
                  AV24SDTWizardMigracion_Empresa_Errors.gxTpr_Errordsc = GXt_char2;
                  AV15item.gxTpr_Errorvalidacion.Add(AV24SDTWizardMigracion_Empresa_Errors, 0);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
               AV41GXV1 = (int)(AV41GXV1+1);
            }
         }
         catch ( Exception e )
         {
            // e.ToString includes the exception type and stack trace, not just the message text.
            AV32msgExecption = e.ToString();
            AV31isException = true;
         }
         cleanup();
      }

      /// <summary>
      /// Runs after both the normal path and the error-450 path. Connections are closed only when
      /// this instance created the context.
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
      /// Allocates the one-element buffers that the data store provider fills on each fetch, then
      /// registers them. Cursor numbers 0 to 3 in executePrivate map to the P012H2 through P012H5
      /// groups, in the order listed below.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P012H2_A214WsvCodigo = new long[1] ;
         P012H2_A1000WsvDireccion = new string[] {""} ;
         P012H2_n1000WsvDireccion = new bool[] {false} ;
         A1000WsvDireccion = "";
         AV10WsvDireccion = "";
         AV30auxWsvDireccion = "";
         AV12ErrorDsc = "";
         P012H3_A214WsvCodigo = new long[1] ;
         P012H3_A1000WsvDireccion = new string[] {""} ;
         P012H3_n1000WsvDireccion = new bool[] {false} ;
         AV16collectionCfeStatus = new GxSimpleCollection<short>();
         AV15item = new SdtSDTWizardMigracion_EmpresaItem(context);
         AV17EmptyColCfeTipo = new GxSimpleCollection<short>();
         AV18EmptyColCFEStatusAcuse = new GxSimpleCollection<short>();
         AV19EmptyColCFEOrigem = new GxSimpleCollection<short>();
         AV23EmpyDateTime = (DateTime)(DateTime.MinValue);
         AV25CollectionErrorSucursal = new GxSimpleCollection<long>();
         AV35Empty_CFERcpIsEmailInvalido = "";
         AV36EmptyDateTime = (DateTime)(DateTime.MinValue);
         P012H4_A451EmpAmbiente = new short[1] ;
         P012H4_A156EmpRuc = new string[] {""} ;
         P012H4_A1EmpCodigo = new long[1] ;
         P012H4_A169ProCodigo = new long[1] ;
         A156EmpRuc = "";
         AV21SQLFinal = "";
         AV22SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
         AV34Exception = "";
         AV27message = "";
         AV24SDTWizardMigracion_Empresa_Errors = new SdtSDTWizardMigracion_EmpresaItem_ErrorValidacionItem(context);
         P012H5_A393RptStatus = new short[1] ;
         P012H5_A388RptRucEmi = new string[] {""} ;
         P012H5_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         P012H5_A390RptSeq = new int[1] ;
         A388RptRucEmi = "";
         A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
         GXt_char2 = "";
         // Each inner array lists one cursor's buffers in the column order the fetch loops read
         // them. Reordering these arrays would shift values into the wrong fields.
         pr_default = new DataStoreProvider(context, new pmig002__default(),
            new Object[][] {
                new Object[] {
               P012H2_A214WsvCodigo, P012H2_A1000WsvDireccion, P012H2_n1000WsvDireccion
               }
               , new Object[] {
               P012H3_A214WsvCodigo, P012H3_A1000WsvDireccion, P012H3_n1000WsvDireccion
               }
               , new Object[] {
               P012H4_A451EmpAmbiente, P012H4_A156EmpRuc, P012H4_A1EmpCodigo, P012H4_A169ProCodigo
               }
               , new Object[] {
               P012H5_A393RptStatus, P012H5_A388RptRucEmi, P012H5_A389RptDtaAssinatura, P012H5_A390RptSeq
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV29ErrorCode ;
      private short A451EmpAmbiente ;
      private short AV20qtdCFE ;
      private short AV28countSuc ;
      private short A393RptStatus ;
      private int AV41GXV1 ;
      private int AV43GXV2 ;
      private int A390RptSeq ;
      private long A214WsvCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long GXt_int1 ;
      private long AV26auxEmpCodigo ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string A388RptRucEmi ;
      private string GXt_char2 ;
      private DateTime AV23EmpyDateTime ;
      private DateTime AV36EmptyDateTime ;
      private DateTime A389RptDtaAssinatura ;
      private bool AV31isException ;
      private bool AV11isError ;
      private bool n1000WsvDireccion ;
      private string AV21SQLFinal ;
      private string AV32msgExecption ;
      private string A1000WsvDireccion ;
      private string AV10WsvDireccion ;
      private string AV30auxWsvDireccion ;
      private string AV12ErrorDsc ;
      private string AV35Empty_CFERcpIsEmailInvalido ;
      private string AV34Exception ;
      private string AV27message ;
      /// <summary>
      /// Status filter passed to pnuc327, filled with 1, 2 and 4 on each run.
      /// </summary>
      private GxSimpleCollection<short> AV16collectionCfeStatus ;
      private GxSimpleCollection<short> AV17EmptyColCfeTipo ;
      private GxSimpleCollection<short> AV18EmptyColCFEStatusAcuse ;
      private GxSimpleCollection<short> AV19EmptyColCFEOrigem ;
      /// <summary>
      /// Branch codes with at least one counted CFE record for the current company. The list is
      /// cleared per company.
      /// </summary>
      private GxSimpleCollection<long> AV25CollectionErrorSucursal ;
      private IGxDataStore dsDefault ;
      private SdtSDTWizardMigracion aP0_SDTWizardMigracion ;
      private IDataStoreProvider pr_default ;
      private long[] P012H2_A214WsvCodigo ;
      private string[] P012H2_A1000WsvDireccion ;
      private bool[] P012H2_n1000WsvDireccion ;
      private long[] P012H3_A214WsvCodigo ;
      private string[] P012H3_A1000WsvDireccion ;
      private bool[] P012H3_n1000WsvDireccion ;
      private short[] P012H4_A451EmpAmbiente ;
      private string[] P012H4_A156EmpRuc ;
      private long[] P012H4_A1EmpCodigo ;
      private long[] P012H4_A169ProCodigo ;
      private short[] P012H5_A393RptStatus ;
      private string[] P012H5_A388RptRucEmi ;
      private DateTime[] P012H5_A389RptDtaAssinatura ;
      private int[] P012H5_A390RptSeq ;
      private short aP1_ErrorCode ;
      private bool aP2_isException ;
      private string aP3_msgExecption ;
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV22SDT_CFE_Emitidos ;
      private SdtSDTWizardMigracion AV9SDTWizardMigracion ;
      private SdtSDTWizardMigracion_EmpresaItem AV15item ;
      private SdtSDTWizardMigracion_EmpresaItem_ErrorValidacionItem AV24SDTWizardMigracion_Empresa_Errors ;
   }

}
