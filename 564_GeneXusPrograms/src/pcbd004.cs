/*
 * Annuls, for one company, each pending request row of TCBD003 and records the outcome on that
 * row. pcbd004 opens cursor 0 over rows with no status under an update lock. For each row it
 * builds a request with a single range, hands it to pcfe036, and writes status and message back
 * through update cursor 1 before reading the next row. The helper class pcbd004__default supplies
 * both SQL statements and copies each fetched row into the one-element buffers that initialize
 * gives to the data store provider. Nothing is committed until cleanup, which runs once after the
 * loop ends.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Carries out the annulment requests that the connector database left for one company in
   /// TCBD003: every request not yet processed (no status) has its range of receipts (type, series,
   /// first and last number) annulled through pcfe036, and the outcome is written back on the
   /// request: status "C" when pcfe036 annulled the range (code 100), "R" otherwise, with the
   /// message of the range or of the whole answer. Changes are committed in cleanup.
   /// </summary>
   public class pcbd004 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and IsMain set to true makes
      /// cleanup close the connections opened here.
      /// </summary>
      public pcbd004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program: shares the caller's context and, with IsMain false, leaves
      /// the connections open in cleanup.
      /// </summary>
      public pcbd004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs inline. initialize must come before ExecutePrivate because it creates the buffers and
      /// the provider that the loop reads.
      /// </summary>
      public void execute( long aP0_EmpCodigo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Hands the same work to SubmitImpl instead of running it inline; only the company code is
      /// set here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01K52 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         // readNext at the end of each pass advances the cursor. Status 101 ends the loop once the
         // cursor runs past the last pending row, or at once when the company has none.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2170CBDEmpCodigo = P01K52_A2170CBDEmpCodigo[0];
            A2171CBDAnulacionSec = P01K52_A2171CBDAnulacionSec[0];
            A2172CBDAnulacionTipo = P01K52_A2172CBDAnulacionTipo[0];
            A2173CBDAnulacionSerie = P01K52_A2173CBDAnulacionSerie[0];
            A2174CBDAnulacionNumeroInicial = P01K52_A2174CBDAnulacionNumeroInicial[0];
            A2175CBDAnulacionNumeroFinal = P01K52_A2175CBDAnulacionNumeroFinal[0];
            n2175CBDAnulacionNumeroFinal = P01K52_n2175CBDAnulacionNumeroFinal[0];
            // A fresh request per row keeps exactly one range in each call, so ranges from earlier
            // rows are never sent again.
            AV9SDTAnulacionCFE = new SdtSDTAnulacionCFE(context);
            AV9SDTAnulacionCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV8EmpCodigo;
            AV10SDTAnulacionCFE_Rango = new SdtSDTAnulacionCFE_RangoCFE(context);
            AV10SDTAnulacionCFE_Rango.gxTpr_Cfetipo = A2172CBDAnulacionTipo;
            AV10SDTAnulacionCFE_Rango.gxTpr_Cfeserie = A2173CBDAnulacionSerie;
            AV10SDTAnulacionCFE_Rango.gxTpr_Cfenumeroinicial = A2174CBDAnulacionNumeroInicial;
            // A request without a last number annuls only the first one (pcfe036 reads 0 so).
            AV10SDTAnulacionCFE_Rango.gxTpr_Cfenumerofinal = A2175CBDAnulacionNumeroFinal;
            AV9SDTAnulacionCFE.gxTpr_Anulacioncfe.Add(AV10SDTAnulacionCFE_Rango, 0);
            new pcfe036(context ).execute(  AV9SDTAnulacionCFE, out  AV11SDTAnulacionCFERetorno) ;
            // The header description is the fallback message. It is replaced below only when the
            // first returned range carries a message that is not blank after trailing spaces are
            // trimmed. Item(1) is the first element, and the Count check keeps an empty answer
            // from being indexed.
            AV12Mensaje = AV11SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc;
            if ( AV11SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Count > 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTAnulacionCFERetorno_RangoCFE)AV11SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Item(1)).gxTpr_Mensaje)) )
               {
                  AV12Mensaje = ((SdtSDTAnulacionCFERetorno_RangoCFE)AV11SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Item(1)).gxTpr_Mensaje;
               }
            }
            // Only code 100 counts as done: 100 gives "C", and any other code, say 0 or 200, gives
            // "R". Either status keeps the row out of the cursor's pending set on the next run.
            if ( AV11SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod == 100 )
            {
               A2176CBDAnulacionStatus = "C";
            }
            else
            {
               A2176CBDAnulacionStatus = "R";
            }
            // Clearing the null flags makes the update store the values instead of NULL.
            n2176CBDAnulacionStatus = false;
            // Keeps at most the first 1000 characters to fit the VarChar(1000) parameter. A
            // 1200-character message loses its last 200; a shorter one is stored whole.
            A2177CBDAnulacionMensaje = StringUtil.Substring( AV12Mensaje, 1, 1000);
            n2177CBDAnulacionMensaje = false;
            /* Using cursor P01K53 */
            pr_default.execute(1, new Object[] {n2176CBDAnulacionStatus, A2176CBDAnulacionStatus, n2177CBDAnulacionMensaje, A2177CBDAnulacionMensaje, A2170CBDEmpCodigo, A2171CBDAnulacionSec});
            // The update touches one row, chosen by company and sequence, and cursor 1 is closed
            // each time so the next row can run it again.
            pr_default.close(1);
            // Marks TCBD003 as changed in the smart cache after each written row.
            dsDefault.SmartCacheProvider.SetUpdated("TCBD003") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // All updates from the loop are committed together in cleanup, after the last row.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before closing the cursors, so the rows read under UPDLOCK stay locked until
         // the whole batch is written.
         context.CommitDataStores("pcbd004",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9SDTAnulacionCFE = new SdtSDTAnulacionCFE(context);
         AV10SDTAnulacionCFE_Rango = new SdtSDTAnulacionCFE_RangoCFE(context);
         AV11SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context);
         AV12Mensaje = "";
         P01K52_A2170CBDEmpCodigo = new long[1] ;
         P01K52_A2171CBDAnulacionSec = new long[1] ;
         P01K52_A2172CBDAnulacionTipo = new short[1] ;
         P01K52_A2173CBDAnulacionSerie = new string[] {""} ;
         P01K52_A2174CBDAnulacionNumeroInicial = new int[1] ;
         P01K52_A2175CBDAnulacionNumeroFinal = new int[1] ;
         P01K52_n2175CBDAnulacionNumeroFinal = new bool[] {false} ;
         A2173CBDAnulacionSerie = "";
         A2176CBDAnulacionStatus = "";
         A2177CBDAnulacionMensaje = "";
         // The first inner array lists the buffers in the order getResults fills buf[0] to buf[6].
         // The second is empty because the update returns no columns. Both are indexed like the
         // cursors of getCursors.
         pr_default = new DataStoreProvider(context, new pcbd004__default(),
            new Object[][] {
                new Object[] {
               P01K52_A2170CBDEmpCodigo, P01K52_A2171CBDAnulacionSec, P01K52_A2172CBDAnulacionTipo, P01K52_A2173CBDAnulacionSerie, P01K52_A2174CBDAnulacionNumeroInicial, P01K52_A2175CBDAnulacionNumeroFinal, P01K52_n2175CBDAnulacionNumeroFinal
               }
               , new Object[] {
               }
            }
         );
      }

      private short A2172CBDAnulacionTipo ;
      private int A2174CBDAnulacionNumeroInicial ;
      private int A2175CBDAnulacionNumeroFinal ;
      private long AV8EmpCodigo ;
      private long A2170CBDEmpCodigo ;
      private long A2171CBDAnulacionSec ;
      /// <summary>
      /// Null indicators: true means the column was read as, or is to be written as, NULL.
      /// </summary>
      private bool n2175CBDAnulacionNumeroFinal ;
      private bool n2176CBDAnulacionStatus ;
      private bool n2177CBDAnulacionMensaje ;
      private string A2173CBDAnulacionSerie ;
      private string A2176CBDAnulacionStatus ;
      private string A2177CBDAnulacionMensaje ;
      private string AV12Mensaje ;
      private SdtSDTAnulacionCFE AV9SDTAnulacionCFE ;
      private SdtSDTAnulacionCFE_RangoCFE AV10SDTAnulacionCFE_Rango ;
      private SdtSDTAnulacionCFERetorno AV11SDTAnulacionCFERetorno ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults refills for each fetched row; the loop copies them
      /// into the A fields at the top of each pass.
      /// </summary>
      private long[] P01K52_A2170CBDEmpCodigo ;
      private long[] P01K52_A2171CBDAnulacionSec ;
      private short[] P01K52_A2172CBDAnulacionTipo ;
      private string[] P01K52_A2173CBDAnulacionSerie ;
      private int[] P01K52_A2174CBDAnulacionNumeroInicial ;
      private int[] P01K52_A2175CBDAnulacionNumeroFinal ;
      private bool[] P01K52_n2175CBDAnulacionNumeroFinal ;
   }

   public class pcbd004__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position in this array is the cursor number used by pr_default: 0 reads, 1 updates.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are static, built on first use and then shared by every instance.
         if ( def == null )
         {
            Object[] prmP01K52;
            prmP01K52 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Int64,10,0)
            };
            Object[] prmP01K53;
            prmP01K53 = new Object[] {
            new ParDef("@CBDAnulacionStatus",GXType.VarChar,1,0){Nullable=true} ,
            new ParDef("@CBDAnulacionMensaje",GXType.VarChar,1000,0){Nullable=true} ,
            new ParDef("@CBDEmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@CBDAnulacionSec",GXType.Int64,10,0)
            };
            // UPDLOCK locks the rows read while they are processed. The filter takes only rows
            // whose status is NULL or empty, ordered by sequence within the company.
            def= new CursorDef[] {
                new CursorDef("P01K52", "SELECT [CBDEmpCodigo], [CBDAnulacionSec], [CBDAnulacionTipo], [CBDAnulacionSerie], [CBDAnulacionNumeroInicial], [CBDAnulacionNumeroFinal] FROM [TCBD003] WITH (UPDLOCK) WHERE ([CBDEmpCodigo] = @AV8EmpCodigo) AND ([CBDAnulacionStatus] IS NULL or [CBDAnulacionStatus] = '') ORDER BY [CBDEmpCodigo], [CBDAnulacionSec] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K52,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01K53", "UPDATE [TCBD003] SET [CBDAnulacionStatus]=@CBDAnulacionStatus, [CBDAnulacionMensaje]=@CBDAnulacionMensaje  WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDAnulacionSec] = @CBDAnulacionSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01K53)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by their one-based position in the SELECT list. wasNull(6)
               // records into buf[6] whether the last-number column was NULL.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
         }
      }

   }

}
