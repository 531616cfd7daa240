/*
 * Handles one dashboard API request from start to end: it picks the requested resource from the
 * URL, authenticates the caller, parses parameters into a dashboard context, checks access and
 * Dashboard activation, works out which companies and RUCs the caller may see, then runs the
 * matching calc program and hands its JSON to the responder. Failures are reported through
 * dasherro with an HTTP status and an error code, followed by cleanup. The private routines share
 * state through fields: S111 sets the error code and, through S131, the activation filter and
 * active RUC list that S141 and S151 read later, so the access checks must run before scoping.
 * Database reads go through the Dashboards cursor provider built in initialize, whose row buffers
 * the routines copy into fields.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps all request state in fields that initialize resets, so a run must pass through
   /// initialize before ExecutePrivate.
   /// </summary>
   public class dashv1 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public dashv1( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain set to false leaves closing
      /// connections to the caller.
      /// </summary>
      public dashv1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         // initialize must come first, because it creates the collections, the dashboard context
         // and the cursor provider that ExecutePrivate and the routines dereference.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Only these segment names are accepted as resources; segments are compared against the
         // lower-cased path, so the entries must stay lower-case.
         String[] aSSPermitidos = new String[] {"alcance", "resumen", "cfes", "reportes", "acuses", "origenes", "caes", "certificados"} ;
         System.Web.HttpRequest request = System.Web.HttpContext.Current.Request;
         // Prefers the URL from before any rewrite, taken from the X-Original-URL server variable,
         // and falls back to the raw URL; the query string is dropped next so a parameter value
         // cannot be taken as a resource.
         String relativeFilePath = request.ServerVariables["HTTP_X_ORIGINAL_URL"] ?? request.RawUrl ?? "" ;
         relativeFilePath = relativeFilePath.Split('?')[0];
         AV26Caminho = relativeFilePath + " | " + request.Path;
         AV8Recurso = "";
         // The URL and the request path are joined and split on slashes. For example,
         // '/api/v1/Resumen' with path '/dashv1' gives the segments '', 'api', 'v1', 'resumen',
         // '', 'dashv1', so the resource is 'resumen'.
         String[] partes = (relativeFilePath + "/" + request.Path).ToLowerInvariant().Split('/') ;
         int parIdx = 0;
         while ( parIdx < partes.Length )
         {
            String parte = partes[parIdx];
            // The empty check makes the first allowed segment win; any later allowed segment is
            // ignored.
            if ( StringUtil.StrCmp(AV8Recurso, "") == 0 && Array.IndexOf(aSSPermitidos, parte) >= 0 )
            {
               AV8Recurso = parte;
            }
            parIdx = (int)(parIdx+1);
         }
         // No allowed segment was found, so the request is answered with 500 and the combined path
         // as detail.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Recurso), "") == 0 )
         {
            new GeneXus.Programs.dasherro(context ).execute(  500,  "ERROR_INTERNO",  "Recurso no identificado",  ("Caminho: " + AV26Caminho),  AV32Pgmname) ;
            cleanup();
            return  ;
         }
         AV9DashContexto = new SdtDashContexto(context);
         // Authentication reports whether the caller is authenticated, whether a key was used, the
         // partner key, the user code and the user type; the type values 'A' and 'P' drive the
         // access rules below.
         new GeneXus.Programs.dashautenticar(context ).execute( out  AV10isAutenticado, out  AV11isChave, out  AV12ChaveParceiro, out  AV27UsuarioCodigo, out  AV16TipoUsuario) ;
         if ( ! ( AV10isAutenticado ) )
         {
            new GeneXus.Programs.dasherro(context ).execute(  401,  "NO_AUTENTICADO",  "No autenticado",  "",  AV32Pgmname) ;
            cleanup();
            return  ;
         }
         // Copied onto the context before parameter parsing so that dashparametros sees them.
         AV9DashContexto.gxTpr_Ischave = AV11isChave;
         AV9DashContexto.gxTpr_Chaveparceiro = AV12ChaveParceiro;
         // Parses the request parameters for the resource into the context, which is passed by
         // reference; a non-empty error code is answered with 400.
         new GeneXus.Programs.dashparametros(context ).execute(  AV8Recurso, ref  AV9DashContexto, out  AV13ErroCodigo, out  AV14ErroMensagem) ;
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV13ErroCodigo), "") == 0 ) )
         {
            new GeneXus.Programs.dasherro(context ).execute(  400,  AV13ErroCodigo,  AV14ErroMensagem,  "",  AV32Pgmname) ;
            cleanup();
            return  ;
         }
         AV25exception = "";
         // The access check runs first because it sets the activation filter and the active RUC
         // list that scoping reads; scoping runs only when the access check left no error code.
         try
         {
            /* Execute user subroutine: 'VALIDARACESSO' */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV13ErroCodigo), "") == 0 )
            {
               /* Execute user subroutine: 'ESCOPODADOS' */
               S141 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // Callers that did not use a key and whose type is neither 'A' nor 'P' get an empty
               // RUC collection for resumen, so dashcalcresumen receives only company codes.
               if ( ! AV9DashContexto.gxTpr_Ischave && StringUtil.StrCmp(AV16TipoUsuario, "A") != 0 && StringUtil.StrCmp(AV16TipoUsuario, "P") != 0 && StringUtil.StrCmp(AV8Recurso, "resumen") == 0 )
               {
                  AV19RUCCollection.Clear();
               }
            }
         }
         catch ( Exception e )
         {
            // Exceptions from the access check or scoping are kept as text and answered below with
            // 500 after a rollback.
            AV25exception = e.ToString();
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV25exception), "") != 0 )
         {
            // Rolls back the Default store before the error is reported.
            context.RollbackDataStores("dashv1",pr_default);
            new GeneXus.Programs.dasherro(context ).execute(  500,  "ERROR_INTERNO",  "Error interno al obtener los datos",  AV25exception,  AV32Pgmname) ;
            cleanup();
            return  ;
         }
         // Errors left by the access or activation checks, such as ALCANCE_NO_PERMITIDO or
         // SIN_RUT_ACTIVO, are answered with 403.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV13ErroCodigo), "") != 0 )
         {
            new GeneXus.Programs.dasherro(context ).execute(  403,  AV13ErroCodigo,  AV14ErroMensagem,  "",  AV32Pgmname) ;
            cleanup();
            return  ;
         }
         AV25exception = "";
         // Only cfes, caes and certificados set a next cursor; for the other resources it stays
         // empty when passed to the responder.
         AV24SiguienteCursor = "";
         try
         {
            // Each resource gets only the scope collections its calc program takes: company codes,
            // RUCs, partner keys or a mix of them.
            if ( StringUtil.StrCmp(AV8Recurso, "alcance") == 0 )
            {
               new GeneXus.Programs.dashcalcalcance(context ).execute(  AV9DashContexto,  AV18EmpCodigoCollection,  AV19RUCCollection,  AV20ChaveParceiroCollection, out  AV23DataJson) ;
            }
            else if ( StringUtil.StrCmp(AV8Recurso, "resumen") == 0 )
            {
               new GeneXus.Programs.dashcalcresumen(context ).execute(  AV9DashContexto,  AV18EmpCodigoCollection,  AV19RUCCollection, out  AV23DataJson) ;
            }
            else if ( StringUtil.StrCmp(AV8Recurso, "cfes") == 0 )
            {
               new GeneXus.Programs.dashcalccfes(context ).execute(  AV9DashContexto,  AV18EmpCodigoCollection, out  AV23DataJson, out  AV24SiguienteCursor) ;
            }
            else if ( StringUtil.StrCmp(AV8Recurso, "reportes") == 0 )
            {
               new GeneXus.Programs.dashcalcreportes(context ).execute(  AV9DashContexto,  AV19RUCCollection, out  AV23DataJson) ;
            }
            else if ( StringUtil.StrCmp(AV8Recurso, "acuses") == 0 )
            {
               new GeneXus.Programs.dashcalcacuses(context ).execute(  AV9DashContexto,  AV18EmpCodigoCollection, out  AV23DataJson) ;
            }
            else if ( StringUtil.StrCmp(AV8Recurso, "origenes") == 0 )
            {
               new GeneXus.Programs.dashcalcorigenes(context ).execute(  AV9DashContexto,  AV18EmpCodigoCollection, out  AV23DataJson) ;
            }
            else if ( StringUtil.StrCmp(AV8Recurso, "caes") == 0 )
            {
               new GeneXus.Programs.dashcalccaes(context ).execute(  AV9DashContexto,  AV19RUCCollection, out  AV23DataJson, out  AV24SiguienteCursor) ;
            }
            else if ( StringUtil.StrCmp(AV8Recurso, "certificados") == 0 )
            {
               new GeneXus.Programs.dashcalccertificados(context ).execute(  AV9DashContexto,  AV19RUCCollection, out  AV23DataJson, out  AV24SiguienteCursor) ;
            }
         }
         catch ( Exception e )
         {
            AV25exception = e.ToString();
         }
         // On success the JSON and next cursor go to dashresponder; a captured exception instead
         // rolls back and answers 500 with the exception text as detail.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV25exception), "") == 0 )
         {
            new GeneXus.Programs.dashresponder(context ).execute(  AV23DataJson,  AV24SiguienteCursor) ;
         }
         else
         {
            context.RollbackDataStores("dashv1",pr_default);
            new GeneXus.Programs.dasherro(context ).execute(  500,  "ERROR_INTERNO",  "Error interno al obtener los datos",  AV25exception,  AV32Pgmname) ;
         }
         // Reached on both the success path and the error path.
         cleanup();
      }

      /// <summary>
      /// Decides whether the caller may see the requested company or RUT by setting AV15isDono. A
      /// denial becomes SUCURSAL_NO_PERMITIDA unless a scope error was already set, and the
      /// activation check follows. Key and 'P' callers are matched against their partner key, and
      /// 'A' users pass. Other users may only ask for the 'sucursal' scope, and only on resources
      /// other than reportes, acuses, caes and certificados.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDARACESSO' Routine */
         returnInSub = false;
         AV13ErroCodigo = "";
         AV14ErroMensagem = "";
         AV15isDono = false;
         // Key callers and partner-type users: the general scope is refused outright.
         if ( ( AV9DashContexto.gxTpr_Ischave ) || ( StringUtil.StrCmp(AV16TipoUsuario, "P") == 0 ) )
         {
            if ( StringUtil.StrCmp(AV9DashContexto.gxTpr_Alcance, "general") == 0 )
            {
               /* Execute user subroutine: 'SEMPERMISSAO' */
               S121 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV9DashContexto.gxTpr_Chaveparceiro), "") == 0 )
            {
               AV15isDono = false;
            }
            else if ( AV9DashContexto.gxTpr_Empcodigo != 0 )
            {
               /* Using cursor P01NM2 */
               pr_dashboards.execute(0, new Object[] {AV9DashContexto.gxTpr_Empcodigo, AV9DashContexto.gxTpr_Chaveparceiro});
               // Status 101 marks that no rows remain, and the unconditional break keeps only the
               // first row, so any row matching the company code and partner key makes the caller
               // owner.
               while ( (pr_dashboards.getStatus(0) != 101) )
               {
                  A2582dempchaveparceiro = P01NM2_A2582dempchaveparceiro[0];
                  A2559dempcodigo = P01NM2_A2559dempcodigo[0];
                  A2572dprocodigo = P01NM2_A2572dprocodigo[0];
                  AV15isDono = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_dashboards.close(0);
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9DashContexto.gxTpr_Rut)) )
            {
               /* Using cursor P01NM3 */
               pr_dashboards.execute(1, new Object[] {AV9DashContexto.gxTpr_Rut, AV9DashContexto.gxTpr_Chaveparceiro});
               // The same first-row check, this time by RUT and partner key.
               while ( (pr_dashboards.getStatus(1) != 101) )
               {
                  A2559dempcodigo = P01NM3_A2559dempcodigo[0];
                  A2582dempchaveparceiro = P01NM3_A2582dempchaveparceiro[0];
                  A2564dempruc = P01NM3_A2564dempruc[0];
                  A2572dprocodigo = P01NM3_A2572dprocodigo[0];
                  A2564dempruc = P01NM3_A2564dempruc[0];
                  AV15isDono = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_dashboards.close(1);
            }
            else
            {
               // Neither a company code nor a RUT was given, so the partner-wide request is
               // allowed.
               AV15isDono = true;
            }
         }
         else
         {
            // User type 'A' passes for any scope.
            if ( StringUtil.StrCmp(AV16TipoUsuario, "A") == 0 )
            {
               AV15isDono = true;
            }
            else
            {
               // All other users are limited to the 'sucursal' scope.
               if ( StringUtil.StrCmp(AV9DashContexto.gxTpr_Alcance, "sucursal") != 0 )
               {
                  /* Execute user subroutine: 'SEMPERMISSAO' */
                  S121 ();
                  if (returnInSub) return;
               }
               else
               {
                  if ( ( StringUtil.StrCmp(AV8Recurso, "reportes") == 0 ) || ( StringUtil.StrCmp(AV8Recurso, "acuses") == 0 ) || ( StringUtil.StrCmp(AV8Recurso, "caes") == 0 ) || ( StringUtil.StrCmp(AV8Recurso, "certificados") == 0 ) )
                  {
                     /* Execute user subroutine: 'SEMPERMISSAO' */
                     S121 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     /* Using cursor P01NM4 */
                     pr_dashboards.execute(2, new Object[] {AV27UsuarioCodigo, AV9DashContexto.gxTpr_Empcodigo});
                     // The user is owner only when linked to the requested company code; the first
                     // matching row is enough.
                     while ( (pr_dashboards.getStatus(2) != 101) )
                     {
                        A2559dempcodigo = P01NM4_A2559dempcodigo[0];
                        A2632dusrcodigo = P01NM4_A2632dusrcodigo[0];
                        AV15isDono = true;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_dashboards.close(2);
                  }
               }
            }
         }
         // A scope error from S121 is kept as it is; only a denial with no error set yet gets the
         // branch message.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13ErroCodigo), "") == 0 ) && ! AV15isDono )
         {
            AV13ErroCodigo = "SUCURSAL_NO_PERMITIDA";
            AV14ErroMensagem = "Sucursal o RUT no permitido para este usuario";
         }
         /* Execute user subroutine: 'VALIDARATIVACAO' */
         S131 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Records a scope refusal in the shared error fields. Callers then read the error code
      /// rather than stopping, because returnInSub stays false.
      /// </summary>
      protected void S121( )
      {
         /* 'SEMPERMISSAO' Routine */
         returnInSub = false;
         AV13ErroCodigo = "ALCANCE_NO_PERMITIDO";
         AV14ErroMensagem = "Alcance no permitido para este usuario";
      }

      /// <summary>
      /// Fills the company-code, RUC and partner-key collections that the calc programs use. With a
      /// company code, dashescopo derives them from the internal scope; when activation filtering
      /// applies to a 'parceiro' scope, S151 rebuilds them from the partner key that dashescopo
      /// returned. Without a company code, S151 builds them from the context's partner key. It
      /// relies on AV28isFiltraAtivacao and AV31RucAtivos having been set by S131.
      /// </summary>
      protected void S141( )
      {
         /* 'ESCOPODADOS' Routine */
         returnInSub = false;
         if ( AV9DashContexto.gxTpr_Empcodigo != 0 )
         {
            new GeneXus.Programs.dashescopo(context ).execute(  AV9DashContexto.gxTpr_Empcodigo,  AV9DashContexto.gxTpr_Alcanceinterno, out  AV18EmpCodigoCollection, out  AV19RUCCollection, out  AV20ChaveParceiroCollection, out  AV21EmpChaveParceiro, out  AV22isTodoSistema) ;
            if ( AV28isFiltraAtivacao && StringUtil.StrCmp(AV9DashContexto.gxTpr_Alcanceinterno, "parceiro") == 0 )
            {
               /* Execute user subroutine: 'ESCOPOATIVACAO' */
               S151 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV21EmpChaveParceiro = AV9DashContexto.gxTpr_Chaveparceiro;
            /* Execute user subroutine: 'ESCOPOATIVACAO' */
            S151 ();
            if (returnInSub) return;
         }
         // The partner key and the whole-system flag from scoping are written back to the context
         // that the calc programs read.
         AV9DashContexto.gxTpr_Chaveparceiro = AV21EmpChaveParceiro;
         AV9DashContexto.gxTpr_Istodosistema = AV22isTodoSistema;
      }

      /// <summary>
      /// Builds the list of RUCs whose Dashboard extension is active for the partner and checks the
      /// requested RUT against it. Filtering applies to key callers and to every user type except
      /// 'A'; 'A' users skip the check and keep an empty list.
      /// </summary>
      protected void S131( )
      {
         /* 'VALIDARATIVACAO' Routine */
         returnInSub = false;
         AV28isFiltraAtivacao = AV9DashContexto.gxTpr_Ischave || ( StringUtil.StrCmp(AV16TipoUsuario, "A") != 0 );
         // Cleared first so the list is empty whenever the checks below are skipped.
         AV31RucAtivos.Clear();
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13ErroCodigo), "") == 0 ) && AV28isFiltraAtivacao )
         {
            AV29SocioAtivacao = "";
            AV30RutAtivacao = "";
            // With a company code, the RUT comes from that company's first row. The partner comes
            // from the context for key or 'P' callers, and otherwise from the company's own
            // partner key. Without a company code, both come straight from the context.
            if ( AV9DashContexto.gxTpr_Empcodigo != 0 )
            {
               /* Using cursor P01NM5 */
               pr_dashboards.execute(3, new Object[] {AV9DashContexto.gxTpr_Empcodigo});
               while ( (pr_dashboards.getStatus(3) != 101) )
               {
                  A2559dempcodigo = P01NM5_A2559dempcodigo[0];
                  A2564dempruc = P01NM5_A2564dempruc[0];
                  AV30RutAtivacao = A2564dempruc;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_dashboards.close(3);
               if ( ( AV9DashContexto.gxTpr_Ischave ) || ( StringUtil.StrCmp(AV16TipoUsuario, "P") == 0 ) )
               {
                  AV29SocioAtivacao = AV9DashContexto.gxTpr_Chaveparceiro;
               }
               else
               {
                  /* Using cursor P01NM6 */
                  pr_dashboards.execute(4, new Object[] {AV9DashContexto.gxTpr_Empcodigo});
                  while ( (pr_dashboards.getStatus(4) != 101) )
                  {
                     A2582dempchaveparceiro = P01NM6_A2582dempchaveparceiro[0];
                     A2559dempcodigo = P01NM6_A2559dempcodigo[0];
                     A2572dprocodigo = P01NM6_A2572dprocodigo[0];
                     AV29SocioAtivacao = A2582dempchaveparceiro;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_dashboards.close(4);
               }
            }
            else
            {
               AV29SocioAtivacao = AV9DashContexto.gxTpr_Chaveparceiro;
               AV30RutAtivacao = AV9DashContexto.gxTpr_Rut;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29SocioAtivacao)) )
            {
               /* Using cursor P01NM7 */
               pr_dashboards.execute(5, new Object[] {AV29SocioAtivacao});
               // Reads every row for the partner, not only the first, collecting each active RUC.
               while ( (pr_dashboards.getStatus(5) != 101) )
               {
                  A2633dextdashsocio = P01NM7_A2633dextdashsocio[0];
                  A2634dextdashruc = P01NM7_A2634dextdashruc[0];
                  AV31RucAtivos.Add(A2634dextdashruc, 0);
                  pr_dashboards.readNext(5);
               }
               pr_dashboards.close(5);
            }
            // Having no active RUC at all refuses the request whatever the scope.
            if ( AV31RucAtivos.Count == 0 )
            {
               AV13ErroCodigo = "SIN_RUT_ACTIVO";
               AV14ErroMensagem = "Ningún RUT del socio tiene la extensión Dashboard activada";
            }
            else
            {
               // The code treats an IndexOf result of 0 as absent. The 'socio' scope and an empty
               // RUT skip this per-RUT check; otherwise a RUT outside the active list is refused.
               // For example, an active list ['X','Y'] and RUT 'Z' give RUT_NO_ACTIVADO.
               if ( ( StringUtil.StrCmp(AV9DashContexto.gxTpr_Alcance, "socio") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV30RutAtivacao)) && AV31RucAtivos.IndexOf(AV30RutAtivacao) == 0 )
               {
                  AV13ErroCodigo = "RUT_NO_ACTIVADO";
                  AV14ErroMensagem = "Extensión Dashboard no activada para este RUT";
               }
            }
         }
      }

      /// <summary>
      /// Rebuilds the scope collections from the companies of one partner key, optionally narrowed
      /// to a RUT, and keeps only companies with an active RUC when filtering is on. The partner
      /// key becomes the only entry of the partner collection, and the whole-system flag is
      /// cleared.
      /// </summary>
      protected void S151( )
      {
         /* 'ESCOPOATIVACAO' Routine */
         returnInSub = false;
         AV18EmpCodigoCollection.Clear();
         AV19RUCCollection.Clear();
         AV20ChaveParceiroCollection.Clear();
         AV22isTodoSistema = false;
         AV20ChaveParceiroCollection.Add(AV21EmpChaveParceiro, 0);
         AV39Empanterior = 0;
         // Supplies the values that cursor 6 uses for its dynamic conditions, so this call must
         // come before that cursor is executed.
         pr_dashboards.dynParam(6, new Object[]{ new Object[]{
                                              AV9DashContexto.gxTpr_Empcodigo ,
                                              AV9DashContexto.gxTpr_Rut ,
                                              A2564dempruc ,
                                              A2582dempchaveparceiro ,
                                              AV21EmpChaveParceiro } ,
                                              new int[]{
                                              4
                                              }
         });
         /* Using cursor P01NM8 */
         pr_dashboards.execute(6, new Object[] {AV21EmpChaveParceiro, AV9DashContexto.gxTpr_Rut});
         while ( (pr_dashboards.getStatus(6) != 101) )
         {
            A2564dempruc = P01NM8_A2564dempruc[0];
            A2582dempchaveparceiro = P01NM8_A2582dempchaveparceiro[0];
            A2559dempcodigo = P01NM8_A2559dempcodigo[0];
            A2572dprocodigo = P01NM8_A2572dprocodigo[0];
            A2564dempruc = P01NM8_A2564dempruc[0];
            // Skips a row whose company code equals the last kept one, so consecutive duplicates
            // count once, and drops companies whose RUC is inactive when filtering is on. Example:
            // rows (10,'X'), (10,'X'), (11,'Y') with only 'X' active give companies [10] and RUCs
            // ['X'].
            if ( ( A2559dempcodigo != AV39Empanterior ) && ( ! AV28isFiltraAtivacao || ( AV31RucAtivos.IndexOf(A2564dempruc) > 0 ) ) )
            {
               AV18EmpCodigoCollection.Add(A2559dempcodigo, 0);
               AV39Empanterior = (short)(A2559dempcodigo);
               // Each RUC is added once, even when several companies share it.
               if ( AV19RUCCollection.IndexOf(A2564dempruc) == 0 )
               {
                  AV19RUCCollection.Add(A2564dempruc, 0);
               }
            }
            pr_dashboards.readNext(6);
         }
         pr_dashboards.close(6);
      }

      /// <summary>
      /// Closes the cursors, closes the connections only when this instance owns the context, then
      /// ends through ExitApp; every return from ExecutePrivate goes through here.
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
      /// Resets every request field to empty values and binds the cursor providers to their row
      /// buffers.
      /// </summary>
      public override void initialize( )
      {
         AV26Caminho = "";
         AV8Recurso = "";
         AV32Pgmname = "";
         AV9DashContexto = new SdtDashContexto(context);
         AV12ChaveParceiro = "";
         AV16TipoUsuario = "";
         AV13ErroCodigo = "";
         AV14ErroMensagem = "";
         AV25exception = "";
         AV19RUCCollection = new GxSimpleCollection<string>();
         AV24SiguienteCursor = "";
         AV18EmpCodigoCollection = new GxSimpleCollection<long>();
         AV20ChaveParceiroCollection = new GxSimpleCollection<string>();
         AV23DataJson = "";
         // These one-element arrays are the row buffers the provider fills; index 0 holds the
         // current row after execute or readNext.
         P01NM2_A2582dempchaveparceiro = new string[] {""} ;
         P01NM2_A2559dempcodigo = new long[1] ;
         P01NM2_A2572dprocodigo = new long[1] ;
         A2582dempchaveparceiro = "";
         P01NM3_A2559dempcodigo = new long[1] ;
         P01NM3_A2582dempchaveparceiro = new string[] {""} ;
         P01NM3_A2564dempruc = new string[] {""} ;
         P01NM3_A2572dprocodigo = new long[1] ;
         A2564dempruc = "";
         P01NM4_A2559dempcodigo = new long[1] ;
         P01NM4_A2632dusrcodigo = new long[1] ;
         AV21EmpChaveParceiro = "";
         AV31RucAtivos = new GxSimpleCollection<string>();
         AV29SocioAtivacao = "";
         AV30RutAtivacao = "";
         P01NM5_A2559dempcodigo = new long[1] ;
         P01NM5_A2564dempruc = new string[] {""} ;
         P01NM6_A2582dempchaveparceiro = new string[] {""} ;
         P01NM6_A2559dempcodigo = new long[1] ;
         P01NM6_A2572dprocodigo = new long[1] ;
         P01NM7_A2633dextdashsocio = new string[] {""} ;
         P01NM7_A2634dextdashruc = new string[] {""} ;
         A2633dextdashsocio = "";
         A2634dextdashruc = "";
         P01NM8_A2564dempruc = new string[] {""} ;
         P01NM8_A2582dempchaveparceiro = new string[] {""} ;
         P01NM8_A2559dempcodigo = new long[1] ;
         P01NM8_A2572dprocodigo = new long[1] ;
         // Buffer groups are listed in cursor order, so group n belongs to execute(n): 0 and 1 for
         // ownership, 2 for user links, 3 and 4 for a company's RUC and partner, 5 for active
         // RUCs, and 6 for partner scoping.
         pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.dashv1__dashboards(),
            new Object[][] {
                new Object[] {
               P01NM2_A2582dempchaveparceiro, P01NM2_A2559dempcodigo, P01NM2_A2572dprocodigo
               }
               , new Object[] {
               P01NM3_A2559dempcodigo, P01NM3_A2582dempchaveparceiro, P01NM3_A2564dempruc, P01NM3_A2572dprocodigo
               }
               , new Object[] {
               P01NM4_A2559dempcodigo, P01NM4_A2632dusrcodigo
               }
               , new Object[] {
               P01NM5_A2559dempcodigo, P01NM5_A2564dempruc
               }
               , new Object[] {
               P01NM6_A2582dempchaveparceiro, P01NM6_A2559dempcodigo, P01NM6_A2572dprocodigo
               }
               , new Object[] {
               P01NM7_A2633dextdashsocio, P01NM7_A2634dextdashruc
               }
               , new Object[] {
               P01NM8_A2564dempruc, P01NM8_A2582dempchaveparceiro, P01NM8_A2559dempcodigo, P01NM8_A2572dprocodigo
               }
            }
         );
         // The Logs and Default providers have no cursors; Default is used here only for
         // rollbacks.
         pr_logs = new DataStoreProvider(context, new GeneXus.Programs.dashv1__logs(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.dashv1__default(),
            new Object[][] {
            }
         );
         // Program name passed to dasherro in every error report.
         AV32Pgmname = "DashV1";
         /* GeneXus formulas. */
         AV32Pgmname = "DashV1";
      }

      /// <summary>
      /// Company code of the last row kept by S151, used to skip consecutive duplicates.
      /// </summary>
      private short AV39Empanterior ;
      private long AV27UsuarioCodigo ;
      private long A2559dempcodigo ;
      private long A2572dprocodigo ;
      private long A2632dusrcodigo ;
      private long AV9DashContexto_gxTpr_Empcodigo ;
      private String AV32Pgmname ;
      private String A2564dempruc ;
      private String AV30RutAtivacao ;
      private String A2634dextdashruc ;
      private String AV9DashContexto_gxTpr_Rut ;
      private bool AV10isAutenticado ;
      private bool AV11isChave ;
      /// <summary>
      /// Checked after each routine call; each routine sets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV15isDono ;
      private bool AV22isTodoSistema ;
      /// <summary>
      /// Set by S131 and read by S141 and S151.
      /// </summary>
      private bool AV28isFiltraAtivacao ;
      private String AV23DataJson ;
      private String AV26Caminho ;
      private String AV8Recurso ;
      private String AV12ChaveParceiro ;
      private String AV16TipoUsuario ;
      /// <summary>
      /// Shared error code: empty means no error so far. dashparametros and the access routines
      /// fill it.
      /// </summary>
      private String AV13ErroCodigo ;
      private String AV14ErroMensagem ;
      private String AV25exception ;
      private String AV24SiguienteCursor ;
      private String A2582dempchaveparceiro ;
      private String AV21EmpChaveParceiro ;
      private String AV29SocioAtivacao ;
      private String A2633dextdashsocio ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtDashContexto AV9DashContexto ;
      /// <summary>
      /// RUCs the caller may see; emptied for resumen for some user types.
      /// </summary>
      private GxSimpleCollection<String> AV19RUCCollection ;
      private IDataStoreProvider pr_default ;
      private String[] P01NM2_A2582dempchaveparceiro ;
      private long[] P01NM2_A2559dempcodigo ;
      private long[] P01NM2_A2572dprocodigo ;
      private long[] P01NM3_A2559dempcodigo ;
      private String[] P01NM3_A2582dempchaveparceiro ;
      private String[] P01NM3_A2564dempruc ;
      private long[] P01NM3_A2572dprocodigo ;
      private long[] P01NM4_A2559dempcodigo ;
      private long[] P01NM4_A2632dusrcodigo ;
      private long[] P01NM5_A2559dempcodigo ;
      private String[] P01NM5_A2564dempruc ;
      private String[] P01NM6_A2582dempchaveparceiro ;
      private long[] P01NM6_A2559dempcodigo ;
      private long[] P01NM6_A2572dprocodigo ;
      private String[] P01NM7_A2633dextdashsocio ;
      private String[] P01NM7_A2634dextdashruc ;
      private String[] P01NM8_A2564dempruc ;
      private String[] P01NM8_A2582dempchaveparceiro ;
      private long[] P01NM8_A2559dempcodigo ;
      private long[] P01NM8_A2572dprocodigo ;
      private GxSimpleCollection<long> AV18EmpCodigoCollection ;
      private GxSimpleCollection<String> AV20ChaveParceiroCollection ;
      /// <summary>
      /// Active RUCs for the partner, filled by S131 and read by S151 and by the RUT check.
      /// </summary>
      private GxSimpleCollection<String> AV31RucAtivos ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_logs ;
   }

}
