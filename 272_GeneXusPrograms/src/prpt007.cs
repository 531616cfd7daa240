/*
 * Builds a report file name from a signature date and sequence. The name is "RPT", then the
 * unpadded year, a two-digit month and a two-digit day, then the sequence left-padded with zeros
 * to five digits. It is returned through execute's out parameter or as executeUdp's return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class prpt007 : GXProcedure
   {
      public prpt007( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public prpt007( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      /// <summary>
      /// Nested entry sharing the caller's context. Because IsMain is false, cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public prpt007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_RptDtaAssinatura ,
                           int aP1_RptSeq ,
                           out string aP2_NomArquivo )
      {
         this.AV23RptDtaAssinatura = aP0_RptDtaAssinatura;
         this.AV24RptSeq = aP1_RptSeq;
         this.AV9NomArquivo = "" ;
         initialize();
         ExecutePrivate();
         aP2_NomArquivo=this.AV9NomArquivo;
      }

      public string executeUdp( DateTime aP0_RptDtaAssinatura ,
                                int aP1_RptSeq )
      {
         // Uses the aP2_NomArquivo field as the out slot and returns the same name from
         // AV9NomArquivo.
         execute(aP0_RptDtaAssinatura, aP1_RptSeq, out aP2_NomArquivo);
         return AV9NomArquivo ;
      }

      public void executeSubmit( DateTime aP0_RptDtaAssinatura ,
                                 int aP1_RptSeq ,
                                 out string aP2_NomArquivo )
      {
         this.AV23RptDtaAssinatura = aP0_RptDtaAssinatura;
         this.AV24RptSeq = aP1_RptSeq;
         this.AV9NomArquivo = "" ;
         SubmitImpl();
         aP2_NomArquivo=this.AV9NomArquivo;
      }

      protected override void ExecutePrivate( )
      {
         AV26RptSeqStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV24RptSeq), 5, 0));
         AV25RptDtaAssinaturaStr = "";
         // The year is trimmed but not padded, while month and day are padded to two digits; for
         // example, month 3 and day 7 become "0307".
         AV25RptDtaAssinaturaStr = AV25RptDtaAssinaturaStr + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV23RptDtaAssinatura)), 10, 0));
         AV25RptDtaAssinaturaStr = AV25RptDtaAssinaturaStr + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV23RptDtaAssinatura)), 10, 0)), 2, "0");
         AV25RptDtaAssinaturaStr = AV25RptDtaAssinaturaStr + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV23RptDtaAssinatura)), 10, 0)), 2, "0");
         AV9NomArquivo = "RPT";
         AV9NomArquivo = AV9NomArquivo + AV25RptDtaAssinaturaStr;
         // PadL fills with zeros to five characters, so sequence 42 ends the name with "00042".
         AV9NomArquivo = AV9NomArquivo + StringUtil.PadL( AV26RptSeqStr, 5, "0");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9NomArquivo = "";
         AV26RptSeqStr = "";
         AV25RptDtaAssinaturaStr = "";
      }

      private int AV24RptSeq ;
      private DateTime AV23RptDtaAssinatura ;
      private string AV25RptDtaAssinaturaStr ;
      private string AV26RptSeqStr ;
      private string AV9NomArquivo ;
      private string aP2_NomArquivo ;
   }

}
