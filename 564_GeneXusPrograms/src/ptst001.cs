using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The gate of the Google sign-in of the mail pages (pelnora025, pelnora148): reads the logged
   /// user (its cursor P018I2, 467_GeneXusPrograms/src/ptst001__default.cs) and answers whether the
   /// user stands in TNUC002. What else the original decided from the user's e-mail that it reads
   /// can't be worked out from its callers.
   /// </summary>
   public class ptst001 : GXProcedure
   {
      public ptst001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public ptst001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_isAtivo )
      {
         this.AV8isAtivo = false ;
         initialize();
         ExecutePrivate();
         aP0_isAtivo=this.AV8isAtivo;
      }

      public bool executeUdp( )
      {
         execute(out aP0_isAtivo);
         return aP0_isAtivo ;
      }

      protected override void ExecutePrivate( )
      {
         new pnuc004(context ).execute(  2, ref  AV9VariaveisGlobais) ;
         /* Using cursor P018I2 */
         pr_default.execute(0, new Object[] {AV9VariaveisGlobais.gxTpr_Usuariologado});
         if ( pr_default.getStatus(0) != 101 )
         {
            AV8isAtivo = true;
         }
         pr_default.close(0);
         cleanup();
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
         AV9VariaveisGlobais = new SdtVariaveisGlobais(context);
         P018I2_A17UsrCodigo = new long[1] ;
         P018I2_A19UsrEmail = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.ptst001__default(),
            new Object[][] {
                new Object[] {
               P018I2_A17UsrCodigo, P018I2_A19UsrEmail
               }
            }
         );
      }

      private bool AV8isAtivo ;
      private bool aP0_isAtivo ;
      private SdtVariaveisGlobais AV9VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private long[] P018I2_A17UsrCodigo ;
      private string[] P018I2_A19UsrEmail ;
   }

}
