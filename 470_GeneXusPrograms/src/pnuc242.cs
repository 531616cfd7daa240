/*
 * Produces or checks a key derived from a company RUC. executePrivate gets an encryption key from
 * pnuc005 and encrypts the RUC, joined to a fixed suffix, with Crypto.Encrypt64. For function 2 it
 * compares the result with the key passed in; for other nonzero functions it returns the result in
 * place of that key. A function code of 0 or a blank RUC returns at once, leaving the key
 * unchanged and the validity flag false. No tables are read or written.
 */
namespace GeneXus.Programs {
   public class pnuc242_wrapper : GeneXus.Windows.GXJWin
   {
      public pnuc242_wrapper(int hnd, com.genexus.ModelContext jContext)
               : base( hnd, jContext )
      {
      }
   }

}
namespace GeneXus.Programs {
   using System;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Reorg;
   using System.Threading;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Encryption;
   using GeneXus.Windows;
   using com.genexus;
   public class pnuc242 : GXWinProcedure
   {
      /// <summary>
      /// The standalone constructors create and load their own context, but keep no data store,
      /// since this procedure runs no cursors.
      /// </summary>
      public pnuc242( int hnd ,
                        ModelContext jContext )
        : base( hnd , jContext )
      {
         IsMain = true ;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc242( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public pnuc242( IGxContext context )
        : base( -1 , null )
      {
         this.context = context ;
         IsMain = false ;
      }

      public pnuc242( IGxContext context ,
                           int hnd ,
                           ModelContext jContext )
        : base( hnd , jContext )
      {
         this.context = context ;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Example: function 1 with a RUC replaces aP2_EmpVOCChave with the computed key and returns
      /// false. Function 2 leaves the key as passed and returns true only on an exact match.
      /// </summary>
      public  void execute( short aP0_FuncaoWL ,
                            string aP1_EmpRUC ,
                            ref string aP2_EmpVOCChave ,
                            out bool aP3_isChaveValida )
      {
         this.AV8FuncaoWL = aP0_FuncaoWL;
         this.AV9EmpRUC = aP1_EmpRUC;
         this.AV10EmpVOCChave = aP2_EmpVOCChave;
         this.AV12isChaveValida = false ;
         initialize();
         executePrivate();
         aP2_EmpVOCChave=this.AV10EmpVOCChave;
         aP3_isChaveValida=this.AV12isChaveValida;
      }

      /// <summary>
      /// Does the same work as execute, but hands back the validity flag as the method result
      /// instead of through an out parameter.
      /// </summary>
      public bool executeUdp( short aP0_FuncaoWL ,
                              string aP1_EmpRUC ,
                              ref string aP2_EmpVOCChave )
      {
         this.AV8FuncaoWL = aP0_FuncaoWL;
         this.AV9EmpRUC = aP1_EmpRUC;
         this.AV10EmpVOCChave = aP2_EmpVOCChave;
         this.AV12isChaveValida = false ;
         initialize();
         executePrivate();
         aP2_EmpVOCChave=this.AV10EmpVOCChave;
         aP3_isChaveValida=this.AV12isChaveValida;
         return AV12isChaveValida ;
      }

      /// <summary>
      /// Queues the work on a separately created instance on the thread pool and returns without
      /// waiting for it to finish.
      /// </summary>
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
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc242);
         aP2_EmpVOCChave=this.AV10EmpVOCChave;
         aP3_isChaveValida=this.AV12isChaveValida;
      }

      /// <summary>
      /// Any exception from executePrivate is logged to the event log and then rethrown from the
      /// pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc242)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Regra de negócio */
         if ( ( AV8FuncaoWL == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRUC)) )
         {
            // Guard path: function 0, or a RUC that is empty after trailing blanks are trimmed,
            // ends the call here. cleanup still runs, so connection handling matches the normal
            // path.
            cleanup();
            if (true) return;
         }
         GXt_char1 = AV13Key;
         // pnuc005 supplies the encryption key through its out parameter, using GXt_char1 as the
         // temporary.
         new pnuc005(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
         AV13Key = GXt_char1;
         // Function 2 validates by computing this value again and comparing it with the one
         // supplied, so it succeeds only when the same RUC and key reproduce it exactly.
         AV14AuxEmpVOCChave = Crypto.Encrypt64( AV9EmpRUC+"VOC_SALT_PLACEHOLDER", AV13Key);
         if ( AV8FuncaoWL == 2 )
         {
            AV12isChaveValida = false ;
            // StrCmp returns 0 on a match; any difference leaves the flag false.
            if ( StringUtil.StrCmp(AV10EmpVOCChave, AV14AuxEmpVOCChave) == 0 )
            {
               AV12isChaveValida = true ;
            }
         }
         else
         {
            // Every nonzero function code other than 2, such as 1, overwrites the caller's key
            // with the computed one, and the validity flag stays false.
            AV10EmpVOCChave = AV14AuxEmpVOCChave;
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// There is no commit here, because nothing is written to a data store.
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
      /// Resets the working strings and the error code; it must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV13Key = "";
         GXt_char1 = "";
         AV14AuxEmpVOCChave = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Encryption key obtained from pnuc005 for each call.
      /// </summary>
      private string AV13Key ;
      private string GXt_char1 ;
      private short AV8FuncaoWL ;
      private bool AV12isChaveValida ;
      private string AV9EmpRUC ;
      private string AV10EmpVOCChave ;
      /// <summary>
      /// Key computed from the RUC; it is either compared or returned, depending on the function
      /// code.
      /// </summary>
      private string AV14AuxEmpVOCChave ;
      private string aP2_EmpVOCChave ;
      private bool aP3_isChaveValida ;
   }

}
