/*
 * Inserts one new item row into table TNUC019 for a company, taking the item's fields from an
 * SdtSDT_Detalhes_Item and reporting failure through an error code and message rather than letting
 * the exception escape. ExecutePrivate first looks up the company's RUC by code with cursor
 * P016K2. It then normalises the name, description and unit of measure in S111 through pnuc399,
 * asks pnuc095 for an item code, and inserts the row with cursor P016K3. When the item is flagged
 * for electronic receipts, it submits pnuc442 for the new code. The SQL, parameter lists and
 * result mapping live in pnuc517__default, whose cursor order (0 select, 1 insert) is the index
 * used with pr_default.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc517 : GXProcedure
   {
      /// <summary>
      /// Creates its own context, so IsMain is true and cleanup closes its connections after
      /// committing.
      /// </summary>
      public pnuc517( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc517( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The item is passed by ref because S111 rewrites its name, description and unit in place,
      /// so the caller sees the normalised text afterwards. ErrorCode starts at 0 and Exception at
      /// empty, and both change only in the catch block.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           ref SdtSDT_Detalhes_Item aP1_SDT_Detalhes_Item ,
                           out short aP2_ErrorCode ,
                           out string aP3_Exception )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV17SDT_Detalhes_Item = aP1_SDT_Detalhes_Item;
         this.AV12ErrorCode = 0 ;
         this.AV18Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_SDT_Detalhes_Item=this.AV17SDT_Detalhes_Item;
         aP2_ErrorCode=this.AV12ErrorCode;
         aP3_Exception=this.AV18Exception;
      }

      /// <summary>
      /// Returns the Exception text directly, routing the out string through the aP3_Exception
      /// field.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                ref SdtSDT_Detalhes_Item aP1_SDT_Detalhes_Item ,
                                out short aP2_ErrorCode )
      {
         execute(aP0_EmpCodigo, ref aP1_SDT_Detalhes_Item, out aP2_ErrorCode, out aP3_Exception);
         return AV18Exception ;
      }

      /// <summary>
      /// Same setup as execute, but control passes to the base class's SubmitImpl; the ref and out
      /// values are copied back from the fields after it returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 ref SdtSDT_Detalhes_Item aP1_SDT_Detalhes_Item ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_Exception )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV17SDT_Detalhes_Item = aP1_SDT_Detalhes_Item;
         this.AV12ErrorCode = 0 ;
         this.AV18Exception = "" ;
         SubmitImpl();
         aP1_SDT_Detalhes_Item=this.AV17SDT_Detalhes_Item;
         aP2_ErrorCode=this.AV12ErrorCode;
         aP3_Exception=this.AV18Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            /* Using cursor P016K2 */
            pr_default.execute(0, new Object[] {AV10EmpCodigo});
            // Status 101 means no row was found. The select is TOP 1, so the loop reads at most
            // one row and then breaks. If no company matches the code, AV16EmpRuc keeps the value
            // set in initialize.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P016K2_A1EmpCodigo[0] ;
               A156EmpRuc = P016K2_A156EmpRuc[0] ;
               AV16EmpRuc = A156EmpRuc;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // Normalisation runs before the fields are copied into the insert columns, so the
            // inserted row holds the rewritten text.
            S111 ();
            if (returnInSub) 
            {
               cleanup();
               if (true) return;
            }
            // pnuc095 is given the table name and the company's RUC, and returns the item code
            // through its out parameter, staged in GXt_int1.
            GXt_int1 = AV20CadIteCodigo;
            new pnuc095(context ).execute(  "TNUC019",  AV16EmpRuc, out  GXt_int1) ;
            AV20CadIteCodigo = GXt_int1;
            A156EmpRuc = AV16EmpRuc;
            A541CadIteCodigo = AV20CadIteCodigo;
            A545CadIteNome = AV17SDT_Detalhes_Item.gxTpr_Caditenome;
            A543CadIteDescricao = AV17SDT_Detalhes_Item.gxTpr_Caditedescricao;
            A542CadIteAgeResponsavel = AV17SDT_Detalhes_Item.gxTpr_Caditeageresponsavel;
            A544CadIteIndFaturacao = AV17SDT_Detalhes_Item.gxTpr_Caditeindfaturacao;
            A546CadIteUniMedida = AV17SDT_Detalhes_Item.gxTpr_Caditeunimedida;
            A547CadIteValUnitario = AV17SDT_Detalhes_Item.gxTpr_Caditevalunitario;
            // Setting these flags to false tells the insert that the unit value and the
            // electronic-receipt flag are not null; in the parameter array each flag sits just
            // before its value.
            n547CadIteValUnitario = false ;
            A1379CadIteQtdDecimais = AV17SDT_Detalhes_Item.gxTpr_Caditeqtddecimais;
            A1862CadIteReciboElectronico = AV17SDT_Detalhes_Item.gxTpr_Caditereciboelectronico;
            n1862CadIteReciboElectronico = false ;
            /* Using cursor P016K3 */
            pr_default.execute(1, new Object[] {A156EmpRuc, A541CadIteCodigo, A545CadIteNome, A543CadIteDescricao, A542CadIteAgeResponsavel, A544CadIteIndFaturacao, A546CadIteUniMedida, n547CadIteValUnitario, A547CadIteValUnitario, A1379CadIteQtdDecimais, n1862CadIteReciboElectronico, A1862CadIteReciboElectronico});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC019") ;
            // Status 1 after the insert means the row was not written, for example a duplicate
            // key. That is recorded in Gx_err and reported through ErrorCode and Exception.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               // Throwing here sends the failure to the catch block below, which turns it into
               // ErrorCode 101.
               throw new Exception(Gx_emsg);
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            if ( AV17SDT_Detalhes_Item.gxTpr_Caditereciboelectronico )
            {
               // Submitted rather than executed, with the RUC and the newly assigned code, and
               // only when the item's electronic-receipt flag is true.
               new pnuc442(context ).executeSubmit(  AV16EmpRuc,  AV20CadIteCodigo) ;
            }
         }
         catch ( Exception e )
         {
            // Any exception raised in the try block ends here, whether from the lookup, the code
            // fetch, the insert or the submit. ErrorCode becomes 101, pcfe025 supplies the text
            // for that code, and the exception's full ToString is appended, giving "text:
            // exception".
            AV12ErrorCode = 101 ;
            GXt_char2 = AV18Exception;
            new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char2) ;
            AV18Exception = GXt_char2;
            AV19auxException = e.ToString();
            AV18Exception = AV18Exception + ": " + AV19auxException;
            // cleanup still runs on this path, so the data stores are committed and the cursors
            // closed before returning.
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Passes each of the three text fields through pnuc399 with the same option flags and writes
      /// the result back into the item. returnInSub is reset to false at the start.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         GXt_char2 = "";
         new pnuc399(context ).execute(  AV17SDT_Detalhes_Item.gxTpr_Caditenome, true, false, false, true, false, false, "", out  GXt_char2) ;
         AV17SDT_Detalhes_Item.gxTpr_Caditenome = GXt_char2;
         GXt_char2 = "";
         new pnuc399(context ).execute(  AV17SDT_Detalhes_Item.gxTpr_Caditedescricao, true, false, false, true, false, false, "", out  GXt_char2) ;
         AV17SDT_Detalhes_Item.gxTpr_Caditedescricao = GXt_char2;
         GXt_char2 = "";
         new pnuc399(context ).execute(  AV17SDT_Detalhes_Item.gxTpr_Caditeunimedida, true, false, false, true, false, false, "", out  GXt_char2) ;
         AV17SDT_Detalhes_Item.gxTpr_Caditeunimedida = GXt_char2;
      }

      public override void cleanup( )
      {
         // Commits the data stores before closing cursors, and this happens on both the normal
         // path and the exception path.
         context.CommitDataStores( "pnuc517",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV18Exception = "";
         // These one-element arrays are the buffers that cursor P016K2 fills through getResults.
         // aobjO hands them to the provider in cursor order, with an empty set for the insert
         // cursor.
         P016K2_A1EmpCodigo = new long[1] ;
         P016K2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV16EmpRuc = "";
         A545CadIteNome = "";
         A543CadIteDescricao = "";
         A542CadIteAgeResponsavel = "";
         A546CadIteUniMedida = "";
         Gx_emsg = "";
         AV19auxException = "";
         GXt_char2 = "";
         pnuc517__default objpnuc517__default = new pnuc517__default();
         object[][] aobjO = new object[][] {new object[] {P016K2_A1EmpCodigo, P016K2_A156EmpRuc}, new object[] {}};
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, objpnuc517__default, aobjO);
      }

      private short AV12ErrorCode ;
      private short A544CadIteIndFaturacao ;
      private short A1379CadIteQtdDecimais ;
      private int GX_INS124 ;
      private long AV10EmpCodigo ;
      private long A1EmpCodigo ;
      private long AV20CadIteCodigo ;
      private long GXt_int1 ;
      private long A541CadIteCodigo ;
      private decimal A547CadIteValUnitario ;
      private string A156EmpRuc ;
      private string AV16EmpRuc ;
      private string Gx_emsg ;
      private string GXt_char2 ;
      private bool returnInSub ;
      private bool n547CadIteValUnitario ;
      private bool A1862CadIteReciboElectronico ;
      private bool n1862CadIteReciboElectronico ;
      private string AV18Exception ;
      private string A545CadIteNome ;
      private string A543CadIteDescricao ;
      private string A542CadIteAgeResponsavel ;
      private string A546CadIteUniMedida ;
      private string AV19auxException ;
      private GeneXus.Data.IGxDataStore dsLogs;
      private GeneXus.Data.IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private long[] P016K2_A1EmpCodigo;
      private string[] P016K2_A156EmpRuc;
      private short aP2_ErrorCode ;
      private string aP3_Exception ;
      private SdtSDT_Detalhes_Item AV17SDT_Detalhes_Item ;
      private SdtSDT_Detalhes_Item aP1_SDT_Detalhes_Item ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for pnuc517's two cursors and copies the select's
   /// columns into the buffers.
   /// </summary>
   public class pnuc517__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
      };
   }

   private void cursorDefinitions( )
   {
      // def is static, so the definitions are built once on first use and shared by all instances.
      if ( def == null )
      {
            Object[] prmP016K2;
            prmP016K2 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV10EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP016K3;
            prmP016K3 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new GeneXus.Data.ADO.ParDef("@CadIteCodigo",GXType.Decimal,10,0) ,
            new GeneXus.Data.ADO.ParDef("@CadIteNome",GXType.VarChar,80,0) ,
            new GeneXus.Data.ADO.ParDef("@CadIteDescricao",GXType.VarChar,1000,0) ,
            new GeneXus.Data.ADO.ParDef("@CadIteAgeResponsavel",GXType.VarChar,1,0) ,
            new GeneXus.Data.ADO.ParDef("@CadIteIndFaturacao",GXType.Int16,2,0) ,
            new GeneXus.Data.ADO.ParDef("@CadIteUniMedida",GXType.VarChar,4,0) ,
            new GeneXus.Data.ADO.ParDef("@CadIteValUnitario",GXType.Decimal,18,6){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CadIteQtdDecimais",GXType.Int16,1,0) ,
            new GeneXus.Data.ADO.ParDef("@CadIteReciboElectronico",GXType.Boolean,4,0){Nullable=true}
            };
         // P016K2 reads the company row WITH (NOLOCK). P016K3 inserts the row with the two extra
         // columns set to bit 0 and an empty string.
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P016K2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP016K2,1, GxCacheFrequency.OFF ,false,true ),
             new GeneXus.Data.NTier.ADO.CursorDef("P016K3", "INSERT INTO [TNUC019]([EmpRuc], [CadIteCodigo], [CadIteNome], [CadIteDescricao], [CadIteAgeResponsavel], [CadIteIndFaturacao], [CadIteUniMedida], [CadIteValUnitario], [CadIteQtdDecimais], [CadIteReciboElectronico], [CadIteMigradoInHouse], [CadIteNCM]) VALUES(@EmpRuc, @CadIteCodigo, @CadIteNome, @CadIteDescricao, @CadIteAgeResponsavel, @CadIteIndFaturacao, @CadIteUniMedida, @CadIteValUnitario, @CadIteQtdDecimais, @CadIteReciboElectronico, convert(bit, 0), '')", GxErrorMask.GX_NOMASK,prmP016K3)
         };
      }
   }

   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 goes to the code buffer and column 2, read as a 12-character string, goes
            // to the RUC buffer, matching the order of aobjO in initialize.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((string[]) buf[1])[0] = rslt.getString(2, 12) ;
               return;
      }
   }

}

}
