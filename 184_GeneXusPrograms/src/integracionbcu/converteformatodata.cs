/*
 * Turns a DateTime into text. Year, month and day are each taken from the date, turned into digits
 * and left-padded with zeros, then joined with hyphens. Type 1 stops there, while type 2 appends a
 * "T" and zero-padded hour, minute and second. Callers use execute to get the text through an out
 * parameter, or executeUdp to get it as a return value. Both paths run initialize before
 * executePrivate, which ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs.integracionbcu {
   public class converteformatodata : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Creates a standalone context and marks the instance as main, so cleanup closes the
      /// connections this context opened.
      /// </summary>
      public converteformatodata( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public converteformatodata( IGxContext context )
      {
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
         execute(aP0_Data, aP1_TpDataConvert, out aP2_Formatado);
         return AV14Formatado ;
      }

      /// <summary>
      /// Queues the work on the thread pool against a fresh instance whose context takes the
      /// caller's submit configuration, and returns without waiting for that work.
      /// </summary>
      public void executeSubmit( DateTime aP0_Data ,
                                 short aP1_TpDataConvert ,
                                 out string aP2_Formatado )
      {
         converteformatodata objconverteformatodata;
         objconverteformatodata = new converteformatodata();
         objconverteformatodata.AV8Data = aP0_Data;
         objconverteformatodata.AV16TpDataConvert = aP1_TpDataConvert;
         objconverteformatodata.AV14Formatado = "" ;
         objconverteformatodata.context.SetSubmitInitialConfig(context);
         objconverteformatodata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objconverteformatodata);
         aP2_Formatado=this.AV14Formatado;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((converteformatodata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.79.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV9Ano = (short)(DateTimeUtil.Year( AV8Data));
         AV10Mes = (short)(DateTimeUtil.Month( AV8Data));
         AV11Dia = (short)(DateTimeUtil.Day( AV8Data));
         // Str gives a right-aligned field, Trim drops the spaces and PadL restores a fixed width,
         // so day 5 becomes "5" and then "05". A year such as 987 is padded to four digits,
         // "0987".
         AV12DiaStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11Dia), 4, 0)), 2, "0");
         AV13MesStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10Mes), 4, 0)), 2, "0");
         AV15AnoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9Ano), 4, 0)), 4, "0");
         // Any type other than 1 or 2 leaves the result as the empty string set by execute and
         // initialize.
         if ( AV16TpDataConvert == 1 )
         {
            AV14Formatado = StringUtil.Trim( AV15AnoStr) + "-" + StringUtil.Trim( AV13MesStr) + "-" + StringUtil.Trim( AV12DiaStr);
         }
         if ( AV16TpDataConvert == 2 )
         {
            // The two type checks are independent, so type 2 builds the date part again before
            // adding the time.
            AV14Formatado = StringUtil.Trim( AV15AnoStr) + "-" + StringUtil.Trim( AV13MesStr) + "-" + StringUtil.Trim( AV12DiaStr);
            AV17HoraStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV8Data)), 10, 0)), 2, "0");
            AV18MinutoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV8Data)), 10, 0)), 2, "0");
            AV19SegundoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV8Data)), 10, 0)), 2, "0");
            // For hour 9, minute 4 and second 0 the suffix is "T09:04:00", placed after the date
            // part.
            AV14Formatado = AV14Formatado + "T" + AV17HoraStr + ":" + AV18MinutoStr + ":" + AV19SegundoStr;
         }
         // Every run reaches cleanup here, which ends with ExitApp.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV14Formatado = "";
         AV12DiaStr = "";
         AV13MesStr = "";
         AV15AnoStr = "";
         AV17HoraStr = "";
         AV18MinutoStr = "";
         AV19SegundoStr = "";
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
