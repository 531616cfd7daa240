/*
 * Returns one receiver of a company as a JSON string, or an error code and text when it cannot.
 * execute resets all outputs, builds the provider in initialize and runs ExecutePrivate.
 * ExecutePrivate stops at the first failure: zero keys give 872, a failed access check gives 101
 * with the exception text, denied access gives 870, and a missing receiver gives 101 again. When
 * all of these pass, it reads the company's RUC (cursor 0) and looks up the receiver by that RUC
 * and its code (cursor 1). It then copies the columns into the SDT and serializes it. Every exit
 * goes through cleanup.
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
   /// One receiver of a company as JSON (SDT_Detalhes_Receptor), for the receivers' service
   /// (renbedor_detallesreceptorempresa, GET), as its sibling pnuc484 answers an item: the keys are checked (872), then
   /// the user's access to the company (pnuc469, 870); the receiver is read from TNUC018 under the company's RUC
   /// (TNUC007). A receiver that is not there is reported as code 101.
   /// </summary>
   public class pnuc484 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It creates and loads its own context, and IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public pnuc484( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls in, so the caller keeps ownership of the context's
      /// connections.
      /// </summary>
      public pnuc484( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_UsrCodigo ,
                           long aP1_EmpCodigo ,
                           long aP2_CadRcpCodigo ,
                           out string aP3_JSON ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc ,
                           out string aP6_Exception )
      {
         this.AV9UsrCodigo = aP0_UsrCodigo;
         this.AV8EmpCodigo = aP1_EmpCodigo;
         this.AV10CadRcpCodigo = aP2_CadRcpCodigo;
         // Outputs start empty and zero, so a caller sees code 0 and empty texts unless a step
         // below sets them. JSON is filled only on full success.
         this.AV15JSON = "" ;
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         this.AV19Exception = "" ;
         initialize();
         ExecutePrivate();
         aP3_JSON=this.AV15JSON;
         aP4_ErrorCode=this.AV12ErrorCode;
         aP5_ErrorDsc=this.AV13ErrorDsc;
         aP6_Exception=this.AV19Exception;
      }

      protected override void ExecutePrivate( )
      {
         // A zero in any of the three keys stops the run before any database access. For example,
         // company 5, user 9 and receiver 0 give code 872.
         if ( (0==AV8EmpCodigo) || (0==AV9UsrCodigo) || (0==AV10CadRcpCodigo) )
         {
            AV12ErrorCode = 872;
            // The text for code 872 comes from pcfe025, called with the code and 0. GXt_char1
            // carries that out value back into the description.
            GXt_char1 = AV13ErrorDsc;
            new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            // cleanup runs before each early return, so the cursors are closed on every exit path.
            cleanup();
            if (true) return;
         }
         // The access check shares this context and returns any database failure as text rather
         // than throwing.
         new pnuc469(context ).execute(  AV8EmpCodigo,  AV9UsrCodigo, out  AV18isTemAcesso, out  AV19Exception) ;
         // Trailing blanks are trimmed first, so only non-blank text counts as a failure.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
         {
            // This path sets code 101 but leaves the description empty, and the failure text goes
            // out through aP6_Exception. That text is how a caller tells this case apart from the
            // not-found case, which also uses 101.
            AV12ErrorCode = 101;
            cleanup();
            if (true) return;
         }
         // Reached only when the check ran without error. False covers both an unknown user and a
         // company outside the user's reach.
         if ( ! AV18isTemAcesso )
         {
            AV12ErrorCode = 870;
            AV13ErrorDsc = "General error";
            cleanup();
            if (true) return;
         }
         /* Using cursor P01672 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         // Takes the first row and stops. If the company has no row, AV16EmpRuc keeps the value
         // set in initialize and the next lookup runs with it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV16EmpRuc = P01672_A156EmpRuc[0];
            break;
         }
         pr_default.close(0);
         // Reset before the lookup so that the flag reflects only this read.
         AV20isEncontrado = false;
         /* Using cursor P014842 */
         pr_default.execute(1, new Object[] {AV16EmpRuc, AV10CadRcpCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Set inside the loop, so leaving it without a row leaves the flag false.
            AV20isEncontrado = true;
            // Each SDT property takes the one-row buffer that getResults filled for the matching
            // column of the SELECT.
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo = P014842_A531CadRcpCodigo[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial = P014842_A532CadRcpRazSocial[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc = P014842_A533CadRcpTipDoc[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento = P014842_A534CadRcpNroDocumento[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco = P014842_A535CadRcpEndereco[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpemail = P014842_A536CadRcpEmail[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento = P014842_A537CadRcpDepartamento[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal = P014842_A538CadRcpCodPostal[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais = P014842_A539CadRcpCodPais[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade = P014842_A540CadRcpCidade[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional = P014842_A900CadRcpInfoAdicional[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais = P014842_A913CadRcpEndPais[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega = P014842_A927CadRcpEndDstEntrega[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcpemlarchivos = P014842_A978CadRcpEmlArchivos[0];
            AV11SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc = P014842_A992CadRcpTipDocDsc[0];
            break;
         }
         pr_default.close(1);
         // No receiver row gives code 101 with a fixed not-found text and no JSON.
         if ( ! AV20isEncontrado )
         {
            AV12ErrorCode = 101;
            AV13ErrorDsc = "¡Registro no encontrado!";
            cleanup();
            if (true) return;
         }
         // Serialization happens only after every check has passed, so every earlier return leaves
         // the JSON empty.
         AV15JSON = AV11SDT_Detalhes_Receptor.ToJSonString(false, true);
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes the cursors opened in this run. Connections are closed only when this instance
         // created its own context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Must run before ExecutePrivate, because it creates the SDT, the one-element buffers and
      /// the provider. The order inside each inner array is the buf order used by
      /// pnuc484__default.getResults, and the outer order is the cursor number.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         AV16EmpRuc = "";
         AV11SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
         P01672_A1EmpCodigo = new long[1] ;
         P01672_A156EmpRuc = new string[] {""} ;
         P014842_A531CadRcpCodigo = new long[1] ;
         P014842_A532CadRcpRazSocial = new string[] {""} ;
         P014842_A533CadRcpTipDoc = new short[1] ;
         P014842_A534CadRcpNroDocumento = new string[] {""} ;
         P014842_A535CadRcpEndereco = new string[] {""} ;
         P014842_A536CadRcpEmail = new string[] {""} ;
         P014842_A537CadRcpDepartamento = new string[] {""} ;
         P014842_A538CadRcpCodPostal = new int[1] ;
         P014842_A539CadRcpCodPais = new string[] {""} ;
         P014842_A540CadRcpCidade = new string[] {""} ;
         P014842_A900CadRcpInfoAdicional = new string[] {""} ;
         P014842_A913CadRcpEndPais = new string[] {""} ;
         P014842_A927CadRcpEndDstEntrega = new string[] {""} ;
         P014842_A978CadRcpEmlArchivos = new short[1] ;
         P014842_A992CadRcpTipDocDsc = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pnuc484__default(),
            new Object[][] {
                new Object[] {
               P01672_A1EmpCodigo, P01672_A156EmpRuc
               }
               , new Object[] {
               P014842_A531CadRcpCodigo, P014842_A532CadRcpRazSocial, P014842_A533CadRcpTipDoc, P014842_A534CadRcpNroDocumento, P014842_A535CadRcpEndereco, P014842_A536CadRcpEmail, P014842_A537CadRcpDepartamento, P014842_A538CadRcpCodPostal, P014842_A539CadRcpCodPais, P014842_A540CadRcpCidade, P014842_A900CadRcpInfoAdicional, P014842_A913CadRcpEndPais, P014842_A927CadRcpEndDstEntrega, P014842_A978CadRcpEmlArchivos, P014842_A992CadRcpTipDocDsc
               }
            }
         );
      }

      private short AV12ErrorCode ;
      private long AV8EmpCodigo ;
      private long AV9UsrCodigo ;
      private long AV10CadRcpCodigo ;
      /// <summary>
      /// Temporary out target for the description returned by pcfe025.
      /// </summary>
      private string GXt_char1 ;
      private string AV16EmpRuc ;
      private bool AV18isTemAcesso ;
      private bool AV20isEncontrado ;
      private string AV15JSON ;
      private string AV13ErrorDsc ;
      private string AV19Exception ;
      private IDataStoreProvider pr_default ;
      private long[] P01672_A1EmpCodigo ;
      private string[] P01672_A156EmpRuc ;
      private long[] P014842_A531CadRcpCodigo ;
      private string[] P014842_A532CadRcpRazSocial ;
      private short[] P014842_A533CadRcpTipDoc ;
      private string[] P014842_A534CadRcpNroDocumento ;
      private string[] P014842_A535CadRcpEndereco ;
      private string[] P014842_A536CadRcpEmail ;
      private string[] P014842_A537CadRcpDepartamento ;
      private int[] P014842_A538CadRcpCodPostal ;
      private string[] P014842_A539CadRcpCodPais ;
      private string[] P014842_A540CadRcpCidade ;
      private string[] P014842_A900CadRcpInfoAdicional ;
      private string[] P014842_A913CadRcpEndPais ;
      private string[] P014842_A927CadRcpEndDstEntrega ;
      private short[] P014842_A978CadRcpEmlArchivos ;
      private string[] P014842_A992CadRcpTipDocDsc ;
      private SdtSDT_Detalhes_Receptor AV11SDT_Detalhes_Receptor ;
   }

   /// <summary>
   /// Cursor definitions and row mapping for pnuc484. Cursor 0 reads the company's RUC, and cursor
   /// 1 reads the receiver.
   /// </summary>
   public class pnuc484__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01672;
            prmP01672 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            // The RUC is bound as NChar(12), the same fixed width that cursor 0 reads it with, so
            // the value passes unchanged from one read to the next.
            Object[] prmP014842;
            prmP014842 = new Object[] {
            new ParDef("@AV16EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV10CadRcpCodigo",GXType.Decimal,10,0)
            };
            // Both reads are TOP 1 WITH (NOLOCK), so they take no row locks and can return
            // uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P01672", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01672,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P014842", "SELECT TOP 1 [CadRcpCodigo], [CadRcpRazSocial], [CadRcpTipDoc], [CadRcpNroDocumento], [CadRcpEndereco], [CadRcpEmail], [CadRcpDepartamento], [CadRcpCodPostal], [CadRcpCodPais], [CadRcpCidade], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega], [CadRcpEmlArchivos], [CadRcpTipDocDsc] FROM [TNUC018] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRuc and [CadRcpCodigo] = @AV10CadRcpCodigo ORDER BY [EmpRuc], [CadRcpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014842,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpRuc is read as a 12-character fixed string into buf[1], next to the company
               // code in buf[0].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // The fifteen columns go to buf[0] through buf[14] in SELECT order, with no null
               // flags. CadRcpCodPais is read as a 2-character fixed string, CadRcpCodPostal as an
               // int, and CadRcpTipDoc and CadRcpEmlArchivos as shorts.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 2);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((string[]) buf[14])[0] = rslt.getVarchar(15);
                  return;
         }
      }
   }

}
