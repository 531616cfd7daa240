using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Deletes a company's receipt template for the template service (renbedor_detallesplantillaempresa, DELETE): pnuc508's
   /// steps: like pnuc507, the keys are checked (872), then the user's access to the company (pnuc469, 870); the template takes the
   /// company's RUC (TNUC007, through pnuc507's cursor) and pnuc501 deletes it.
   /// </summary>
   public class pnuc510 : pnuc508
   {
      public pnuc510( )
      {
      }

      public pnuc510( IGxContext context ) : base( context )
      {
      }

      protected override void Save( )
      {
         new pnuc501(context ).gxep_excluir(  AV11SDT_Modelo_CFE, out  AV17isSucesso, out  AV13ErrorDsc) ;
      }
   }

}
