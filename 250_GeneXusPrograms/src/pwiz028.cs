/*
 * Writes a fixed set of email providers into table TNUC041, along with each provider's domain
 * names into TNUC042, and reports an error code and description to the caller. ExecutePrivate
 * loads one provider at a time into the AV working fields and its domain list into
 * AV10DomNomeCollection, then calls S111. S111 copies those fields into the A parameter fields and
 * runs insert cursor 0. It then runs insert cursor 1 once per domain. Cursor SQL lives in
 * pwiz028__default. cleanup commits and closes whatever was done, whether the run succeeded or
 * not.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Cursor = GeneXus.Data.NTier.ADO.Cursor;
using GeneXus.Utils;
namespace GeneXus.Programs {
#pragma warning disable 219
   /// <summary>
   /// Procedure with no inputs. Callers use execute or executeSubmit and read back ErrorCode, which
   /// is 0 on success or 101 when an exception was caught, together with ErrorDsc.
   /// </summary>
   public class pwiz028 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// AV fields hold the provider currently being prepared. ExecutePrivate overwrites them
      /// before each S111 call, and any field a block does not assign keeps the previous provider's
      /// value.
      /// </summary>
      string AV13ErrorDsc ;
      string AV18ProvNome ;
      string AV15ProvHostSMTP ;
      short AV20ProvPortaSMTP ;
      string AV23ProvSSLSMTp ;
      string AV14ProvHostPOP3 ;
      short AV19ProvPortaPOP3 ;
      string AV22ProvSSLPOP3 ;
      short AV17ProvMetodoAut ;
      bool AV24ProvIsMicrosoft ;
      bool AV16ProvIsGoogle ;
      string AV8AuxErrorDsc ;
      /// <summary>
      /// A fields mirror the AV values as the exact parameters bound to the insert cursors. S111
      /// fills them right before each insert.
      /// </summary>
      string A1845ProvNome ;
      string A1846ProvHostSMTP ;
      short A1847ProvPortaSMTP ;
      string A1848ProvSSLSMTP ;
      string A1849ProvHostPOP3 ;
      short A1850ProvPortaPOP3 ;
      string A1851ProvSSLPOP3 ;
      short A1853ProvMetodoAut ;
      string Gx_emsg ;
      bool A1937ProvIsGoogle ;
      bool A2274ProvIsMicrosoft ;
      string AV9DomNome ;
      string A1855DomNome ;
      GeneXus.Data.IGxDataStore dsDashboards ;
      GeneXus.Data.IGxDataStore dsLogs ;
      GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Domain suffixes for the current provider. It is cleared and refilled before every S111
      /// call, and S111 reads it by 1-based position.
      /// </summary>
      GxSimpleCollection<string> AV10DomNomeCollection ;
      /// <summary>
      /// Runs the two insert cursors defined by pwiz028__default. Index 0 inserts into TNUC041 and
      /// index 1 inserts into TNUC042.
      /// </summary>
      IDataStoreProvider pr_default ;
      short AV12ErrorCode ;
      /// <summary>
      /// Key of the last provider row attempted. S111 reuses it as the foreign key of every domain
      /// row for that provider.
      /// </summary>
      long AV21ProvSequencial ;
      int GX_INS231 ;
      int AV26GXV1 ;
      int GX_INS232 ;
      long AV11DomSequencial ;
      short aP0_ErrorCode ;
      string aP1_ErrorDsc ;
      /// <summary>
      /// Temporary that receives pnuc019's out value before it is copied into the provider or
      /// domain key.
      /// </summary>
      long GXt_int2 ;
      long A1844ProvSequencial ;
      long A1854DomSequencial ;
      string GXt_char1 ;
      string AV25Pgmname ;
      bool returnInSub ;

      /// <summary>
      /// Standalone entry. It builds its own context and loads the data stores, and IsMain = true
      /// lets cleanup close the connections afterwards.
      /// </summary>
      public pwiz028( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry that shares the caller's context. IsMain = false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public pwiz028( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it creates the domain collection and
      /// pr_default. Without it, the first Clear or insert would hit null.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but it also returns the error description. That makes it 0 and an empty
      /// string on success.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         execute(out aP0_ErrorCode, out aP1_ErrorDsc);
         return AV13ErrorDsc ;
      }

      /// <summary>
      /// Hands the run to the base class's SubmitImpl and copies the error fields out after that
      /// call.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         SubmitImpl();
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Registers nine providers in a fixed order, one block per provider, each ending with an
      /// S111 call. Every provider uses authentication method 2 and SMTP port 587. Any exception
      /// stops the remaining blocks and is turned into code 101.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV12ErrorCode = 0;
         AV13ErrorDsc = "";
         try
         {
            // Of the nine blocks, only this one sets ProvIsGoogle to true. ProvIsMicrosoft is true
            // only in the next block.
            AV17ProvMetodoAut = 2;
            AV24ProvIsMicrosoft = false;
            AV18ProvNome = "Google";
            AV15ProvHostSMTP = "smtp.gmail.com";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "pop.gmail.com";
            AV19ProvPortaPOP3 = 995;
            AV22ProvSSLPOP3 = "S";
            AV16ProvIsGoogle = true;
            // Clear first so that the domains of the previous provider are not inserted again
            // under the new key.
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@gmail.com", 0);
            AV10DomNomeCollection.Add("@gmail.com.br", 0);
            AV10DomNomeCollection.Add("@gmail.com.uy", 0);
            AV10DomNomeCollection.Add("@gmail.com.py", 0);
            AV10DomNomeCollection.Add("@migrate.info", 0);
            AV10DomNomeCollection.Add("@migrate.com.br", 0);
            AV10DomNomeCollection.Add("@migrate.com.uy", 0);
            AV10DomNomeCollection.Add("@migrate.com.py", 0);
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV17ProvMetodoAut = 2;
            AV24ProvIsMicrosoft = true;
            AV18ProvNome = "Microsoft";
            AV15ProvHostSMTP = "smtp.office365.com";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "outlook.office365.com";
            AV19ProvPortaPOP3 = 995;
            AV22ProvSSLPOP3 = "S";
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@hotmail.com", 0);
            AV10DomNomeCollection.Add("@outlook.com", 0);
            AV10DomNomeCollection.Add("@live.com", 0);
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV17ProvMetodoAut = 2;
            AV24ProvIsMicrosoft = false;
            AV18ProvNome = "Yahoo";
            AV15ProvHostSMTP = "smtp.mail.yahoo.com";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            // This block does not set the POP3 SSL flag, so the "S" from the previous block is
            // what gets inserted. An empty host with port 0 stands for no POP3 access.
            AV14ProvHostPOP3 = "";
            AV19ProvPortaPOP3 = 0;
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@yahoo.com", 0);
            AV10DomNomeCollection.Add("@yahoo.com.br", 0);
            AV10DomNomeCollection.Add("@yahoo.com.uy", 0);
            AV10DomNomeCollection.Add("@yahoo.com.py", 0);
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // From here on, ProvIsMicrosoft is not reassigned, so it stays false as set in the
            // block above.
            AV17ProvMetodoAut = 2;
            AV18ProvNome = "MiHosting";
            AV15ProvHostSMTP = "srv08.mihosting.net";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "";
            AV19ProvPortaPOP3 = 0;
            AV22ProvSSLPOP3 = "S";
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@mail-einvoice.example", 0);
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV17ProvMetodoAut = 2;
            AV18ProvNome = "Montevideo COMM";
            AV15ProvHostSMTP = "smtp.montevideo.com.uy";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "mail.montevideo.com.uy";
            AV19ProvPortaPOP3 = 995;
            AV22ProvSSLPOP3 = "S";
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@montevideo.com.uy", 0);
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV17ProvMetodoAut = 2;
            AV18ProvNome = "BralaNix";
            AV15ProvHostSMTP = "mail.bralanix.uy";
            AV20ProvPortaSMTP = 587;
            // This is the only provider with SSL turned off ("N") for both protocols. It pairs
            // that with the plain POP3 port 110 instead of 995.
            AV23ProvSSLSMTp = "N";
            AV14ProvHostPOP3 = "mail.bralanix.uy";
            AV19ProvPortaPOP3 = 110;
            AV22ProvSSLPOP3 = "N";
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@bralanix.uy", 0);
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV17ProvMetodoAut = 2;
            AV18ProvNome = "Vera";
            AV15ProvHostSMTP = "smtp.vera.com.uy";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "pop3.vera.com.uy";
            AV19ProvPortaPOP3 = 995;
            AV22ProvSSLPOP3 = "S";
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@vera.com.uy", 0);
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV17ProvMetodoAut = 2;
            AV18ProvNome = "NetGate";
            AV15ProvHostSMTP = "mail.netgate.com.uy";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "";
            AV19ProvPortaPOP3 = 0;
            AV22ProvSSLPOP3 = "S";
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@netgate.com.uy", 0);
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV17ProvMetodoAut = 2;
            AV18ProvNome = "DRADEVO IT";
            AV15ProvHostSMTP = "mail.icgit.com.uy";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "mail.icgit.com.uy";
            AV19ProvPortaPOP3 = 995;
            AV22ProvSSLPOP3 = "S";
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@icgit.com.uy", 0);
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            // 101 is the only error code this procedure produces. pcfe025 is asked for the message
            // text of that code.
            AV12ErrorCode = 101;
            GXt_char1 = AV13ErrorDsc;
            new pcfe025(context ).execute(  AV12ErrorCode,  0,  out GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            AV8AuxErrorDsc = e.ToString();
            // Final text is "[PWIZ028] 101 - <message> [ <exception text> ]". Str(101, 3, 0)
            // yields "101", and AV25Pgmname comes from initialize.
            AV13ErrorDsc = "[" + StringUtil.Trim( AV25Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV13ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
         // Also reached after an exception, so provider and domain rows inserted before the
         // failure are committed by cleanup.
         cleanup();
      }

      /// <summary>
      /// Inserts the current provider under a key from pnuc019 for "TNUC041". Only if that insert
      /// succeeds does it insert one TNUC042 row per domain, each with its own key from pnuc019 for
      /// "TNUC042".
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // The key is passed through GXt_int2 because an out argument can't be a field that is
         // then reused as the A parameter.
         GXt_int2 = AV21ProvSequencial;
         new pnuc019(context ).execute(  "TNUC041", out  GXt_int2) ;
         AV21ProvSequencial = GXt_int2;
         // Copy every AV value into its A counterpart. The cursor parameter array below is built
         // from the A fields, in the same order as the ParDef list of P01A42.
         A1844ProvSequencial = AV21ProvSequencial;
         A1845ProvNome = AV18ProvNome;
         A1846ProvHostSMTP = AV15ProvHostSMTP;
         A1847ProvPortaSMTP = AV20ProvPortaSMTP;
         A1848ProvSSLSMTP = AV23ProvSSLSMTp;
         A1849ProvHostPOP3 = AV14ProvHostPOP3;
         A1850ProvPortaPOP3 = AV19ProvPortaPOP3;
         A1851ProvSSLPOP3 = AV22ProvSSLPOP3;
         A1853ProvMetodoAut = AV17ProvMetodoAut;
         A1937ProvIsGoogle = AV16ProvIsGoogle;
         A2274ProvIsMicrosoft = AV24ProvIsMicrosoft;
         /* Optimized INSERT. */
         /* Using cursor P01A42 */
         pr_default.execute(0, new Object[] {A1844ProvSequencial, A1845ProvNome, A1846ProvHostSMTP, A1847ProvPortaSMTP, A1848ProvSSLSMTP, A1849ProvHostPOP3, A1850ProvPortaPOP3, A1851ProvSSLPOP3, A1853ProvMetodoAut, A1937ProvIsGoogle, A2274ProvIsMicrosoft});
         // The cursor is closed before its status is read. getStatus still reports the outcome of
         // this execute.
         pr_default.close(0);
         // Marks TNUC041 as changed so that cached query results on that table are not served
         // afterwards.
         pr_default.SmartCacheProvider.SetUpdated("TNUC041") ;
         // Status 1 means the row was not written. S111 then calls itself, which draws a new key
         // and retries the whole provider, domains included. The outer call then returns so that
         // the domains are not inserted twice.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
            return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End optimized INSERT. */
         AV26GXV1 = 1;
         // Walks the collection from position 1 to Count. With three domains, three rows are
         // inserted, all sharing AV21ProvSequencial.
         while ( AV26GXV1 <= AV10DomNomeCollection.Count )
         {
            AV9DomNome = ((string)AV10DomNomeCollection.Item(AV26GXV1));
            GXt_int2 = AV11DomSequencial;
            // Each domain gets a fresh key. Unlike the provider insert, a failed domain insert is
            // not retried.
            new pnuc019(context ).execute(  "TNUC042", out  GXt_int2) ;
            AV11DomSequencial = GXt_int2;
            A1854DomSequencial = AV11DomSequencial;
            A1844ProvSequencial = AV21ProvSequencial;
            A1855DomNome = AV9DomNome;
            /* Optimized INSERT. */
            /* Using cursor P01A43 */
            pr_default.execute(1, new Object[] {A1854DomSequencial, A1844ProvSequencial, A1855DomNome});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC042") ;
            // A failed domain insert only records Gx_err and the message, and the loop goes on to
            // the next domain.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End optimized INSERT. */
            AV26GXV1 = (int)(AV26GXV1+1);
         }
      }

      /// <summary>
      /// Called on every exit path of ExecutePrivate. It commits the "pwiz028" data stores before
      /// closing the cursors, then ends the program.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pwiz028",pr_default);
         CloseCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every string and flag and creates the domain collection and the data store
      /// provider. execute calls it before each run, so no state from an earlier run is reused.
      /// </summary>
      public override void initialize( )
      {
         AV13ErrorDsc = "";
         AV24ProvIsMicrosoft = false;
         AV18ProvNome = "";
         AV15ProvHostSMTP = "";
         AV23ProvSSLSMTp = "";
         AV14ProvHostPOP3 = "";
         AV22ProvSSLPOP3 = "";
         AV16ProvIsGoogle = false;
         AV10DomNomeCollection = new GxSimpleCollection<string>();
         GXt_char1 = "";
         AV8AuxErrorDsc = "";
         AV25Pgmname = "";
         A1845ProvNome = "";
         A1846ProvHostSMTP = "";
         A1848ProvSSLSMTP = "";
         A1849ProvHostPOP3 = "";
         A1851ProvSSLPOP3 = "";
         Gx_emsg = "";
         AV9DomNome = "";
         A1855DomNome = "";
         // The two empty inner arrays match the two cursors, neither of which returns rows.
         pr_default = new DataStoreProvider(context, new pwiz028__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV25Pgmname = "PWIZ028";
      }

   }

   /// <summary>
   /// SQL and parameter definitions for the two parameterized INSERT cursors used by pwiz028.
   /// </summary>
   public class pwiz028__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Array position matches the index passed to pr_default.execute: 0 for the provider insert
      /// and 1 for the domain insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
             new UpdateCursor(def[0])
            ,new UpdateCursor(def[1])
          };
      }

      /// <summary>
      /// ParDef sizes bound the values: names up to 120 characters, hosts up to 50, and the SSL
      /// flags 1 character.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01A42;
            prmP01A42 = new Object[] {
            new ParDef("@ProvSequencial",GXType.Decimal,10,0) ,
            new ParDef("@ProvNome",GXType.NChar,120,0) ,
            new ParDef("@ProvHostSMTP",GXType.NChar,50,0) ,
            new ParDef("@ProvPortaSMTP",GXType.Int16,4,0) ,
            new ParDef("@ProvSSLSMTP",GXType.NChar,1,0) ,
            new ParDef("@ProvHostPOP3",GXType.NChar,50,0) ,
            new ParDef("@ProvPortaPOP3",GXType.Int16,4,0) ,
            new ParDef("@ProvSSLPOP3",GXType.NChar,1,0) ,
            new ParDef("@ProvMetodoAut",GXType.Int16,1,0) ,
            new ParDef("@ProvIsGoogle",GXType.Boolean,4,0) ,
            new ParDef("@ProvIsMicrosoft",GXType.Boolean,4,0)
            };
            Object[] prmP01A43;
            prmP01A43 = new Object[] {
            new ParDef("@DomSequencial",GXType.Decimal,10,0) ,
            new ParDef("@ProvSequencial",GXType.Decimal,10,0) ,
            new ParDef("@DomNome",GXType.NChar,120,0)
            };
            // The provider INSERT writes ProvAutPOP3 as the literal '' rather than as a parameter,
            // which is why it has no ParDef.
            def = new CursorDef[] {
                new CursorDef("P01A42", "INSERT INTO [TNUC041]([ProvSequencial], [ProvNome], [ProvHostSMTP], [ProvPortaSMTP], [ProvSSLSMTP], [ProvHostPOP3], [ProvPortaPOP3], [ProvSSLPOP3], [ProvMetodoAut], [ProvIsGoogle], [ProvIsMicrosoft], [ProvAutPOP3]) VALUES(@ProvSequencial, @ProvNome, @ProvHostSMTP, @ProvPortaSMTP, @ProvSSLSMTP, @ProvHostPOP3, @ProvPortaPOP3, @ProvSSLPOP3, @ProvMetodoAut, @ProvIsGoogle, @ProvIsMicrosoft, '')", GxErrorMask.GX_NOMASK,prmP01A42)
               ,new CursorDef("P01A43", "INSERT INTO [TNUC042]([DomSequencial], [ProvSequencial], [DomNome]) VALUES(@DomSequencial, @ProvSequencial, @DomNome)", GxErrorMask.GX_NOMASK,prmP01A43)
            };
         }
      }

      /// <summary>
      /// Left empty because both cursors are inserts and return no result columns to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
