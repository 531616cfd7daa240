/*
 * Seeds provider and domain lookup rows into TNUC041 and TNUC042 by running literal INSERT
 * statements one at a time, then records counters for both tables in tnuc015. The entry points
 * execute, executeUdp and executeSubmit reset the outputs, call initialize to set up the
 * data-store provider and program name, and run executePrivate. executePrivate asks pnuc089 for
 * the database kind and inserts rows only when it is not "oracle". Each statement is placed in
 * AV11SQL and run by S111. Any exception rolls back the data stores and turns the failure into
 * error code 101 with a formatted description.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using GeneXus.Web.Security;
/// <summary>
/// pupd128
/// </summary>
namespace GeneXus.Programs
{
   public class pupd128 : GXProcedure
   {
      /// <summary>
      /// Output error code: 0 on success, 101 after a caught exception.
      /// </summary>
      private short AV9ErrorCode ;
      private string GXt_char1 ;
      private string AV15Pgmname ;
      private String cmdBuffer ;
      private bool returnInSub ;
      /// <summary>
      /// Statement text handed to S111, which clears it after running it.
      /// </summary>
      private string AV11SQL ;
      private string AV10ErrorDsc ;
      private string AV8DBMS ;
      private string AV12AuxErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;

      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain makes cleanup
      /// close those connections when the run ends.
      /// </summary>
      public pupd128( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context and connections, which cleanup leaves open because
      /// IsMain is false.
      /// </summary>
      public pupd128( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs start as 0 and empty. A run with no exception returns 0, together with
      /// whatever description pnuc089 wrote into AV10ErrorDsc.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV9ErrorCode;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the error description comes back as the return value instead of
      /// an out parameter.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV9ErrorCode;
         aP1_ErrorDsc=this.AV10ErrorDsc;
         return AV10ErrorDsc ;
      }

      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         pupd128 objpupd128;
         objpupd128 = new pupd128();
         objpupd128.AV9ErrorCode = 0 ;
         objpupd128.AV10ErrorDsc = "" ;
         objpupd128.context.SetSubmitInitialConfig(context);
         objpupd128.initialize();
         // The new instance runs on a thread-pool thread through executePrivateCatch, wrapped by
         // PropagateCulture.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpupd128);
         aP0_ErrorCode=this.AV9ErrorCode;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Thread-pool entry point: the state object is the instance to run, and an exception is
      /// written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd128)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.43.0.0 -", e) ;
            throw e;
         }
      }

      void executePrivate( )
      {
         AV9ErrorCode = 0 ;
         AV10ErrorDsc = "" ;
         try
         {
         // AV8DBMS receives the database kind. pnuc089 also writes AV10ErrorDsc, which is returned
         // unchanged if nothing later fails.
         new pnuc089(context ).execute( out  AV8DBMS, out  AV10ErrorDsc) ;
         // When the value is exactly "oracle" (StrCmp returns 0), no row is inserted and the run
         // ends with the outputs as they stand.
         if ( StringUtil.StrCmp(AV8DBMS, "oracle") == 0 )
         {
         }
         else
         {
            // Provider row 1. Each provider row is inserted before the domain rows that carry its
            // ProvSequencial as their second value.
            AV11SQL = "insert into TNUC041 (ProvSequencial, ProvNome, ProvHostSMTP, ProvPortaSMTP, ProvSSLSMTP, ProvHostPOP3, ProvPortaPOP3, ProvSSLPOP3, ProvAutPOP3, ProvMetodoAut) Values (1, 'Google', 'smtp.gmail.com', 587, 'S', 'pop.gmail.com', 995, 'S', 'S', 2);" ;
            S111 ();
            // Checked after every statement: when set, cleanup runs and the method returns, so the
            // remaining inserts and the tnuc015 rows are skipped.
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (1, 1, '@gmail.com');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (2, 1, '@vendor.example');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (3, 1, '@vendor-br.example');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (4, 1, '@vendor-uy.example');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (5, 1, '@vendor-py.example');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC041 (ProvSequencial, ProvNome, ProvHostSMTP, ProvPortaSMTP, ProvSSLSMTP, ProvHostPOP3, ProvPortaPOP3, ProvSSLPOP3, ProvAutPOP3, ProvMetodoAut) Values (2, 'Microsoft', 'smtp-mail.outlook.com', 587, 'S', 'pop-mail.outlook.com', 995, 'S', 'S', 2);" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (6, 2, '@hotmail.com');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (7, 2, '@outlook.com');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (8, 2, '@live.com');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC041 (ProvSequencial, ProvNome, ProvHostSMTP, ProvPortaSMTP, ProvSSLSMTP, ProvHostPOP3, ProvPortaPOP3, ProvSSLPOP3, ProvAutPOP3, ProvMetodoAut) Values (3, 'Yahoo', 'smtp.mail.yahoo.com', 587, 'S', 'pop.mail.yahoo.com', 995, 'S', 'S', 2);" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (9, 3, '@yahoo.com');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            // Provider rows 4 and 7 leave the POP3 host, SSL and authentication columns empty and
            // use 0 for the POP3 port and ProvMetodoAut; row 4 also leaves ProvSSLSMTP empty.
            AV11SQL = "insert into TNUC041 (ProvSequencial, ProvNome, ProvHostSMTP, ProvPortaSMTP, ProvSSLSMTP, ProvHostPOP3, ProvPortaPOP3, ProvSSLPOP3, ProvAutPOP3, ProvMetodoAut) Values (4, 'MiHosting', 'srv08.mihosting.net', 587, '', '', 0, '', '', 0);" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (10, 4, '@billing-post.example');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC041 (ProvSequencial, ProvNome, ProvHostSMTP, ProvPortaSMTP, ProvSSLSMTP, ProvHostPOP3, ProvPortaPOP3, ProvSSLPOP3, ProvAutPOP3, ProvMetodoAut) Values (5, 'Montevideo COMM', 'smtp.montevideo.com.uy', 587, 'S', 'mail.montevideo.com.uy', 995, 'S', 'S', 2);" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (11, 5, '@montevideo.com.uy');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC041 (ProvSequencial, ProvNome, ProvHostSMTP, ProvPortaSMTP, ProvSSLSMTP, ProvHostPOP3, ProvPortaPOP3, ProvSSLPOP3, ProvAutPOP3, ProvMetodoAut) Values (6, 'Vera', 'smtp.vera.com.uy', 587, 'S', 'pop3.vera.com.uy', 995, 'S', 'S', 2);" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (12, 6, '@vera.com.uy');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC041 (ProvSequencial, ProvNome, ProvHostSMTP, ProvPortaSMTP, ProvSSLSMTP, ProvHostPOP3, ProvPortaPOP3, ProvSSLPOP3, ProvAutPOP3, ProvMetodoAut) Values (7, 'NetGate', 'mail.netgate.com.uy', 587, 'S', '', 0, '', '', 0);" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into TNUC042 (DomSequencial, ProvSequencial, DomNome) Values (13, 7, '@netgate.com.uy');" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            // The numbers 7 and 13 equal the last ProvSequencial and DomSequencial inserted above.
            // These rows are written only after every seed insert has run.
            AV11SQL = "insert into tnuc015 values ('TNUC041', 7, 0);" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV11SQL = "insert into tnuc015 values ('TNUC042', 13, 0);" ;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         }
         catch ( Exception e )
         {
            // A failure in pnuc089 or in any insert lands here, and the data stores are rolled
            // back through the context before the error outputs are set.
            context.RollbackDataStores("pupd128",pr_default);
            AV9ErrorCode = 101 ;
            GXt_char1 = AV10ErrorDsc;
            // pcfe025 receives code 101 and 0, and its output, passed through GXt_char1, becomes
            // the base description.
            new pcfe025(context ).execute(  AV9ErrorCode,  0,  out  GXt_char1) ;
            AV10ErrorDsc = GXt_char1;
            AV12AuxErrorDsc = e.ToString();
            // Example: with base text "X" and exception text "E" the result is "[PUPD128] 101 - X
            // [ E ]", because Str(101, 3, 0) gives "101" and Trim drops any padding.
            AV10ErrorDsc = "[" + StringUtil.Trim( AV15Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV10ErrorDsc) + " [ " + StringUtil.Trim( AV12AuxErrorDsc) + " ]";
         }
         // Runs on both the success path and the caught-failure path; the early returns above call
         // cleanup themselves.
         cleanup();
      }

      /// <summary>
      /// Executes AV11SQL as one command on the default data store. Text that is empty or holds
      /// only trailing spaces is skipped without error.
      /// </summary>
      protected void S111( )
      {
         /* 'EXECUTES' Subroutine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11SQL)) )
         {
            /* Using cursor RGZ */
            cmdBuffer=" "+AV11SQL;
            // The text is sent with a leading space. A command is built for each statement and
            // dropped right after running, so no statement object stays open between calls.
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Clearing the text means a repeated call without new SQL does nothing.
            AV11SQL = "";
         }
      }

      /// <summary>
      /// Closes connections only for a standalone run (IsMain), then calls exitApplication.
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
      /// Must run before executePrivate: it creates pr_default, which the rollback uses, and sets
      /// AV15Pgmname, the prefix of every error description.
      /// </summary>
      public override void initialize( )
      {
         AV8DBMS = "" ;
         AV11SQL = "" ;
         GXt_char1 = "" ;
         AV12AuxErrorDsc = "" ;
         AV15Pgmname = "" ;
         cmdBuffer="" ;
         // pupd128__default defines no cursors, and in this class pr_default is used only by the
         // rollback; all statements go through the dynamic commands in S111.
         pr_default = new DataStoreProvider(context, new pupd128__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas. */
         AV15Pgmname = "PUPD128" ;
         AV15Pgmname = "PUPD128" ;
         context.Gx_err = 0;
      }

   }

}
