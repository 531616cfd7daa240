/*
 * Checks whether a CFE value date falls inside a fixed window, 1 October 2011 to 31 December 2050
 * inclusive, and reports a validity flag, a numeric error code and a message. execute copies the
 * inputs into fields, resets working state through initialize, runs executePrivate and then copies
 * the results back out. On a failure, the message template is fetched from pcfe025 by error code
 * and filled with the violated bound and a suffix chosen from the origin code. executeSubmit runs
 * the same check on a thread-pool copy of the procedure.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class pnuc591 : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads data stores; IsMain makes cleanup close
      /// this context's connections.
      /// </summary>
      public pnuc591( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context with IsMain false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pnuc591( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_CFEDatFechaValor ,
                           short aP1_OrigemCFE ,
                           out bool aP2_isDataValida ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV9CFEDatFechaValor = aP0_CFEDatFechaValor;
         this.AV14OrigemCFE = aP1_OrigemCFE;
         // Outputs get defaults first, so a caller sees false, 0 and empty text if the run does
         // not overwrite them.
         this.AV8isDataValida = false ;
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP2_isDataValida=this.AV8isDataValida;
         aP3_ErrorCode=this.AV12ErrorCode;
         aP4_ErrorDsc=this.AV13ErrorDsc;
      }

      public string executeUdp( DateTime aP0_CFEDatFechaValor ,
                                short aP1_OrigemCFE ,
                                out bool aP2_isDataValida ,
                                out short aP3_ErrorCode )
      {
         // The fourth out argument goes into the aP4_ErrorDsc field, and the description is
         // returned instead.
         execute(aP0_CFEDatFechaValor, aP1_OrigemCFE, out aP2_isDataValida, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV13ErrorDsc ;
      }

      public void executeSubmit( DateTime aP0_CFEDatFechaValor ,
                                 short aP1_OrigemCFE ,
                                 out bool aP2_isDataValida ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         pnuc591 objpnuc591;
         objpnuc591 = new pnuc591();
         objpnuc591.AV9CFEDatFechaValor = aP0_CFEDatFechaValor;
         objpnuc591.AV14OrigemCFE = aP1_OrigemCFE;
         objpnuc591.AV8isDataValida = false ;
         objpnuc591.AV12ErrorCode = 0 ;
         objpnuc591.AV13ErrorDsc = "" ;
         objpnuc591.context.SetSubmitInitialConfig(context);
         objpnuc591.initialize();
         // The copy prepared above is what runs in the background; the out values below are read
         // from this instance, not from that copy.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc591);
         aP2_isDataValida=this.AV8isDataValida;
         aP3_ErrorCode=this.AV12ErrorCode;
         aP4_ErrorDsc=this.AV13ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc591)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV10DataMinima = context.localUtil.YMDToD( 2011, 10, 1) ;
         AV11DataMaxima = context.localUtil.YMDToD( 2050, 12, 31) ;
         AV12ErrorCode = 0 ;
         AV13ErrorDsc = "" ;
         AV8isDataValida = true ;
         // Origin 2 appends the field wording, origins 1, 4 and 5 append the tag wording, and any
         // other origin appends nothing.
         if ( AV14OrigemCFE == 2 )
         {
            AV15AuxMsg = "(campo CBDCFEFechaValor)" ;
         }
         else if ( ( AV14OrigemCFE == 1 ) || ( AV14OrigemCFE == 4 ) || ( AV14OrigemCFE == 5 ) )
         {
            AV15AuxMsg = "(tag CFEFechaValor)" ;
         }
         else
         {
            AV15AuxMsg = "" ;
         }
         // Both comparisons are strict, so a date equal to either bound is valid.
         if ( AV9CFEDatFechaValor < AV10DataMinima )
         {
            AV12ErrorCode = 948 ;
            GXt_char1 = AV13ErrorDsc;
            new pcfe025(context ).execute(  AV12ErrorCode,  0,  out GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            // Only the day gets a leading zero; the month and year are not padded. With the
            // minimum 1 October 2011 this gives "01-10-2011".
            if ( DateTimeUtil.Day( AV10DataMinima) < 10 )
            {
               AV16AuxDataMinima = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10DataMinima)), 10, 0)) ;
            }
            else
            {
               AV16AuxDataMinima = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV10DataMinima)), 10, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10DataMinima)), 10, 0)) ;
            }
            // The bound text and the origin suffix fill the first two placeholders of the fetched
            // template; the remaining arguments are empty.
            AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, AV16AuxDataMinima, AV15AuxMsg, "", "", "", "", "", "", "");
            AV8isDataValida = false ;
         }
         else if ( AV9CFEDatFechaValor > AV11DataMaxima )
         {
            AV12ErrorCode = 949 ;
            GXt_char1 = AV13ErrorDsc;
            new pcfe025(context ).execute(  AV12ErrorCode,  0,  out GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            // Unlike the minimum, the maximum date is formatted by DToC with mode 2 and a "/"
            // separator.
            AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, context.localUtil.DToC( AV11DataMaxima, 2, "/"), AV15AuxMsg, "", "", "", "", "", "", "");
            AV8isDataValida = false ;
         }
         else
         {
            AV8isDataValida = true ;
         }
         // cleanup runs inside executePrivate, so it happens on both the direct and the background
         // path.
         cleanup();
      }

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
         // These are placeholders only; executePrivate sets the real bounds before comparing.
         AV10DataMinima = (DateTime)(DateTime.MinValue);
         AV11DataMaxima = (DateTime)(DateTime.MinValue);
         AV15AuxMsg = "";
         AV16AuxDataMinima = "";
         GXt_char1 = "";
         // Clears the context error flag before each run.
         context.Gx_err = 0;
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
      /// <summary>
      /// Backing field passed as executeUdp's fourth out argument, which is why executeUdp returns
      /// the description itself.
      /// </summary>
      private bool aP2_isDataValida ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
   }

}
