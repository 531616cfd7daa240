/*
 * Saves, reloads or removes a set of global variables in the web session, choosing what to do from
 * a numeric command. Command 1 stores the object as XML under one session key. It also gathers a
 * list of companies and hands that list, as JSON, to pnuc108. Command 2 reads the XML back into
 * the object, and command 3 deletes the session entry. The object goes in and out by ref, so
 * whatever is loaded is what the caller gets back.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class pnuc004 : GXProcedure
   {
      /// <summary>
      /// Used when this runs as a main program: it makes its own context, so IsMain is true and
      /// cleanup also closes that context's connections.
      /// </summary>
      public pnuc004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: the caller's context and its connections are
      /// shared, so cleanup leaves them open.
      /// </summary>
      public pnuc004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The ref argument is copied into a field before the run and copied back after it, which is
      /// how command 2's loaded values reach the caller.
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
         // All three commands use this same session key, so data stored by command 1 is what
         // commands 2 and 3 find.
         AV11WebSessionNome = "VariaveisGlobais" ;
         // Any command other than 1, 2 or 3 falls through every branch and changes nothing.
         if ( AV10WebSessionComando == 1 )
         {
            // The whole object is serialized as XML, including the Empresas collection that is
            // also turned into JSON below.
            AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "", ""));
            AV12VariaveisGlobais_Empresas.Clear();
            // The current company goes first in the list, but only if its code is nonzero and its
            // RUC is not blank. For example, code 0 or a RUC of spaces leaves it out.
            if ( ( AV8VariaveisGlobais.gxTpr_Codigoempresa != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)) )
            {
               AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
               AV13VGEmpresaItem.gxTpr_Codigoempresa = (long)(AV8VariaveisGlobais.gxTpr_Codigoempresa);
               AV13VGEmpresaItem.gxTpr_Rucempresa = AV8VariaveisGlobais.gxTpr_Rucempresa;
               AV13VGEmpresaItem.gxTpr_Emprazsocial = AV8VariaveisGlobais.gxTpr_Emprazsocial;
               AV13VGEmpresaItem.gxTpr_Coddgisucursalempresa = (long)(AV8VariaveisGlobais.gxTpr_Coddgisucursalempresa);
               AV13VGEmpresaItem.gxTpr_Nomeempresa = AV8VariaveisGlobais.gxTpr_Nomeempresa;
               AV13VGEmpresaItem.gxTpr_Empsucstatus = AV8VariaveisGlobais.gxTpr_Empsucstatus;
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
            }
            AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
            // The Empresas collection is indexed from 1 to Count. Entries are added after the
            // current company with no check for duplicates, so a company that is both current and
            // listed appears twice.
            AV14GXV1 = 1;
            while ( AV14GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV14GXV1));
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
               AV14GXV1 = (int)(AV14GXV1+1);
            }
            // pnuc108 is called only when at least one company was collected; an empty list skips
            // the call.
            if ( AV12VariaveisGlobais_Empresas.Count > 0 )
            {
               GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
               // The logged user is passed by value and the JSON by ref, so pnuc108 may change only the JSON.
               new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
            }
         }
         else if ( AV10WebSessionComando == 2 )
         {
            // If the key was never stored, the object is filled from whatever Get returns for a
            // missing key.
            AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "", "");
         }
         else if ( AV10WebSessionComando == 3 )
         {
            AV9WebSession.Remove(AV11WebSessionNome);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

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
      private String AV11WebSessionNome ;
      private String GXt_char1 ;
      private IGxSession AV9WebSession ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      private SdtVariaveisGlobais aP1_VariaveisGlobais ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
      private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
   }

}
