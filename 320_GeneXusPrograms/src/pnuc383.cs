/*
 * Stores a certificate record in table TNUC037 from six input values and then commits it. For type
 * 1 it opens cursor 0 and, through cursor 1, overwrites the first row returned with the new
 * requester name, document, expiry date, issuer and certificate text. If cursor 0 returns no row,
 * it inserts a new type 1 row through cursor 3. Any other type inserts a new row with type 2
 * through cursor 4. New rows take their CerDGISeq from pnuc019 called with "TNUC037", and cleanup
 * commits the data stores before the connections close.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc383 : GXProcedure
   {
      public pnuc383( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc383( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Nothing is returned. An insert failure shows only as context.Gx_err set to 1, with the
      /// message kept in the private Gx_emsg.
      /// </summary>
      public void execute( short aP0_TipoCertificadoDGI ,
                           string aP1_CerDGIRequerenteNome ,
                           string aP2_CerDGIRequerenteDoc ,
                           DateTime aP3_CerDGIFchVencimiento ,
                           string aP4_CerDGIIssuerName ,
                           string aP5_CerDGIX509Certificate )
      {
         this.AV13TipoCertificadoDGI = aP0_TipoCertificadoDGI;
         this.AV8CerDGIRequerenteNome = aP1_CerDGIRequerenteNome;
         this.AV12CerDGIRequerenteDoc = aP2_CerDGIRequerenteDoc;
         this.AV11CerDGIFchVencimiento = aP3_CerDGIFchVencimiento;
         this.AV10CerDGIIssuerName = aP4_CerDGIIssuerName;
         this.AV9CerDGIX509Certificate = aP5_CerDGIX509Certificate;
         initialize();
         executePrivate();
      }

      public void executeSubmit( short aP0_TipoCertificadoDGI ,
                                 string aP1_CerDGIRequerenteNome ,
                                 string aP2_CerDGIRequerenteDoc ,
                                 DateTime aP3_CerDGIFchVencimiento ,
                                 string aP4_CerDGIIssuerName ,
                                 string aP5_CerDGIX509Certificate )
      {
         pnuc383 objpnuc383;
         objpnuc383 = new pnuc383();
         objpnuc383.AV13TipoCertificadoDGI = aP0_TipoCertificadoDGI;
         objpnuc383.AV8CerDGIRequerenteNome = aP1_CerDGIRequerenteNome;
         objpnuc383.AV12CerDGIRequerenteDoc = aP2_CerDGIRequerenteDoc;
         objpnuc383.AV11CerDGIFchVencimiento = aP3_CerDGIFchVencimiento;
         objpnuc383.AV10CerDGIIssuerName = aP4_CerDGIIssuerName;
         objpnuc383.AV9CerDGIX509Certificate = aP5_CerDGIX509Certificate;
         objpnuc383.context.SetSubmitInitialConfig(context);
         objpnuc383.initialize();
         // The parameters are copied onto a new instance with its own context before it is queued.
         // The method returns without waiting for the write or its commit.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc383);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc383)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The test is an exact match on 1, so 0, 2 or any other value takes the else branch and
         // is stored as type 2.
         if ( AV13TipoCertificadoDGI == 1 )
         {
            // Starts as false so that a cursor returning no row leads to the insert below.
            AV15isExisteCertificadoDGI = false;
            /* Using cursor P00YB2 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1681CerDGITipo = P00YB2_A1681CerDGITipo[0];
               A1682CerDGIRequerenteNome = P00YB2_A1682CerDGIRequerenteNome[0];
               n1682CerDGIRequerenteNome = P00YB2_n1682CerDGIRequerenteNome[0];
               A1683CerDGIRequerenteDoc = P00YB2_A1683CerDGIRequerenteDoc[0];
               n1683CerDGIRequerenteDoc = P00YB2_n1683CerDGIRequerenteDoc[0];
               A1684CerDGIFchVencimiento = P00YB2_A1684CerDGIFchVencimiento[0];
               A1685CerDGIIssuerName = P00YB2_A1685CerDGIIssuerName[0];
               n1685CerDGIIssuerName = P00YB2_n1685CerDGIIssuerName[0];
               A1686CerDGIX509Certificate = P00YB2_A1686CerDGIX509Certificate[0];
               A1680CerDGISeq = P00YB2_A1680CerDGISeq[0];
               // Records that a row exists before it is rewritten, which skips the insert below.
               AV15isExisteCertificadoDGI = true;
               // The field values just read are replaced by the inputs. Only the fetched CerDGISeq
               // is kept, and it is passed last to cursor 1. CerDGITipo is not among that cursor's
               // parameters.
               A1682CerDGIRequerenteNome = AV8CerDGIRequerenteNome;
               n1682CerDGIRequerenteNome = false;
               A1683CerDGIRequerenteDoc = AV12CerDGIRequerenteDoc;
               n1683CerDGIRequerenteDoc = false;
               A1684CerDGIFchVencimiento = AV11CerDGIFchVencimiento;
               A1685CerDGIIssuerName = AV10CerDGIIssuerName;
               n1685CerDGIIssuerName = false;
               A1686CerDGIX509Certificate = AV9CerDGIX509Certificate;
               /* Using cursor P00YB3 */
               pr_default.execute(1, new Object[] {n1682CerDGIRequerenteNome, A1682CerDGIRequerenteNome, n1683CerDGIRequerenteDoc, A1683CerDGIRequerenteDoc, A1684CerDGIFchVencimiento, n1685CerDGIIssuerName, A1685CerDGIIssuerName, A1686CerDGIX509Certificate, A1680CerDGISeq});
               pr_default.close(1);
               // Marks TNUC037 as modified in the smart cache right after the write.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC037") ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // The loop breaks after its first row, so at most one existing record is rewritten per
            // call. Cursor 0 is closed whether or not a row was found.
            pr_default.close(0);
            if ( ! AV15isExisteCertificadoDGI )
            {
               // GXt_int1 receives the out value of pnuc019, and the value returned becomes the
               // new row's CerDGISeq.
               GXt_int1 = AV14CerDGISeq;
               new pnuc019(context ).execute(  "TNUC037", out  GXt_int1) ;
               AV14CerDGISeq = GXt_int1;
               A1680CerDGISeq = AV14CerDGISeq;
               A1681CerDGITipo = 1;
               A1682CerDGIRequerenteNome = AV8CerDGIRequerenteNome;
               n1682CerDGIRequerenteNome = false;
               A1683CerDGIRequerenteDoc = AV12CerDGIRequerenteDoc;
               n1683CerDGIRequerenteDoc = false;
               A1684CerDGIFchVencimiento = AV11CerDGIFchVencimiento;
               A1685CerDGIIssuerName = AV10CerDGIIssuerName;
               n1685CerDGIIssuerName = false;
               A1686CerDGIX509Certificate = AV9CerDGIX509Certificate;
               // The parameters must follow the order of cursor 3: sequence, type, then each
               // nullable column as its flag followed by its value. The date and the certificate
               // text go without flags.
               pr_default.execute(3, new Object[] {A1680CerDGISeq, A1681CerDGITipo, n1682CerDGIRequerenteNome, A1682CerDGIRequerenteNome, n1683CerDGIRequerenteDoc, A1683CerDGIRequerenteDoc, A1684CerDGIFchVencimiento, n1685CerDGIIssuerName, A1685CerDGIIssuerName, A1686CerDGIX509Certificate});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC037") ;
               // An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message. Any other
               // status resets both, so an earlier error value is cleared.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  /*
                     INSERT RECORD ON TABLE TNUC037

                  */
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else
         {
            // Follows the same insert steps as the type 1 branch, but fixes the type at 2 and uses
            // cursor 4, so this path always adds a row and never updates one.
            GXt_int1 = AV14CerDGISeq;
            new pnuc019(context ).execute(  "TNUC037", out  GXt_int1) ;
            AV14CerDGISeq = GXt_int1;
            A1680CerDGISeq = AV14CerDGISeq;
            A1681CerDGITipo = 2;
            A1682CerDGIRequerenteNome = AV8CerDGIRequerenteNome;
            n1682CerDGIRequerenteNome = false;
            A1683CerDGIRequerenteDoc = AV12CerDGIRequerenteDoc;
            n1683CerDGIRequerenteDoc = false;
            A1684CerDGIFchVencimiento = AV11CerDGIFchVencimiento;
            A1685CerDGIIssuerName = AV10CerDGIIssuerName;
            n1685CerDGIIssuerName = false;
            A1686CerDGIX509Certificate = AV9CerDGIX509Certificate;
            pr_default.execute(4, new Object[] {A1680CerDGISeq, A1681CerDGITipo, n1682CerDGIRequerenteNome, A1682CerDGIRequerenteNome, n1683CerDGIRequerenteDoc, A1683CerDGIRequerenteDoc, A1684CerDGIFchVencimiento, n1685CerDGIIssuerName, A1685CerDGIIssuerName, A1686CerDGIX509Certificate});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC037") ;
            // The status is read after close and SetUpdated, as in the type 1 branch. A status of
            // 1 sets Gx_err to 1 and the GXM_noupdate message.
            if ( (pr_default.getStatus(4) == 1) )
            {
               /*
                  INSERT RECORD ON TABLE TNUC037

               */
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the writes of this call on pr_default before the connections close. This also
         // runs for an instance started through executeSubmit, because executePrivate always ends
         // here.
         context.CommitDataStores( "pnuc383",pr_default);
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
         scmdbuf = "";
         // Each P00YB2 array holds one element, which cursor 0 fills for the current row.
         // executePrivate copies these values from index 0.
         P00YB2_A1681CerDGITipo = new short[1] ;
         P00YB2_A1682CerDGIRequerenteNome = new string[] {""} ;
         P00YB2_n1682CerDGIRequerenteNome = new bool[] {false} ;
         P00YB2_A1683CerDGIRequerenteDoc = new string[] {""} ;
         P00YB2_n1683CerDGIRequerenteDoc = new bool[] {false} ;
         P00YB2_A1684CerDGIFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P00YB2_A1685CerDGIIssuerName = new string[] {""} ;
         P00YB2_n1685CerDGIIssuerName = new bool[] {false} ;
         P00YB2_A1686CerDGIX509Certificate = new string[] {""} ;
         P00YB2_A1680CerDGISeq = new long[1] ;
         // Default values give the A fields defined contents before either branch assigns them.
         A1682CerDGIRequerenteNome = "";
         A1683CerDGIRequerenteDoc = "";
         A1684CerDGIFchVencimiento = DateTime.MinValue;
         A1685CerDGIIssuerName = "";
         A1686CerDGIX509Certificate = "";
         Gx_emsg = "";
         // Only the first of the five inner arrays carries output buffers, for cursor 0. The write
         // cursors this code runs, 1, 3 and 4, get empty arrays.
         pr_default = new DataStoreProvider(context, new pnuc383__default(),
            new Object[][] {
                new Object[] {
               P00YB2_A1681CerDGITipo, P00YB2_A1682CerDGIRequerenteNome, P00YB2_n1682CerDGIRequerenteNome, P00YB2_A1683CerDGIRequerenteDoc, P00YB2_n1683CerDGIRequerenteDoc, P00YB2_A1684CerDGIFchVencimiento, P00YB2_A1685CerDGIIssuerName, P00YB2_n1685CerDGIIssuerName, P00YB2_A1686CerDGIX509Certificate, P00YB2_A1680CerDGISeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV13TipoCertificadoDGI ;
      private short A1681CerDGITipo ;
      private int GX_INS213 ;
      private long A1680CerDGISeq ;
      private long AV14CerDGISeq ;
      /// <summary>
      /// Holds the out parameter of pnuc019 and is copied into AV14CerDGISeq after each call.
      /// </summary>
      private long GXt_int1 ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private DateTime AV11CerDGIFchVencimiento ;
      private DateTime A1684CerDGIFchVencimiento ;
      /// <summary>
      /// Set to true only when cursor 0 returns a row, and that decides between the update and the
      /// insert.
      /// </summary>
      private bool AV15isExisteCertificadoDGI ;
      private bool n1682CerDGIRequerenteNome ;
      private bool n1683CerDGIRequerenteDoc ;
      private bool n1685CerDGIIssuerName ;
      private string AV8CerDGIRequerenteNome ;
      private string AV12CerDGIRequerenteDoc ;
      private string AV10CerDGIIssuerName ;
      private string AV9CerDGIX509Certificate ;
      private string A1682CerDGIRequerenteNome ;
      private string A1683CerDGIRequerenteDoc ;
      private string A1685CerDGIIssuerName ;
      private string A1686CerDGIX509Certificate ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00YB2_A1681CerDGITipo ;
      private string[] P00YB2_A1682CerDGIRequerenteNome ;
      private bool[] P00YB2_n1682CerDGIRequerenteNome ;
      private string[] P00YB2_A1683CerDGIRequerenteDoc ;
      private bool[] P00YB2_n1683CerDGIRequerenteDoc ;
      private DateTime[] P00YB2_A1684CerDGIFchVencimiento ;
      private string[] P00YB2_A1685CerDGIIssuerName ;
      private bool[] P00YB2_n1685CerDGIIssuerName ;
      private string[] P00YB2_A1686CerDGIX509Certificate ;
      private long[] P00YB2_A1680CerDGISeq ;
   }

}
