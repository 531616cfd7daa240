using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The company key check of the web services (pcfe110 with the company check on, aws_emissionpde):
   /// the company code, its partner key (PK), the check key (CK) and the part of the request that the
   /// CK covers. No part holds it; only its cursors stand in part 337 (the company's access key, its
   /// partner key). How the CK is computed rests on a key that the program keeps hidden (pnuc005), so
   /// the comparison can't be worked out: the check stays in force and refuses every request, with
   /// code 173 (invalid communication key).
   /// </summary>
   public class pnuc049 : GXProcedure
   {
      public pnuc049( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc049( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpPK ,
                           string aP2_EmpCK ,
                           string aP3_XML ,
                           out short aP4_ErrorCode )
      {
         this.AV9ErrorCode = 0 ;
         initialize();
         ExecutePrivate();
         aP4_ErrorCode=this.AV9ErrorCode;
      }

      protected override void ExecutePrivate( )
      {
         AV9ErrorCode = 173;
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
      }

      private short AV9ErrorCode ;
   }

}
