using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The automatic search of a declaration's clients, which hext002's 'BUSCAEMPRESAS' calls with the
   /// partner key, the licence date, the zone reported, the first-declaration flag, the declaration and
   /// its month. Its body stands in no part and its search can't be worked out from its one caller, so it
   /// finds no client: it hands the declaration back as it came and says so in the page's messages.
   /// </summary>
   public class pnuc679 : GXProcedure
   {
      public pnuc679( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UsrChaveParceiro ,
                           DateTime aP1_EmpDatSolLicenca ,
                           short aP2_DecZonaInformada ,
                           string aP3_DecPrimeiraDeclaracion ,
                           ref SdtSDTDeclaracionProvedores aP4_SDTDeclaracionProvedores ,
                           short aP5_Month ,
                           out SdtSDTDeclaracionProvedores aP6_SDTDeclaracionProvedores )
      {
         context.GX_msglist.addItem("pnuc679: the automatic search of the declaration's clients is not available; no client was added");
         aP6_SDTDeclaracionProvedores = aP4_SDTDeclaracionProvedores;
      }

      protected override void ExecutePrivate( )
      {
      }

   }

}
