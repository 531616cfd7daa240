/*
 * Turns a DateTime into text chosen by a numeric code. Code 1 gives year, month and day joined by
 * hyphens, code 2 adds a "T" and hour:minute:second, and any other code leaves the output empty.
 * Each entry point copies its inputs into fields, ExecutePrivate builds AV15Formatado from them,
 * and the entry point hands that field back.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using GeneXus.Data.Types;
namespace GeneXus.Programs {
   public class pcfe010 : GXProcedure
   {
      public pcfe010( )
      {
         // Standalone use builds its own context and loads its data stores. IsMain true then makes
         // cleanup close that context's connections.
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe010( IGxContext context )
      {
         this.context = context;
         // When called from another program the caller's context is shared, and IsMain false keeps
         // cleanup from closing the caller's connections.
         IsMain = false;
      }

      public void execute( DateTime aP0_Data ,
                           short aP1_TpDataConvert ,
                           out string aP2_Formatado )
      {
         this.AV8Data = aP0_Data;
         this.AV17TpDataConvert = aP1_TpDataConvert;
         // The output starts empty, so a code other than 1 or 2 returns an empty string.
         this.AV15Formatado = "" ;
         initialize();
         ExecutePrivate();
         aP2_Formatado=this.AV15Formatado;
      }

      public string executeUdp( DateTime aP0_Data ,
                                short aP1_TpDataConvert )
      {
         // The out argument lands in a spare field. The value returned is the same AV15Formatado
         // that execute fills.
         execute(aP0_Data, aP1_TpDataConvert, out aP2_Formatado);
         return AV15Formatado ;
      }

      public void executeSubmit( DateTime aP0_Data ,
                                 short aP1_TpDataConvert ,
                                 out string aP2_Formatado )
      {
         this.AV8Data = aP0_Data;
         this.AV17TpDataConvert = aP1_TpDataConvert;
         this.AV15Formatado = "" ;
         SubmitImpl();
         aP2_Formatado=this.AV15Formatado;
      }

      protected override void ExecutePrivate( )
      {
         AV10Ano = (short)(DateTimeUtil.Year( AV8Data));
         AV11Mes = (short)(DateTimeUtil.Month( AV8Data));
         AV12Dia = (short)(DateTimeUtil.Day( AV8Data));
         // Each part is printed without decimals, trimmed, then left-padded with zeros. Day 5
         // becomes "5" and then "05", and a year of 987 becomes "0987" through the width-4 pad.
         AV13DiaStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12Dia), 4, 0)), 2, "0");
         AV14MesStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11Mes), 4, 0)), 2, "0");
         AV16AnoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10Ano), 4, 0)), 4, "0");
         if ( AV17TpDataConvert == 1 )
         {
            AV15Formatado = AV16AnoStr+"-"+AV14MesStr+"-"+AV13DiaStr;
         }
         else if ( AV17TpDataConvert == 2 )
         {
            AV15Formatado = AV16AnoStr+"-"+AV14MesStr+"-"+AV13DiaStr;
            // Time parts are read straight from the input rather than from stored fields. Hour 9
            // becomes "09", so the text ends like "T09:30:00".
            AV18HoraStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV8Data)), 10, 0)), 2, "0");
            AV19MinutoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV8Data)), 10, 0)), 2, "0");
            AV20SegundoStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV8Data)), 10, 0)), 2, "0");
            AV15Formatado = AV15Formatado+"T"+AV18HoraStr+":"+AV19MinutoStr+":"+AV20SegundoStr;
         }
         // ExecutePrivate ends the run itself, so cleanup has already happened before execute
         // copies the result out.
         this.cleanup();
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
         AV15Formatado = "" ;
         AV13DiaStr = "" ;
         AV14MesStr = "" ;
         AV16AnoStr = "" ;
         AV18HoraStr = "" ;
         AV19MinutoStr = "" ;
         AV20SegundoStr = "" ;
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
