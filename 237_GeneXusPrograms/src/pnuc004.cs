/*
 * Keeps the user's global variables in the web session under the fixed key "VariaveisGlobais" and,
 * on save, sends the user's company list to pnuc108. The caller picks the action with a command
 * number. Command 1 stores the object as XML and builds a company list, command 2 reloads the
 * object from the session into the ref parameter, and command 3 deletes the session entry. Any
 * other number only runs cleanup. Callers such as pnuc743 use command 2 to read the logged-in user
 * and company.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Util;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public class pnuc004 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, and IsMain true makes cleanup close that
      /// context's connections.
      /// </summary>
      public pnuc004( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public pnuc004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The ref parameter is copied in, may be overwritten by command 2, and is copied back out
      /// after ExecutePrivate, so the caller sees the loaded object.
      /// </summary>
      public void execute( short aP0_WebSessionComando ,
                           ref SdtVariaveisGlobais aP1_VariaveisGlobais )
      {
         this.AV10WebSessionComando = aP0_WebSessionComando;
         this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
         initialize();
         ExecutePrivate();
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
         this.AV10WebSessionComando = aP0_WebSessionComando;
         this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
         SubmitImpl();
         aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      protected override void ExecutePrivate( )
      {
         AV11WebSessionNome = "VariaveisGlobais" ;
         // Command 1 saves. The XML is written before the company list is built, so the session
         // copy holds the object exactly as passed in.
         if ( AV10WebSessionComando == 1 )
         {
            AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "", ""));
            AV12VariaveisGlobais_Empresas.Clear();
            // The current company goes first only when it has both a nonzero code and a nonblank
            // RUC. For example, code 0 or an all-space RUC skips it, and only the Empresas entries
            // are sent.
            if ( ! ( ( AV8VariaveisGlobais.gxTpr_Codigoempresa == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)) ) )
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
            AV14GXV1 = 1;
            // Empresas is indexed from 1 to Count, so every stored entry is added after the
            // current company.
            while ( AV14GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV14GXV1));
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
               AV14GXV1 = (int)(AV14GXV1+1);
            }
            // pnuc108 is called only when the list is not empty. It receives the logged-in user,
            // the current company code, 1 and the list as JSON.
            if ( AV12VariaveisGlobais_Empresas.Count > 0 )
            {
               GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
               new pnuc108(context ).execute( AV8VariaveisGlobais.gxTpr_Usuariologado, AV8VariaveisGlobais.gxTpr_Codigoempresa, 1, ref  GXt_char1) ;
            }
         }
         else if ( AV10WebSessionComando == 2 )
         {
            // Command 2 loads, overwriting the fields of the existing object from the XML saved by
            // command 1.
            AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "", "");
         }
         else if ( AV10WebSessionComando == 3 )
         {
            AV9WebSession.Remove(AV11WebSessionNome);
         }
         // Runs for every command, including unknown ones.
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

      /// <summary>
      /// Resets the working fields before each execute and binds the session that all three
      /// commands use.
      /// </summary>
      public override void initialize( )
      {
         AV11WebSessionNome = "";
         AV9WebSession = context.GetSession();
         AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
         GXt_char1 = "";
      }

      private short AV10WebSessionComando ;
      private int AV14GXV1 ;
      private string AV11WebSessionNome ;
      private string GXt_char1 ;
      private IGxSession AV9WebSession ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      private SdtVariaveisGlobais aP1_VariaveisGlobais ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
      private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
   }

}
