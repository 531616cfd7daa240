/*
 * Looks up one record by the key passed as aP0_ImpApelido and copies its columns into a new
 * SdtSDTNUC020, returning an error code and description alongside it. execute seeds the key, calls
 * initialize to build the one-element fetch buffers and the data store provider bound to them,
 * then runs ExecutePrivate and copies the results into its out parameters. ExecutePrivate rejects
 * a blank key with code 132 and text from pcfe025, reads at most one row through cursor 0, and
 * reports 901 when nothing matches. cleanup always closes the cursors, and closes connections only
 * when the instance made its own context.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class pnuc168 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, and sets IsMain
      /// so cleanup also closes the connections this instance opened.
      /// </summary>
      public pnuc168( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the connections open
      /// for the caller.
      /// </summary>
      public pnuc168( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The fields are seeded before initialize so ExecutePrivate sees the key. The out parameters
      /// are copied only after ExecutePrivate, so they carry the error code and record from this
      /// call.
      /// </summary>
      public void execute( string aP0_ImpApelido ,
                           out SdtSDTNUC020 aP1_SDTNUC020 ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV8ImpApelido = aP0_ImpApelido;
         this.AV9SDTNUC020 = new SdtSDTNUC020(context) ;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_SDTNUC020=this.AV9SDTNUC020;
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Variant that returns the description instead of exposing it as an out parameter. The
      /// aP3_ErrorDsc field only serves as the throwaway out target, and the returned AV11ErrorDsc
      /// holds the same text.
      /// </summary>
      public string executeUdp( string aP0_ImpApelido ,
                                out SdtSDTNUC020 aP1_SDTNUC020 ,
                                out short aP2_ErrorCode )
      {
         execute(aP0_ImpApelido, out aP1_SDTNUC020, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Seeds the same fields as execute but hands the work to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself, then copies whatever the fields hold back to the out
      /// parameters.
      /// </summary>
      public void executeSubmit( string aP0_ImpApelido ,
                                 out SdtSDTNUC020 aP1_SDTNUC020 ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         this.AV8ImpApelido = aP0_ImpApelido;
         this.AV9SDTNUC020 = new SdtSDTNUC020(context) ;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         SubmitImpl();
         aP1_SDTNUC020=this.AV9SDTNUC020;
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Resets the result, code and description so an instance reused across calls never
         // returns an earlier record or error.
         AV9SDTNUC020 = new SdtSDTNUC020(context) ;
         AV10ErrorCode = 0 ;
         AV11ErrorDsc = "" ;
         // RTrim turns a key made only of spaces into an empty string, so "   " is rejected like
         // "" with code 132.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ImpApelido)) )
         {
            AV10ErrorCode = 132 ;
            // GXt_char1 is a temporary that receives pcfe025's text for code 132 before it is
            // moved into the description.
            GXt_char1 = AV11ErrorDsc ;
            new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
            AV11ErrorDsc = GXt_char1 ;
            // cleanup runs before the early return so the cursors are released and ExitApp is
            // called on the error path too.
            cleanup();
            return ;
         }
         // The key is stored before the query, so even a not-found result still carries the key
         // that was asked for.
         AV9SDTNUC020.gxTpr_Impapelido = AV8ImpApelido;
         // Found flag: it stays 0 unless the loop below fetches a row, and is checked after the
         // cursor closes.
         AV12GXLvl19 = 0 ;
         /* Using cursor P00J12 */
         pr_default.execute(0, new Object[] {AV8ImpApelido});
         // Status 101 signals that the cursor has no more rows. The break at the end of the body
         // means at most one row is read even if several match.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider fills index 0 of each buffer array on every fetch. The n-prefixed
            // values are null markers for each column and are kept in fields, but only the plain
            // values are copied into the result.
            A845ImpApelido = P00J12_A845ImpApelido[0] ;
            A837ImpNome = P00J12_A837ImpNome[0] ;
            A1345ImpTamHorPapel = P00J12_A1345ImpTamHorPapel[0] ;
            n1345ImpTamHorPapel = P00J12_n1345ImpTamHorPapel[0] ;
            A1346ImpTamVerPapel = P00J12_A1346ImpTamVerPapel[0] ;
            n1346ImpTamVerPapel = P00J12_n1346ImpTamVerPapel[0] ;
            A1347ImpTamHorMargen = P00J12_A1347ImpTamHorMargen[0] ;
            n1347ImpTamHorMargen = P00J12_n1347ImpTamHorMargen[0] ;
            A1348ImpTamVerMargen = P00J12_A1348ImpTamVerMargen[0] ;
            n1348ImpTamVerMargen = P00J12_n1348ImpTamVerMargen[0] ;
            A1349ImpTamHorDeslocamento = P00J12_A1349ImpTamHorDeslocamento[0] ;
            n1349ImpTamHorDeslocamento = P00J12_n1349ImpTamHorDeslocamento[0] ;
            A1350ImpTamVerDeslocamento = P00J12_A1350ImpTamVerDeslocamento[0] ;
            n1350ImpTamVerDeslocamento = P00J12_n1350ImpTamVerDeslocamento[0] ;
            A1351ImpAjsPagina = P00J12_A1351ImpAjsPagina[0] ;
            n1351ImpAjsPagina = P00J12_n1351ImpAjsPagina[0] ;
            A1352ImpFrmImpresion = P00J12_A1352ImpFrmImpresion[0] ;
            n1352ImpFrmImpresion = P00J12_n1352ImpFrmImpresion[0] ;
            A1353ImpPDFLeitor = P00J12_A1353ImpPDFLeitor[0] ;
            n1353ImpPDFLeitor = P00J12_n1353ImpPDFLeitor[0] ;
            A1354ImpTmpLimite = P00J12_A1354ImpTmpLimite[0] ;
            n1354ImpTmpLimite = P00J12_n1354ImpTmpLimite[0] ;
            // Marks that a row was found, so the 901 branch below is skipped.
            AV12GXLvl19 = 1 ;
            AV9SDTNUC020.gxTpr_Impnome = A837ImpNome;
            AV9SDTNUC020.gxTpr_Imptamhorpapel = A1345ImpTamHorPapel;
            AV9SDTNUC020.gxTpr_Imptamverpapel = A1346ImpTamVerPapel;
            AV9SDTNUC020.gxTpr_Imptamhormargen = A1347ImpTamHorMargen;
            AV9SDTNUC020.gxTpr_Imptamvermargen = A1348ImpTamVerMargen;
            AV9SDTNUC020.gxTpr_Imptamhordeslocamento = A1349ImpTamHorDeslocamento;
            AV9SDTNUC020.gxTpr_Imptamverdeslocamento = A1350ImpTamVerDeslocamento;
            AV9SDTNUC020.gxTpr_Impajspagina = A1351ImpAjsPagina;
            AV9SDTNUC020.gxTpr_Impfrmimpresion = A1352ImpFrmImpresion;
            AV9SDTNUC020.gxTpr_Imppdfleitor = A1353ImpPDFLeitor;
            AV9SDTNUC020.gxTpr_Imptmplimite = A1354ImpTmpLimite;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         // Cursor 0 is closed whether or not a row was fetched.
         pr_default.close(0);
         // No row for the key: code 901 with a fixed description. Unlike code 132, this text is
         // not obtained through pcfe025.
         if ( AV12GXLvl19 == 0 )
         {
            AV10ErrorCode = 901 ;
            AV11ErrorDsc = "Impresora no encontrada" ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes every cursor, closes connections only for a standalone instance so a shared context
      /// stays usable, then calls ExitApp.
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
      /// Must run before ExecutePrivate. It creates the result object and the one-element buffer
      /// arrays, then hands those same arrays to the provider, which writes fetched columns into
      /// them.
      /// </summary>
      public override void initialize( )
      {
         AV9SDTNUC020 = new SdtSDTNUC020(context) ;
         AV11ErrorDsc = "" ;
         GXt_char1 = "" ;
         P00J12_A845ImpApelido = new string[] {""} ;
         P00J12_A837ImpNome = new string[] {""} ;
         P00J12_A1345ImpTamHorPapel = new decimal[1] ;
         P00J12_n1345ImpTamHorPapel = new bool[] {false} ;
         P00J12_A1346ImpTamVerPapel = new decimal[1] ;
         P00J12_n1346ImpTamVerPapel = new bool[] {false} ;
         P00J12_A1347ImpTamHorMargen = new decimal[1] ;
         P00J12_n1347ImpTamHorMargen = new bool[] {false} ;
         P00J12_A1348ImpTamVerMargen = new decimal[1] ;
         P00J12_n1348ImpTamVerMargen = new bool[] {false} ;
         P00J12_A1349ImpTamHorDeslocamento = new decimal[1] ;
         P00J12_n1349ImpTamHorDeslocamento = new bool[] {false} ;
         P00J12_A1350ImpTamVerDeslocamento = new decimal[1] ;
         P00J12_n1350ImpTamVerDeslocamento = new bool[] {false} ;
         P00J12_A1351ImpAjsPagina = new bool[] {false} ;
         P00J12_n1351ImpAjsPagina = new bool[] {false} ;
         P00J12_A1352ImpFrmImpresion = new short[1] ;
         P00J12_n1352ImpFrmImpresion = new bool[] {false} ;
         P00J12_A1353ImpPDFLeitor = new string[] {""} ;
         P00J12_n1353ImpPDFLeitor = new bool[] {false} ;
         P00J12_A1354ImpTmpLimite = new short[1] ;
         P00J12_n1354ImpTmpLimite = new bool[] {false} ;
         A845ImpApelido = "" ;
         A837ImpNome = "" ;
         A1353ImpPDFLeitor = "" ;
         // The array order inside the Object[][] must match the column order of cursor 0 in
         // pnuc168__default. Moving one entry would put values into the wrong fields or arrays of
         // the wrong type.
         pr_default = new DataStoreProvider(context, new pnuc168__default(),
            new Object[][] {
                new Object[] {
               P00J12_A845ImpApelido, P00J12_A837ImpNome, P00J12_A1345ImpTamHorPapel, P00J12_n1345ImpTamHorPapel, P00J12_A1346ImpTamVerPapel, P00J12_n1346ImpTamVerPapel, P00J12_A1347ImpTamHorMargen, P00J12_n1347ImpTamHorMargen, P00J12_A1348ImpTamVerMargen, P00J12_n1348ImpTamVerMargen,
               P00J12_A1349ImpTamHorDeslocamento, P00J12_n1349ImpTamHorDeslocamento, P00J12_A1350ImpTamVerDeslocamento, P00J12_n1350ImpTamVerDeslocamento, P00J12_A1351ImpAjsPagina, P00J12_n1351ImpAjsPagina, P00J12_A1352ImpFrmImpresion, P00J12_n1352ImpFrmImpresion, P00J12_A1353ImpPDFLeitor, P00J12_n1353ImpPDFLeitor,
               P00J12_A1354ImpTmpLimite, P00J12_n1354ImpTmpLimite
               }
            }
         );
      }

      private short AV10ErrorCode ;
      /// <summary>
      /// Found flag for the single lookup, 0 for not found and 1 for found.
      /// </summary>
      private short AV12GXLvl19 ;
      private short A1352ImpFrmImpresion ;
      private short A1354ImpTmpLimite ;
      private decimal A1345ImpTamHorPapel ;
      private decimal A1346ImpTamVerPapel ;
      private decimal A1347ImpTamHorMargen ;
      private decimal A1348ImpTamVerMargen ;
      private decimal A1349ImpTamHorDeslocamento ;
      private decimal A1350ImpTamVerDeslocamento ;
      private string GXt_char1 ;
      /// <summary>
      /// Null markers for the nullable columns, filled from the matching P00J12_n arrays.
      /// </summary>
      private bool n1345ImpTamHorPapel ;
      private bool n1346ImpTamVerPapel ;
      private bool n1347ImpTamHorMargen ;
      private bool n1348ImpTamVerMargen ;
      private bool n1349ImpTamHorDeslocamento ;
      private bool n1350ImpTamVerDeslocamento ;
      private bool A1351ImpAjsPagina ;
      private bool n1351ImpAjsPagina ;
      private bool n1352ImpFrmImpresion ;
      private bool n1353ImpPDFLeitor ;
      private bool n1354ImpTmpLimite ;
      private string AV8ImpApelido ;
      private string AV11ErrorDsc ;
      private string A845ImpApelido ;
      private string A837ImpNome ;
      private string A1353ImpPDFLeitor ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTNUC020 AV9SDTNUC020 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers shared with pr_default. Each has length 1, holding the current row's column
      /// or null marker.
      /// </summary>
      private string[] P00J12_A845ImpApelido ;
      private string[] P00J12_A837ImpNome ;
      private decimal[] P00J12_A1345ImpTamHorPapel ;
      private bool[] P00J12_n1345ImpTamHorPapel ;
      private decimal[] P00J12_A1346ImpTamVerPapel ;
      private bool[] P00J12_n1346ImpTamVerPapel ;
      private decimal[] P00J12_A1347ImpTamHorMargen ;
      private bool[] P00J12_n1347ImpTamHorMargen ;
      private decimal[] P00J12_A1348ImpTamVerMargen ;
      private bool[] P00J12_n1348ImpTamVerMargen ;
      private decimal[] P00J12_A1349ImpTamHorDeslocamento ;
      private bool[] P00J12_n1349ImpTamHorDeslocamento ;
      private decimal[] P00J12_A1350ImpTamVerDeslocamento ;
      private bool[] P00J12_n1350ImpTamVerDeslocamento ;
      private bool[] P00J12_A1351ImpAjsPagina ;
      private bool[] P00J12_n1351ImpAjsPagina ;
      private short[] P00J12_A1352ImpFrmImpresion ;
      private bool[] P00J12_n1352ImpFrmImpresion ;
      private string[] P00J12_A1353ImpPDFLeitor ;
      private bool[] P00J12_n1353ImpPDFLeitor ;
      private short[] P00J12_A1354ImpTmpLimite ;
      private bool[] P00J12_n1354ImpTmpLimite ;
      private SdtSDTNUC020 aP1_SDTNUC020 ;
      private short aP2_ErrorCode ;
      /// <summary>
      /// Out target used by executeUdp, which discards it in favour of returning AV11ErrorDsc.
      /// </summary>
      private string aP3_ErrorDsc ;
   }

}
