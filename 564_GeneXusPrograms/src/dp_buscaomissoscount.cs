using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The omitted daily reports that pass hrpt018's filters (RUC, from and to dates), counted by the
   /// collection it returns: hrpt018's S112 reads only its Count, then loads the rows through
   /// dp_buscaomissos. No part holds it; it is its sibling dp_buscaomissos over the same filters,
   /// without a page (size and page 0: every row).
   /// </summary>
   public class dp_buscaomissoscount : GXProcedure
   {
      public dp_buscaomissoscount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_pOmiRptRucEmi ,
                           DateTime aP1_pIniDate ,
                           DateTime aP2_pFinDate ,
                           out GXBaseCollection<SdtSDTReportesOmissos_SDTReportesOmissosItem> aP3_Gxm2rootcol )
      {
         new dp_buscaomissos(context ).execute(  aP0_pOmiRptRucEmi,  aP1_pIniDate,  aP2_pFinDate,  0,  0, out  aP3_Gxm2rootcol) ;
      }

      protected override void ExecutePrivate( )
      {
      }
   }
}
