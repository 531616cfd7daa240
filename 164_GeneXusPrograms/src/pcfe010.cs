/*
 * Formats a DateTime as text. Type 1 gives yyyy-MM-dd with zero-padded parts; type 2 appends 'T'
 * and a zero-padded HH:mm:ss; any other type leaves the result empty. execute stores the inputs,
 * initialize clears the working strings, and executePrivate builds the result and then calls
 * cleanup; no data store is queried.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
public class pcfe010 : GXProcedure
{
   public pcfe010( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      context.SetDefaultTheme("Blank");
   }

   public pcfe010( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Accepts a remote handle and a model context but uses only the IGxContext, passing it to the
   /// nested constructor.
   /// </summary>
   public pcfe010( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

   public void release( )
   {
   }

   public void execute( DateTime aP0_Data ,
                        short aP1_TpDataConvert ,
                        out string aP2_Formatado )
   {
      this.AV8Data = aP0_Data;
      this.AV17TpDataConvert = aP1_TpDataConvert;
      // Starts empty, so a type other than 1 or 2 returns an empty string.
      this.AV15Formatado = "" ;
      initialize();
      executePrivate();
      aP2_Formatado=this.AV15Formatado;
   }

   public string executeUdp( DateTime aP0_Data ,
                             short aP1_TpDataConvert )
   {
      execute(aP0_Data, aP1_TpDataConvert, out aP2_Formatado);
      return AV15Formatado ;
   }

   /// <summary>
   /// Runs a fresh standalone instance on the thread pool and returns without waiting for it.
   /// </summary>
   public void executeSubmit( DateTime aP0_Data ,
                              short aP1_TpDataConvert ,
                              out string aP2_Formatado )
   {
      pcfe010 objpcfe010;
      objpcfe010 = new pcfe010();
      objpcfe010.AV8Data = aP0_Data;
      objpcfe010.AV17TpDataConvert = aP1_TpDataConvert;
      objpcfe010.AV15Formatado = "" ;
      objpcfe010.context.SetSubmitInitialConfig(context);
      objpcfe010.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe010);
      aP2_Formatado=this.AV15Formatado;
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pcfe010)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      AV10Ano = (short)(DateTimeUtil.Year( AV8Data));
      AV11Mes = (short)(DateTimeUtil.Month( AV8Data));
      AV12Dia = (short)(DateTimeUtil.Day( AV8Data));
      // Each part goes through Str, Trim and PadL: Str renders the number with no decimals, Trim
      // strips blanks, and PadL left-fills with zeros. For example, day 5 becomes '5' and then
      // '05', and year 987 becomes '0987'.
      AV13DiaStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12Dia), 4, 0)), 2, "0");
      AV14MesStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11Mes), 4, 0)), 2, "0");
      AV16AnoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10Ano), 4, 0)), 4, "0");
      // Only types 1 and 2 produce output; type 2 starts from the same date string as type 1 and
      // then adds the time.
      if ( AV17TpDataConvert == 1 )
      {
         AV15Formatado = AV16AnoStr+"-"+AV14MesStr+"-"+AV13DiaStr;
      }
      else if ( AV17TpDataConvert == 2 )
      {
         AV15Formatado = AV16AnoStr+"-"+AV14MesStr+"-"+AV13DiaStr;
         // Time parts get the same two-digit padding, so hour 7 and minute 3 become '07' and '03';
         // Str with no decimals leaves no fraction on the seconds.
         AV18HoraStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV8Data)), 10, 0)), 2, "0");
         AV19MinutoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV8Data)), 10, 0)), 2, "0");
         AV20SegundoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV8Data)), 10, 0)), 2, "0");
         // The result has the form yyyy-MM-ddTHH:mm:ss, with no time-zone offset.
         AV15Formatado = AV15Formatado+"T"+AV18HoraStr+":"+AV19MinutoStr+":"+AV20SegundoStr;
      }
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
      AV13DiaStr = "";
      AV14MesStr = "";
      AV16AnoStr = "";
      AV18HoraStr = "";
      AV19MinutoStr = "";
      AV20SegundoStr = "";
      context.Gx_err = 0;
   }

   private short AV17TpDataConvert ;
   private short AV10Ano ;
   private short AV11Mes ;
   private short AV12Dia ;
   private DateTime AV8Data ;
   private string AV15Formatado ;
   private string AV13DiaStr ;
   private string AV14MesStr ;
   private string AV16AnoStr ;
   private string AV18HoraStr ;
   private string AV19MinutoStr ;
   private string AV20SegundoStr ;
   private string aP2_Formatado ;
}

}
