/*
 * Builds or checks a per-company key derived from the company RUC. FuncaoWL 2 compares the key
 * passed in by the caller against the derived value and reports a match in isChaveValida. Any
 * other non-zero FuncaoWL overwrites the ref key with the derived value. The key used for
 * Encrypt64 comes from procedure pnuc005, called with the same context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pnuc242 : GXProcedure {
      public pnuc242( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc242( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_FuncaoWL ,
                           string aP1_EmpRUC ,
                           ref string aP2_EmpVOCChave ,
                           out bool aP3_isChaveValida )
      {
         this.AV8FuncaoWL = aP0_FuncaoWL;
         this.AV9EmpRUC = aP1_EmpRUC;
         this.AV10EmpVOCChave = aP2_EmpVOCChave;
         this.AV12isChaveValida = false ;
         initialize();
         ExecutePrivate();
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
         this.AV8FuncaoWL = aP0_FuncaoWL;
         this.AV9EmpRUC = aP1_EmpRUC;
         this.AV10EmpVOCChave = aP2_EmpVOCChave;
         this.AV12isChaveValida = false ;
         SubmitImpl();
         aP2_EmpVOCChave=this.AV10EmpVOCChave;
         aP3_isChaveValida=this.AV12isChaveValida;
      }

      protected override void ExecutePrivate( )
      {
         // With FuncaoWL 0 or a blank RUC, nothing is derived: the ref key goes back unchanged and
         // isChaveValida stays false.
         if ( ( AV8FuncaoWL == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRUC)) )
         {
            cleanup();
            return  ;
         }
         GXt_char1 = AV13Key;
         new pnuc005(context ).execute( out  GXt_char1) ;
         AV13Key = GXt_char1;
         // Encrypt64 is applied to the RUC concatenated with a fixed suffix, so the same RUC and
         // key always give the same result. That is what lets mode 2 validate a key by recomputing
         // it and comparing.
         AV14AuxEmpVOCChave = Encrypt64( AV9EmpRUC+"DorraViaUY-VOC", AV13Key) ;
         if ( AV8FuncaoWL == 2 )
         {
            AV12isChaveValida = false;
            // An exact match is required, since StrCmp returns 0 only for equal strings. In this
            // branch the ref key is left unchanged.
            if ( StringUtil.StrCmp(AV10EmpVOCChave, AV14AuxEmpVOCChave) == 0 )
            {
               AV12isChaveValida = true;
            }
         }
         else
         {
            // Any mode other than 0 and 2, for example 1, takes this branch and returns the
            // derived key, while isChaveValida stays false.
            AV10EmpVOCChave = AV14AuxEmpVOCChave;
         }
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
         AV13Key = "";
         GXt_char1 = "";
         AV14AuxEmpVOCChave = "";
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
