/*
 * Looks up a receiver by RUC and code under an update lock and, when found, rewrites every non-key
 * column of its TNUC018 row from the request. execute copies the inputs, and initialize builds the
 * provider with buffers for the lookup. ExecutePrivate runs the lookup, the update and the error
 * setting, and cleanup commits and closes on every path. The RUC and code only locate the row and
 * are never changed. Success shows as an error code of 0 with an empty text.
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
   /// Changes a receiver of a company for the receivers' service (renbedor_detallesreceptorempresa, PUT), which no part
   /// holds, as pnuc518 changes an item: the receiver's TNUC018 row under the RUC and its code takes the request's fields;
   /// a receiver that is not there is reported as code 101, a failure as code 101 with the exception's text.
   /// </summary>
   public class pnuc513 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain lets cleanup close the connections.
      /// </summary>
      public pnuc513( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pnuc513( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The receiver is passed by ref so it goes back to the caller, and nothing here changes it.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           ref SdtSDT_Detalhes_Receptor aP1_SDT_Detalhes_Receptor ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9SDT_Detalhes_Receptor = aP1_SDT_Detalhes_Receptor;
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_SDT_Detalhes_Receptor=this.AV9SDT_Detalhes_Receptor;
         aP2_ErrorCode=this.AV12ErrorCode;
         aP3_ErrorDsc=this.AV13ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // Reset before the lookup; it stays false when the cursor returns no row.
            AV14isEncontrado = false ;
            /* Using cursor P015132 */
            pr_default.execute(0, new Object[] {AV8EmpRuc, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo});
            // Runs at most once: the select returns TOP 1 under UPDLOCK, and break ends the loop
            // after the update. Example: with RUC R, a present code 7 updates that row, while an
            // absent code 7 skips the loop.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The update takes the fourteen request fields first and the RUC and code read from
               // the locked row last, matching SET before WHERE in P015133.
               AV14isEncontrado = true ;
               /* Using cursor P015133 */
               pr_default.execute(1, new Object[] {AV9SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpemail, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpemlarchivos, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc, P015132_A156EmpRuc[0], P015132_A531CadRcpCodigo[0]});
               pr_default.close(1);
               // Tells the smart cache that TNUC018 changed.
               pr_default.SmartCacheProvider.SetUpdated("TNUC018") ;
               break;
            }
            pr_default.close(0);
            // A missing receiver is not an exception: it sets 101 and the text, but still reaches
            // the commit in cleanup.
            if ( ! AV14isEncontrado )
            {
               AV12ErrorCode = 101 ;
               AV13ErrorDsc = "¡Registro no encontrado!" ;
            }
         }
         catch ( Exception e )
         {
            // The same code 101 covers failures; the text joins pcfe025's message for 101 with the
            // full exception.
            AV12ErrorCode = 101;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1 + ": " + e.ToString();
            // cleanup commits on this path as well; no rollback is called.
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits on every path, so the update stays in place once the call returns.
         context.CommitDataStores("pnuc513",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         GXt_char1 = "";
         P015132_A156EmpRuc = new string[] {""} ;
         P015132_A531CadRcpCodigo = new long[1] ;
         // Cursor 0 fills the RUC and code buffers; cursor 1 is the update and has none.
         pr_default = new DataStoreProvider(context, new pnuc513__default(),
            new Object[][] {
                new Object[] {
               P015132_A156EmpRuc, P015132_A531CadRcpCodigo
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV12ErrorCode ;
      private bool AV14isEncontrado ;
      private string AV8EmpRuc ;
      private string AV13ErrorDsc ;
      private string GXt_char1 ;
      private IDataStoreProvider pr_default ;
      private string[] P015132_A156EmpRuc ;
      private long[] P015132_A531CadRcpCodigo ;
      private SdtSDT_Detalhes_Receptor AV9SDT_Detalhes_Receptor ;
   }

   /// <summary>
   /// Cursor helper of pnuc513: the locked lookup and the update of a TNUC018 row.
   /// </summary>
   public class pnuc513__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor 0 returns rows, while cursor 1 only executes its statement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// def is static, so the definitions are built once and shared.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP015132;
            prmP015132 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP015133;
            // The order must match the values array that ExecutePrivate passes: the SET fields
            // first, then @EmpRuc and @CadRcpCodigo for the WHERE.
            prmP015133 = new Object[] {
            new ParDef("@CadRcpRazSocial",GXType.VarChar,150,0) ,
            new ParDef("@CadRcpTipDoc",GXType.Int16,4,0) ,
            new ParDef("@CadRcpNroDocumento",GXType.VarChar,20,0) ,
            new ParDef("@CadRcpEndereco",GXType.VarChar,70,0) ,
            new ParDef("@CadRcpEmail",GXType.VarChar,300,0) ,
            new ParDef("@CadRcpDepartamento",GXType.VarChar,30,0) ,
            new ParDef("@CadRcpCodPostal",GXType.Int32,8,0) ,
            new ParDef("@CadRcpCodPais",GXType.NChar,2,0) ,
            new ParDef("@CadRcpCidade",GXType.VarChar,30,0) ,
            new ParDef("@CadRcpInfoAdicional",GXType.VarChar,150,0) ,
            new ParDef("@CadRcpEndPais",GXType.VarChar,30,0) ,
            new ParDef("@CadRcpEndDstEntrega",GXType.VarChar,100,0) ,
            new ParDef("@CadRcpEmlArchivos",GXType.Int16,4,0) ,
            new ParDef("@CadRcpTipDocDsc",GXType.VarChar,17,0) ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P015132", "SELECT TOP 1 [EmpRuc], [CadRcpCodigo] FROM [TNUC018] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [CadRcpCodigo] = @CadRcpCodigo ORDER BY [EmpRuc], [CadRcpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP015132,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P015133", "UPDATE [TNUC018] SET [CadRcpRazSocial]=@CadRcpRazSocial, [CadRcpTipDoc]=@CadRcpTipDoc, [CadRcpNroDocumento]=@CadRcpNroDocumento, [CadRcpEndereco]=@CadRcpEndereco, [CadRcpEmail]=@CadRcpEmail, [CadRcpDepartamento]=@CadRcpDepartamento, [CadRcpCodPostal]=@CadRcpCodPostal, [CadRcpCodPais]=@CadRcpCodPais, [CadRcpCidade]=@CadRcpCidade, [CadRcpInfoAdicional]=@CadRcpInfoAdicional, [CadRcpEndPais]=@CadRcpEndPais, [CadRcpEndDstEntrega]=@CadRcpEndDstEntrega, [CadRcpEmlArchivos]=@CadRcpEmlArchivos, [CadRcpTipDocDsc]=@CadRcpTipDocDsc  WHERE [EmpRuc] = @EmpRuc AND [CadRcpCodigo] = @CadRcpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP015133)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 returns a row: the RUC (12 characters) goes to buffer 0 and the code to
         // buffer 1.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }
   }

}
