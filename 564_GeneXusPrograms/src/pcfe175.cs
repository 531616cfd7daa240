using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Whether an issued receipt's electronic receipt can be generated again (renvivel002's
   /// 'Regenerar Recibo Electrónico', for a company with its own collection): its caller passes the
   /// receipt's key and shows the button when it answers true. What it checks stands in no part and
   /// nothing shows it, so it fails naming itself.
   /// </summary>
   public class pcfe175 : GXProcedure
   {
      public pcfe175( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe175( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFEtipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           out bool aP4_isPermitido )
      {
         initialize();
         ExecutePrivate();
         aP4_isPermitido=this.AV8isPermitido;
      }

      public bool executeUdp( long aP0_EmpCodigo ,
                              short aP1_CFEtipo ,
                              string aP2_CFESerie ,
                              int aP3_CFENumero )
      {
         execute(aP0_EmpCodigo, aP1_CFEtipo, aP2_CFESerie, aP3_CFENumero, out aP4_isPermitido);
         return AV8isPermitido ;
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
         throw new InvalidOperationException("pcfe175: the check whether an electronic receipt can be regenerated stands in no part");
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
      }

      private bool AV8isPermitido ;
      private bool aP4_isPermitido ;
   }

}
