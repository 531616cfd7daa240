/*
 * Gives a new receiver the next code for the RUC, writes that code into the receiver it was sent,
 * and inserts a TNUC018 row built from the RUC and the receiver's fields. execute passes the
 * receiver by ref, so the caller gets it back with its new code; the error code stays 0 on
 * success. Any exception from the numbering or the insert sets code 101 and an exception text.
 * cleanup then commits and closes cursors on both paths.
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
   /// Registers a receiver of a company for the receivers' service (renbedor_detallesreceptorempresa, POST), which no part
   /// holds, as pnuc517 registers an item: the receiver takes the RUC's next code in TNUC018 (pnuc095, as pnuc517 takes an
   /// item's) and its row is inserted with the request's fields; the code goes back in the receiver. A failure is reported
   /// as code 101 with the exception's text, as its sibling pnuc514 does.
   /// </summary>
   public class pnuc512 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: own context and data stores; IsMain lets cleanup close the connections.
      /// </summary>
      public pnuc512( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context and leaves its connections open.
      /// </summary>
      public pnuc512( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           ref SdtSDT_Detalhes_Receptor aP1_SDT_Detalhes_Receptor ,
                           out short aP2_ErrorCode ,
                           out string aP3_Exception )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9SDT_Detalhes_Receptor = aP1_SDT_Detalhes_Receptor;
         this.AV12ErrorCode = 0 ;
         this.AV13Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_SDT_Detalhes_Receptor=this.AV9SDT_Detalhes_Receptor;
         aP2_ErrorCode=this.AV12ErrorCode;
         aP3_Exception=this.AV13Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            GXt_int2 = 0;
            new pnuc095(context ).execute(  "TNUC018",  AV8EmpRuc, out  GXt_int2) ;
            // The code is written into the receiver before the insert, so the caller gets it back
            // even when the insert then fails. The values that follow are passed in the order of
            // the INSERT columns: RUC, code, then the receiver's fields.
            AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo = GXt_int2;
            /* Using cursor P015122 */
            pr_default.execute(0, new Object[] {AV8EmpRuc, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpemail, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcpemlarchivos, AV9SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc});
            pr_default.close(0);
            // Tells the smart cache that TNUC018 changed.
            pr_default.SmartCacheProvider.SetUpdated("TNUC018") ;
         }
         catch ( Exception e )
         {
            // 101 here means the call failed; the text pairs pcfe025's message for that code with
            // the full exception.
            AV12ErrorCode = 101;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
            AV13Exception = GXt_char1 + ": " + e.ToString();
            // cleanup commits on this path as well; no rollback is called.
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits on every path, then closes cursors; connections close only when this procedure
         // is the main one.
         context.CommitDataStores("pnuc512",pr_default);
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
         // One empty buffer list, because the single cursor is an insert and returns no rows.
         pr_default = new DataStoreProvider(context, new pnuc512__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV12ErrorCode ;
      private long GXt_int2 ;
      private string AV8EmpRuc ;
      private string AV13Exception ;
      private string GXt_char1 ;
      private IDataStoreProvider pr_default ;
      private SdtSDT_Detalhes_Receptor AV9SDT_Detalhes_Receptor ;
   }

   /// <summary>
   /// Cursor helper of pnuc512: one update-type cursor whose statement inserts the receiver row.
   /// </summary>
   public class pnuc512__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      /// <summary>
      /// Built once in the static def and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP015122;
            // The parameter order must match the VALUES list and the values array that
            // ExecutePrivate passes. The sizes cap each field, such as 150 for CadRcpRazSocial and
            // 300 for CadRcpEmail.
            prmP015122 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CadRcpCodigo",GXType.Decimal,10,0) ,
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
            new ParDef("@CadRcpTipDocDsc",GXType.VarChar,17,0)
            };
            def= new CursorDef[] {
                new CursorDef("P015122", "INSERT INTO [TNUC018]([EmpRuc], [CadRcpCodigo], [CadRcpRazSocial], [CadRcpTipDoc], [CadRcpNroDocumento], [CadRcpEndereco], [CadRcpEmail], [CadRcpDepartamento], [CadRcpCodPostal], [CadRcpCodPais], [CadRcpCidade], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega], [CadRcpEmlArchivos], [CadRcpTipDocDsc]) VALUES(@EmpRuc, @CadRcpCodigo, @CadRcpRazSocial, @CadRcpTipDoc, @CadRcpNroDocumento, @CadRcpEndereco, @CadRcpEmail, @CadRcpDepartamento, @CadRcpCodPostal, @CadRcpCodPais, @CadRcpCidade, @CadRcpInfoAdicional, @CadRcpEndPais, @CadRcpEndDstEntrega, @CadRcpEmlArchivos, @CadRcpTipDocDsc)", GxErrorMask.GX_NOMASK,prmP015122)
            };
         }
      }

      /// <summary>
      /// Empty, because the insert returns no rows to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

}
