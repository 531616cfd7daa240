/*
 * Produces an encrypted form of a PIN for a company RUC. It first calls pdel010 for a path, an
 * error code and an error text. A nonzero code ends the run. Otherwise the path and PIN go to
 * SdtMigrateDorraVia.gerarpinixdavel. An "OK" reply makes gxTpr_Pincifrado the output. Every
 * failure is logged through S111 and plog002 and leaves the output empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public class pdel009 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// This constructor builds its own context, so IsMain is set and cleanup closes that
      /// context's connections when the run ends.
      /// </summary>
      public pdel009( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pdel009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output is reset to empty before the run, so a caller gets an empty string on every
      /// failure path.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_pin ,
                           out string aP2_PinCifrado )
      {
         this.AV16EmpRuc = aP0_EmpRuc;
         this.AV9pin = aP1_pin;
         this.AV10PinCifrado = "" ;
         initialize();
         ExecutePrivate();
         aP2_PinCifrado=this.AV10PinCifrado;
      }

      public string executeUdp( string aP0_EmpRuc ,
                                string aP1_pin )
      {
         // The out value lands in the aP2_PinCifrado field only to satisfy the call; the same
         // string is returned from AV10PinCifrado.
         execute(aP0_EmpRuc, aP1_pin, out aP2_PinCifrado);
         return AV10PinCifrado ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_pin ,
                                 out string aP2_PinCifrado )
      {
         this.AV16EmpRuc = aP0_EmpRuc;
         this.AV9pin = aP1_pin;
         this.AV10PinCifrado = "" ;
         // The output is copied back from AV10PinCifrado after SubmitImpl returns.
         SubmitImpl();
         aP2_PinCifrado=this.AV10PinCifrado;
      }

      protected override void ExecutePrivate( )
      {
         AV10PinCifrado = "";
         new pdel010(context ).execute( out  AV11path, out  AV15ErrorCode, out  AV12ErroDsc) ;
         // A pdel010 error stops the run before the PIN is used; S111 logs that code and text.
         if ( AV15ErrorCode != 0 )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            this.cleanup();
            if (true) return;
         }
         // The reply is stored in the error-text field so S111 can log it unchanged. AV15ErrorCode
         // is 0 here because the check above passed, so this failure is logged with code 0.
         AV12ErroDsc = AV14MigrateDorraVia.gerarpinixdavel(AV11path, AV9pin);
         if ( StringUtil.StrCmp(AV12ErroDsc, "OK") == 0 )
         {
            AV10PinCifrado = AV14MigrateDorraVia.gxTpr_Pincifrado;
         }
         else
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
      }

      protected void S111( )
      {
         /* 'EXECLOG' Routine */
         returnInSub = false;
         // Logs with origin 3, type 1 and the program name set in initialize. Code and text are
         // then cleared so a later log call cannot repeat them.
         new plog002(context ).execute(  AV16EmpRuc,  (short)(3),  AV15ErrorCode,  AV12ErroDsc,  AV17Pgmname,  (short)(1)) ;
         AV15ErrorCode = 0;
         AV12ErroDsc = "";
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created the context; a caller's shared
         // context stays open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10PinCifrado = "";
         AV11path = "";
         AV12ErroDsc = "";
         // A fresh SdtMigrateDorraVia is created for each run, so no pin from an earlier call can
         // be returned.
         AV14MigrateDorraVia = new SdtMigrateDorraVia(context);
         AV17Pgmname = "";
         /* GeneXus formulas. */
         AV17Pgmname = "PDEL009";
      }

      private short AV15ErrorCode ;
      private String AV16EmpRuc ;
      private String AV17Pgmname ;
      private bool returnInSub ;
      private String AV9pin ;
      private String AV10PinCifrado ;
      private String AV11path ;
      private String AV12ErroDsc ;
      private SdtMigrateDorraVia AV14MigrateDorraVia ;
      private String aP2_PinCifrado ;
   }

}
