/*
 * Reads or saves one user preference row, keyed by user, company and preference number. When the
 * incoming content is blank, it fetches the stored content and returns it through the ref
 * parameter. Otherwise it writes the content, updating the matching row or inserting one when none
 * matches. Preference 1 is kept under company 0, and its content is parsed as a JSON collection of
 * company items, of which only the first is stored. Cursors 0 to 5 run on pr_default, every write
 * flags the TNUC002Preferencias smart-cache entry, and cleanup commits the work.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO.MSSQL;
using GeneXus.Data.NTier.ADO.MySQL;
using GeneXus.Data.NTier.ADO.Oracle;
using GeneXus.Data.NTier.ADO.PostgreSQL;
using GeneXus.Data.NTier.ADO.ODBC;
using GeneXus.Messages;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Services;
using System.Threading;
using GxClasses.Helpers;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc108 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context; dsDefault serves only to flag cache updates
      /// after writes.
      /// </summary>
      public pnuc108( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pnuc108( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP3 is both input and output: blank means read, anything else means write. On a read it
      /// receives the stored content, and it stays blank when no row matches.
      /// </summary>
      public void execute( long aP0_UsrCodigo ,
                           long aP1_pEmpCodigo ,
                           short aP2_PrfUsrPreferencia ,
                           ref string aP3_PrfUsrConteudo )
      {
         this.AV12UsrCodigo = aP0_UsrCodigo;
         this.AV13pEmpCodigo = aP1_pEmpCodigo;
         this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
         this.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
         initialize();
         executePrivate();
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
      }

      /// <summary>
      /// Returns the content instead of using a ref parameter. The incoming content is taken from
      /// the aP3_PrfUsrConteudo field, which holds whatever the previous call on this instance left
      /// there.
      /// </summary>
      public string executeUdp( long aP0_UsrCodigo ,
                                long aP1_pEmpCodigo ,
                                short aP2_PrfUsrPreferencia )
      {
         this.AV12UsrCodigo = aP0_UsrCodigo;
         this.AV13pEmpCodigo = aP1_pEmpCodigo;
         this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
         this.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
         initialize();
         executePrivate();
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
         return AV9PrfUsrConteudo ;
      }

      /// <summary>
      /// Queues the work on a new instance in the thread pool and returns immediately; aP3 is set
      /// from this instance's field, not from the queued run.
      /// </summary>
      public void executeSubmit( long aP0_UsrCodigo ,
                                 long aP1_pEmpCodigo ,
                                 short aP2_PrfUsrPreferencia ,
                                 ref string aP3_PrfUsrConteudo )
      {
         pnuc108 objpnuc108;
         objpnuc108 = new pnuc108();
         objpnuc108.AV12UsrCodigo = aP0_UsrCodigo;
         objpnuc108.AV13pEmpCodigo = aP1_pEmpCodigo;
         objpnuc108.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
         objpnuc108.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
         objpnuc108.context.SetSubmitInitialConfig(context);
         objpnuc108.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc108);
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
      }

      /// <summary>
      /// Pool-thread entry point; an exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc108)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         if ( AV8PrfUsrPreferencia == 1 )
         {
            AV11EmpCodigo = 0;
         }
         else
         {
            AV11EmpCodigo = AV13pEmpCodigo;
         }
         // Content that is empty after trimming trailing spaces selects read mode.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV9PrfUsrConteudo))) )
         {
            /* Using cursor P00E82 */
            pr_default.execute(0, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A987PrfUsrEmpCodigo = P00E82_A987PrfUsrEmpCodigo[0];
               A988PrfUsrPreferencia = P00E82_A988PrfUsrPreferencia[0];
               A491UsrCodigo = P00E82_A491UsrCodigo[0];
               A989PrfUsrConteudo = P00E82_A989PrfUsrConteudo[0];
               n989PrfUsrConteudo = P00E82_n989PrfUsrConteudo[0];
               AV9PrfUsrConteudo = A989PrfUsrConteudo;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            if ( AV8PrfUsrPreferencia == 1 )
            {
               // Parses the incoming JSON into a collection. Only Item(1), the first element, is
               // serialised back and stored, so any further items are not saved.
               AV15VariaveisGlobais_Empresas.FromJSonString(AV9PrfUsrConteudo, null);
               // Set to 1 when cursor 1 finds an existing row, so the insert below is skipped.
               AV22GXLvl34 = 0;
               /* Using cursor P00E83 */
               pr_default.execute(1, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A987PrfUsrEmpCodigo = P00E83_A987PrfUsrEmpCodigo[0];
                  A988PrfUsrPreferencia = P00E83_A988PrfUsrPreferencia[0];
                  A491UsrCodigo = P00E83_A491UsrCodigo[0];
                  A989PrfUsrConteudo = P00E83_A989PrfUsrConteudo[0];
                  n989PrfUsrConteudo = P00E83_n989PrfUsrConteudo[0];
                  AV22GXLvl34 = 1;
                  A989PrfUsrConteudo = ((SdtVariaveisGlobais_EmpresasItem)AV15VariaveisGlobais_Empresas.Item(1)).ToJSonString(false);
                  n989PrfUsrConteudo = false;
                  /* Using cursor P00E84 */
                  pr_default.execute(2, new Object[] {n989PrfUsrConteudo, A989PrfUsrConteudo, A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               // When no row exists, one is inserted with the first item's JSON. Insert status 1
               // sets Gx_err to 1 with the GXM_noupdate message; any other status clears the
               // error.
               if ( AV22GXLvl34 == 0 )
               {
                  A491UsrCodigo = AV12UsrCodigo;
                  A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
                  A987PrfUsrEmpCodigo = AV11EmpCodigo;
                  A989PrfUsrConteudo = ((SdtVariaveisGlobais_EmpresasItem)AV15VariaveisGlobais_Empresas.Item(1)).ToJSonString(false);
                  n989PrfUsrConteudo = false;
                  /* Using cursor P00E85 */
                  pr_default.execute(3, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
                  if ( pr_default.getStatus(3) == 1 )
                  {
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
               // Other preferences store the content text unchanged. Cursor 4 writes it by key in
               // a single statement, and any status other than 101 means a row matched.
               AV23GXLvl53 = 0;
               /* Using cursor P00E86 */
               pr_default.execute(4, new Object[] {n989PrfUsrConteudo, AV9PrfUsrConteudo, AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
               if ( (pr_default.getStatus(4) != 101) )
               {
                  AV23GXLvl53 = 1;
               }
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
               // When nothing matched, cursor 5 inserts the row, and status 1 is reported the same
               // way as for preference 1.
               if ( AV23GXLvl53 == 0 )
               {
                  A491UsrCodigo = AV12UsrCodigo;
                  A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
                  A987PrfUsrEmpCodigo = AV11EmpCodigo;
                  A989PrfUsrConteudo = AV9PrfUsrConteudo;
                  n989PrfUsrConteudo = false;
                  /* Using cursor P00E87 */
                  pr_default.execute(5, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
                  pr_default.close(5);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
                  if ( pr_default.getStatus(5) == 1 )
                  {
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
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits this run's writes before the cursors close; connections are closed only for a
         // standalone instance.
         context.CommitDataStores( "pnuc108",pr_default);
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
      /// The arrays are one-row output buffers that DataStoreProvider fills when cursors 0 and 1
      /// fetch. They are passed in cursor order, one group per cursor index, and the empty groups
      /// for indexes 2 to 5 return no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00E82_A987PrfUsrEmpCodigo = new long[1] ;
         P00E82_A988PrfUsrPreferencia = new short[1] ;
         P00E82_A491UsrCodigo = new long[1] ;
         P00E82_A989PrfUsrConteudo = new string[] {""} ;
         P00E82_n989PrfUsrConteudo = new bool[] {false} ;
         A989PrfUsrConteudo = "";
         AV15VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "EmpresasItem", "");
         P00E83_A987PrfUsrEmpCodigo = new long[1] ;
         P00E83_A988PrfUsrPreferencia = new short[1] ;
         P00E83_A491UsrCodigo = new long[1] ;
         P00E83_A989PrfUsrConteudo = new string[] {""} ;
         P00E83_n989PrfUsrConteudo = new bool[] {false} ;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc108__default(),
            new Object[][] {
                new Object[] {
               P00E82_A987PrfUsrEmpCodigo, P00E82_A988PrfUsrPreferencia, P00E82_A491UsrCodigo, P00E82_A989PrfUsrConteudo, P00E82_n989PrfUsrConteudo
               }
               , new Object[] {
               P00E83_A987PrfUsrEmpCodigo, P00E83_A988PrfUsrPreferencia, P00E83_A491UsrCodigo, P00E83_A989PrfUsrConteudo, P00E83_n989PrfUsrConteudo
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
         context.Gx_err = 0;
      }

      private short AV8PrfUsrPreferencia ;
      private short A988PrfUsrPreferencia ;
      /// <summary>
      /// Row-found flag for the preference 1 update at cursor 1.
      /// </summary>
      private short AV22GXLvl34 ;
      /// <summary>
      /// Row-matched flag for the update at cursor 4.
      /// </summary>
      private short AV23GXLvl53 ;
      private int GX_INS128 ;
      private long AV12UsrCodigo ;
      private long AV13pEmpCodigo ;
      private long AV11EmpCodigo ;
      private long A987PrfUsrEmpCodigo ;
      private long A491UsrCodigo ;
      private string aP3_PrfUsrConteudo ;
      private string scmdbuf ;
      private string Gx_emsg ;
      /// <summary>
      /// Null indicator for the content column; it is set false before each write so the content is
      /// stored as a value.
      /// </summary>
      private bool n989PrfUsrConteudo ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Content passed in and returned; blank selects read mode.
      /// </summary>
      private string AV9PrfUsrConteudo ;
      private string A989PrfUsrConteudo ;
      private IDataStoreProvider pr_default ;
      private long[] P00E82_A987PrfUsrEmpCodigo ;
      private short[] P00E82_A988PrfUsrPreferencia ;
      private long[] P00E82_A491UsrCodigo ;
      private string[] P00E82_A989PrfUsrConteudo ;
      private bool[] P00E82_n989PrfUsrConteudo ;
      private long[] P00E83_A987PrfUsrEmpCodigo ;
      private short[] P00E83_A988PrfUsrPreferencia ;
      private long[] P00E83_A491UsrCodigo ;
      private string[] P00E83_A989PrfUsrConteudo ;
      private bool[] P00E83_n989PrfUsrConteudo ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV15VariaveisGlobais_Empresas ;
   }

}
