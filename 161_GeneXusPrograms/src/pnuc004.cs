/*
 * Saves, restores or removes a VariaveisGlobais object in the web session under the key
 * "VariaveisGlobais", chosen by a command code. Code 1 stores the object as XML, then builds a
 * company list and passes its JSON to pnuc108 with the logged user, the company code and 1. The
 * list starts with the current company (when its code is nonzero and its RUC is not blank),
 * followed by every item in Empresas. Code 2 reloads the object from the session XML, and code 3
 * removes the entry; any other code does nothing. The object travels by ref, so the caller sees
 * the loaded state after code 2.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc004 : GXProcedure
   {
      /// <summary>
      /// Selects the action: 1 save, 2 load, 3 remove.
      /// </summary>
      private short AV10WebSessionComando ;
      private int AV14GXV1 ;
      private string AV11WebSessionNome ;
      private string GXt_char1 ;
      private GeneXus.Http.IGxSession AV9WebSession ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      /// <summary>
      /// executeUdp passes this field by ref to execute and returns the resulting object.
      /// </summary>
      private SdtVariaveisGlobais aP1_VariaveisGlobais ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
      private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
      public pnuc004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The object is passed by ref because code 2 replaces its contents from the session.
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
         AV11WebSessionNome = "VariaveisGlobais";
         if ( AV10WebSessionComando == 1 )
         {
            // The XML is written before the company list is built, so the session holds the object
            // exactly as passed in.
            AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "", ""));
            AV12VariaveisGlobais_Empresas.Clear();
            // Both tests must hold: for example, code 5 with RUC "   " trims to empty, so the
            // current company is not added.
            if ( ( 0 != AV8VariaveisGlobais.gxTpr_Codigoempresa ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)))
            {
               AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
               AV13VGEmpresaItem.gxTpr_Codigoempresa = AV8VariaveisGlobais.gxTpr_Codigoempresa;
               AV13VGEmpresaItem.gxTpr_Rucempresa = AV8VariaveisGlobais.gxTpr_Rucempresa;
               AV13VGEmpresaItem.gxTpr_Emprazsocial = AV8VariaveisGlobais.gxTpr_Emprazsocial;
               AV13VGEmpresaItem.gxTpr_Coddgisucursalempresa = AV8VariaveisGlobais.gxTpr_Coddgisucursalempresa;
               AV13VGEmpresaItem.gxTpr_Nomeempresa = AV8VariaveisGlobais.gxTpr_Nomeempresa;
               AV13VGEmpresaItem.gxTpr_Empsucstatus = AV8VariaveisGlobais.gxTpr_Empsucstatus;
               // The current company is added before the loop appends the Empresas items.
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
            }
            AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
            AV14GXV1 = 1;
            // Walks Empresas from 1 to Count, because Item is 1-based.
            while ( AV14GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV14GXV1));
               AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
               AV14GXV1 = (int)(AV14GXV1+1);
            }
            // pnuc108 is called only when the list has at least one item; the JSON goes in through
            // GXt_char1 by ref.
            if ( AV12VariaveisGlobais_Empresas.Count > 0 )
            {
               GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
               new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1,  ref  GXt_char1) ;
            }
         }
         else if ( AV10WebSessionComando == 2 )
         {
            // Deserializes the session value back into the object passed in.
            AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "", "");
         }
         else if ( AV10WebSessionComando == 3 )
         {
            AV9WebSession.Remove(AV11WebSessionNome);
         }
         cleanup();
      }

      /// <summary>
      /// Has no commit, because this procedure uses no data store cursors.
      /// </summary>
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
      /// The session comes from the context and a fresh list is created on each run, so items from
      /// an earlier call do not carry over.
      /// </summary>
      public override void initialize( )
      {
         AV11WebSessionNome = "";
         AV9WebSession = context.GetSession();
         AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
         GXt_char1 = "";
      }

   }

}
