/*
 * Saves, restores or removes a SdtVariaveisGlobais object in the web session under the key
 * "VariaveisGlobais", chosen by the command number. Command 1 stores the object as XML, then
 * builds a company list: the current company first, when it has a code and a RUC, then every entry
 * of its Empresas collection. If that list has any entries, its JSON goes to pnuc108 together with
 * the logged user and the company code. Command 2 refills the object from the stored XML, and
 * command 3 deletes the session entry. Any other value changes nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc004 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Owns a fresh context and loads its data stores; IsMain is true, so cleanup closes the
      /// connections afterwards.
      /// </summary>
      public pnuc004( ) {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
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
      /// initialize must run before executePrivate because it fetches the session and creates the
      /// company collection. The object is copied back to the ref argument, which is how command 2
      /// hands the restored values to the caller.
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

      public void executeSubmit( short aP0_WebSessionComando ,
                                 ref SdtVariaveisGlobais aP1_VariaveisGlobais )
      {
         pnuc004 objpnuc004;
         objpnuc004 = new pnuc004();
         objpnuc004.AV10WebSessionComando = aP0_WebSessionComando;
         objpnuc004.AV8VariaveisGlobais = aP1_VariaveisGlobais;
         objpnuc004.context.SetSubmitInitialConfig(context);
         objpnuc004.initialize();
         // The queued worker runs executePrivate on a pool thread through executePrivateCatch, on
         // its own instance that carries the copied arguments and the caller's culture.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), (Object)(objpnuc004) );
         aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc004)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure and then rethrows it, so the worker thread still sees the
            // exception.
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // All three commands use this one key, so a restore or remove only finds what command 1
         // stored under it.
         AV11WebSessionNome = "VariaveisGlobais" ;
         if ( AV10WebSessionComando == 1 )
         {
            AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", ""));
            // Emptied so each call builds the list from nothing.
            AV12VariaveisGlobais_Empresas.Clear();
            // The current company is added only when its code is non-zero and its RUC is not blank
            // after trimming. For example, code 5 with RUC "   " is skipped, but the Empresas
            // entries are still copied.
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
            // The collection is indexed from 1, so the loop runs from 1 to Count inclusive and
            // appends each item after the current company.
            while ( AV16GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV16GXV1));
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
               AV16GXV1 = (int)(AV16GXV1+1);
            }
            // With no qualifying company, pnuc108 is not called at all; its fourth argument
            // receives the list as JSON.
            if ( AV12VariaveisGlobais_Empresas.Count > 0 )
            {
               GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
               new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
            }
         }
         else if ( AV10WebSessionComando == 2 )
         {
            // Overwrites the caller's object with the session XML, using the same root name
            // "VariaveisGlobais" that command 1 wrote.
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
         // Closes connections only when this instance owns its context, then ends the procedure
         // run.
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
