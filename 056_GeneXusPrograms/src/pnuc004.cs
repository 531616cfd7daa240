/*
 * Saves, restores or clears a VariaveisGlobais object in the web session under one fixed key, as
 * chosen by a command code. Command 1 stores the object as XML and gathers its companies, the
 * current one plus its Empresas collection, into a list that goes to pnuc108 as JSON. Command 2
 * refills the passed object from the stored XML, command 3 deletes the entry, and any other code
 * only cleans up. Every entry point calls initialize before executePrivate, since initialize
 * fetches the session and creates the working collection.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc004 : GXProcedure
   {
      /// <summary>
      /// A standalone instance creates its own context and marks the run as main, so cleanup closes
      /// that context's connections.
      /// </summary>
      public pnuc004( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc004( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves its connections open.
      /// </summary>
      public pnuc004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The object is used in place, so command 2 fills the caller's own instance, and the ref
      /// assignment hands back that same instance.
      /// </summary>
      public void execute( short aP0_WebSessionComando ,
                           ref SdtVariaveisGlobais aP1_VariaveisGlobais )
      {
         this.AV10WebSessionComando = aP0_WebSessionComando;
         this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
         initialize();
         executePrivate();
         aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
      {
         aP1_VariaveisGlobais = new SdtVariaveisGlobais(context);
         this.AV10WebSessionComando = aP0_WebSessionComando;
         this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
         initialize();
         executePrivate();
         aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
         return AV8VariaveisGlobais ;
      }

      /// <summary>
      /// Runs a fresh instance on the thread pool, with a context configured from this one, and
      /// returns at once. The ref parameter gets this instance's field, not anything the queued run
      /// produces.
      /// </summary>
      public void executeSubmit( short aP0_WebSessionComando ,
                                 ref SdtVariaveisGlobais aP1_VariaveisGlobais )
      {
         pnuc004 objpnuc004;
         objpnuc004 = new pnuc004();
         objpnuc004.AV10WebSessionComando = aP0_WebSessionComando;
         objpnuc004.AV8VariaveisGlobais = aP1_VariaveisGlobais;
         objpnuc004.context.SetSubmitInitialConfig(context);
         objpnuc004.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc004);
         aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      /// <summary>
      /// A failure in the queued run is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc004)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.39.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV11WebSessionNome = "VariaveisGlobais";
         if ( AV10WebSessionComando == 1 )
         {
            AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", ""));
            AV12VariaveisGlobais_Empresas.Clear();
            // The current company joins the list only when its code is nonzero and its RUC is not
            // blank.
            if ( ( AV8VariaveisGlobais.gxTpr_Codigoempresa != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)) )
            {
               AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
               AV13VGEmpresaItem.gxTpr_Codigoempresa = AV8VariaveisGlobais.gxTpr_Codigoempresa;
               AV13VGEmpresaItem.gxTpr_Rucempresa = AV8VariaveisGlobais.gxTpr_Rucempresa;
               AV13VGEmpresaItem.gxTpr_Emprazsocial = AV8VariaveisGlobais.gxTpr_Emprazsocial;
               AV13VGEmpresaItem.gxTpr_Coddgisucursalempresa = AV8VariaveisGlobais.gxTpr_Coddgisucursalempresa;
               AV13VGEmpresaItem.gxTpr_Nomeempresa = AV8VariaveisGlobais.gxTpr_Nomeempresa;
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
            }
            AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
            AV16GXV1 = 1;
            // Item is 1-based, so the index runs from 1 up to Count inclusive.
            while ( AV16GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV16GXV1));
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
               AV16GXV1 = (int)(AV16GXV1+1);
            }
            // pnuc108 is called only if at least one company was gathered. It receives the logged
            // user, the current company code, the value 1 and the JSON by ref, and the text it
            // returns is not read here.
            if ( AV12VariaveisGlobais_Empresas.Count > 0 )
            {
               GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
               new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
            }
         }
         else if ( AV10WebSessionComando == 2 )
         {
            AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "VariaveisGlobais", "");
         }
         else if ( AV10WebSessionComando == 3 )
         {
            AV9WebSession.Remove(AV11WebSessionNome);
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
      /// Resets per-run state: the session comes from the current context and the company list
      /// starts empty on every execution.
      /// </summary>
      public override void initialize( )
      {
         AV11WebSessionNome = "";
         AV9WebSession = context.GetSession();
         AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "EmpresasItem", "");
         AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV10WebSessionComando ;
      private int AV16GXV1 ;
      private string AV11WebSessionNome ;
      private string GXt_char1 ;
      private SdtVariaveisGlobais aP1_VariaveisGlobais ;
      private IGxSession AV9WebSession ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
   }

}
