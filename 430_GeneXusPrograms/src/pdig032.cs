/*
 * Deletes one item row from TCFE001Itens and returns a status string. pnuc041 runs first; then
 * company code, CFE type, series and number are copied out of the input SDT, and S111 adds the
 * item sequence and runs the delete through cursor P007Q2 from pdig032__default. When no row
 * matches, a 901 message from pcfe025 is formatted by pnuc037 into Retorno and logged through
 * plog001. An exception while reading the input or deleting is formatted and logged with code 101
 * instead. cleanup commits the data stores before closing cursors, and a successful delete leaves
 * Retorno empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pdig032 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context, binds the Dashboards, Logs and Default
      /// data stores and marks the run as main.
      /// </summary>
      public pdig032( )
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
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pdig032( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The result starts empty and is only filled on a not-found or exception path.
      /// </summary>
      public void execute( SdtSDTDIG032Entrada aP0_SDTDIG032Entrada ,
                           out string aP1_Retorno )
      {
         this.AV17SDTDIG032Entrada = aP0_SDTDIG032Entrada;
         this.AV15Retorno = "" ;
         initialize();
         ExecutePrivate();
         aP1_Retorno=this.AV15Retorno;
      }

      /// <summary>
      /// Same as execute, with the status string returned directly.
      /// </summary>
      public string executeUdp( SdtSDTDIG032Entrada aP0_SDTDIG032Entrada )
      {
         execute(aP0_SDTDIG032Entrada, out aP1_Retorno);
         return AV15Retorno ;
      }

      public void executeSubmit( SdtSDTDIG032Entrada aP0_SDTDIG032Entrada ,
                                 out string aP1_Retorno )
      {
         this.AV17SDTDIG032Entrada = aP0_SDTDIG032Entrada;
         this.AV15Retorno = "" ;
         SubmitImpl();
         aP1_Retorno=this.AV15Retorno;
      }

      protected override void ExecutePrivate( )
      {
         new pnuc041(context ).execute( ) ;
         try
         {
            AV12EmpCodigo = AV17SDTDIG032Entrada.gxTpr_Dados.gxTpr_Empcodigo;
            // The number is cast to int to match the Int32 parameter of the delete cursor, which
            // holds up to 7 digits.
            AV8CFENumero = (int)(AV17SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfenumero);
            AV10CFESerie = AV17SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfeserie;
            AV11CFETipo = AV17SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfetipo;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch( Exception e )
         {
            // Key fields assigned before the failure are logged with their values; fields not yet
            // reached keep whatever they held before.
            AV13ErrorDsc = e.Message;
            GXt_char1 = AV15Retorno;
            new pnuc037(context ).execute(  AV13ErrorDsc,  3,  "", out  GXt_char1) ;
            AV15Retorno = GXt_char1;
            new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV8CFENumero,  AV10CFESerie,  0,  0,  12,  101,  AV13ErrorDsc,  AV20Pgmname,  1) ;
         }
         // Reached after both success and exception, so the commit in cleanup runs either way.
         cleanup();
      }

      /// <summary>
      /// Runs the delete for the item keyed by the four header fields plus CFEIteSeq from the
      /// input.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESA' Routine */
         returnInSub = false;
         AV19CFEIteSeq = AV17SDTDIG032Entrada.gxTpr_Dados.gxTpr_Cfeiteseq;
         // AV21GXLvl38 acts as a found flag: it stays 0 unless the delete reports a status other
         // than 101.
         AV21GXLvl38 = 0;
         /* Optimized DELETE. */
         /* Using cursor P007Q2 */
         pr_default.execute(0, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV8CFENumero, AV19CFEIteSeq});
         // A status of 101 is treated as no row matched the five key values.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV21GXLvl38 = 1;
         }
         pr_default.close(0);
         /* End optimized DELETE. */
         pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens") ;
         if ( AV21GXLvl38 == 0 )
         {
            // pcfe025 supplies the text for code 901, which is also the code written to the log.
            new pcfe025(context ).execute(  901,  0, out  AV13ErrorDsc) ;
            GXt_char1 = AV15Retorno;
            new pnuc037(context ).execute(  AV13ErrorDsc,  3,  "", out  GXt_char1) ;
            AV15Retorno = GXt_char1;
            new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV8CFENumero,  AV10CFESerie,  0,  0,  12,  901,  AV13ErrorDsc,  AV20Pgmname,  1) ;
         }
      }

      /// <summary>
      /// Commits the pending delete on pr_default before cursors and connections are closed.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pdig032",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15Retorno = "" ;
         AV10CFESerie = "" ;
         AV13ErrorDsc = "" ;
         AV20Pgmname = "" ;
         GXt_char1 = "" ;
         // Builds the provider from pdig032__default, whose cursor 0 is the P007Q2 delete used in
         // S111.
         pr_default = new DataStoreProvider(context, new pdig032__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV20Pgmname = "PDIG032";
      }

      private short AV11CFETipo ;
      private short AV19CFEIteSeq ;
      private short AV21GXLvl38 ;
      private int AV8CFENumero ;
      private long AV12EmpCodigo ;
      private string AV20Pgmname ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private string AV15Retorno ;
      private string AV10CFESerie ;
      private string AV13ErrorDsc ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTDIG032Entrada AV17SDTDIG032Entrada ;
      private string aP1_Retorno ;
   }

   /// <summary>
   /// Defines the single cursor used by pdig032: a parameterized DELETE on TCFE001Itens.
   /// </summary>
   public class pdig032__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// def is static, so the cursor definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007Q2;
            // Parameter order, types and sizes match the argument array passed to
            // pr_default.execute in S111.
            prmP007Q2 = new Object[] {
            new ParDef("@AV12EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV11CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV10CFESerie",GXType.NChar,2,0) ,
            new ParDef("@AV8CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV19CFEIteSeq",GXType.Int16,3,0)
            };
            def= new CursorDef[] {
                new CursorDef("P007Q2", "DELETE FROM [TCFE001Itens]  WHERE [EmpCodigo] = @AV12EmpCodigo and [CFEtipo] = @AV11CFETipo and [CFESerie] = @AV10CFESerie and [CFENumero] = @AV8CFENumero and [CFEIteSeq] = @AV19CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP007Q2)
             };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is a DELETE, which produces no result rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
