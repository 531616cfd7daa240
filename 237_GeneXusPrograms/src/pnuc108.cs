/*
 * Reads or saves one stored preference of a user, keyed by user code, company code and preference
 * number. The ref content parameter selects the mode: when it is blank, the first matching row's
 * content is copied back into it; when it has text, that text is written to the row, or a new row
 * is inserted if none exists. Preferences 1 and 5 are stored under company code 0, and their
 * content is treated as a JSON list of companies that is cut to eleven entries before saving. All
 * database work goes through pr_default using cursor indexes 0 to 5, and cleanup commits the
 * changes.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Search;
using System;
using System.Web;
using System.Web.SessionState;
using log4net;
namespace GeneXus.Programs {
   public class pnuc108 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and picks the
      /// Dashboards, Logs and Default stores by name; IsMain true lets cleanup close the
      /// connections.
      /// </summary>
      public pnuc108( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Uses the caller's context, so cleanup leaves that context's connections open.
      /// </summary>
      public pnuc108( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP3_PrfUsrConteudo is both input and output. A blank value means read, and the stored
      /// content is returned; a non-blank value means write, and the same text comes back
      /// unchanged.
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
         ExecutePrivate();
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
      }

      public string executeUdp( long aP0_UsrCodigo ,
                                long aP1_pEmpCodigo ,
                                short aP2_PrfUsrPreferencia )
      {
         // The content starts empty, so executeUdp always runs in read mode and returns the stored
         // text, or an empty string when no row matches.
         aP3_PrfUsrConteudo = "";
         execute(aP0_UsrCodigo, aP1_pEmpCodigo, aP2_PrfUsrPreferencia, ref aP3_PrfUsrConteudo);
         return AV9PrfUsrConteudo ;
      }

      public void executeSubmit( long aP0_UsrCodigo ,
                                 long aP1_pEmpCodigo ,
                                 short aP2_PrfUsrPreferencia ,
                                 ref string aP3_PrfUsrConteudo )
      {
         this.AV12UsrCodigo = aP0_UsrCodigo;
         this.AV13pEmpCodigo = aP1_pEmpCodigo;
         this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
         this.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
         SubmitImpl();
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
      }

      protected override void ExecutePrivate( )
      {
         // Preferences 1 and 5 are kept per user only, under company code 0. For example, user 7
         // asking for preference 5 of company 42 reads and writes the row (7, 0, 5).
         if ( ( AV8PrfUsrPreferencia == 1 ) || ( AV8PrfUsrPreferencia == 5 ) )
         {
            AV11EmpCodigo = 0;
         }
         else
         {
            AV11EmpCodigo = AV13pEmpCodigo;
         }
         // A value made only of spaces counts as blank, because trailing spaces are trimmed before
         // the test.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9PrfUsrConteudo)) )
         {
            /* Using cursor P00E82 */
            pr_default.execute(0, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
            // The cursor is read as a For First: the loop runs while the status is not 101 and
            // breaks after the first row, so only one row's content is copied. With no match, the
            // content stays empty.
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
            if ( ( AV8PrfUsrPreferencia == 1 ) || ( AV8PrfUsrPreferencia == 5 ) )
            {
               // For preferences 1 and 5, the content is parsed as a JSON list of company items,
               // and the parsed list feeds the trimming loop below.
               AV15VariaveisGlobais_Empresas.FromJSonString(AV9PrfUsrConteudo, null);
               AV19auxVariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
               // AV22i counts the copied items, and AV24GXV1 is the 1-based position in the parsed
               // list.
               AV22i = 1;
               AV24GXV1 = 1;
               while ( AV24GXV1 <= AV15VariaveisGlobais_Empresas.Count )
               {
                  AV20item = ((SdtVariaveisGlobais_EmpresasItem)AV15VariaveisGlobais_Empresas.Item(AV24GXV1));
                  // At most eleven items are kept. With 15 parsed companies, items 1 to 11 are
                  // copied and the loop breaks when AV22i reaches 12.
                  if ( AV22i <= 11 )
                  {
                     // A fresh item is built for each entry, and only the seven fields set below
                     // are carried into the saved list.
                     AV21auxItem = new SdtVariaveisGlobais_EmpresasItem(context);
                     AV21auxItem.gxTpr_Coddgisucursalempresa = AV20item.gxTpr_Coddgisucursalempresa;
                     AV21auxItem.gxTpr_Codigoempresa = AV20item.gxTpr_Codigoempresa;
                     AV21auxItem.gxTpr_Empambiente = AV20item.gxTpr_Empambiente;
                     AV21auxItem.gxTpr_Emprazsocial = AV20item.gxTpr_Emprazsocial;
                     AV21auxItem.gxTpr_Empsucstatus = AV20item.gxTpr_Empsucstatus;
                     AV21auxItem.gxTpr_Nomeempresa = AV20item.gxTpr_Nomeempresa;
                     AV21auxItem.gxTpr_Rucempresa = AV20item.gxTpr_Rucempresa;
                     AV19auxVariaveisGlobais_Empresas.Add(AV21auxItem, 0);
                     AV22i = (short)(AV22i+1);
                  }
                  else
                  {
                     break;
                  }
                  AV24GXV1 = (int)(AV24GXV1+1);
               }
               // AV25GXLvl54 stays 0 unless the lookup below finds an existing row, and it then
               // decides whether an insert is needed.
               AV25GXLvl54 = 0;
               /* Using cursor P00E83 */
               pr_default.execute(1, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A987PrfUsrEmpCodigo = P00E83_A987PrfUsrEmpCodigo[0];
                  A988PrfUsrPreferencia = P00E83_A988PrfUsrPreferencia[0];
                  A491UsrCodigo = P00E83_A491UsrCodigo[0];
                  A989PrfUsrConteudo = P00E83_A989PrfUsrConteudo[0];
                  n989PrfUsrConteudo = P00E83_n989PrfUsrConteudo[0];
                  AV25GXLvl54 = 1;
                  // The stored content is replaced by the trimmed list, not by the caller's
                  // original text.
                  A989PrfUsrConteudo = AV19auxVariaveisGlobais_Empresas.ToJSonString(false);
                  n989PrfUsrConteudo = false;
                  /* Using cursor P00E84 */
                  pr_default.execute(2, new Object[] {n989PrfUsrConteudo, A989PrfUsrConteudo, A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia});
                  pr_default.close(2);
                  // After each write, the preferences table is flagged as updated in the smart
                  // cache provider.
                  pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               // No row was found, so a new one is inserted with the same key and the trimmed
               // list.
               if ( AV25GXLvl54 == 0 )
               {
                  A491UsrCodigo = AV12UsrCodigo;
                  A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
                  A987PrfUsrEmpCodigo = AV11EmpCodigo;
                  A989PrfUsrConteudo = AV19auxVariaveisGlobais_Empresas.ToJSonString(false);
                  n989PrfUsrConteudo = false;
                  /* Using cursor P00E85 */
                  pr_default.execute(3, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
                  pr_default.close(3);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
                  // An insert status of 1 sets Gx_err to 1 and loads the GXM_noupdate message; any
                  // other status clears both.
                  if ( (pr_default.getStatus(3) == 1) )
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
               // For all other preferences, the caller's text is stored as given, with no JSON
               // parsing or trimming.
               AV26GXLvl73 = 0;
               n989PrfUsrConteudo = false;
               /* Using cursor P00E86 */
               pr_default.execute(4, new Object[] {n989PrfUsrConteudo, AV9PrfUsrConteudo, AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
               if ( (pr_default.getStatus(4) != 101) )
               {
                  AV26GXLvl73 = 1;
               }
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
               // If the update found nothing, the row is inserted with the caller's text, and the
               // result is reported through Gx_err and Gx_emsg as in the company-list branch.
               if ( AV26GXLvl73 == 0 )
               {
                  A491UsrCodigo = AV12UsrCodigo;
                  A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
                  A987PrfUsrEmpCodigo = AV11EmpCodigo;
                  A989PrfUsrConteudo = AV9PrfUsrConteudo;
                  n989PrfUsrConteudo = false;
                  /* Using cursor P00E87 */
                  pr_default.execute(5, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
                  pr_default.close(5);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
                  if ( (pr_default.getStatus(5) == 1) )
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
         // Changes on pr_default are committed before the cursors close, so the updates and
         // inserts above persist. A read-only call commits as well.
         context.CommitDataStores("pnuc108",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each one-element array receives one column of the current row from cursor 0; cursor 1
         // has a matching set below.
         P00E82_A987PrfUsrEmpCodigo = new long[1] ;
         P00E82_A988PrfUsrPreferencia = new short[1] ;
         P00E82_A491UsrCodigo = new long[1] ;
         P00E82_A989PrfUsrConteudo = new string[] {""} ;
         P00E82_n989PrfUsrConteudo = new bool[] {false} ;
         A989PrfUsrConteudo = "";
         AV15VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV19auxVariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV20item = new SdtVariaveisGlobais_EmpresasItem(context);
         AV21auxItem = new SdtVariaveisGlobais_EmpresasItem(context);
         P00E83_A987PrfUsrEmpCodigo = new long[1] ;
         P00E83_A988PrfUsrPreferencia = new short[1] ;
         P00E83_A491UsrCodigo = new long[1] ;
         P00E83_A989PrfUsrConteudo = new string[] {""} ;
         P00E83_n989PrfUsrConteudo = new bool[] {false} ;
         Gx_emsg = "";
         // The arrays are listed in cursor-index order. Cursors 0 and 1 return the five preference
         // columns, while cursors 2 to 5, which do the updates and inserts, return none.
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
         /* GeneXus formulas. */
      }

      private short AV8PrfUsrPreferencia ;
      private short A988PrfUsrPreferencia ;
      private short AV22i ;
      private short AV25GXLvl54 ;
      private short AV26GXLvl73 ;
      private int AV24GXV1 ;
      private int GX_INS128 ;
      private long AV12UsrCodigo ;
      private long AV13pEmpCodigo ;
      private long AV11EmpCodigo ;
      private long A987PrfUsrEmpCodigo ;
      private long A491UsrCodigo ;
      private string Gx_emsg ;
      private bool n989PrfUsrConteudo ;
      private string AV9PrfUsrConteudo ;
      private string A989PrfUsrConteudo ;
      private GeneXus.Data.IGxDataStore dsDashboards ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP3_PrfUsrConteudo ;
      private IDataStoreProvider pr_default ;
      private long[] P00E82_A987PrfUsrEmpCodigo ;
      private short[] P00E82_A988PrfUsrPreferencia ;
      private long[] P00E82_A491UsrCodigo ;
      private string[] P00E82_A989PrfUsrConteudo ;
      private bool[] P00E82_n989PrfUsrConteudo ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV15VariaveisGlobais_Empresas ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV19auxVariaveisGlobais_Empresas ;
      private SdtVariaveisGlobais_EmpresasItem AV20item ;
      private SdtVariaveisGlobais_EmpresasItem AV21auxItem ;
      private long[] P00E83_A987PrfUsrEmpCodigo ;
      private short[] P00E83_A988PrfUsrPreferencia ;
      private long[] P00E83_A491UsrCodigo ;
      private string[] P00E83_A989PrfUsrConteudo ;
      private bool[] P00E83_n989PrfUsrConteudo ;
   }

}
