/*
 * Seeds the mail provider table with a fixed list of providers, each with SMTP and POP3 host,
 * port, SSL flag ("S" or "N"), authentication method and a flag that only the first provider sets,
 * plus the e-mail domains that belong to it. executePrivate loads one provider into the AV fields
 * and the domain collection, then calls S111, which inserts the provider through cursor 0 and each
 * domain through cursor 1. Any exception stops the seeding and yields error code 101 with a
 * formatted description.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pwiz028 : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds its own context; IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public pwiz028( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested construction shares the caller's context and leaves closing the connections to the
      /// caller.
      /// </summary>
      public pwiz028( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears both outputs, runs initialize and then executePrivate, and copies the results out;
      /// code 0 with an empty description is the success result.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV12ErrorCode;
         aP1_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Returns the description and passes the code through the out parameter; the description's
      /// out value lands in a private field.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         this.execute(out aP0_ErrorCode, out aP1_ErrorDsc);
         return AV13ErrorDsc ;
      }

      /// <summary>
      /// Queues executePrivate on a thread-pool thread with a fresh, initialized instance. The
      /// outputs are read from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         pwiz028 stateInfo = new pwiz028();
         stateInfo.AV12ErrorCode = 0 ;
         stateInfo.AV13ErrorDsc = "" ;
         stateInfo.context.SetSubmitInitialConfig(context);
         stateInfo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), stateInfo);
         aP0_ErrorCode = this.AV12ErrorCode;
         aP1_ErrorDsc = this.AV13ErrorDsc;
      }

      /// <summary>
      /// Background entry point: logs any exception under a fixed label and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwiz028)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV12ErrorCode = 0;
         AV13ErrorDsc = "";
         /* GeneXus formulas. */
         try
         {
            // Each block sets the provider fields that S111 reads. A field that a block does not
            // assign keeps the previous block's value.
            AV18ProvNome = "Google";
            AV15ProvHostSMTP = "smtp.gmail.com";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "pop.gmail.com";
            AV19ProvPortaPOP3 = 995;
            AV22ProvSSLPOP3 = "S";
            AV17ProvMetodoAut = 2;
            AV16ProvIsGoogle = true;
            // The collection is cleared before each provider, so the previous provider's domains
            // are not inserted again under the new one.
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@gmail.com", 0);
            AV10DomNomeCollection.Add("@gmail.com.br", 0);
            AV10DomNomeCollection.Add("@gmail.com.uy", 0);
            AV10DomNomeCollection.Add("@gmail.com.py", 0);
            AV10DomNomeCollection.Add("@vendormail.example", 0);
            AV10DomNomeCollection.Add("@vendormail-br.example", 0);
            AV10DomNomeCollection.Add("@vendormail-uy.example", 0);
            AV10DomNomeCollection.Add("@vendormail-py.example", 0);
            // The returnInSub check ends the run through cleanup when that flag is raised.
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV18ProvNome = "Microsoft";
            AV15ProvHostSMTP = "smtp-mail.outlook.com";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "pop-mail.outlook.com";
            AV19ProvPortaPOP3 = 995;
            AV22ProvSSLPOP3 = "S";
            AV17ProvMetodoAut = 2;
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@hotmail.com", 0);
            AV10DomNomeCollection.Add("@outlook.com", 0);
            AV10DomNomeCollection.Add("@live.com", 0);
            S111 ();
            if (returnInSub) { cleanup(); return; }
            // This block leaves the POP3 host, port, SSL flag and authentication method
            // unassigned, so S111 stores the previous block's values for them.
            AV18ProvNome = "Yahoo";
            AV15ProvHostSMTP = "smtp.mail.yahoo.com";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@yahoo.com", 0);
            AV10DomNomeCollection.Add("@yahoo.com.br", 0);
            AV10DomNomeCollection.Add("@yahoo.com.uy", 0);
            AV10DomNomeCollection.Add("@yahoo.com.py", 0);
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV18ProvNome = "MiHosting";
            AV15ProvHostSMTP = "srv08.mihosting.net";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            // An empty POP3 host with port 0 is stored for providers that get no POP3 settings
            // here.
            AV14ProvHostPOP3 = "";
            AV19ProvPortaPOP3 = 0;
            AV22ProvSSLPOP3 = "S";
            AV17ProvMetodoAut = 2;
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@mail-cfe.com", 0);
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV18ProvNome = "Montevideo COMM";
            AV15ProvHostSMTP = "smtp.montevideo.com.uy";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "mail.montevideo.com.uy";
            AV19ProvPortaPOP3 = 995;
            AV22ProvSSLPOP3 = "S";
            AV17ProvMetodoAut = 2;
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@montevideo.com.uy", 0);
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV18ProvNome = "MVDFactura";
            AV15ProvHostSMTP = "mail.mvdfactura.uy";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "N";
            AV14ProvHostPOP3 = "mail.mvdfactura.uy";
            AV19ProvPortaPOP3 = 110;
            AV22ProvSSLPOP3 = "N";
            AV17ProvMetodoAut = 2;
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@mvdfactura.uy", 0);
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV18ProvNome = "Vera";
            AV15ProvHostSMTP = "smtp.vera.com.uy";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "pop3.vera.com.uy";
            AV19ProvPortaPOP3 = 995;
            AV22ProvSSLPOP3 = "S";
            AV17ProvMetodoAut = 2;
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@vera.com.uy", 0);
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV18ProvNome = "NetGate";
            AV15ProvHostSMTP = "mail.netgate.com.uy";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "";
            AV19ProvPortaPOP3 = 0;
            AV22ProvSSLPOP3 = "S";
            AV17ProvMetodoAut = 2;
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@netgate.com.uy", 0);
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV18ProvNome = "ICG IT";
            AV15ProvHostSMTP = "mail.icgit.com.uy";
            AV20ProvPortaSMTP = 587;
            AV23ProvSSLSMTp = "S";
            AV14ProvHostPOP3 = "mail.icgit.com.uy";
            AV19ProvPortaPOP3 = 995;
            AV22ProvSSLPOP3 = "S";
            AV17ProvMetodoAut = 2;
            AV16ProvIsGoogle = false;
            AV10DomNomeCollection.Clear();
            AV10DomNomeCollection.Add("@icgit.com.uy", 0);
            S111 ();
            if (returnInSub) { cleanup(); return; }
         }
         catch ( Exception e )
         {
            // pcfe025 turns code 101 into its message text. The final description reads, for
            // example, "[PWIZ028] 101 - <message> [ <exception text> ]", since Str(101, 3, 0)
            // gives "101".
            AV12ErrorCode = 101;
            GXt_char1 = AV13ErrorDsc;
            new pcfe025(context ).execute( AV12ErrorCode, 0, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            AV8AuxErrorDsc = e.ToString();
            AV13ErrorDsc = "[" + StringUtil.Trim( AV26Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV13ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
         // Runs on both paths and commits whatever inserts succeeded, including rows inserted
         // before an exception.
         cleanup();
      }

      /// <summary>
      /// Inserts the provider currently held in the AV fields, then its domains. Each insert first
      /// copies the AV values into the A fields that the cursor parameters are built from.
      /// </summary>
      protected void S111( )
      {
         GXt_int2 = AV21ProvSequencial;
         // pnuc019 supplies the number for table TNUC041 that becomes the provider key.
         new pnuc019(context ).execute( "TNUC041", out  GXt_int2) ;
         AV21ProvSequencial = GXt_int2;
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
         pr_default.execute(0, new Object[] {A1844ProvSequencial, A1845ProvNome, A1846ProvHostSMTP, A1847ProvPortaSMTP, A1848ProvSSLSMTP, A1849ProvHostPOP3, A1850ProvPortaPOP3, A1851ProvSSLPOP3, A1853ProvMetodoAut, A1937ProvIsGoogle});
         pr_default.close(0);
         // Flags TNUC041 as updated in the smart cache after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC041") ;
         // Status 1 means the insert was rejected, such as a duplicate key. In that case the whole
         // routine runs again with a new sequence number, and the retry inserts the domains.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            S111 ();
            // The return stops this frame after the retry has already inserted the domains, so
            // they are not inserted twice. Repeated rejections keep recursing, each time with a
            // new number.
            return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // The collection is 1-based, so the loop runs from 1 to Count; an empty collection
         // inserts no domains.
         AV27GXV1 = 1;
         while ( AV27GXV1 <= AV10DomNomeCollection.Count )
         {
            AV9DomNome = ((string)AV10DomNomeCollection.Item(AV27GXV1));
            GXt_int2 = AV11DomSequencial;
            // Each domain gets its own number from pnuc019 for TNUC042. It is linked to the
            // provider through AV21ProvSequencial, the number of the provider insert that
            // succeeded.
            new pnuc019(context ).execute( "TNUC042", out  GXt_int2) ;
            AV11DomSequencial = GXt_int2;
            A1854DomSequencial = AV11DomSequencial;
            A1844ProvSequencial = AV21ProvSequencial;
            A1855DomNome = AV9DomNome;
            pr_default.execute(1, new Object[] {A1854DomSequencial, A1844ProvSequencial, A1855DomNome});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC042") ;
            // A rejected domain insert only sets the error state, and the loop moves on to the
            // next domain; unlike the provider insert, there is no retry.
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
            AV27GXV1 = (int)(AV27GXV1+1);
         }
      }

      /// <summary>
      /// Commits before closing, both on success and after a caught exception.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pwiz028",pr_default);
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

      public override void initialize( )
      {
         AV18ProvNome = "" ;
         AV15ProvHostSMTP = "" ;
         AV23ProvSSLSMTp = "" ;
         AV14ProvHostPOP3 = "" ;
         AV22ProvSSLPOP3 = "" ;
         AV16ProvIsGoogle = false ;
         AV10DomNomeCollection = new GxSimpleCollection<string>();
         GXt_char1 = "" ;
         AV8AuxErrorDsc = "" ;
         AV26Pgmname = "" ;
         A1845ProvNome = "" ;
         A1846ProvHostSMTP = "" ;
         A1848ProvSSLSMTP = "" ;
         A1849ProvHostPOP3 = "" ;
         A1851ProvSSLPOP3 = "" ;
         Gx_emsg = "" ;
         AV9DomNome = "" ;
         A1855DomNome = "" ;
         // Two cursor slots with no result buffers: cursor 0 inserts the provider and cursor 1
         // inserts a domain.
         pr_default = new DataStoreProvider(context, new pwiz028__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // AV26Pgmname is the program name placed in brackets at the start of an error
         // description.
         AV26Pgmname = "PWIZ028";
         /* GeneXus formulas. */
         AV26Pgmname = "PWIZ028";
         context.Gx_err = 0;
      }

      private short AV12ErrorCode ;
      private short AV20ProvPortaSMTP ;
      private short AV19ProvPortaPOP3 ;
      private short AV17ProvMetodoAut ;
      private short A1847ProvPortaSMTP ;
      private short A1850ProvPortaPOP3 ;
      private short A1853ProvMetodoAut ;
      private int GX_INS231 ;
      private int AV27GXV1 ;
      private int GX_INS232 ;
      private long AV21ProvSequencial ;
      private long A1844ProvSequencial ;
      private long AV11DomSequencial ;
      private long GXt_int2 ;
      private long A1854DomSequencial ;
      private string GXt_char1 ;
      private string AV26Pgmname ;
      private string Gx_emsg ;
      private bool AV16ProvIsGoogle ;
      private bool returnInSub ;
      private bool A1937ProvIsGoogle ;
      private string AV13ErrorDsc ;
      private string AV18ProvNome ;
      private string AV15ProvHostSMTP ;
      private string AV23ProvSSLSMTp ;
      private string AV14ProvHostPOP3 ;
      private string AV22ProvSSLPOP3 ;
      private string AV8AuxErrorDsc ;
      private string A1845ProvNome ;
      private string A1846ProvHostSMTP ;
      private string A1848ProvSSLSMTP ;
      private string A1849ProvHostPOP3 ;
      private string A1851ProvSSLPOP3 ;
      private string AV9DomNome ;
      private string A1855DomNome ;
      private IDataStoreProvider pr_default ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
      private GxSimpleCollection<string> AV10DomNomeCollection ;
      private IGxDataStore dsDefault ;
   }

}
