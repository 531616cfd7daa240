/*
 * Checks whether a document date lies between 1 October 2011 and 31 December 2050, comparing dates
 * only and ignoring the time of day. The source code chooses a label naming the field or tag that
 * the date came from, and this label is inserted into the message. When the date is out of range,
 * an error code is set, pcfe025 returns the message template for that code, and StringUtil.Format
 * fills in the limit date and the label. The result comes back as a validity flag, an error code
 * and a description, which are 0 and empty when the date is valid.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Protocol;
using GeneXus.Mail.MIME;
using GeneXus.Mail.Model.MessageSearch;
using GeneXus.Search;
using GeneXus.Programs;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class pnuc591 : GXProcedure
   {
      public pnuc591( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc591( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The outputs start as false, 0 and empty, and ExecutePrivate then sets the flag to true
      /// before testing, so only an out-of-range date turns it false.
      /// </summary>
      public void execute( DateTime aP0_CFEDatFechaValor ,
                           short aP1_OrigemCFE ,
                           out bool aP2_isDataValida ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV9CFEDatFechaValor = aP0_CFEDatFechaValor;
         this.AV14OrigemCFE = aP1_OrigemCFE;
         this.AV8isDataValida = false ;
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP2_isDataValida=this.AV8isDataValida;
         aP3_ErrorCode=this.AV12ErrorCode;
         aP4_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Returns the error description and passes the validity flag and code through out arguments.
      /// </summary>
      public string executeUdp( DateTime aP0_CFEDatFechaValor ,
                                short aP1_OrigemCFE ,
                                out bool aP2_isDataValida ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_CFEDatFechaValor, aP1_OrigemCFE, out aP2_isDataValida, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV13ErrorDsc ;
      }

      public void executeSubmit( DateTime aP0_CFEDatFechaValor ,
                                 short aP1_OrigemCFE ,
                                 out bool aP2_isDataValida ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         this.AV9CFEDatFechaValor = aP0_CFEDatFechaValor;
         this.AV14OrigemCFE = aP1_OrigemCFE;
         this.AV8isDataValida = false ;
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         SubmitImpl();
         aP2_isDataValida=this.AV8isDataValida;
         aP3_ErrorCode=this.AV12ErrorCode;
         aP4_ErrorDsc=this.AV13ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV10DataMinima = context.localUtil.YMDToD( 2011, 10, 1);
         AV11DataMaxima = context.localUtil.YMDToD( 2050, 12, 31);
         AV12ErrorCode = 0;
         AV13ErrorDsc = "";
         AV8isDataValida = true;
         // The source value only picks the label text: 2 names the field, 1, 4 and 5 name the tag,
         // and any other value leaves the label empty, so that slot of the message is blank.
         if ( AV14OrigemCFE == 2 )
         {
            AV15AuxMsg = "(campo CBDCFEFechaValor)";
         }
         else if ( ( AV14OrigemCFE == 1 ) || ( AV14OrigemCFE == 4 ) || ( AV14OrigemCFE == 5 ) )
         {
            AV15AuxMsg = "(tag CFEFechaValor)";
         }
         else
         {
            AV15AuxMsg = "";
         }
         // ResetTime drops the time of day on both sides, so 1 October 2011 at any hour is
         // accepted and 30 September 2011 is rejected.
         if ( DateTimeUtil.ResetTime(AV9CFEDatFechaValor) < DateTimeUtil.ResetTime( AV10DataMinima) )
         {
            AV12ErrorCode = 948;
            GXt_char1 = AV13ErrorDsc;
            // pcfe025 supplies the message template for code 948. Its result comes back through
            // GXt_char1 and is then formatted with the limit date and the label.
            new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            // Only the day gets a leading zero, so 1 October 2011 is shown as "01-10-2011", and a
            // single-digit month would be shown without one.
            if ( DateTimeUtil.Day( AV10DataMinima) < 10 )
            {
               AV16AuxDataMinima = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10DataMinima)), 10, 0));
            }
            else
            {
               AV16AuxDataMinima = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10DataMinima)), 10, 0));
            }
            // The date text and the label are the first two Format arguments, and the remaining
            // arguments are empty strings.
            AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, AV16AuxDataMinima, AV15AuxMsg, "", "", "", "", "", "", "");
            AV8isDataValida = false;
         }
         else if ( DateTimeUtil.ResetTime(AV9CFEDatFechaValor) > DateTimeUtil.ResetTime( AV11DataMaxima) )
         {
            AV12ErrorCode = 949;
            GXt_char1 = AV13ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            // For the upper limit the date is rendered by localUtil.DToC with "/" separators, not
            // by the manual day-month-year text used for the lower limit.
            AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, context.localUtil.DToC( AV11DataMaxima, 2, "/"), AV15AuxMsg, "", "", "", "", "", "", "");
            AV8isDataValida = false;
         }
         else
         {
            AV8isDataValida = true;
         }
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
         AV13ErrorDsc = "";
         AV10DataMinima = (DateTime)(DateTime.MinValue);
         AV11DataMaxima = (DateTime)(DateTime.MinValue);
         AV15AuxMsg = "";
         AV16AuxDataMinima = "";
         GXt_char1 = "";
      }

      private short AV14OrigemCFE ;
      private short AV12ErrorCode ;
      private string GXt_char1 ;
      private DateTime AV9CFEDatFechaValor ;
      private DateTime AV10DataMinima ;
      private DateTime AV11DataMaxima ;
      private bool AV8isDataValida ;
      private string AV13ErrorDsc ;
      private string AV15AuxMsg ;
      private string AV16AuxDataMinima ;
      private bool aP2_isDataValida ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
   }

}
