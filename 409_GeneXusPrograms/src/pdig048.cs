/*
 * Removes from the web session the entry for each typing-session prefix joined with a given hash.
 * The prefixes come from gxdomainsessoesdigitacao.getValues(). execute stores the hash and runs
 * initialize to obtain the session, then ExecutePrivate removes one key per prefix and calls
 * cleanup.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public class pdig048 : GXProcedure {
      public pdig048( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }
      public pdig048( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_HashCFE )
      {
         this.AV10HashCFE = aP0_HashCFE;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_HashCFE )
      {
         this.AV10HashCFE = aP0_HashCFE;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         AV18GXV2 = 1;
         AV17GXV1 = gxdomainsessoesdigitacao.getValues();
         // The index is 1-based and runs up to Count inclusive, so with two prefixes it reads
         // items 1 and 2.
         while ( AV18GXV2 <= AV17GXV1.Count )
         {
            AV9SessoesDigitacao = (string)((string)AV17GXV1.Item(AV18GXV2));
            // The key is the prefix followed directly by the hash, for example "A" and "x9" give
            // "Ax9".
            AV13WebSessionNome = AV9SessoesDigitacao + AV10HashCFE;
            AV12WebSession.Remove(AV13WebSessionNome);
            AV18GXV2 = (int)(AV18GXV2+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when the parameterless constructor created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV17GXV1 = new GxSimpleCollection<string>();
         AV9SessoesDigitacao = "";
         AV13WebSessionNome = "";
         AV12WebSession = context.GetSession();
      }

      private int AV18GXV2 ;
      private string AV10HashCFE ;
      private string AV9SessoesDigitacao ;
      private string AV13WebSessionNome ;
      private GxSimpleCollection<string> AV17GXV1 ;
      private GeneXus.Http.IGxSession AV12WebSession ;
   }

}
