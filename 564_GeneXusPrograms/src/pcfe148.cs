using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// What renvivel031's 'DoSaveUpd' (its receipt's final save) runs once pcfe173 has passed, with the
   /// receipt's company, issue date, type, series and number. It stands in no part under any name, and
   /// neither its caller nor its name, comments or siblings show what it reads or writes (it hands
   /// nothing back), so it does no work: it stops with an error naming what is missing.
   /// </summary>
   public class pcfe148 : GXProcedure
   {
      public pcfe148( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe148( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_CFEDatEmiss ,
                           short aP2_CFEtipo ,
                           string aP3_CFESerie ,
                           int aP4_CFENumero )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV10CFEtipo = aP2_CFEtipo;
         this.AV11CFESerie = aP3_CFESerie;
         this.AV12CFENumero = aP4_CFENumero;
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
         throw new InvalidOperationException( "pcfe148 is missing: its work after the receipt's final save (company " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + ", type " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10CFEtipo), 3, 0)) + ", series " + StringUtil.Trim( AV11CFESerie) + ", number " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFENumero), 7, 0)) + ") stands in no part");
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

      private short AV10CFEtipo ;
      private int AV12CFENumero ;
      private long AV8EmpCodigo ;
      private string AV11CFESerie ;
   }
}
