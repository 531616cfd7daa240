using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Every type of item code (TNUC047: its abbreviation and description, in abbreviation order) for the
   /// code-type combo of the item pages (renvivel040, pelnora055). Written from its callers, which
   /// list each item's TipCodSigla, and from renvivel068, which fills the same combo through
   /// dp_tiposdecodigo with no filter and no page size (all rows): this does the same.
   /// </summary>
   public class pcfe160 : GXProcedure
   {
      public pcfe160( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GXBaseCollection<SdtSDTTiposDeCodigo_item> aP0_SDTTiposDeCodigo )
      {
         new dp_tiposdecodigo(context ).execute(  "",  "",  1,  0, out  aP0_SDTTiposDeCodigo) ;
      }

      protected override void ExecutePrivate( )
      {
      }
   }

}
