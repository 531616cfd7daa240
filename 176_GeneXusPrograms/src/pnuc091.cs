/*
 * Writes a company's outgoing-mail settings into the existing TNUC007RUT row whose EmpRuc matches
 * the given RUC, and returns an error text when no such row exists. Callers enter through execute,
 * executeUdp or executeSubmit, and each copies its arguments into fields. execute then runs
 * initialize, which builds the cursor provider and its one-row buffers, and then ExecutePrivate.
 * ExecutePrivate works out the IsGoogle flag, reads the row under an update lock, overwrites every
 * mail column from the fields with the password encrypted under a key from pnuc005, and calls
 * cleanup to commit and close. The nested pnuc091__default class supplies the SQL text, the
 * parameter definitions and the mapping of result columns into the buffers that ExecutePrivate
 * reads.
 */
using System;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// All state lives in fields: AV fields hold the call's inputs, A fields hold the current row's
	/// column values, n fields hold their null indicators, and P00B72_/P00B75_ arrays are
	/// one-element fetch buffers for the two select cursors.
	/// </summary>
	public class pnuc091 : GXProcedure
	{
      /// <summary>
      /// Standalone constructor. It creates its own context, loads the data stores and sets IsMain,
      /// so cleanup also closes the connections this instance opened.
      /// </summary>
      public pnuc091( ) : base()
      {
         context = new Application.GxContext() ;
         // LoadDataStores must run before the GetDataStore lookups below so that the named stores
         // can be found in this new context.
         DataStoreUtil.LoadDataStores(context);

         dsDashboards = context.GetDataStore("Dashboards");

         dsLogs = context.GetDataStore("Logs");

         dsDefault = context.GetDataStore("Default");

         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program. It shares the caller's context, so IsMain is
      /// false and cleanup leaves that context's connections open.
      /// </summary>
      public pnuc091( IGxContext context )
      {
         this.context = context;
         dsDashboards = context.GetDataStore("Dashboards");

         dsLogs = context.GetDataStore("Logs");

         dsDefault = context.GetDataStore("Default");

         IsMain = false ;
      }

      /// <summary>
      /// The arguments are copied into fields before initialize runs. initialize resets only the
      /// error text, the A fields and the buffers, so the inputs survive it. initialize must come
      /// before ExecutePrivate because it creates pr_default. aP13_ErrorDsc comes back empty when a
      /// row was updated and holds trimmed text from pcfe025 when no row matched the RUC.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           string aP1_EmpRuc ,
                           string aP2_EmpEmailHost ,
                           string aP3_EmpEmailUser ,
                           string aP4_EmpEmailSenha ,
                           string aP5_EmpEmailRemetente ,
                           string aP6_EmpEmailNombreRemetente ,
                           int aP7_EmpEmailPort ,
                           string aP8_EmpEmailSSL ,
                           long aP9_EmpEmailTimeout ,
                           short aP10_EmpEmailArchivos ,
                           bool aP11_isOAuth ,
                           string aP12_EmpEmailAutenticaServer ,
                           out string aP13_ErrorDsc )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV20EmpRuc = aP1_EmpRuc;
         this.AV11EmpEmailHost = aP2_EmpEmailHost;
         this.AV12EmpEmailUser = aP3_EmpEmailUser;
         this.AV13EmpEmailSenha = aP4_EmpEmailSenha;
         this.AV14EmpEmailRemetente = aP5_EmpEmailRemetente;
         this.AV27EmpEmailNombreRemetente = aP6_EmpEmailNombreRemetente;
         this.AV15EmpEmailPort = aP7_EmpEmailPort;
         this.AV17EmpEmailSSL = aP8_EmpEmailSSL;
         this.AV23EmpEmailTimeout = aP9_EmpEmailTimeout;
         this.AV22EmpEmailArchivos = aP10_EmpEmailArchivos;
         this.AV25isOAuth = aP11_isOAuth;
         this.AV28EmpEmailAutenticaServer = aP12_EmpEmailAutenticaServer;
         this.AV19ErrorDsc = "" ;
         // initialize also clears AV19ErrorDsc, so the text starts empty even if a previous call
         // on this instance left a value.
         initialize();
         ExecutePrivate();
         // The error text is read only after ExecutePrivate, which includes cleanup, has finished.
         aP13_ErrorDsc=this.AV19ErrorDsc;
      }

      /// <summary>
      /// Function-style wrapper. It passes the field aP13_ErrorDsc as the out target and returns
      /// AV19ErrorDsc, which holds the same text.
      /// </summary>
      public string executeUdp( string aP0_Gx_mode ,
                                string aP1_EmpRuc ,
                                string aP2_EmpEmailHost ,
                                string aP3_EmpEmailUser ,
                                string aP4_EmpEmailSenha ,
                                string aP5_EmpEmailRemetente ,
                                string aP6_EmpEmailNombreRemetente ,
                                int aP7_EmpEmailPort ,
                                string aP8_EmpEmailSSL ,
                                long aP9_EmpEmailTimeout ,
                                short aP10_EmpEmailArchivos ,
                                bool aP11_isOAuth ,
                                string aP12_EmpEmailAutenticaServer )
      {
         execute(aP0_Gx_mode, aP1_EmpRuc, aP2_EmpEmailHost, aP3_EmpEmailUser, aP4_EmpEmailSenha, aP5_EmpEmailRemetente, aP6_EmpEmailNombreRemetente, aP7_EmpEmailPort, aP8_EmpEmailSSL, aP9_EmpEmailTimeout, aP10_EmpEmailArchivos, aP11_isOAuth, aP12_EmpEmailAutenticaServer, out aP13_ErrorDsc);
         // Returns the field rather than the out parameter; both hold the value set at the end of
         // execute.
         return AV19ErrorDsc ;
      }

      /// <summary>
      /// Copies the arguments the same way as execute, but hands control to the inherited
      /// SubmitImpl instead of calling initialize and ExecutePrivate directly. The out value is
      /// read from AV19ErrorDsc as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_Gx_mode ,
                                 string aP1_EmpRuc ,
                                 string aP2_EmpEmailHost ,
                                 string aP3_EmpEmailUser ,
                                 string aP4_EmpEmailSenha ,
                                 string aP5_EmpEmailRemetente ,
                                 string aP6_EmpEmailNombreRemetente ,
                                 int aP7_EmpEmailPort ,
                                 string aP8_EmpEmailSSL ,
                                 long aP9_EmpEmailTimeout ,
                                 short aP10_EmpEmailArchivos ,
                                 bool aP11_isOAuth ,
                                 string aP12_EmpEmailAutenticaServer ,
                                 out string aP13_ErrorDsc )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV20EmpRuc = aP1_EmpRuc;
         this.AV11EmpEmailHost = aP2_EmpEmailHost;
         this.AV12EmpEmailUser = aP3_EmpEmailUser;
         this.AV13EmpEmailSenha = aP4_EmpEmailSenha;
         this.AV14EmpEmailRemetente = aP5_EmpEmailRemetente;
         this.AV27EmpEmailNombreRemetente = aP6_EmpEmailNombreRemetente;
         this.AV15EmpEmailPort = aP7_EmpEmailPort;
         this.AV17EmpEmailSSL = aP8_EmpEmailSSL;
         this.AV23EmpEmailTimeout = aP9_EmpEmailTimeout;
         this.AV22EmpEmailArchivos = aP10_EmpEmailArchivos;
         this.AV25isOAuth = aP11_isOAuth;
         this.AV28EmpEmailAutenticaServer = aP12_EmpEmailAutenticaServer;
         this.AV19ErrorDsc = "" ;
         SubmitImpl();
         aP13_ErrorDsc=this.AV19ErrorDsc;
      }

      /// <summary>
      /// Branches on Gx_mode. Both branches run the same read-then-update pattern on the row for
      /// AV20EmpRuc. "INS" uses cursors 0 and 1 and also sets EmpEmailEstado to "A"; any other mode
      /// uses cursors 3 and 4 and leaves EmpEmailEstado as it is. Neither branch inserts a row; a
      /// missing row only produces the error text.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // OAuth always counts as Google; otherwise pnuc558 decides from the host. For example,
         // isOAuth true gives true without calling pnuc558, and isOAuth false gives whatever
         // pnuc558 writes back for AV11EmpEmailHost.
         AV26isGoogle = false;
         if ( AV25isOAuth )
         {
            AV26isGoogle = true;
         }
         else
         {
            // GXt_boolean1 is passed as an out argument, so the value preset here is not seen by
            // pnuc558; only the value written back reaches AV26isGoogle.
            GXt_boolean1 = AV26isGoogle;
            new pnuc558(context ).execute(  AV11EmpEmailHost, out  GXt_boolean1) ;
            AV26isGoogle = GXt_boolean1;
         }
         // Only a mode that StrCmp reports equal to "INS" takes this branch; every other value,
         // including an empty mode, takes the else branch.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // Row-found flag. It stays 0 unless the loop body runs, and that is how the
            // missing-row case is detected once the cursor is closed.
            AV30GXLvl26 = 0;
            /* Using cursor P00B72 */
            pr_default.execute(0, new Object[] {AV20EmpRuc});
            // Loops while the cursor status is not 101, the value that ends the fetch. The
            // unconditional break at the end of the body means at most the first matching row is
            // processed.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Takes the fetched row out of the one-element buffers that getResults filled for
               // cursor 0. Every value except EmpRuc is overwritten below; EmpRuc feeds the WHERE
               // clause of the update.
               A156EmpRuc = P00B72_A156EmpRuc[0];
               A163EmpEmailHost = P00B72_A163EmpEmailHost[0];
               n163EmpEmailHost = P00B72_n163EmpEmailHost[0];
               A161EmpEmailUser = P00B72_A161EmpEmailUser[0];
               n161EmpEmailUser = P00B72_n161EmpEmailUser[0];
               A162EmpEmailSenha = P00B72_A162EmpEmailSenha[0];
               n162EmpEmailSenha = P00B72_n162EmpEmailSenha[0];
               A167EmpEmailRemetente = P00B72_A167EmpEmailRemetente[0];
               n167EmpEmailRemetente = P00B72_n167EmpEmailRemetente[0];
               A166EmpEmailPort = P00B72_A166EmpEmailPort[0];
               n166EmpEmailPort = P00B72_n166EmpEmailPort[0];
               A164EmpEmailSSL = P00B72_A164EmpEmailSSL[0];
               n164EmpEmailSSL = P00B72_n164EmpEmailSSL[0];
               A981EmpEmailTimeout = P00B72_A981EmpEmailTimeout[0];
               A979EmpEmailArchivos = P00B72_A979EmpEmailArchivos[0];
               n979EmpEmailArchivos = P00B72_n979EmpEmailArchivos[0];
               A1942EmpEmailIsGoogle = P00B72_A1942EmpEmailIsGoogle[0];
               A2103EmpEmailNombreRemetente = P00B72_A2103EmpEmailNombreRemetente[0];
               n2103EmpEmailNombreRemetente = P00B72_n2103EmpEmailNombreRemetente[0];
               A2327EmpEmailAutenticaServer = P00B72_A2327EmpEmailAutenticaServer[0];
               n2327EmpEmailAutenticaServer = P00B72_n2327EmpEmailAutenticaServer[0];
               A1941EmpEmailEstado = P00B72_A1941EmpEmailEstado[0];
               // Set before any change is made, so a found row is reported as found even though
               // its values are replaced.
               AV30GXLvl26 = 1;
               // Every mail column is replaced from the inputs and its null flag is cleared. The
               // update therefore writes each value rather than NULL, even when an input is an
               // empty string.
               A163EmpEmailHost = AV11EmpEmailHost;
               n163EmpEmailHost = false;
               A161EmpEmailUser = AV12EmpEmailUser;
               n161EmpEmailUser = false;
               // pnuc005 supplies the key through an out argument, so the stored password placed
               // in GXt_char2 here is discarded. The new password from AV13EmpEmailSenha is
               // encrypted with Encrypt64 under that key before it is stored.
               GXt_char2 = A162EmpEmailSenha;
               new pnuc005(context ).execute(  out  GXt_char2) ;
               A162EmpEmailSenha = Encrypt64( AV13EmpEmailSenha, GXt_char2);
               n162EmpEmailSenha = false;
               A167EmpEmailRemetente = AV14EmpEmailRemetente;
               n167EmpEmailRemetente = false;
               A166EmpEmailPort = AV15EmpEmailPort;
               n166EmpEmailPort = false;
               A164EmpEmailSSL = AV17EmpEmailSSL;
               n164EmpEmailSSL = false;
               A981EmpEmailTimeout = AV23EmpEmailTimeout;
               A979EmpEmailArchivos = AV22EmpEmailArchivos;
               n979EmpEmailArchivos = false;
               A1942EmpEmailIsGoogle = AV26isGoogle;
               A2103EmpEmailNombreRemetente = AV27EmpEmailNombreRemetente;
               n2103EmpEmailNombreRemetente = false;
               A2327EmpEmailAutenticaServer = AV28EmpEmailAutenticaServer;
               n2327EmpEmailAutenticaServer = false;
               // Only the INS branch sets the state column, to "A"; the parameters for cursor 4 in
               // the other branch have no slot for it.
               A1941EmpEmailEstado = "A";
               /* Using cursor P00B73 */
               pr_default.execute(1, new Object[] {n163EmpEmailHost, A163EmpEmailHost, n161EmpEmailUser, A161EmpEmailUser, n162EmpEmailSenha, A162EmpEmailSenha, n167EmpEmailRemetente, A167EmpEmailRemetente, n166EmpEmailPort, A166EmpEmailPort, n164EmpEmailSSL, A164EmpEmailSSL, A981EmpEmailTimeout, n979EmpEmailArchivos, A979EmpEmailArchivos, A1942EmpEmailIsGoogle, n2103EmpEmailNombreRemetente, A2103EmpEmailNombreRemetente, n2327EmpEmailAutenticaServer, A2327EmpEmailAutenticaServer, A1941EmpEmailEstado, A156EmpRuc});
               // The update just executed takes its values in the ParDef order of prmP00B73. A
               // null flag comes before each nullable value, while EmpEmailTimeout,
               // EmpEmailIsGoogle, EmpEmailEstado and the EmpRuc key are passed alone. For
               // example, n166EmpEmailPort and then A166EmpEmailPort fill the nullable Int32 port
               // slot.
               pr_default.close(1);
               // Marks TNUC007RUT as updated for the SmartCacheProvider after the row is changed.
               pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the select cursor; the UPDLOCK taken by its SELECT lasts until the
            // transaction is committed in cleanup.
            pr_default.close(0);
            // No row exists for the RUC. The error text comes from pcfe025 called with 901 and 0,
            // and is trimmed before being stored. When a row was updated, AV19ErrorDsc stays
            // empty.
            if ( AV30GXLvl26 == 0 )
            {
               GXt_char2 = AV19ErrorDsc;
               // The text comes back through the out argument, so the GXt_char2 preset on the
               // previous line is not passed in.
               new pcfe025(context ).execute(  901,  0, out  GXt_char2) ;
               AV19ErrorDsc = StringUtil.Trim( GXt_char2);
            }
         }
         else
         {
            // Same pattern with cursors 3 and 4. This SELECT has no EmpEmailEstado column and
            // lists EmpEmailIsGoogle last, which is why getResults case 3 maps that boolean into
            // buf[20].
            AV31GXLvl52 = 0;
            /* Using cursor P00B75 */
            pr_default.execute(3, new Object[] {AV20EmpRuc});
            while ( (pr_default.getStatus(3) != 101) )
            {
               // Buffers filled by getResults case 3; the boolean comes from
               // P00B75_A1942EmpEmailIsGoogle, which is last in this buffer set.
               A156EmpRuc = P00B75_A156EmpRuc[0];
               A163EmpEmailHost = P00B75_A163EmpEmailHost[0];
               n163EmpEmailHost = P00B75_n163EmpEmailHost[0];
               A161EmpEmailUser = P00B75_A161EmpEmailUser[0];
               n161EmpEmailUser = P00B75_n161EmpEmailUser[0];
               A162EmpEmailSenha = P00B75_A162EmpEmailSenha[0];
               n162EmpEmailSenha = P00B75_n162EmpEmailSenha[0];
               A167EmpEmailRemetente = P00B75_A167EmpEmailRemetente[0];
               n167EmpEmailRemetente = P00B75_n167EmpEmailRemetente[0];
               A166EmpEmailPort = P00B75_A166EmpEmailPort[0];
               n166EmpEmailPort = P00B75_n166EmpEmailPort[0];
               A164EmpEmailSSL = P00B75_A164EmpEmailSSL[0];
               n164EmpEmailSSL = P00B75_n164EmpEmailSSL[0];
               A981EmpEmailTimeout = P00B75_A981EmpEmailTimeout[0];
               A979EmpEmailArchivos = P00B75_A979EmpEmailArchivos[0];
               n979EmpEmailArchivos = P00B75_n979EmpEmailArchivos[0];
               A2103EmpEmailNombreRemetente = P00B75_A2103EmpEmailNombreRemetente[0];
               n2103EmpEmailNombreRemetente = P00B75_n2103EmpEmailNombreRemetente[0];
               A2327EmpEmailAutenticaServer = P00B75_A2327EmpEmailAutenticaServer[0];
               n2327EmpEmailAutenticaServer = P00B75_n2327EmpEmailAutenticaServer[0];
               A1942EmpEmailIsGoogle = P00B75_A1942EmpEmailIsGoogle[0];
               // Row-found flag for this branch, checked after the cursor closes.
               AV31GXLvl52 = 1;
               A163EmpEmailHost = AV11EmpEmailHost;
               n163EmpEmailHost = false;
               A161EmpEmailUser = AV12EmpEmailUser;
               n161EmpEmailUser = false;
               // Same key lookup and Encrypt64 step as the INS branch, so both modes store the
               // password in the same form.
               GXt_char2 = A162EmpEmailSenha;
               new pnuc005(context ).execute(  out  GXt_char2) ;
               A162EmpEmailSenha = Encrypt64( AV13EmpEmailSenha, GXt_char2);
               n162EmpEmailSenha = false;
               A167EmpEmailRemetente = AV14EmpEmailRemetente;
               n167EmpEmailRemetente = false;
               A166EmpEmailPort = AV15EmpEmailPort;
               n166EmpEmailPort = false;
               A164EmpEmailSSL = AV17EmpEmailSSL;
               n164EmpEmailSSL = false;
               A981EmpEmailTimeout = AV23EmpEmailTimeout;
               A979EmpEmailArchivos = AV22EmpEmailArchivos;
               n979EmpEmailArchivos = false;
               A2103EmpEmailNombreRemetente = AV27EmpEmailNombreRemetente;
               n2103EmpEmailNombreRemetente = false;
               A2327EmpEmailAutenticaServer = AV28EmpEmailAutenticaServer;
               n2327EmpEmailAutenticaServer = false;
               // IsGoogle is set last because it comes just before the EmpRuc key in prmP00B76,
               // and the values array below follows that order.
               A1942EmpEmailIsGoogle = AV26isGoogle;
               /* Using cursor P00B76 */
               pr_default.execute(4, new Object[] {n163EmpEmailHost, A163EmpEmailHost, n161EmpEmailUser, A161EmpEmailUser, n162EmpEmailSenha, A162EmpEmailSenha, n167EmpEmailRemetente, A167EmpEmailRemetente, n166EmpEmailPort, A166EmpEmailPort, n164EmpEmailSSL, A164EmpEmailSSL, A981EmpEmailTimeout, n979EmpEmailArchivos, A979EmpEmailArchivos, n2103EmpEmailNombreRemetente, A2103EmpEmailNombreRemetente, n2327EmpEmailAutenticaServer, A2327EmpEmailAutenticaServer, A1942EmpEmailIsGoogle, A156EmpRuc});
               // The update uses prmP00B76, which has no EmpEmailEstado parameter, so the existing
               // state value in the row is kept.
               pr_default.close(4);
               // Marks the table as updated for the cache provider, the same as in the INS branch.
               pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            // Missing-row handling is identical to the INS branch: pcfe025 with 901 and 0,
            // trimmed.
            if ( AV31GXLvl52 == 0 )
            {
               GXt_char2 = AV19ErrorDsc;
               new pcfe025(context ).execute(  901,  0, out  GXt_char2) ;
               AV19ErrorDsc = StringUtil.Trim( GXt_char2);
            }
         }
         // cleanup runs after either branch, including the missing-row case, so the work is
         // committed and the cursors are closed either way.
         cleanup();
      }

      /// <summary>
      /// Commits the pr_default work under the name pnuc091 and closes the cursors. Connections are
      /// closed only when this instance created its own context (IsMain is true). ExitApp runs last
      /// in every case.
      /// </summary>
      public override void cleanup( )
      {
         // The commit releases the update lock taken by the select cursor.
         context.CommitDataStores("pnuc091",pr_default);
         CloseCursors();
         // A context passed in by a caller stays open so the caller can keep using it.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates one-element buffers for each column of cursors 0 and 3 and registers them with a
      /// new DataStoreProvider. The outer array is indexed like the cursors from getCursors, with
      /// empty sets for the update cursors. The order inside each set must match the buf indexes
      /// used in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV19ErrorDsc = "";
         P00B72_A156EmpRuc = new string[] {""} ;
         P00B72_A163EmpEmailHost = new string[] {""} ;
         P00B72_n163EmpEmailHost = new bool[] {false} ;
         P00B72_A161EmpEmailUser = new string[] {""} ;
         P00B72_n161EmpEmailUser = new bool[] {false} ;
         P00B72_A162EmpEmailSenha = new string[] {""} ;
         P00B72_n162EmpEmailSenha = new bool[] {false} ;
         P00B72_A167EmpEmailRemetente = new string[] {""} ;
         P00B72_n167EmpEmailRemetente = new bool[] {false} ;
         // Numeric buffers start at 0 from new int[1], long[1] and short[1]; string buffers start
         // as empty strings and flags as false.
         P00B72_A166EmpEmailPort = new int[1] ;
         P00B72_n166EmpEmailPort = new bool[] {false} ;
         P00B72_A164EmpEmailSSL = new string[] {""} ;
         P00B72_n164EmpEmailSSL = new bool[] {false} ;
         P00B72_A981EmpEmailTimeout = new long[1] ;
         P00B72_A979EmpEmailArchivos = new short[1] ;
         P00B72_n979EmpEmailArchivos = new bool[] {false} ;
         P00B72_A1942EmpEmailIsGoogle = new bool[] {false} ;
         P00B72_A2103EmpEmailNombreRemetente = new string[] {""} ;
         P00B72_n2103EmpEmailNombreRemetente = new bool[] {false} ;
         P00B72_A2327EmpEmailAutenticaServer = new string[] {""} ;
         P00B72_n2327EmpEmailAutenticaServer = new bool[] {false} ;
         P00B72_A1941EmpEmailEstado = new string[] {""} ;
         A156EmpRuc = "";
         A163EmpEmailHost = "";
         A161EmpEmailUser = "";
         A162EmpEmailSenha = "";
         A167EmpEmailRemetente = "";
         A164EmpEmailSSL = "";
         A2103EmpEmailNombreRemetente = "";
         A2327EmpEmailAutenticaServer = "";
         A1941EmpEmailEstado = "";
         P00B75_A156EmpRuc = new string[] {""} ;
         P00B75_A163EmpEmailHost = new string[] {""} ;
         P00B75_n163EmpEmailHost = new bool[] {false} ;
         P00B75_A161EmpEmailUser = new string[] {""} ;
         P00B75_n161EmpEmailUser = new bool[] {false} ;
         P00B75_A162EmpEmailSenha = new string[] {""} ;
         P00B75_n162EmpEmailSenha = new bool[] {false} ;
         P00B75_A167EmpEmailRemetente = new string[] {""} ;
         P00B75_n167EmpEmailRemetente = new bool[] {false} ;
         P00B75_A166EmpEmailPort = new int[1] ;
         P00B75_n166EmpEmailPort = new bool[] {false} ;
         P00B75_A164EmpEmailSSL = new string[] {""} ;
         P00B75_n164EmpEmailSSL = new bool[] {false} ;
         P00B75_A981EmpEmailTimeout = new long[1] ;
         P00B75_A979EmpEmailArchivos = new short[1] ;
         P00B75_n979EmpEmailArchivos = new bool[] {false} ;
         P00B75_A2103EmpEmailNombreRemetente = new string[] {""} ;
         P00B75_n2103EmpEmailNombreRemetente = new bool[] {false} ;
         P00B75_A2327EmpEmailAutenticaServer = new string[] {""} ;
         P00B75_n2327EmpEmailAutenticaServer = new bool[] {false} ;
         P00B75_A1942EmpEmailIsGoogle = new bool[] {false} ;
         GXt_char2 = "";
         // Position in each inner array becomes the buf index in getResults. For example,
         // P00B72_A166EmpEmailPort is buf[9] for cursor 0, and P00B75_A1942EmpEmailIsGoogle is
         // buf[20] for cursor 3.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc091__default(),
            new Object[][] {
                new Object[] {
               P00B72_A156EmpRuc, P00B72_A163EmpEmailHost, P00B72_n163EmpEmailHost, P00B72_A161EmpEmailUser, P00B72_n161EmpEmailUser, P00B72_A162EmpEmailSenha, P00B72_n162EmpEmailSenha, P00B72_A167EmpEmailRemetente, P00B72_n167EmpEmailRemetente, P00B72_A166EmpEmailPort,
               P00B72_n166EmpEmailPort, P00B72_A164EmpEmailSSL, P00B72_n164EmpEmailSSL, P00B72_A981EmpEmailTimeout, P00B72_A979EmpEmailArchivos, P00B72_n979EmpEmailArchivos, P00B72_A1942EmpEmailIsGoogle, P00B72_A2103EmpEmailNombreRemetente, P00B72_n2103EmpEmailNombreRemetente, P00B72_A2327EmpEmailAutenticaServer,
               P00B72_n2327EmpEmailAutenticaServer, P00B72_A1941EmpEmailEstado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00B75_A156EmpRuc, P00B75_A163EmpEmailHost, P00B75_n163EmpEmailHost, P00B75_A161EmpEmailUser, P00B75_n161EmpEmailUser, P00B75_A162EmpEmailSenha, P00B75_n162EmpEmailSenha, P00B75_A167EmpEmailRemetente, P00B75_n167EmpEmailRemetente, P00B75_A166EmpEmailPort,
               P00B75_n166EmpEmailPort, P00B75_A164EmpEmailSSL, P00B75_n164EmpEmailSSL, P00B75_A981EmpEmailTimeout, P00B75_A979EmpEmailArchivos, P00B75_n979EmpEmailArchivos, P00B75_A2103EmpEmailNombreRemetente, P00B75_n2103EmpEmailNombreRemetente, P00B75_A2327EmpEmailAutenticaServer, P00B75_n2327EmpEmailAutenticaServer,
               P00B75_A1942EmpEmailIsGoogle
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// AV fields are input copies set by the entry points. A fields hold the current row, and the
      /// matching n fields are its null indicators, where true means the column was or will be
      /// written as NULL.
      /// </summary>
      private short AV22EmpEmailArchivos ;
      /// <summary>
      /// Row-found flags for the INS branch and the other branch: 0 before the loop and 1 once a
      /// row has been read.
      /// </summary>
      private short AV30GXLvl26 ;
      private short A979EmpEmailArchivos ;
      private short AV31GXLvl52 ;
      private int AV15EmpEmailPort ;
      private int A166EmpEmailPort ;
      private long AV23EmpEmailTimeout ;
      private long A981EmpEmailTimeout ;
      private string Gx_mode ;
      private string AV20EmpRuc ;
      private string A156EmpRuc ;
      /// <summary>
      /// Out-argument temporary. It carries first the encryption key from pnuc005 and, on a missing
      /// row, the error text from pcfe025.
      /// </summary>
      private string GXt_char2 ;
      private bool AV25isOAuth ;
      private bool AV26isGoogle ;
      /// <summary>
      /// Out-argument temporary that receives the pnuc558 result before it is copied into
      /// AV26isGoogle.
      /// </summary>
      private bool GXt_boolean1 ;
      private bool n163EmpEmailHost ;
      private bool n161EmpEmailUser ;
      private bool n162EmpEmailSenha ;
      private bool n167EmpEmailRemetente ;
      private bool n166EmpEmailPort ;
      private bool n164EmpEmailSSL ;
      private bool n979EmpEmailArchivos ;
      private bool A1942EmpEmailIsGoogle ;
      private bool n2103EmpEmailNombreRemetente ;
      private bool n2327EmpEmailAutenticaServer ;
      private string AV11EmpEmailHost ;
      private string AV12EmpEmailUser ;
      private string AV13EmpEmailSenha ;
      private string AV14EmpEmailRemetente ;
      private string AV27EmpEmailNombreRemetente ;
      private string AV17EmpEmailSSL ;
      private string AV28EmpEmailAutenticaServer ;
      private string AV19ErrorDsc ;
      private string A163EmpEmailHost ;
      private string A161EmpEmailUser ;
      private string A162EmpEmailSenha ;
      private string A167EmpEmailRemetente ;
      private string A164EmpEmailSSL ;
      private string A2103EmpEmailNombreRemetente ;
      private string A2327EmpEmailAutenticaServer ;
      private string A1941EmpEmailEstado ;
      /// <summary>
      /// Data stores looked up by name in both constructors.
      /// </summary>
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider created in initialize. It is unset until then, so ExecutePrivate depends
      /// on initialize having run first.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row fetch buffers for cursor 0 (P00B72); getResults writes element [0] of each one.
      /// </summary>
      private string[] P00B72_A156EmpRuc ;
      private string[] P00B72_A163EmpEmailHost ;
      private bool[] P00B72_n163EmpEmailHost ;
      private string[] P00B72_A161EmpEmailUser ;
      private bool[] P00B72_n161EmpEmailUser ;
      private string[] P00B72_A162EmpEmailSenha ;
      private bool[] P00B72_n162EmpEmailSenha ;
      private string[] P00B72_A167EmpEmailRemetente ;
      private bool[] P00B72_n167EmpEmailRemetente ;
      private int[] P00B72_A166EmpEmailPort ;
      private bool[] P00B72_n166EmpEmailPort ;
      private string[] P00B72_A164EmpEmailSSL ;
      private bool[] P00B72_n164EmpEmailSSL ;
      private long[] P00B72_A981EmpEmailTimeout ;
      private short[] P00B72_A979EmpEmailArchivos ;
      private bool[] P00B72_n979EmpEmailArchivos ;
      private bool[] P00B72_A1942EmpEmailIsGoogle ;
      private string[] P00B72_A2103EmpEmailNombreRemetente ;
      private bool[] P00B72_n2103EmpEmailNombreRemetente ;
      private string[] P00B72_A2327EmpEmailAutenticaServer ;
      private bool[] P00B72_n2327EmpEmailAutenticaServer ;
      private string[] P00B72_A1941EmpEmailEstado ;
      /// <summary>
      /// Single-row fetch buffers for cursor 3 (P00B75), in the column order of that SELECT.
      /// </summary>
      private string[] P00B75_A156EmpRuc ;
      private string[] P00B75_A163EmpEmailHost ;
      private bool[] P00B75_n163EmpEmailHost ;
      private string[] P00B75_A161EmpEmailUser ;
      private bool[] P00B75_n161EmpEmailUser ;
      private string[] P00B75_A162EmpEmailSenha ;
      private bool[] P00B75_n162EmpEmailSenha ;
      private string[] P00B75_A167EmpEmailRemetente ;
      private bool[] P00B75_n167EmpEmailRemetente ;
      private int[] P00B75_A166EmpEmailPort ;
      private bool[] P00B75_n166EmpEmailPort ;
      private string[] P00B75_A164EmpEmailSSL ;
      private bool[] P00B75_n164EmpEmailSSL ;
      private long[] P00B75_A981EmpEmailTimeout ;
      private short[] P00B75_A979EmpEmailArchivos ;
      private bool[] P00B75_n979EmpEmailArchivos ;
      private string[] P00B75_A2103EmpEmailNombreRemetente ;
      private bool[] P00B75_n2103EmpEmailNombreRemetente ;
      private string[] P00B75_A2327EmpEmailAutenticaServer ;
      private bool[] P00B75_n2327EmpEmailAutenticaServer ;
      private bool[] P00B75_A1942EmpEmailIsGoogle ;
      /// <summary>
      /// Out target used by executeUdp when it calls execute.
      /// </summary>
      private string aP13_ErrorDsc ;
   }

   /// <summary>
   /// Cursor helper for pnuc091. It defines the SQL, the parameter types and the mapping of result
   /// columns that pr_default uses.
   /// </summary>
   public class pnuc091__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns six cursors in def order, so the index passed to pr_default.execute selects the
      /// matching CursorDef. Indexes 0 and 3 are select cursors and the rest are update cursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         };
      }

      /// <summary>
      /// Static, so it is built once and shared by every helper instance; the null check in
      /// cursorDefinitions makes later calls reuse it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The RUC key is bound as NChar with length 15 in every statement here.
            Object[] prmP00B72;
            prmP00B72 = new Object[] {
            new ParDef("AV20EmpRuc",GXType.NChar,15,0)
            };
            // Parameters for the INS-mode update. The Nullable entries are the ones that take a
            // null flag before their value in the values array. Lengths bound the values, for
            // example 3 characters for EmpEmailSSL and 20 for EmpEmailAutenticaServer.
            Object[] prmP00B73;
            prmP00B73 = new Object[] {
            new ParDef("EmpEmailHost",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("EmpEmailUser",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("EmpEmailSenha",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("EmpEmailRemetente",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("EmpEmailPort",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("EmpEmailSSL",GXType.VarChar,3,0){Nullable=true} ,
            new ParDef("EmpEmailTimeout",GXType.Int64,10,0) ,
            new ParDef("EmpEmailArchivos",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("EmpEmailIsGoogle",GXType.Boolean,4,0) ,
            new ParDef("EmpEmailNombreRemetente",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("EmpEmailAutenticaServer",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("EmpEmailEstado",GXType.VarChar,1,0) ,
            new ParDef("EmpRuc",GXType.NChar,15,0)
            };
            // Same single RUC parameter as prmP00B72, used by the second select.
            Object[] prmP00B75;
            prmP00B75 = new Object[] {
            new ParDef("AV20EmpRuc",GXType.NChar,15,0)
            };
            // Like prmP00B73, but without EmpEmailEstado and with EmpEmailIsGoogle moved after
            // EmpEmailAutenticaServer, matching the values array built for cursor 4.
            Object[] prmP00B76;
            prmP00B76 = new Object[] {
            new ParDef("EmpEmailHost",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("EmpEmailUser",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("EmpEmailSenha",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("EmpEmailRemetente",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("EmpEmailPort",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("EmpEmailSSL",GXType.VarChar,3,0){Nullable=true} ,
            new ParDef("EmpEmailTimeout",GXType.Int64,10,0) ,
            new ParDef("EmpEmailArchivos",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("EmpEmailNombreRemetente",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("EmpEmailAutenticaServer",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("EmpEmailIsGoogle",GXType.Boolean,4,0) ,
            new ParDef("EmpRuc",GXType.NChar,15,0)
            };
            // Both selects use WITH (UPDLOCK), so the row that was read stays locked against other
            // updaters until the commit in cleanup. The SQL names parameters with @, so the SET
            // order can differ from the ParDef order. P00B74 repeats the SQL and parameters of
            // P00B73, and P00B77 repeats those of P00B76.
            def = new CursorDef[] {
                new CursorDef("P00B72", "SELECT [EmpRuc], [EmpEmailHost], [EmpEmailUser], [EmpEmailSenha], [EmpEmailRemetente], [EmpEmailPort], [EmpEmailSSL], [EmpEmailTimeout], [EmpEmailArchivos], [EmpEmailIsGoogle], [EmpEmailNombreRemetente], [EmpEmailAutenticaServer], [EmpEmailEstado] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV20EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmP00B72,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00B73", "UPDATE [TNUC007RUT] SET [EmpEmailHost]=@EmpEmailHost, [EmpEmailUser]=@EmpEmailUser, [EmpEmailSenha]=@EmpEmailSenha, [EmpEmailRemetente]=@EmpEmailRemetente, [EmpEmailPort]=@EmpEmailPort, [EmpEmailSSL]=@EmpEmailSSL, [EmpEmailTimeout]=@EmpEmailTimeout, [EmpEmailArchivos]=@EmpEmailArchivos, [EmpEmailNombreRemetente]=@EmpEmailNombreRemetente, [EmpEmailAutenticaServer]=@EmpEmailAutenticaServer, [EmpEmailIsGoogle]=@EmpEmailIsGoogle, [EmpEmailEstado]=@EmpEmailEstado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP00B73)
               ,new CursorDef("P00B74", "UPDATE [TNUC007RUT] SET [EmpEmailHost]=@EmpEmailHost, [EmpEmailUser]=@EmpEmailUser, [EmpEmailSenha]=@EmpEmailSenha, [EmpEmailRemetente]=@EmpEmailRemetente, [EmpEmailPort]=@EmpEmailPort, [EmpEmailSSL]=@EmpEmailSSL, [EmpEmailTimeout]=@EmpEmailTimeout, [EmpEmailArchivos]=@EmpEmailArchivos, [EmpEmailNombreRemetente]=@EmpEmailNombreRemetente, [EmpEmailAutenticaServer]=@EmpEmailAutenticaServer, [EmpEmailIsGoogle]=@EmpEmailIsGoogle, [EmpEmailEstado]=@EmpEmailEstado  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP00B73)
               ,new CursorDef("P00B75", "SELECT [EmpRuc], [EmpEmailHost], [EmpEmailUser], [EmpEmailSenha], [EmpEmailRemetente], [EmpEmailPort], [EmpEmailSSL], [EmpEmailTimeout], [EmpEmailArchivos], [EmpEmailNombreRemetente], [EmpEmailAutenticaServer], [EmpEmailIsGoogle] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV20EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmP00B75,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00B76", "UPDATE [TNUC007RUT] SET [EmpEmailHost]=@EmpEmailHost, [EmpEmailUser]=@EmpEmailUser, [EmpEmailSenha]=@EmpEmailSenha, [EmpEmailRemetente]=@EmpEmailRemetente, [EmpEmailPort]=@EmpEmailPort, [EmpEmailSSL]=@EmpEmailSSL, [EmpEmailTimeout]=@EmpEmailTimeout, [EmpEmailArchivos]=@EmpEmailArchivos, [EmpEmailNombreRemetente]=@EmpEmailNombreRemetente, [EmpEmailAutenticaServer]=@EmpEmailAutenticaServer, [EmpEmailIsGoogle]=@EmpEmailIsGoogle  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP00B76)
               ,new CursorDef("P00B77", "UPDATE [TNUC007RUT] SET [EmpEmailHost]=@EmpEmailHost, [EmpEmailUser]=@EmpEmailUser, [EmpEmailSenha]=@EmpEmailSenha, [EmpEmailRemetente]=@EmpEmailRemetente, [EmpEmailPort]=@EmpEmailPort, [EmpEmailSSL]=@EmpEmailSSL, [EmpEmailTimeout]=@EmpEmailTimeout, [EmpEmailArchivos]=@EmpEmailArchivos, [EmpEmailNombreRemetente]=@EmpEmailNombreRemetente, [EmpEmailAutenticaServer]=@EmpEmailAutenticaServer, [EmpEmailIsGoogle]=@EmpEmailIsGoogle  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP00B76)
            };
         }
      }

      /// <summary>
      /// Copies the current result row into the buffers registered in initialize, chosen by cursor
      /// index. Strings are read with their column length, for example 15 for EmpRuc. Each nullable
      /// column is followed by wasNull on the same column number, which fills the n flags.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 reads columns 1 to 13 in the P00B72 select order. EmpEmailTimeout,
               // EmpEmailIsGoogle and EmpEmailEstado get no null flag. Column 12,
               // EmpEmailAutenticaServer, is read with getVarchar and no length, and
               // EmpEmailEstado is read as one character.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 3);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((long[]) buf[13])[0] = rslt.getLong(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((bool[]) buf[16])[0] = rslt.getBool(10);
                  ((string[]) buf[17])[0] = rslt.getString(11, 100);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 1);
                  return;
               // Cursor 3 has 12 columns and no state column, with the boolean as column 12 going
               // into buf[20]. Its buffer indexes match cursor 0 up to buf[15] and differ after
               // that. A cursor index with no case here leaves buf untouched.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 3);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((long[]) buf[13])[0] = rslt.getLong(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 100);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((bool[]) buf[20])[0] = rslt.getBool(12);
                  return;
         }
      }

   }

}
