/*
 * Keeps a VariaveisGlobais object in the web session under the fixed key "VariaveisGlobais", with
 * the integer command picking the action. Command 1 stores the object as XML. It then builds a
 * list of companies from the current company and the object's Empresas list, and passes that list
 * as JSON to pnuc108. Command 2 reloads the object from the session, and command 3 removes the
 * session entry. Any other command value only runs cleanup. The caller's object is passed by
 * reference, so a reload under command 2 reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pnuc004 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores. IsMain is set to true
      /// so that cleanup closes the connections this instance opened.
      /// </summary>
      public pnuc004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside the caller's context with IsMain false, so cleanup leaves the caller's
      /// connections open.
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
      /// The object is copied into a field, worked on by executePrivate, and written back to the
      /// ref argument. This is how a command 2 reload reaches the caller.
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

      /// <summary>
      /// Passes the private aP1_VariaveisGlobais field as the object, then returns whatever
      /// AV8VariaveisGlobais holds after execution.
      /// </summary>
      public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
      {
         execute(aP0_WebSessionComando, ref aP1_VariaveisGlobais);
         return AV8VariaveisGlobais ;
      }

      /// <summary>
      /// Queues the work on the thread pool in a fresh instance with its own context and returns at
      /// once. The ref argument is assigned from this instance's field, not from the queued copy's
      /// result.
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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc004);
         aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc004)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         AV11WebSessionNome = "VariaveisGlobais";
         // Command 1: snapshot to the session and sync the company list. The collection is cleared
         // first, so companies from an earlier call on the same instance do not pile up.
         if ( AV10WebSessionComando == 1 )
         {
            AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", ""));
            AV12VariaveisGlobais_Empresas.Clear();
            // The current company is added only when it has a nonzero code and a RUC that is not
            // blank after trimming. For example, code 0 or RUC "  " skips it.
            if ( ( AV8VariaveisGlobais.gxTpr_Codigoempresa != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)) )
            {
               AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
               AV13VGEmpresaItem.gxTpr_Codigoempresa = AV8VariaveisGlobais.gxTpr_Codigoempresa;
               AV13VGEmpresaItem.gxTpr_Rucempresa = AV8VariaveisGlobais.gxTpr_Rucempresa;
               AV13VGEmpresaItem.gxTpr_Emprazsocial = AV8VariaveisGlobais.gxTpr_Emprazsocial;
               AV13VGEmpresaItem.gxTpr_Coddgisucursalempresa = AV8VariaveisGlobais.gxTpr_Coddgisucursalempresa;
               AV13VGEmpresaItem.gxTpr_Nomeempresa = AV8VariaveisGlobais.gxTpr_Nomeempresa;
               AV13VGEmpresaItem.gxTpr_Empsucstatus = AV8VariaveisGlobais.gxTpr_Empsucstatus;
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
            }
            AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
            /* Start For Each Line */
            AV16GXV1 = 1;
            // Every entry of the object's own Empresas list is appended as well. The loop uses
            // 1-based indexes, as Item expects.
            while ( AV16GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV16GXV1));
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
               AV16GXV1 = (int)(AV16GXV1+1);
            }
            /* End For Each Line */
            if ( AV12VariaveisGlobais_Empresas.Count > 0 )
            {
               // pnuc108 is called only when at least one company was collected. It receives the
               // logged-in user, the current company code, the literal 1 and the JSON list.
               GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
               new GeneXus.Programs.pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
            }
         }
         else if ( AV10WebSessionComando == 2 )
         {
            // Command 2: replaces the object's contents with the XML stored by an earlier command
            // 1.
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
         // Connections are closed only for the standalone instance that owns its context.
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
         AV11WebSessionNome = "";
         AV9WebSession = context.GetSession();
         AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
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
