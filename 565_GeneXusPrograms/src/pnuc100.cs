/*
 * Fills the mail settings of the message structure passed in from the first mail row found for one
 * RUC. execute stores the RUC and the structure, and initialize creates the one-element buffers
 * and the data-store provider over pnuc100__default. executePrivate then opens cursor 0, copies
 * the row's columns into Configuracao and closes the cursor. cleanup runs at the end of every
 * call, and it closes the database connections only when the object built its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A RUC's mail settings (TNUC007RUT) put into the message's Configuracao, as pnuc372 reads a company's
   /// own account: host, port, SSL, user, sender, its name, the server authentication flag, the password
   /// decrypted with pnuc005's key and the timeout in milliseconds (30 seconds when none is stored). A RUC
   /// with no row leaves the settings as they were (its callers, pnuc078, pnuc081 and pcfe060, then find
   /// no host and log 690).
   /// </summary>
   public class pnuc100 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Entry used when the procedure runs as the main program: it builds its own context and
      /// loads the data stores, and IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc100( int hnd , com.genexus.ModelContext jContext) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc100( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, so IsMain is
      /// false and cleanup leaves that context's connections open.
      /// </summary>
      public pnuc100( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           ref SdtSDTFila_Email aP1_SDTFila_Email )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9SDTFila_Email = aP1_SDTFila_Email;
         // initialize has to come first, since it creates the buffers and pr_default that
         // executePrivate reads through.
         initialize();
         executePrivate();
         // The structure goes back through the ref parameter after the row has been copied into
         // it.
         aP1_SDTFila_Email=this.AV9SDTFila_Email;
      }

      private void executePrivate( )
      {
         /* Using cursor P00WT2 */
         pr_default.execute(0, new Object[] {AV8EmpRuc});
         // The loop stops on status 101 of cursor 0, and the unconditional break after the first
         // pass means at most one row is ever applied.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV10EmailTimeout = P00WT2_A981EmpEmailTimeout[0];
            // A stored timeout of 0 counts as unset and becomes 30 seconds. A stored 0 gives 30
            // and then 30000 at the millisecond step below, while a stored 45 gives 45000.
            if ( (0==AV10EmailTimeout) )
            {
               AV10EmailTimeout = 30;
            }
            // The key comes back through pnuc005's out parameter and is fetched for the row before
            // any field of Configuracao is written.
            GXt_char1 = "";
            new pnuc005(context ).execute( out  GXt_char1) ;
            AV9SDTFila_Email.gxTpr_Configuracao.gxTpr_Host = P00WT2_A163EmpEmailHost[0];
            AV9SDTFila_Email.gxTpr_Configuracao.gxTpr_Port = P00WT2_A166EmpEmailPort[0];
            AV9SDTFila_Email.gxTpr_Configuracao.gxTpr_Ssl = P00WT2_A164EmpEmailSSL[0];
            AV9SDTFila_Email.gxTpr_Configuracao.gxTpr_User = P00WT2_A161EmpEmailUser[0];
            AV9SDTFila_Email.gxTpr_Configuracao.gxTpr_Senha = Decrypt64( P00WT2_A162EmpEmailSenha[0], GXt_char1);
            AV9SDTFila_Email.gxTpr_Configuracao.gxTpr_Emailremitente = P00WT2_A167EmpEmailRemetente[0];
            AV9SDTFila_Email.gxTpr_Configuracao.gxTpr_Empemailautenticaserver = P00WT2_A2104EmpEmailAutenticaServer[0];
            // Seconds from the row become milliseconds; AV10EmailTimeout is a long, so the product
            // is computed in 64 bits.
            AV9SDTFila_Email.gxTpr_Configuracao.gxTpr_Timeout = AV10EmailTimeout*1000;
            // The sender name is replaced only when the column holds more than blanks. A blank or
            // all-space value leaves the name the structure already carried.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( P00WT2_A2103EmpEmailNombreRemetente[0])) )
            {
               AV9SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = P00WT2_A2103EmpEmailNombreRemetente[0];
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor has to be closed here, because CloseOpenCursors, which cleanup calls, closes
         // nothing.
         pr_default.close(0);
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Reached at the end of executePrivate, so every execute ends here. Connections are closed
      /// only for a procedure that owns its context.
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
      /// Each one-element array is a fetch buffer, handed to pnuc100__default.getResults as buf in
      /// the order listed in the provider call. buf[0] receives the host and buf[8] the password,
      /// so this order must match that method's column indices.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         P00WT2_A163EmpEmailHost = new string[] {""} ;
         P00WT2_A166EmpEmailPort = new int[1] ;
         P00WT2_A164EmpEmailSSL = new string[] {""} ;
         P00WT2_A161EmpEmailUser = new string[] {""} ;
         P00WT2_A167EmpEmailRemetente = new string[] {""} ;
         P00WT2_A981EmpEmailTimeout = new long[1] ;
         P00WT2_A2103EmpEmailNombreRemetente = new string[] {""} ;
         P00WT2_A2104EmpEmailAutenticaServer = new string[] {""} ;
         P00WT2_A162EmpEmailSenha = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pnuc100__default(),
            new Object[][] {
                new Object[] {
               P00WT2_A163EmpEmailHost, P00WT2_A166EmpEmailPort, P00WT2_A164EmpEmailSSL, P00WT2_A161EmpEmailUser, P00WT2_A167EmpEmailRemetente, P00WT2_A981EmpEmailTimeout, P00WT2_A2103EmpEmailNombreRemetente, P00WT2_A2104EmpEmailAutenticaServer, P00WT2_A162EmpEmailSenha
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Timeout in seconds as read, before it is scaled to milliseconds.
      /// </summary>
      private long AV10EmailTimeout ;
      private string AV8EmpRuc ;
      private string GXt_char1 ;
      private SdtSDTFila_Email AV9SDTFila_Email ;
      private IDataStoreProvider pr_default ;
      private string[] P00WT2_A163EmpEmailHost ;
      private int[] P00WT2_A166EmpEmailPort ;
      private string[] P00WT2_A164EmpEmailSSL ;
      private string[] P00WT2_A161EmpEmailUser ;
      private string[] P00WT2_A167EmpEmailRemetente ;
      private long[] P00WT2_A981EmpEmailTimeout ;
      private string[] P00WT2_A2103EmpEmailNombreRemetente ;
      private string[] P00WT2_A2104EmpEmailAutenticaServer ;
      private string[] P00WT2_A162EmpEmailSenha ;
   }

}
