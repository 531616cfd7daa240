/*
 * Extracts the object key from the first record of a JSON notification text and reports whether
 * that worked. execute returns both the key and a success flag; executeUdp returns the flag and
 * passes the key out. Any exception during the lookup yields an empty key and false instead of
 * propagating.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.amazonaws {
   public class buscaobjectkey : GXProcedure
   {
      public buscaobjectkey( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public buscaobjectkey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_json ,
                           out string aP1_ObjectKey ,
                           out bool aP2_isSucesso )
      {
         this.AV8json = aP0_json;
         this.AV9ObjectKey = "" ;
         this.AV13isSucesso = false ;
         initialize();
         executePrivate();
         aP1_ObjectKey=this.AV9ObjectKey;
         aP2_isSucesso=this.AV13isSucesso;
      }

      public bool executeUdp( string aP0_json ,
                              out string aP1_ObjectKey )
      {
         execute(aP0_json, out aP1_ObjectKey, out aP2_isSucesso);
         return AV13isSucesso ;
      }

      public void executeSubmit( string aP0_json ,
                                 out string aP1_ObjectKey ,
                                 out bool aP2_isSucesso )
      {
         buscaobjectkey objbuscaobjectkey;
         objbuscaobjectkey = new buscaobjectkey();
         objbuscaobjectkey.AV8json = aP0_json;
         objbuscaobjectkey.AV9ObjectKey = "" ;
         objbuscaobjectkey.AV13isSucesso = false ;
         objbuscaobjectkey.context.SetSubmitInitialConfig(context);
         objbuscaobjectkey.initialize();
         // Runs a separate instance on the thread pool and returns at once.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objbuscaobjectkey);
         aP1_ObjectKey=this.AV9ObjectKey;
         aP2_isSucesso=this.AV13isSucesso;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((buscaobjectkey)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.57.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // A fresh dictionary per run replaces the one from initialize and is handed to the
         // lookup.
         GxStringDictionary = new SdtGxStringDictionary(context);
         // Selects the key under s3.object of element 0 in Records, so only the first record of a
         // multi-record message is read.
         AV12path = "Records[0].s3.object.key";
         try
         {
            AV9ObjectKey = GxJsonTools.buscar(AV8json, AV12path, GxStringDictionary);
            // Removes every double quote. A quoted lookup result such as "docs/a.csv" becomes
            // docs/a.csv, and quotes inside the key itself are removed as well.
            AV9ObjectKey = StringUtil.StringReplace( AV9ObjectKey, "\"", "");
            AV13isSucesso = true;
         }
         catch ( Exception e)
         {
            // The exception text is kept only in a field; the caller sees just an empty key and
            // false.
            AV14ExceptionDesc = ((Exception)e).ToString();
            AV13isSucesso = false;
            AV9ObjectKey = "" ;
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

      /// <summary>
      /// Creates the JSON tools that executePrivate uses, so it has to run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         GxStringDictionary = new SdtGxStringDictionary(context);
         AV12path = "";
         GxJsonTools = new SdtGxJsonTools(context);
         AV14ExceptionDesc = "";
         context.Gx_err = 0;
      }

      private bool AV13isSucesso ;
      private string AV8json ;
      private string AV12path ;
      private string AV9ObjectKey ;
      private string AV14ExceptionDesc ;
      private SdtGxJsonTools GxJsonTools ;
      private string aP1_ObjectKey ;
      private bool aP2_isSucesso ;
      private SdtGxStringDictionary GxStringDictionary ;
   }

}
