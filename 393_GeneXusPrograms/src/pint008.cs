/*
 * Decides whether a company, identified by its RUC, counts as active, and returns that as one
 * boolean. ExecutePrivate first reads a global validation flag, the company's partner key and that
 * partner's BMS Core product list through first-row-only cursors. It then branches on pnuc308. One
 * path can check product permission with verperbmscore and then asks interfacebd for the company's
 * status. The other path checks a fixed product ID and combines a stored per-company flag with a
 * value that pnuc397 returns from a hash and the last sync timestamp. Either path can also require
 * a receiver web service URL, and a denied permission is logged through S111.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Inputs, cursor buffers and results all live in instance fields shared by ExecutePrivate, S111
   /// and cleanup; execute sets the inputs and clears the result, and initialize then resets the
   /// rest.
   /// </summary>
   public class pint008 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the Logs and Default data stores;
      /// IsMain true makes cleanup close the context's connections.
      /// </summary>
      public pint008( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested call: reuses the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still uses.
      /// </summary>
      public pint008( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The result is set to false before initialize and ExecutePrivate run, so any path that
      /// never assigns AV8isAtiva, such as a denied permission check, reports false.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_EnvioEmpRuc ,
                           string aP2_BMSCoreItemProdutoIdExterno ,
                           out bool aP3_isAtiva )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV23EnvioEmpRuc = aP1_EnvioEmpRuc;
         this.AV26BMSCoreItemProdutoIdExterno = aP2_BMSCoreItemProdutoIdExterno;
         this.AV8isAtiva = false ;
         initialize();
         ExecutePrivate();
         aP3_isAtiva=this.AV8isAtiva;
      }

      /// <summary>
      /// Function-style wrapper: routes the out value into the aP3_isAtiva field and returns
      /// AV8isAtiva, which holds the same value once execute finishes.
      /// </summary>
      public bool executeUdp( string aP0_EmpRuc ,
                              string aP1_EnvioEmpRuc ,
                              string aP2_BMSCoreItemProdutoIdExterno )
      {
         execute(aP0_EmpRuc, aP1_EnvioEmpRuc, aP2_BMSCoreItemProdutoIdExterno, out aP3_isAtiva);
         return AV8isAtiva ;
      }

      /// <summary>
      /// Sets the same inputs as execute but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself; the out value is read from AV8isAtiva right after
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_EnvioEmpRuc ,
                                 string aP2_BMSCoreItemProdutoIdExterno ,
                                 out bool aP3_isAtiva )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV23EnvioEmpRuc = aP1_EnvioEmpRuc;
         this.AV26BMSCoreItemProdutoIdExterno = aP2_BMSCoreItemProdutoIdExterno;
         this.AV8isAtiva = false ;
         SubmitImpl();
         aP3_isAtiva=this.AV8isAtiva;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01JE2 */
         pr_default.execute(0);
         // Each cursor loop reads at most the first row and then breaks; status 101 ends the loop
         // at once when no row matches. In that case the AV variable keeps its initialize default,
         // which here is "N", so BMS Core validations count as off.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2505ParUseBMSCoreValidations = P01JE2_A2505ParUseBMSCoreValidations[0];
            A224ParCodigo = P01JE2_A224ParCodigo[0];
            OV28ParUseBMSCoreValidations = AV28ParUseBMSCoreValidations;
            AV28ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P01JE3 */
         pr_default.execute(1, new Object[] {AV10EmpRuc});
         // Looks up the company by AV10EmpRuc to get its partner key; with no match
         // AV24EmpChaveParceiro stays empty, and the later partner-keyed cursors run with an empty
         // key.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1EmpCodigo = P01JE3_A1EmpCodigo[0];
            A1285EmpSucStatus = P01JE3_A1285EmpSucStatus[0];
            A156EmpRuc = P01JE3_A156EmpRuc[0];
            A508EmpChaveParceiro = P01JE3_A508EmpChaveParceiro[0];
            A169ProCodigo = P01JE3_A169ProCodigo[0];
            A1285EmpSucStatus = P01JE3_A1285EmpSucStatus[0];
            A156EmpRuc = P01JE3_A156EmpRuc[0];
            AV24EmpChaveParceiro = A508EmpChaveParceiro;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P01JE4 */
         pr_default.execute(2, new Object[] {AV24EmpChaveParceiro});
         // Reads the partner's BMS Core product list, which is later passed to verperbmscore
         // together with the product ID.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1575SocClaveSocio = P01JE4_A1575SocClaveSocio[0];
            A2503SocProdutosBmsCore = P01JE4_A2503SocProdutosBmsCore[0];
            n2503SocProdutosBmsCore = P01JE4_n2503SocProdutosBmsCore[0];
            A1574SocSequencial = P01JE4_A1574SocSequencial[0];
            AV25SocProdutosBmsCore = A2503SocProdutosBmsCore;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // pnuc308's result chooses between the two ways of deciding activity; it runs as a new
         // instance that shares this context.
         if ( new pnuc308(context).executeUdp( )==true )
         {
            // Permission is checked only when the flag is exactly "S" and a non-blank product ID
            // was given; a blank or whitespace-only ID, or any other flag value, counts as
            // allowed.
            if ( StringUtil.StrCmp(AV28ParUseBMSCoreValidations, "S") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26BMSCoreItemProdutoIdExterno)) )
               {
                  new verperbmscore(context ).execute( AV25SocProdutosBmsCore, AV26BMSCoreItemProdutoIdExterno, out  AV27isAllowed) ;
               }
               else
               {
                  AV27isAllowed = true;
               }
            }
            else
            {
               AV27isAllowed = true;
            }
            if ( ! AV27isAllowed )
            {
               // Builds the log text: pcfe025 supplies the message for code 1018, and Format fills
               // its first placeholder with the domain description of the product ID and the other
               // eight with empty strings.
               AV30LogErrCodigo = 1018;
               GXt_char1 = AV29LogErrDescricao;
               new pcfe025(context ).execute( 1018L, 0L, out  GXt_char1) ;
               AV29LogErrDescricao = GXt_char1;
               AV29LogErrDescricao = StringUtil.Format( AV29LogErrDescricao, gxdomainbmscoreitemprodutoidexterno.getDescription(context,AV26BMSCoreItemProdutoIdExterno), "", "", "", "", "", "", "", "");
               /* Execute user subroutine: S111 */
               S111 ();
               // Nothing on this denied path sets AV8isAtiva, so the caller gets the false that
               // execute set.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               GXt_char1 = "";
               GXt_char2 = "";
               // interfacebd is called with the value 3 and the company RUC and writes the
               // activity flag straight into AV8isAtiva; the two other string outputs go to
               // scratch variables.
               new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade( 3L, AV10EmpRuc, out  GXt_char1, out  AV8isAtiva, out  GXt_char2, out  AV9Exception) ;
               // A non-blank AV9Exception overrides whatever flag came back and forces the result
               // to false.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Exception)) )
               {
                  if ( AV8isAtiva )
                  {
                     // A receiver row with a web service URL is required only when a sending RUC
                     // is supplied; with a blank AV23EnvioEmpRuc the interfacebd flag stands as
                     // returned.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23EnvioEmpRuc)) )
                     {
                        /* Using cursor P01JE5 */
                        pr_default.execute(3, new Object[] {AV23EnvioEmpRuc});
                        while ( (pr_default.getStatus(3) != 101) )
                        {
                           A258RecRUC = P01JE5_A258RecRUC[0];
                           A2316RecWsvURL = P01JE5_A2316RecWsvURL[0];
                           n2316RecWsvURL = P01JE5_n2316RecWsvURL[0];
                           A257RecCodigo = P01JE5_A257RecCodigo[0];
                           AV11RecWsvURL = A2316RecWsvURL;
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        pr_default.close(3);
                        // AV11RecWsvURL starts empty, so a missing receiver row and a blank URL
                        // both turn the result false. Example: company reported active, sending
                        // RUC given, receiver URL blank, result false.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11RecWsvURL)) )
                        {
                           AV8isAtiva = false;
                        }
                     }
                  }
               }
               else
               {
                  AV8isAtiva = false;
               }
            }
         }
         else
         {
            // On this path the permission check always runs when the flag is "S", and it
            // overwrites the caller's AV26BMSCoreItemProdutoIdExterno with a fixed ID, so any
            // error text names that fixed ID.
            if ( StringUtil.StrCmp(AV28ParUseBMSCoreValidations, "S") == 0 )
            {
               AV26BMSCoreItemProdutoIdExterno = "int_inh";
               new verperbmscore(context ).execute( AV25SocProdutosBmsCore, AV26BMSCoreItemProdutoIdExterno, out  AV27isAllowed) ;
            }
            else
            {
               AV27isAllowed = true;
            }
            if ( ! AV27isAllowed )
            {
               AV30LogErrCodigo = 1018;
               GXt_char2 = AV29LogErrDescricao;
               new pcfe025(context ).execute( 1018L, 0L, out  GXt_char2) ;
               AV29LogErrDescricao = GXt_char2;
               AV29LogErrDescricao = StringUtil.Format( AV29LogErrDescricao, gxdomainbmscoreitemprodutoidexterno.getDescription(context,AV26BMSCoreItemProdutoIdExterno), "", "", "", "", "", "", "", "");
               /* Execute user subroutine: S111 */
               S111 ();
               // As in the other branch, a denied check is logged and the run ends with the result
               // still false.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               /* Using cursor P01JE6 */
               pr_default.execute(4, new Object[] {AV24EmpChaveParceiro});
               // Reads the stored hash for the partner key; if no row matches, the hash stays
               // empty.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A2332ExtInSocio = P01JE6_A2332ExtInSocio[0];
                  A2331ExtInTipo = P01JE6_A2331ExtInTipo[0];
                  A2335ExtInHash = P01JE6_A2335ExtInHash[0];
                  n2335ExtInHash = P01JE6_n2335ExtInHash[0];
                  AV14ExtInHash = A2335ExtInHash;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
               /* Using cursor P01JE7 */
               pr_default.execute(5);
               // Reads the last sync timestamp; with no row it stays DateTime.MinValue and is
               // still formatted and passed on.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A1765ParSincNubeFchHoraUlt = P01JE7_A1765ParSincNubeFchHoraUlt[0];
                  n1765ParSincNubeFchHoraUlt = P01JE7_n1765ParSincNubeFchHoraUlt[0];
                  A224ParCodigo = P01JE7_A224ParCodigo[0];
                  AV15ParSincNubeFchHoraUlt = A1765ParSincNubeFchHoraUlt;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(5);
               // Reset before the lookup so that a company with no matching row counts as not
               // active.
               AV19ExtInEmpAtiva = false;
               /* Using cursor P01JE8 */
               pr_default.execute(6, new Object[] {AV24EmpChaveParceiro, AV10EmpRuc});
               // Matches on both the partner key and the company RUC.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A2333ExtInEmpRuc = P01JE8_A2333ExtInEmpRuc[0];
                  A2332ExtInSocio = P01JE8_A2332ExtInSocio[0];
                  A2331ExtInTipo = P01JE8_A2331ExtInTipo[0];
                  A2336ExtInEmpAtiva = P01JE8_A2336ExtInEmpAtiva[0];
                  AV19ExtInEmpAtiva = A2336ExtInEmpAtiva;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(6);
               // pnuc397 receives the trimmed, formatted sync timestamp and the stored hash, and
               // returns a string and an integrity flag.
               new pnuc397(context ).gxep_sdecrypt( StringUtil.Trim( context.localUtil.TToC( AV15ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " ")), AV14ExtInHash, out  AV16stringDescriptografada, out  AV22isDadosIntegros) ;
               // The returned string is trimmed and parsed as a boolean, which serves as the
               // partner's activity flag.
               AV20isSocioAtiva = BooleanUtil.Val( StringUtil.Trim( AV16stringDescriptografada));
               // Both flags must be true. The company then also needs a receiver row for its own
               // RUC, not the sending RUC, with a non-blank URL. Example: partner active, company
               // active, URL blank, result set to true and then reset to false.
               if ( AV20isSocioAtiva && AV19ExtInEmpAtiva )
               {
                  AV8isAtiva = true;
                  /* Using cursor P01JE9 */
                  pr_default.execute(7, new Object[] {AV10EmpRuc});
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A258RecRUC = P01JE9_A258RecRUC[0];
                     A2316RecWsvURL = P01JE9_A2316RecWsvURL[0];
                     n2316RecWsvURL = P01JE9_n2316RecWsvURL[0];
                     A257RecCodigo = P01JE9_A257RecCodigo[0];
                     AV11RecWsvURL = A2316RecWsvURL;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(7);
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11RecWsvURL)) )
                  {
                     AV8isAtiva = false;
                  }
               }
               else
               {
                  AV8isAtiva = false;
               }
            }
         }
         // Every path that does not return early ends here, which releases the cursors and, for
         // standalone runs, the connections.
         cleanup();
      }

      /// <summary>
      /// Logs the current error code and description for the company through plog005, together with
      /// the program name set in initialize.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         new plog005(context ).execute( 0L, AV10EmpRuc, 52, AV30LogErrCodigo, AV29LogErrDescricao, AV39Pgmname, 1) ;
      }

      /// <summary>
      /// Closes every cursor and closes connections only when this instance created its own
      /// context; it then calls ExitApp in both standalone and nested use.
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
      /// Resets the row buffers, the working strings and the defaults that cursor lookups fall back
      /// to when they find no row.
      /// </summary>
      public override void initialize( )
      {
         // One-element arrays are the row buffers for the cursors; each lookup copies element 0
         // into the matching A field.
         P01JE2_A2505ParUseBMSCoreValidations = new string[] {""} ;
         P01JE2_A224ParCodigo = new long[1] ;
         A2505ParUseBMSCoreValidations = "";
         OV28ParUseBMSCoreValidations = "";
         // The default "N" means that BMS Core validations are treated as off if the parameter
         // cursor returns no row.
         AV28ParUseBMSCoreValidations = "N";
         P01JE3_A1EmpCodigo = new long[1] ;
         P01JE3_A1285EmpSucStatus = new short[1] ;
         P01JE3_A156EmpRuc = new string[] {""} ;
         P01JE3_A508EmpChaveParceiro = new string[] {""} ;
         P01JE3_A169ProCodigo = new long[1] ;
         A156EmpRuc = "";
         A508EmpChaveParceiro = "";
         AV24EmpChaveParceiro = "";
         P01JE4_A1575SocClaveSocio = new string[] {""} ;
         P01JE4_A2503SocProdutosBmsCore = new string[] {""} ;
         P01JE4_n2503SocProdutosBmsCore = new bool[] {false} ;
         P01JE4_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         A2503SocProdutosBmsCore = "";
         AV25SocProdutosBmsCore = "";
         AV29LogErrDescricao = "";
         GXt_char1 = "";
         AV9Exception = "";
         P01JE5_A258RecRUC = new string[] {""} ;
         P01JE5_A2316RecWsvURL = new string[] {""} ;
         P01JE5_n2316RecWsvURL = new bool[] {false} ;
         P01JE5_A257RecCodigo = new long[1] ;
         A258RecRUC = "";
         A2316RecWsvURL = "";
         AV11RecWsvURL = "";
         GXt_char2 = "";
         P01JE6_A2332ExtInSocio = new string[] {""} ;
         P01JE6_A2331ExtInTipo = new short[1] ;
         P01JE6_A2335ExtInHash = new string[] {""} ;
         P01JE6_n2335ExtInHash = new bool[] {false} ;
         A2332ExtInSocio = "";
         A2335ExtInHash = "";
         AV14ExtInHash = "";
         P01JE7_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
         P01JE7_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
         P01JE7_A224ParCodigo = new long[1] ;
         A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
         AV15ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
         P01JE8_A2333ExtInEmpRuc = new string[] {""} ;
         P01JE8_A2332ExtInSocio = new string[] {""} ;
         P01JE8_A2331ExtInTipo = new short[1] ;
         P01JE8_A2336ExtInEmpAtiva = new bool[] {false} ;
         A2333ExtInEmpRuc = "";
         AV16stringDescriptografada = "";
         P01JE9_A258RecRUC = new string[] {""} ;
         P01JE9_A2316RecWsvURL = new string[] {""} ;
         P01JE9_n2316RecWsvURL = new bool[] {false} ;
         P01JE9_A257RecCodigo = new long[1] ;
         AV39Pgmname = "";
         // Buffer groups are listed in cursor order 0 to 7 (P01JE2 to P01JE9), matching the
         // indexes passed to pr_default.execute, getStatus and close; reordering them would fill
         // the wrong fields.
         pr_default = new DataStoreProvider(context, new pint008__default(),
            new Object[][] {
                new Object[] {
               P01JE2_A2505ParUseBMSCoreValidations, P01JE2_A224ParCodigo
               }
               , new Object[] {
               P01JE3_A1EmpCodigo, P01JE3_A1285EmpSucStatus, P01JE3_A156EmpRuc, P01JE3_A508EmpChaveParceiro, P01JE3_A169ProCodigo
               }
               , new Object[] {
               P01JE4_A1575SocClaveSocio, P01JE4_A2503SocProdutosBmsCore, P01JE4_n2503SocProdutosBmsCore, P01JE4_A1574SocSequencial
               }
               , new Object[] {
               P01JE5_A258RecRUC, P01JE5_A2316RecWsvURL, P01JE5_n2316RecWsvURL, P01JE5_A257RecCodigo
               }
               , new Object[] {
               P01JE6_A2332ExtInSocio, P01JE6_A2331ExtInTipo, P01JE6_A2335ExtInHash, P01JE6_n2335ExtInHash
               }
               , new Object[] {
               P01JE7_A1765ParSincNubeFchHoraUlt, P01JE7_n1765ParSincNubeFchHoraUlt, P01JE7_A224ParCodigo
               }
               , new Object[] {
               P01JE8_A2333ExtInEmpRuc, P01JE8_A2332ExtInSocio, P01JE8_A2331ExtInTipo, P01JE8_A2336ExtInEmpAtiva
               }
               , new Object[] {
               P01JE9_A258RecRUC, P01JE9_A2316RecWsvURL, P01JE9_n2316RecWsvURL, P01JE9_A257RecCodigo
               }
            }
         );
         // Program name that S111 writes into each log entry.
         AV39Pgmname = "PINT008";
         /* GeneXus formulas. */
         AV39Pgmname = "PINT008";
      }

      private short A1285EmpSucStatus ;
      private short AV30LogErrCodigo ;
      private short A2331ExtInTipo ;
      private long A224ParCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A1574SocSequencial ;
      private long A257RecCodigo ;
      private string AV10EmpRuc ;
      private string AV23EnvioEmpRuc ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private string A258RecRUC ;
      private string GXt_char2 ;
      private string A2333ExtInEmpRuc ;
      private string AV39Pgmname ;
      private DateTime A1765ParSincNubeFchHoraUlt ;
      private DateTime AV15ParSincNubeFchHoraUlt ;
      /// <summary>
      /// Result returned to callers; it is false unless a branch sets it true or interfacebd writes
      /// true into it and no later check resets it.
      /// </summary>
      private bool AV8isAtiva ;
      /// <summary>
      /// n-prefixed flags are the null indicators filled alongside nullable columns.
      /// </summary>
      private bool n2503SocProdutosBmsCore ;
      private bool AV27isAllowed ;
      private bool returnInSub ;
      private bool n2316RecWsvURL ;
      private bool n2335ExtInHash ;
      private bool n1765ParSincNubeFchHoraUlt ;
      private bool AV19ExtInEmpAtiva ;
      private bool A2336ExtInEmpAtiva ;
      private bool AV22isDadosIntegros ;
      private bool AV20isSocioAtiva ;
      private string A2503SocProdutosBmsCore ;
      private string AV25SocProdutosBmsCore ;
      private string AV26BMSCoreItemProdutoIdExterno ;
      private string A2505ParUseBMSCoreValidations ;
      private string OV28ParUseBMSCoreValidations ;
      /// <summary>
      /// Holds the validation flag; only the exact value "S" turns the permission checks on.
      /// </summary>
      private string AV28ParUseBMSCoreValidations ;
      private string A508EmpChaveParceiro ;
      private string AV24EmpChaveParceiro ;
      private string A1575SocClaveSocio ;
      private string AV29LogErrDescricao ;
      private string AV9Exception ;
      private string A2316RecWsvURL ;
      private string AV11RecWsvURL ;
      private string A2332ExtInSocio ;
      private string A2335ExtInHash ;
      private string AV14ExtInHash ;
      private string AV16stringDescriptografada ;
      /// <summary>
      /// Target for the out argument in executeUdp; after the call it equals AV8isAtiva.
      /// </summary>
      private bool aP3_isAtiva ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider created in initialize and shared by every lookup in ExecutePrivate.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P01JE2_A2505ParUseBMSCoreValidations ;
      private long[] P01JE2_A224ParCodigo ;
      private long[] P01JE3_A1EmpCodigo ;
      private short[] P01JE3_A1285EmpSucStatus ;
      private string[] P01JE3_A156EmpRuc ;
      private string[] P01JE3_A508EmpChaveParceiro ;
      private long[] P01JE3_A169ProCodigo ;
      private string[] P01JE4_A1575SocClaveSocio ;
      private string[] P01JE4_A2503SocProdutosBmsCore ;
      private bool[] P01JE4_n2503SocProdutosBmsCore ;
      private long[] P01JE4_A1574SocSequencial ;
      private string[] P01JE5_A258RecRUC ;
      private string[] P01JE5_A2316RecWsvURL ;
      private bool[] P01JE5_n2316RecWsvURL ;
      private long[] P01JE5_A257RecCodigo ;
      private string[] P01JE6_A2332ExtInSocio ;
      private short[] P01JE6_A2331ExtInTipo ;
      private string[] P01JE6_A2335ExtInHash ;
      private bool[] P01JE6_n2335ExtInHash ;
      private DateTime[] P01JE7_A1765ParSincNubeFchHoraUlt ;
      private bool[] P01JE7_n1765ParSincNubeFchHoraUlt ;
      private long[] P01JE7_A224ParCodigo ;
      private string[] P01JE8_A2333ExtInEmpRuc ;
      private string[] P01JE8_A2332ExtInSocio ;
      private short[] P01JE8_A2331ExtInTipo ;
      private bool[] P01JE8_A2336ExtInEmpAtiva ;
      private string[] P01JE9_A258RecRUC ;
      private string[] P01JE9_A2316RecWsvURL ;
      private bool[] P01JE9_n2316RecWsvURL ;
      private long[] P01JE9_A257RecCodigo ;
   }
}
