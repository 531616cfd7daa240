/*
 * Works out four permission flags (Consultar, Incluir, Alterar, Excluir) for one named object from
 * the session data held in an SdtVariaveisGlobais. execute copies the inputs into fields, zeroes
 * the flags, calls initialize, runs executePrivate and copies the flags back out. executePrivate
 * checks, in order: the logged user, user type "A", user type "P", two reserved object names, the
 * user's own access list and then the profile access list. Each branch ends in cleanup. Any case
 * that sets no flag leaves all four at 0.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc006 : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context and sets IsMain, so cleanup will also
      /// close that context's connections.
      /// </summary>
      public pnuc006( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank") ;
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The flags are zeroed before the run and copied out after it, so every early return in
      /// executePrivate yields exactly the flags set up to that point.
      /// </summary>
      public void execute( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                           string aP1_pSisObjNome ,
                           out short aP2_Consultar ,
                           out short aP3_Incluir ,
                           out short aP4_Alterar ,
                           out short aP5_Excluir )
      {
         this.AV13VariaveisGlobais = aP0_VariaveisGlobais;
         this.AV8pSisObjNome = aP1_pSisObjNome;
         this.AV9Consultar = 0 ;
         this.AV10Incluir = 0 ;
         this.AV11Alterar = 0 ;
         this.AV12Excluir = 0 ;
         initialize();
         executePrivate();
         aP2_Consultar=this.AV9Consultar;
         aP3_Incluir=this.AV10Incluir;
         aP4_Alterar=this.AV11Alterar;
         aP5_Excluir=this.AV12Excluir;
      }

      /// <summary>
      /// Gives the Excluir flag as the return value and the other three through out parameters; the
      /// sixth output lands in the private aP5_Excluir field.
      /// </summary>
      public short executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                               string aP1_pSisObjNome ,
                               out short aP2_Consultar ,
                               out short aP3_Incluir ,
                               out short aP4_Alterar )
      {
         execute(aP0_VariaveisGlobais, aP1_pSisObjNome, out aP2_Consultar, out aP3_Incluir, out aP4_Alterar, out aP5_Excluir);
         return AV12Excluir ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a fresh instance whose context takes the
      /// caller's submit configuration. The method returns before that work ends, and the out
      /// values are read from this instance's fields, not from the queued instance.
      /// </summary>
      public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                                 string aP1_pSisObjNome ,
                                 out short aP2_Consultar ,
                                 out short aP3_Incluir ,
                                 out short aP4_Alterar ,
                                 out short aP5_Excluir )
      {
         pnuc006 objpnuc006;
         objpnuc006 = new pnuc006();
         objpnuc006.AV13VariaveisGlobais = aP0_VariaveisGlobais;
         objpnuc006.AV8pSisObjNome = aP1_pSisObjNome;
         objpnuc006.AV9Consultar = 0 ;
         objpnuc006.AV10Incluir = 0 ;
         objpnuc006.AV11Alterar = 0 ;
         objpnuc006.AV12Excluir = 0 ;
         objpnuc006.context.SetSubmitInitialConfig(context);
         objpnuc006.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc006);
         aP2_Consultar=this.AV9Consultar;
         aP3_Incluir=this.AV10Incluir;
         aP4_Alterar=this.AV11Alterar;
         aP5_Excluir=this.AV12Excluir;
      }

      /// <summary>
      /// Runs on the pool thread; any exception is written to the event log and then rethrown
      /// there.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc006)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV11Alterar = 0;
         AV12Excluir = 0;
         AV10Incluir = 0;
         AV9Consultar = 0;
         // With Usuariologado equal to 0, all four flags stay 0.
         if ( AV13VariaveisGlobais.gxTpr_Usuariologado == 0 )
         {
            this.cleanup();
            if (true) return;
         }
         // User type "A" gets all four flags set to 1 for any object name, before the name is
         // normalized.
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            this.cleanup();
            if (true) return;
         }
         // The name is uppercased and passed through pnuc021, whose output replaces it. Every
         // later comparison uses this value, and names from the access lists are uppercased before
         // they are compared with it.
         AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
         GXt_char1 = AV15SisObjNome;
         new pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
         AV15SisObjNome = GXt_char1;
         // User type "P" gets full rights on every object except "SOLO ADMINISTRACIÓN". For that
         // name it falls through to the next check and ends with all flags at 0.
         if ( ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) && ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 ) )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            this.cleanup();
            if (true) return;
         }
         // For all other user types, these two names always give zero flags, and neither access
         // list is searched.
         if ( ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") == 0 ) || ( StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO") == 0 ) )
         {
            this.cleanup();
            if (true) return;
         }
         AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
         AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
         AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
         AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
         AV21isExiste = false;
         AV24GXV1 = 1;
         // This loop over the user's access entries is 1-based, and the first entry whose
         // uppercased name matches wins. For example, if entries "Cliente" and "CLIENTE" both
         // match "CLIENTE", only the first one's flags are used.
         while ( AV24GXV1 <= AV13VariaveisGlobais.gxTpr_Acessosusuario.Count )
         {
            AV16VariaveisGlobais_UsrAcesso = ((SdtVariaveisGlobais_UsrAcesso)AV13VariaveisGlobais.gxTpr_Acessosusuario.Item(AV24GXV1));
            if ( StringUtil.StrCmp(StringUtil.Upper( AV16VariaveisGlobais_UsrAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
            {
               AV11Alterar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusralterar;
               AV12Excluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrexcluir;
               AV10Incluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrincluir;
               AV9Consultar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrconsultar;
               AV21isExiste = true;
               if (true) break;
            }
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         // Profile entries are searched only when no user entry matched. A matching user entry
         // therefore overrides the profile even when all its flags are 0. If neither list matches,
         // the flags stay 0.
         if ( ! AV21isExiste )
         {
            AV25GXV2 = 1;
            while ( AV25GXV2 <= AV13VariaveisGlobais.gxTpr_Acessosperfil.Count )
            {
               AV14VariaveisGlobais_PerAcesso = ((SdtVariaveisGlobais_PerAcesso)AV13VariaveisGlobais.gxTpr_Acessosperfil.Item(AV25GXV2));
               if ( StringUtil.StrCmp(StringUtil.Upper( AV14VariaveisGlobais_PerAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
               {
                  AV11Alterar = AV14VariaveisGlobais_PerAcesso.gxTpr_Peralterar;
                  AV12Excluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perexcluir;
                  AV10Incluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perincluir;
                  AV9Consultar = AV14VariaveisGlobais_PerAcesso.gxTpr_Perconsultar;
                  AV21isExiste = true;
                  if (true) break;
               }
               AV25GXV2 = (int)(AV25GXV2+1);
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context (IsMain);
      /// exitApplication is called in every case.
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
      /// Resets the working strings and the access-entry holders and clears the context error code.
      /// execute and executeSubmit both call it before the run.
      /// </summary>
      public override void initialize( )
      {
         AV15SisObjNome = "";
         GXt_char1 = "";
         AV20EmpRuc = "";
         AV16VariaveisGlobais_UsrAcesso = new SdtVariaveisGlobais_UsrAcesso(context);
         AV14VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// These four fields hold the procedure's results; execute copies them to its out parameters.
      /// </summary>
      private short AV12Excluir ;
      private short AV11Alterar ;
      private short AV10Incluir ;
      private short AV9Consultar ;
      private int AV24GXV1 ;
      private int AV25GXV2 ;
      private long AV17UsrCodigo ;
      private long AV18PerCodigo ;
      private long AV19EmpCodigo ;
      private string GXt_char1 ;
      private string AV20EmpRuc ;
      private bool AV21isExiste ;
      private string AV8pSisObjNome ;
      private string AV15SisObjNome ;
      private short aP2_Consultar ;
      private short aP3_Incluir ;
      private short aP4_Alterar ;
      private short aP5_Excluir ;
      private SdtVariaveisGlobais AV13VariaveisGlobais ;
      private SdtVariaveisGlobais_UsrAcesso AV16VariaveisGlobais_UsrAcesso ;
      private SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;
   }

}
