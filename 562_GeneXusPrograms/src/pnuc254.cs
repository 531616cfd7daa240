/*
 * Escapes a string so it can sit as text inside an XML element, replacing ampersands, less-than
 * and greater-than signs and double quotes with their entities in that order. pnuc298 calls it to
 * place its serialized request inside a SOAP envelope. execute and executeUdp run the replacement
 * on the current instance. executeSubmit runs it on a separate instance queued on the thread pool.
 * Instances built from a caller's context leave that context's connections open at cleanup.
 */
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Windows.Forms;
using GeneXus.Windows.Wrapper;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc254_wrapper : GXJWin
   {
      public pnuc254_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
      }

   }

   public class pnuc254 : GXWinProcedure
   {
      public pnuc254( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         // A standalone instance creates and owns its context, so cleanup closes the connections
         // it opened.
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc254( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context. IsMain false keeps cleanup from closing that context's
      /// connections.
      /// </summary>
      public pnuc254( GeneXus.Application.IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc254( GeneXus.Application.IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_InXml ,
                           out string aP1_OutXml )
      {
         this.AV9InXml = aP0_InXml;
         this.AV8OutXml = "";
         initialize();
         executePrivate();
         aP1_OutXml=this.AV8OutXml;
      }

      public string executeUdp( string aP0_InXml )
      {
         // Gives the same result as execute but returns the escaped text directly instead of
         // through an out parameter.
         this.AV9InXml = aP0_InXml;
         this.AV8OutXml = "";
         initialize();
         executePrivate();
         aP1_OutXml=this.AV8OutXml;
         return AV8OutXml ;
      }

      public void executeSubmit( string aP0_InXml ,
                                 out string aP1_OutXml )
      {
         pnuc254 objpnuc254;
         // The queued run uses its own instance with its own input. aP1_OutXml is read from this
         // instance immediately, so it does not carry the queued run's result.
         objpnuc254 = new pnuc254();
         objpnuc254.AV9InXml = aP0_InXml;
         objpnuc254.AV8OutXml = "";
         objpnuc254.context.SetSubmitInitialConfig(context);
         objpnuc254.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc254);
         aP1_OutXml=this.AV8OutXml;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc254)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the queued run are logged under "Design" and rethrown.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// The ampersand is escaped first, so the entities that the later steps write are not
      /// escaped again. For example, &lt;a x="1"&gt; becomes
      /// &amp;lt;a x=&amp;quot;1&amp;quot;&amp;gt;.
      /// </summary>
      void executePrivate( )
      {
         /* GeneXus formulas */
         AV8OutXml = StringUtil.StringReplace( AV9InXml, "&", "&amp;");
         AV8OutXml = StringUtil.StringReplace( AV8OutXml, "<", "&lt;");
         AV8OutXml = StringUtil.StringReplace( AV8OutXml, ">", "&gt;");
         AV8OutXml = StringUtil.StringReplace( AV8OutXml, "\"", "&quot;");
         // cleanup runs at the end of every call and also calls exitApplication.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections here. A shared context is left open for
         // its owner.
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
         // Resets the context error before each run. This procedure needs no other state.
         context.Gx_err = 0;
      }

      private string AV9InXml ;
      private string AV8OutXml ;
      private string aP1_OutXml ;
   }

}
