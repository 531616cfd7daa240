/*
 * Moves the VariaveisGlobais structure between the caller and the web session, as chosen by a
 * command code. Command 1 saves it as XML under the key "VariaveisGlobais" and also builds a
 * company list, which it passes as JSON to pnuc108. Command 2 reloads the structure from that key
 * into the ref parameter, and command 3 removes the key. Any other code does nothing. initialize
 * fetches the session and the empty list that executePrivate works on.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public class pnuc004 : GXProcedure
   {
      public pnuc004( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ref parameter is written back after executePrivate, so under command 2 the caller's
      /// variable receives the object filled from the session.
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
         execute(aP0_WebSessionComando, ref aP1_VariaveisGlobais);
         return AV8VariaveisGlobais ;
      }

      /// <summary>
      /// Runs on a thread-pool thread with a new instance and returns at once; the ref value handed
      /// back is this instance's field.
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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc004);
         aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      /// <summary>
      /// Writes exceptions from the background run to the event log and rethrows them.
      /// </summary>
      void executePrivateCatch( object stateInfo )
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
         /* GeneXus formulas */
         AV11WebSessionNome = "VariaveisGlobais";
         if ( AV10WebSessionComando == 1 )
         {
            // Saved before the company list is built, so the session holds the structure exactly
            // as it was passed in.
            AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", ""));
            AV12VariaveisGlobais_Empresas.Clear();
            // The current company goes first, but only when its code is nonzero and its RUC is not
            // blank after trailing spaces are trimmed.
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
            AV16GXV1 = 1;
            // Items are read by a 1-based index and appended after the current company with no
            // duplicate check. For example, current company 5 plus two list items, one of them
            // also 5, gives three entries.
            while ( AV16GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV16GXV1));
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
               AV16GXV1 = (int)(AV16GXV1+1);
            }
            // pnuc108 is skipped when the list is empty; it receives the logged user, the current
            // company code, the value 1 and the JSON by reference.
            if ( AV12VariaveisGlobais_Empresas.Count > 0 )
            {
               GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
               new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1,  ref  GXt_char1) ;
            }
         }
         else if ( AV10WebSessionComando == 2 )
         {
            // Loads the object from the XML that command 1 stored under the same key.
            AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "VariaveisGlobais", "");
         }
         else if ( AV10WebSessionComando == 3 )
         {
            // Clears the stored structure, so later command 2 calls find nothing under this key.
            AV9WebSession.Remove(AV11WebSessionNome);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The session comes from this context, so nested use reads and writes the caller's session.
      /// </summary>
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
      private GeneXus.Http.IGxSession AV9WebSession ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
   }

}
