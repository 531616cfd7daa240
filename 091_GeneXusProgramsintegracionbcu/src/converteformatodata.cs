/*
 * Formats a DateTime as text for the conversion kind it is given. execute copies the date and kind
 * into fields, clears the working strings in initialize, builds the text in executePrivate and
 * hands it back. Kind 1 gives year-month-day and kind 2 adds a "T" and hour:minute:second; any
 * other kind leaves the result empty. executeUdp returns the same text. executeSubmit queues the
 * work on a thread-pool thread for a fresh instance, and its out value is read from the calling
 * instance's own field rather than from that queued work.
 */
using GeneXus;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.integracionbcu {
   public class converteformatodata : GXProcedure
   {
      public converteformatodata( )
      {
         // A standalone call owns a new context and marks itself main, so cleanup later closes
         // that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public converteformatodata( IGxContext context )
      {
         // Sharing the caller's context with IsMain false makes cleanup leave the caller's
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_Data ,
                           short aP1_TpDataConvert ,
                           out string aP2_Formatado )
      {
         this.AV8Data = aP0_Data;
         this.AV16TpDataConvert = aP1_TpDataConvert;
         this.AV14Formatado = "" ;
         initialize();
         executePrivate();
         aP2_Formatado=this.AV14Formatado;
      }

      public string executeUdp( DateTime aP0_Data ,
                                short aP1_TpDataConvert )
      {
         // The out target is the aP2_Formatado field, and AV14Formatado holds the same text, so
         // returning it gives the formatted result.
         execute(aP0_Data, aP1_TpDataConvert, out aP2_Formatado);
         return AV14Formatado ;
      }

      public void executeSubmit( DateTime aP0_Data ,
                                 short aP1_TpDataConvert ,
                                 out string aP2_Formatado )
      {
         converteformatodata objconverteformatodata;
         objconverteformatodata = new converteformatodata();
         objconverteformatodata.AV8Data = aP0_Data;
         objconverteformatodata.AV16TpDataConvert = aP1_TpDataConvert;
         objconverteformatodata.AV14Formatado = "" ;
         // The new instance takes the submit configuration from this instance's context before it
         // is initialized and queued.
         objconverteformatodata.context.SetSubmitInitialConfig(context);
         objconverteformatodata.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objconverteformatodata);
         aP2_Formatado=this.AV14Formatado;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((converteformatodata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the worker thread are written to the event log and then thrown again on
            // that thread.
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.62.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV9Ano = (short)(DateTimeUtil.Year( AV8Data));
         AV10Mes = (short)(DateTimeUtil.Month( AV8Data));
         AV11Dia = (short)(DateTimeUtil.Day( AV8Data));
         // Each part goes through Str, Trim and then PadL, so day 5 becomes "   5", then "5", then
         // "05".
         AV12DiaStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11Dia), 4, 0)), 2, "0");
         AV13MesStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10Mes), 4, 0)), 2, "0");
         // The year is padded to four places, so year 987 becomes "0987".
         AV15AnoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9Ano), 4, 0)), 4, "0");
         if ( AV16TpDataConvert == 1 )
         {
            AV14Formatado = AV15AnoStr+"-"+AV13MesStr+"-"+AV12DiaStr;
         }
         else if ( AV16TpDataConvert == 2 )
         {
            AV14Formatado = AV15AnoStr+"-"+AV13MesStr+"-"+AV12DiaStr;
            // Time parts use the same padding, so hour 7 gives "07" and minute 30 stays "30".
            AV17HoraStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV8Data)), 10, 0)), 2, "0");
            AV18MinutoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV8Data)), 10, 0)), 2, "0");
            AV19SegundoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV8Data)), 10, 0)), 2, "0");
            AV14Formatado = AV14Formatado+"T"+AV17HoraStr+":"+AV18MinutoStr+":"+AV19SegundoStr;
         }
         // cleanup runs after formatting and also calls exitApplication.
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
         AV12DiaStr = "";
         AV13MesStr = "";
         AV15AnoStr = "";
         AV17HoraStr = "";
         AV18MinutoStr = "";
         AV19SegundoStr = "";
         // Clearing the context error code lets each call start with no error left over from an
         // earlier one.
         context.Gx_err = 0;
      }

      private short AV16TpDataConvert ;
      private short AV9Ano ;
      private short AV10Mes ;
      private short AV11Dia ;
      private DateTime AV8Data ;
      private string AV14Formatado ;
      private string AV12DiaStr ;
      private string AV13MesStr ;
      private string AV15AnoStr ;
      private string AV17HoraStr ;
      private string AV18MinutoStr ;
      private string AV19SegundoStr ;
      private string aP2_Formatado ;
   }

}
