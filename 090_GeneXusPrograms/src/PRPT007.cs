/*
 * Builds a report file name from a signature date and a sequence number: "RPT", then the year, the
 * two-digit month, the two-digit day, and the sequence left-padded with zeros to five digits.
 * execute copies the inputs into fields, and initialize clears the working strings. executePrivate
 * then assembles the name and calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class prpt007 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context, and IsMain = true makes cleanup close the
      /// connections.
      /// </summary>
      public prpt007( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain = false keeps the connections open in cleanup.
      /// </summary>
      public prpt007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public prpt007( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_RptDtaAssinatura ,
                           int aP1_RptSeq ,
                           out string aP2_NomArquivo )
      {
         this.AV23RptDtaAssinatura = aP0_RptDtaAssinatura;
         this.AV24RptSeq = aP1_RptSeq;
         this.AV9NomArquivo = "" ;
         initialize();
         executePrivate();
         aP2_NomArquivo=this.AV9NomArquivo;
      }

      /// <summary>
      /// Returns the built name instead of giving it as an out parameter.
      /// </summary>
      public string executeUdp( DateTime aP0_RptDtaAssinatura ,
                                int aP1_RptSeq )
      {
         execute(aP0_RptDtaAssinatura, aP1_RptSeq, out aP2_NomArquivo);
         return AV9NomArquivo ;
      }

      /// <summary>
      /// Queues a new instance on a thread-pool thread. The out name is read from this instance at
      /// once, before the queued work runs.
      /// </summary>
      public void executeSubmit( DateTime aP0_RptDtaAssinatura ,
                                 int aP1_RptSeq ,
                                 out string aP2_NomArquivo )
      {
         prpt007 objprpt007;
         objprpt007 = new prpt007();
         objprpt007.AV23RptDtaAssinatura = aP0_RptDtaAssinatura;
         objprpt007.AV24RptSeq = aP1_RptSeq;
         objprpt007.AV9NomArquivo = "" ;
         objprpt007.context.SetSubmitInitialConfig(context);
         objprpt007.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objprpt007);
         aP2_NomArquivo=this.AV9NomArquivo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((prpt007)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV26RptSeqStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV24RptSeq), 5, 0));
         AV25RptDtaAssinaturaStr = "";
         // The year is not padded, so a four-digit year stays four digits, while month and day are
         // padded to two: month 3 and day 5 give "0305".
         AV25RptDtaAssinaturaStr += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV23RptDtaAssinatura)), 10, 0));
         AV25RptDtaAssinaturaStr += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV23RptDtaAssinatura)), 10, 0)), 2, "0");
         AV25RptDtaAssinaturaStr += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV23RptDtaAssinatura)), 10, 0)), 2, "0");
         AV9NomArquivo = "RPT";
         AV9NomArquivo += AV25RptDtaAssinaturaStr;
         // Sequence 42 becomes "00042". For a four-digit year and sequences up to 99999, the name
         // is "RPT" plus 8 date digits plus 5 sequence digits.
         AV9NomArquivo += StringUtil.PadL( AV26RptSeqStr, 5, "0");
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication.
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

      public override void initialize( )
      {
         AV26RptSeqStr = "";
         AV25RptDtaAssinaturaStr = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV24RptSeq ;
      private DateTime AV23RptDtaAssinatura ;
      private string AV9NomArquivo ;
      private string AV26RptSeqStr ;
      private string AV25RptDtaAssinaturaStr ;
      private string aP2_NomArquivo ;
   }

}
