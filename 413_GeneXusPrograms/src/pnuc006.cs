/*
 * Decides the view, insert, change and delete flags for one system object from the session data in
 * VariaveisGlobais. executePrivate clears all four flags, then applies early exits in order. No
 * logged user gives all 0, and user type "A" gives all 1. Next, the upper-cased name is passed
 * through pnuc021; type "P" then gives all 1 unless the result is "SOLO ADMINISTRACIÓN", and that
 * name or "ACCESO SOCIO" gives all 0. Otherwise the user's own access list is searched first and
 * the profile list only if nothing matched; with no match at all, the flags stay 0.
 */
using System;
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
   public class pnuc006 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc006( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry that shares the caller's context and leaves its connections open.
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
      /// The flags are copied out only after executePrivate, and each early return there runs
      /// cleanup first.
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
      /// Returns the delete flag as the result; the other three come back through out parameters.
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
      /// Background run on a new instance that returns at once, with this instance's fields as the
      /// outputs.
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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc006);
         aP2_Consultar=this.AV9Consultar;
         aP3_Incluir=this.AV10Incluir;
         aP4_Alterar=this.AV11Alterar;
         aP5_Excluir=this.AV12Excluir;
      }

      /// <summary>
      /// Writes any exception from the background run to the event log and rethrows it.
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
            throw ;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV11Alterar = 0;
         // Every path starts from all flags at 0, so a path that grants nothing returns 0 for each
         // flag.
         AV12Excluir = 0;
         AV10Incluir = 0;
         AV9Consultar = 0;
         // A user code of 0 ends the run with every flag still 0.
         if ( AV13VariaveisGlobais.gxTpr_Usuariologado == 0 )
         {
            cleanup();
            if (true) return;
         }
         // Type "A" is granted everything before the object name is even looked at.
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            if (true) return;
         }
         // Upper-casing first means the later comparisons, against upper-case constants and
         // upper-cased list names, ignore case. pnuc021's result then replaces the name used from
         // here on.
         AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
         GXt_char1 = AV15SisObjNome;
         new pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
         AV15SisObjNome = GXt_char1;
         // Type "P" passes for every object except "SOLO ADMINISTRACIÓN"; that includes "ACCESO
         // SOCIO", because this check comes before the next one.
         if ( ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) && ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 ) )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            if (true) return;
         }
         // Reached only by users who are neither "A" nor "P", and by "P" for "SOLO
         // ADMINISTRACIÓN"; both of these objects are denied outright.
         if ( ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") == 0 ) || ( StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO") == 0 ) )
         {
            cleanup();
            if (true) return;
         }
         AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
         AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
         AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
         AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
         AV21isExiste = false;
         AV24GXV1 = 1;
         // User-level entries take precedence: the first entry whose upper-cased name matches wins
         // and the loop stops.
         while ( AV24GXV1 <= AV13VariaveisGlobais.gxTpr_Acessosusuario.Count )
         {
            AV16VariaveisGlobais_UsrAcesso = ((SdtVariaveisGlobais_UsrAcesso)AV13VariaveisGlobais.gxTpr_Acessosusuario.Item(AV24GXV1));
            if ( StringUtil.StrCmp(StringUtil.Upper( AV16VariaveisGlobais_UsrAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
            {
               // Flags are copied exactly as stored, so they carry whatever value the access entry
               // holds rather than only 0 or 1.
               AV11Alterar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusralterar;
               AV12Excluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrexcluir;
               AV10Incluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrincluir;
               AV9Consultar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrconsultar;
               AV21isExiste = true;
               if (true) break;
            }
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         // Profile entries are consulted only when no user entry matched. For example, no user
         // entry for the object and a profile entry with view 1 and the rest 0 yields 1, 0, 0, 0.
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

      public override void initialize( )
      {
         AV15SisObjNome = "";
         GXt_char1 = "";
         AV20EmpRuc = "";
         AV16VariaveisGlobais_UsrAcesso = new SdtVariaveisGlobais_UsrAcesso(context);
         AV14VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
         context.Gx_err = 0;
      }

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
