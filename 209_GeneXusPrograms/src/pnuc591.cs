/*
 * Checks that a document's value date is acceptable and reports the reason through a code and a
 * message when it is not. The value date must lie between fixed lower and upper bounds. When the
 * flag returned by pcfe187 is "S", its year and month also must not come after those of the
 * emission date. The checks run in that order and only the first failure is reported. Each failure
 * code is turned into text by pcfe025; for the bound checks, that text is filled in with the bound
 * date and a label that depends on the origin.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Images.Zebra;
using GeneXus.IO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WrapperComm;
using GeneXus.WrapperWrite;
using GeneXus.XML;
using GeneXus.XML.Workbook;
using System;
using System.Net.Mail;
using System.Net.Security;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public class pnuc591 : GXProcedure
   {
      /// <summary>
      /// Standalone use with its own context; IsMain true lets cleanup close the connections.
      /// </summary>
      public pnuc591( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pnuc591( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Resets the outputs to invalid, code 0 and empty text before running, then returns the
      /// values set by ExecutePrivate.
      /// </summary>
      public void execute( DateTime aP0_CFEDatFechaValor ,
                           DateTime aP1_CFEFchEmis ,
                           short aP2_OrigemCFE ,
                           out bool aP3_isDataValida ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc )
      {
         this.AV9CFEDatFechaValor = aP0_CFEDatFechaValor;
         this.AV19CFEFchEmis = aP1_CFEFchEmis;
         this.AV14OrigemCFE = aP2_OrigemCFE;
         this.AV8isDataValida = false ;
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_isDataValida=this.AV8isDataValida;
         aP4_ErrorCode=this.AV12ErrorCode;
         aP5_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Returns the message text directly; validity and code still come back as out parameters.
      /// </summary>
      public string executeUdp( DateTime aP0_CFEDatFechaValor ,
                                DateTime aP1_CFEFchEmis ,
                                short aP2_OrigemCFE ,
                                out bool aP3_isDataValida ,
                                out short aP4_ErrorCode )
      {
         execute(aP0_CFEDatFechaValor, aP1_CFEFchEmis, aP2_OrigemCFE, out aP3_isDataValida, out aP4_ErrorCode, out aP5_ErrorDsc);
         return AV13ErrorDsc ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run goes through SubmitImpl and the outputs
      /// are copied right after it returns.
      /// </summary>
      public void executeSubmit( DateTime aP0_CFEDatFechaValor ,
                                 DateTime aP1_CFEFchEmis ,
                                 short aP2_OrigemCFE ,
                                 out bool aP3_isDataValida ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
      {
         this.AV9CFEDatFechaValor = aP0_CFEDatFechaValor;
         this.AV19CFEFchEmis = aP1_CFEFchEmis;
         this.AV14OrigemCFE = aP2_OrigemCFE;
         this.AV8isDataValida = false ;
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         SubmitImpl();
         aP3_isDataValida=this.AV8isDataValida;
         aP4_ErrorCode=this.AV12ErrorCode;
         aP5_ErrorDsc=this.AV13ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Accepted range of value dates; both ends are included because the comparisons below are
         // strict.
         AV10DataMinima = context.localUtil.YMDToD( 2011, 10, 1);
         AV11DataMaxima = context.localUtil.YMDToD( 2050, 12, 31);
         AV12ErrorCode = 0 ;
         AV13ErrorDsc = "" ;
         // Starts as valid with no error; each failing check below overwrites these three values.
         AV8isDataValida = true ;
         GXt_char1 = AV18ParFormatoV25;
         // Fetches the flag that turns on the year-month check; only the exact string "S" enables
         // it.
         new GeneXus.Programs.pcfe187(context ).execute( out  GXt_char1) ;
         AV18ParFormatoV25 = GXt_char1;
         // Builds the year followed by a two-digit month and reads it as a number, so months
         // compare in order. Example: 15 March 2023 gives "202303" and then 202303; 7 November
         // 2023 gives 202311.
         AV21CFEDatFechaValorAnoMesAux = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV9CFEDatFechaValor)), 10, 0)) + ((DateTimeUtil.Month( AV9CFEDatFechaValor)<10) ? "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV9CFEDatFechaValor)), 10, 0)) : StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV9CFEDatFechaValor)), 10, 0)));
         AV20CFEDatFechaValorAnoMes = (int)(NumberUtil.Val( AV21CFEDatFechaValorAnoMesAux, ".")) ;
         AV22CFEFchEmisAux = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV19CFEFchEmis)), 10, 0)) + ((DateTimeUtil.Month( AV19CFEFchEmis)<10) ? "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV19CFEFchEmis)), 10, 0)) : StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV19CFEFchEmis)), 10, 0)));
         AV23CFEFchEmisAnoMes = (int)(NumberUtil.Val( AV22CFEFchEmisAux, ".")) ;
         // Label placed in the messages: origin 2 names a field, origins 1, 4 and 5 name a tag,
         // and any other origin adds nothing.
         if ( AV14OrigemCFE == 2 )
         {
            AV15AuxMsg = "(campo CBDCFEFechaValor)";
         }
         else if ( ( AV14OrigemCFE == 1 ) || ( AV14OrigemCFE == 4 ) || ( AV14OrigemCFE == 5 ) )
         {
            AV15AuxMsg = "(tag " + "CFEFechaValor" + ")";
         }
         else
         {
            AV15AuxMsg = "";
         }
         // ResetTime drops the time of day, so only calendar dates are compared.
         if ( DateTimeUtil.ResetTime(AV9CFEDatFechaValor) < DateTimeUtil.ResetTime( AV10DataMinima) )
         {
            AV12ErrorCode = 948 ;
            GXt_char1 = AV13ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            // Writes the lower bound as day-month-year with a zero-padded day and an unpadded
            // month, so 1 October 2011 gives "01-10-2011". That text and the label then fill the
            // message's placeholders.
            if ( DateTimeUtil.Day( AV10DataMinima) < 10 )
            {
               AV16AuxDataMinima = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10DataMinima)), 10, 0));
            }
            else
            {
               AV16AuxDataMinima = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10DataMinima)), 10, 0));
            }
            AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, AV16AuxDataMinima, AV15AuxMsg, "", "", "", "", "", "", "");
            AV8isDataValida = false ;
         }
         else if ( DateTimeUtil.ResetTime(AV9CFEDatFechaValor) > DateTimeUtil.ResetTime( AV11DataMaxima) )
         {
            AV12ErrorCode = 949 ;
            GXt_char1 = AV13ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            // The upper bound is written through the context's date formatting instead of being
            // built by hand.
            AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, context.localUtil.DToC( AV11DataMaxima, 2, "/"), AV15AuxMsg, "", "", "", "", "", "", "");
            AV8isDataValida = false ;
         }
         else if ( ( AV20CFEDatFechaValorAnoMes > AV23CFEFchEmisAnoMes ) && ( StringUtil.StrCmp(AV18ParFormatoV25, "S") == 0 ) )
         {
            // Reached only when the date is within bounds: with the flag "S", a value date in a
            // later month than the emission date fails with 514. Example: value date in April 2023
            // (202304) against emission in March 2023 (202303) fails, while any day in the same
            // month passes.
            AV12ErrorCode = 514 ;
            GXt_char1 = AV13ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            AV8isDataValida = false ;
         }
         else
         {
            AV8isDataValida = true ;
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         // Closes cursors, closes connections only when this procedure owns its context, then
         // exits.
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Sets starting values for the work fields; the flag is replaced by the value from pcfe187
      /// on every run.
      /// </summary>
      public override void initialize( )
      {
         AV13ErrorDsc = "";
         AV10DataMinima = DateTime.MinValue;
         AV11DataMaxima = DateTime.MinValue;
         AV18ParFormatoV25 = "N";
         AV21CFEDatFechaValorAnoMesAux = "";
         AV22CFEFchEmisAux = "";
         AV15AuxMsg = "";
         AV16AuxDataMinima = "";
         GXt_char1 = "";
      }

      private short AV14OrigemCFE ;
      private short AV12ErrorCode ;
      private int AV20CFEDatFechaValorAnoMes ;
      private int AV23CFEFchEmisAnoMes ;
      private string GXt_char1 ;
      private DateTime AV9CFEDatFechaValor ;
      private DateTime AV19CFEFchEmis ;
      private DateTime AV10DataMinima ;
      private DateTime AV11DataMaxima ;
      private bool AV8isDataValida ;
      private string AV13ErrorDsc ;
      private string AV18ParFormatoV25 ;
      private string AV21CFEDatFechaValorAnoMesAux ;
      private string AV22CFEFchEmisAux ;
      private string AV15AuxMsg ;
      private string AV16AuxDataMinima ;
      private bool aP3_isDataValida ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;
   }

}
