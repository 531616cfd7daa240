/*
 * Builds or checks a key derived from a company RUC, choosing the behaviour by a mode number.
 * executePrivate gets a key string from pnuc005 and encrypts the RUC joined to a fixed suffix with
 * it. In mode 2 it only reports whether the passed key equals that result. In any other non-zero
 * mode it writes the result into the by-ref key. execute and executeUdp run this on the calling
 * thread, and executeSubmit queues it on a fresh instance.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc242 : GXProcedure
   {
      public pnuc242( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public pnuc242( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_FuncaoWL ,
                           string aP1_EmpRUC ,
                           ref string aP2_EmpVOCChave ,
                           out bool aP3_isChaveValida )
      {
         this.AV8FuncaoWL = aP0_FuncaoWL;
         this.AV9EmpRUC = aP1_EmpRUC;
         // The key is passed by ref because it is input for mode 2 and output for the other modes,
         // and on early return it comes back unchanged.
         this.AV10EmpVOCChave = aP2_EmpVOCChave;
         this.AV12isChaveValida = false ;
         initialize();
         executePrivate();
         aP2_EmpVOCChave=this.AV10EmpVOCChave;
         aP3_isChaveValida=this.AV12isChaveValida;
      }

      public bool executeUdp( short aP0_FuncaoWL ,
                              string aP1_EmpRUC ,
                              ref string aP2_EmpVOCChave )
      {
         execute(aP0_FuncaoWL, aP1_EmpRUC, ref aP2_EmpVOCChave, out aP3_isChaveValida);
         return AV12isChaveValida ;
      }

      public void executeSubmit( short aP0_FuncaoWL ,
                                 string aP1_EmpRUC ,
                                 ref string aP2_EmpVOCChave ,
                                 out bool aP3_isChaveValida )
      {
         pnuc242 objpnuc242;
         objpnuc242 = new pnuc242();
         objpnuc242.AV8FuncaoWL = aP0_FuncaoWL;
         objpnuc242.AV9EmpRUC = aP1_EmpRUC;
         objpnuc242.AV10EmpVOCChave = aP2_EmpVOCChave;
         objpnuc242.AV12isChaveValida = false ;
         objpnuc242.context.SetSubmitInitialConfig(context);
         objpnuc242.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc242);
         // These copy this instance's fields rather than those of the queued instance, so neither
         // value reflects the background run.
         aP2_EmpVOCChave=this.AV10EmpVOCChave;
         aP3_isChaveValida=this.AV12isChaveValida;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc242)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Mode 0, or a RUC that is blank after trimming trailing spaces, ends the run with
         // nothing computed, leaving isChaveValida false and the key as passed.
         if ( ( AV8FuncaoWL == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRUC)) )
         {
            cleanup();
            return  ;
         }
         GXt_char1 = AV13Key;
         new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char1) ;
         AV13Key = GXt_char1;
         // The RUC is joined as passed, not trimmed, so "123 " and "123" produce different inputs
         // to the encryption.
         AV14AuxEmpVOCChave = Encrypt64( AV9EmpRUC + "DorraViaUY-VOC", AV13Key);
         // Mode 2 only validates: isChaveValida becomes true only when the passed key equals the
         // freshly computed one exactly, and the caller's key is not overwritten.
         if ( AV8FuncaoWL == 2 )
         {
            AV12isChaveValida = false;
            if ( StringUtil.StrCmp(AV10EmpVOCChave, AV14AuxEmpVOCChave) == 0 )
            {
               AV12isChaveValida = true;
            }
         }
         else
         {
            AV10EmpVOCChave = AV14AuxEmpVOCChave;
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV13Key = "";
         GXt_char1 = "";
         AV14AuxEmpVOCChave = "";
         context.Gx_err = 0;
      }

      private short AV8FuncaoWL ;
      private string AV9EmpRUC ;
      private string AV13Key ;
      private string GXt_char1 ;
      private bool AV12isChaveValida ;
      private string AV10EmpVOCChave ;
      private string AV14AuxEmpVOCChave ;
      private string aP2_EmpVOCChave ;
      private bool aP3_isChaveValida ;
   }

}
