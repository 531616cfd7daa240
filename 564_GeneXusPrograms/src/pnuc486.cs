/*
 * Returns one catalogue item of a company as a JSON string, or an error code and text when it
 * cannot. ExecutePrivate checks the three keys and asks pnuc469 whether the user may reach the
 * company. It then reads the company's RUC (cursor 0), looks up the item by that RUC and its code
 * (cursor 1), copies the row into the SDT and serializes it. The first failing step sets the code
 * and returns through cleanup: 872 for a zero key, 101 with exception text for a failed check, 870
 * for no access, and 101 with a not-found text for a missing item.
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
   /// One catalogue item of a company as JSON (SDT_Detalhes_Item), for the item service (renbedor_detallesitemempresa,
   /// GET): the keys are checked (872), then the user's access to the company (pnuc469, 870, as pnuc507 does); the item
   /// is read from TNUC019 under the company's RUC (TNUC007). An item that is not there is reported as code 101.
   /// </summary>
   public class pnuc486 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It creates its own context, and IsMain true makes
      /// cleanup close that context's connections.
      /// </summary>
      public pnuc486( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls in, so the caller's context and connections stay open
      /// after cleanup.
      /// </summary>
      public pnuc486( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_UsrCodigo ,
                           long aP1_EmpCodigo ,
                           long aP2_CadIteCodigo ,
                           out string aP3_JSON ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc ,
                           out string aP6_Exception )
      {
         this.AV9UsrCodigo = aP0_UsrCodigo;
         this.AV8EmpCodigo = aP1_EmpCodigo;
         this.AV10CadIteCodigo = aP2_CadIteCodigo;
         // Outputs start empty and zero, so a caller sees code 0 unless a step below sets one.
         // JSON is written only on success.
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
         // Any zero key stops the run before database access. For example, company 3, user 8 and
         // item 0 give code 872.
         if ( (0==AV8EmpCodigo) || (0==AV9UsrCodigo) || (0==AV10CadIteCodigo) )
         {
            AV12ErrorCode = 872;
            // The 872 text comes from pcfe025, given the code and 0, through the temporary
            // GXt_char1.
            GXt_char1 = AV13ErrorDsc;
            new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            cleanup();
            if (true) return;
         }
         // The access check runs on the same context and reports database failures as text.
         new pnuc469(context ).execute(  AV8EmpCodigo,  AV9UsrCodigo, out  AV18isTemAcesso, out  AV19Exception) ;
         // After trimming trailing blanks, any remaining text means the check failed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
         {
            // This path returns code 101 with an empty description, and the failure text leaves
            // through aP6_Exception. That separates it from the not-found 101 below.
            AV12ErrorCode = 101;
            cleanup();
            if (true) return;
         }
         // Reached only when the check completed, so false here means the user really has no
         // access.
         if ( ! AV18isTemAcesso )
         {
            AV12ErrorCode = 870;
            AV13ErrorDsc = "General error";
            cleanup();
            if (true) return;
         }
         /* Using cursor P01672 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         // Only the first row is used. With no company row, AV16EmpRuc keeps its initialized value
         // for the item lookup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV16EmpRuc = P01672_A156EmpRuc[0];
            break;
         }
         pr_default.close(0);
         // Cleared before the lookup so that only a row from this read can set it.
         AV20isEncontrado = false;
         /* Using cursor P014862 */
         pr_default.execute(1, new Object[] {AV16EmpRuc, AV10CadIteCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            AV20isEncontrado = true;
            // The SDT's code property takes a short, so the long key read by the cursor is cast to
            // short here.
            AV11SDT_Detalhes_Item.gxTpr_Caditecodigo = (short)(P014862_A541CadIteCodigo[0]);
            AV11SDT_Detalhes_Item.gxTpr_Caditenome = P014862_A545CadIteNome[0];
            AV11SDT_Detalhes_Item.gxTpr_Caditedescricao = P014862_A543CadIteDescricao[0];
            AV11SDT_Detalhes_Item.gxTpr_Caditeageresponsavel = P014862_A542CadIteAgeResponsavel[0];
            AV11SDT_Detalhes_Item.gxTpr_Caditeindfaturacao = P014862_A544CadIteIndFaturacao[0];
            AV11SDT_Detalhes_Item.gxTpr_Caditeunimedida = P014862_A546CadIteUniMedida[0];
            // The unit price keeps the decimal that getDecimal read. Its number of decimal places
            // comes separately from CadIteQtdDecimais.
            AV11SDT_Detalhes_Item.gxTpr_Caditevalunitario = P014862_A547CadIteValUnitario[0];
            AV11SDT_Detalhes_Item.gxTpr_Caditeqtddecimais = P014862_A1379CadIteQtdDecimais[0];
            AV11SDT_Detalhes_Item.gxTpr_Caditereciboelectronico = P014862_A1862CadIteReciboElectronico[0];
            break;
         }
         pr_default.close(1);
         // No item row gives code 101 with a fixed not-found text and no JSON.
         if ( ! AV20isEncontrado )
         {
            AV12ErrorCode = 101;
            AV13ErrorDsc = "¡Registro no encontrado!";
            cleanup();
            if (true) return;
         }
         // Reached only after every check has passed, so all earlier returns leave the JSON empty.
         AV15JSON = AV11SDT_Detalhes_Item.ToJSonString(false, true);
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes this run's cursors. Connections close only when this instance owns its context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Must run before ExecutePrivate. It creates the SDT, the one-element buffers and the
         // provider that reads into them.
         GXt_char1 = "";
         AV16EmpRuc = "";
         AV11SDT_Detalhes_Item = new SdtSDT_Detalhes_Item(context);
         P01672_A1EmpCodigo = new long[1] ;
         P01672_A156EmpRuc = new string[] {""} ;
         P014862_A541CadIteCodigo = new long[1] ;
         P014862_A545CadIteNome = new string[] {""} ;
         P014862_A543CadIteDescricao = new string[] {""} ;
         P014862_A542CadIteAgeResponsavel = new string[] {""} ;
         P014862_A544CadIteIndFaturacao = new short[1] ;
         P014862_A546CadIteUniMedida = new string[] {""} ;
         P014862_A547CadIteValUnitario = new decimal[1] ;
         P014862_A1379CadIteQtdDecimais = new short[1] ;
         P014862_A1862CadIteReciboElectronico = new bool[1] ;
         // The order inside each inner array is the buf order written by
         // pnuc486__default.getResults, and the outer order is the cursor number.
         pr_default = new DataStoreProvider(context, new pnuc486__default(),
            new Object[][] {
                new Object[] {
               P01672_A1EmpCodigo, P01672_A156EmpRuc
               }
               , new Object[] {
               P014862_A541CadIteCodigo, P014862_A545CadIteNome, P014862_A543CadIteDescricao, P014862_A542CadIteAgeResponsavel, P014862_A544CadIteIndFaturacao, P014862_A546CadIteUniMedida, P014862_A547CadIteValUnitario, P014862_A1379CadIteQtdDecimais, P014862_A1862CadIteReciboElectronico
               }
            }
         );
      }

      private short AV12ErrorCode ;
      private long AV8EmpCodigo ;
      private long AV9UsrCodigo ;
      private long AV10CadIteCodigo ;
      /// <summary>
      /// Temporary out target for the pcfe025 description.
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
      private long[] P014862_A541CadIteCodigo ;
      private string[] P014862_A545CadIteNome ;
      private string[] P014862_A543CadIteDescricao ;
      private string[] P014862_A542CadIteAgeResponsavel ;
      private short[] P014862_A544CadIteIndFaturacao ;
      private string[] P014862_A546CadIteUniMedida ;
      private decimal[] P014862_A547CadIteValUnitario ;
      private short[] P014862_A1379CadIteQtdDecimais ;
      private bool[] P014862_A1862CadIteReciboElectronico ;
      private SdtSDT_Detalhes_Item AV11SDT_Detalhes_Item ;
   }

   /// <summary>
   /// Cursor definitions and row mapping for pnuc486. Cursor 0 reads the company's RUC, and cursor
   /// 1 reads the item.
   /// </summary>
   public class pnuc486__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Built once on first use and shared by all instances.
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
            // The RUC is bound as NChar(12), matching the fixed width that cursor 0 reads it with.
            Object[] prmP014862;
            prmP014862 = new Object[] {
            new ParDef("@AV16EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV10CadIteCodigo",GXType.Decimal,10,0)
            };
            // Both reads are TOP 1 WITH (NOLOCK), so they take no row locks and may return
            // uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P01672", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01672,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P014862", "SELECT TOP 1 [CadIteCodigo], [CadIteNome], [CadIteDescricao], [CadIteAgeResponsavel], [CadIteIndFaturacao], [CadIteUniMedida], [CadIteValUnitario], [CadIteQtdDecimais], [CadIteReciboElectronico] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRuc and [CadIteCodigo] = @AV10CadIteCodigo ORDER BY [EmpRuc], [CadIteCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014862,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpRuc is read as a 12-character fixed string into buf[1].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // The nine columns go to buf[0] through buf[8] in SELECT order, with no null flags.
               // The unit price is read with getDecimal and the electronic receipt flag with
               // getBool.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((bool[]) buf[8])[0] = rslt.getBool(9);
                  return;
         }
      }
   }

}
