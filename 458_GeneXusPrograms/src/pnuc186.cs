/*
 * Derives a white-label key from a partner key by encrypting the partner key plus a fixed suffix
 * with a key returned by pnuc005. It then either returns that derived key or checks a supplied key
 * against it. A function code of 2 means validate, and any other nonzero code means generate.
 * Every entry point copies its parameters into fields, calls initialize, then runs executePrivate,
 * which ends with cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
   public class pnuc186 : GXProcedure {
      /// <summary>
      /// Standalone constructor: builds its own context, loads data stores and marks itself main,
      /// so cleanup will close the connections.
      /// </summary>
      public pnuc186( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested-call constructor: reuses the caller's context and is not main, so cleanup leaves
      /// that context's connections open.
      /// </summary>
      public pnuc186( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously, then copies the possibly replaced white-label key and the validity
      /// flag back to the caller.
      /// </summary>
      public void execute( short aP0_FuncaoWL ,
                           string aP1_UsrChaveParceiro ,
                           ref string aP2_UsrChaveWhiteLabel ,
                           out bool aP3_isChaveValida )
      {
         this.AV8FuncaoWL = aP0_FuncaoWL;
         this.AV13UsrChaveParceiro = aP1_UsrChaveParceiro;
         this.AV9UsrChaveWhiteLabel = aP2_UsrChaveWhiteLabel;
         this.AV11isChaveValida = false ;
         initialize();
         executePrivate();
         aP2_UsrChaveWhiteLabel=this.AV9UsrChaveWhiteLabel;
         aP3_isChaveValida=this.AV11isChaveValida;
      }

      /// <summary>
      /// Follows the same flow as execute but returns the validity flag instead of using an out
      /// parameter.
      /// </summary>
      public bool executeUdp( short aP0_FuncaoWL ,
                              string aP1_UsrChaveParceiro ,
                              ref string aP2_UsrChaveWhiteLabel )
      {
         this.AV8FuncaoWL = aP0_FuncaoWL;
         this.AV13UsrChaveParceiro = aP1_UsrChaveParceiro;
         this.AV9UsrChaveWhiteLabel = aP2_UsrChaveWhiteLabel;
         this.AV11isChaveValida = false ;
         initialize();
         executePrivate();
         aP2_UsrChaveWhiteLabel=this.AV9UsrChaveWhiteLabel;
         aP3_isChaveValida=this.AV11isChaveValida;
         return AV11isChaveValida ;
      }

      /// <summary>
      /// Runs the work on a thread-pool worker in a fresh instance that is given the caller's
      /// submit configuration, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( short aP0_FuncaoWL ,
                                 string aP1_UsrChaveParceiro ,
                                 ref string aP2_UsrChaveWhiteLabel ,
                                 out bool aP3_isChaveValida )
      {
         pnuc186 objpnuc186;
         objpnuc186 = new pnuc186();
         objpnuc186.AV8FuncaoWL = aP0_FuncaoWL;
         objpnuc186.AV13UsrChaveParceiro = aP1_UsrChaveParceiro;
         objpnuc186.AV9UsrChaveWhiteLabel = aP2_UsrChaveWhiteLabel;
         objpnuc186.AV11isChaveValida = false ;
         objpnuc186.context.SetSubmitInitialConfig(context);
         objpnuc186.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc186);
         aP2_UsrChaveWhiteLabel=this.AV9UsrChaveWhiteLabel;
         aP3_isChaveValida=this.AV11isChaveValida;
      }

      /// <summary>
      /// Writes any exception from the worker to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc186)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV11isChaveValida = false ;
         // Needs both a nonzero function code and a partner key that is not empty after
         // right-trimming; otherwise the white-label key is left as passed and the flag stays
         // false.
         if ( ( AV8FuncaoWL != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13UsrChaveParceiro)) )
         {
            GXt_char1 = AV12Key;
            new pnuc005(context ).execute( out  GXt_char1) ;
            AV12Key = GXt_char1;
            // Example: with function 2 and partner "P1", the string "P1" plus the suffix is
            // encrypted with the fetched key, and the result becomes the expected white-label key.
            AV14AuxUsrChaveWhiteLabel = Crypto.Encrypt64( AV13UsrChaveParceiro+"DorraViaUY-WL", AV12Key);
            if ( AV8FuncaoWL == 2 )
            {
               // Uses an exact string comparison, so any difference, including trailing spaces,
               // leaves the flag false.
               if ( StringUtil.StrCmp(AV9UsrChaveWhiteLabel, AV14AuxUsrChaveWhiteLabel) == 0 )
               {
                  AV11isChaveValida = true ;
               }
            }
            else
            {
               // Any nonzero code other than 2 overwrites the in/out key with the derived value.
               AV9UsrChaveWhiteLabel = AV14AuxUsrChaveWhiteLabel;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working strings and the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         AV12Key = "";
         GXt_char1 = "";
         AV14AuxUsrChaveWhiteLabel = "";
         context.Gx_err = 0;
      }

      private short AV8FuncaoWL ;
      private string AV12Key ;
      private string GXt_char1 ;
      private bool AV11isChaveValida ;
      private string AV13UsrChaveParceiro ;
      private string AV9UsrChaveWhiteLabel ;
      private string AV14AuxUsrChaveWhiteLabel ;
      private string aP2_UsrChaveWhiteLabel ;
      private bool aP3_isChaveValida ;
   }
}
