/*
 * Updates one row of TNUC032, found by EmpRuc and the PrmCodigo carried in the SDT, with five
 * column values taken from that SDT. Results are reported through an error code, a message and
 * exception text. execute copies the arguments into fields, and ExecutePrivate first passes three
 * text fields of the SDT through pnuc399 (S111). It then reads the row with an update lock,
 * overwrites the columns, runs the UPDATE cursor and flags TNUC032 as changed for the smart cache.
 * cleanup commits. A missing row gives code 1 and any exception gives code 101. The helper
 * pnuc604__default holds the SQL and parameter definitions.
 */
namespace GeneXus.Programs
{
   using System;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using System.Web.Services;
   public class pnuc604 : GXProcedure
   {
      public pnuc604( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc604( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The SDT is passed by ref and the same object is handed back. The caller therefore sees the
      /// text fields as S111 rewrote them, even when no row is found.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           ref SdtSDT_Detalhes_PropietarioMercadoria aP1_SDT_Detalhes_PropietarioMercadoria ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc ,
                           out string aP4_Exception )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9SDT_Detalhes_PropietarioMercadoria = aP1_SDT_Detalhes_PropietarioMercadoria;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         this.AV12Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_SDT_Detalhes_PropietarioMercadoria=this.AV9SDT_Detalhes_PropietarioMercadoria;
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
         aP4_Exception=this.AV12Exception;
      }

      /// <summary>
      /// Unlike the other entry points, this one returns the exception text as its value. The error
      /// code and message still come back through out parameters.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                ref SdtSDT_Detalhes_PropietarioMercadoria aP1_SDT_Detalhes_PropietarioMercadoria ,
                                out short aP2_ErrorCode ,
                                out string aP3_ErrorDsc )
      {
         execute(aP0_EmpRuc, ref aP1_SDT_Detalhes_PropietarioMercadoria, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_Exception);
         return AV12Exception ;
      }

      /// <summary>
      /// Sets the same fields as execute but runs the procedure through SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 ref SdtSDT_Detalhes_PropietarioMercadoria aP1_SDT_Detalhes_PropietarioMercadoria ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc ,
                                 out string aP4_Exception )
      {

         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9SDT_Detalhes_PropietarioMercadoria = aP1_SDT_Detalhes_PropietarioMercadoria;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         this.AV12Exception = "" ;
         SubmitImpl();
         aP1_SDT_Detalhes_PropietarioMercadoria=this.AV9SDT_Detalhes_PropietarioMercadoria;
         aP2_ErrorCode=this.AV10ErrorCode;
         aP3_ErrorDsc=this.AV11ErrorDsc;
         aP4_Exception=this.AV12Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            /* GeneXus formulas */
            /* Output device settings */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            // Found flag: it stays 0 unless the cursor loop below reads a row.
            AV14GXLvl5 = 0;
            /* Using cursor P01AU2 */
            pr_default.execute(0, new Object[] {AV8EmpRuc, AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmcodigo});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1482PrmCodigo = P01AU2_A1482PrmCodigo[0];
               A156EmpRuc = P01AU2_A156EmpRuc[0];
               A1486PrmRznSocial = P01AU2_A1486PrmRznSocial[0];
               n1486PrmRznSocial = P01AU2_n1486PrmRznSocial[0];
               A1485PrmNroDocumento = P01AU2_A1485PrmNroDocumento[0];
               n1485PrmNroDocumento = P01AU2_n1485PrmNroDocumento[0];
               A1487PrmCodPais = P01AU2_A1487PrmCodPais[0];
               n1487PrmCodPais = P01AU2_n1487PrmCodPais[0];
               A1484PrmTipDocDsc = P01AU2_A1484PrmTipDocDsc[0];
               n1484PrmTipDocDsc = P01AU2_n1484PrmTipDocDsc[0];
               A1483PrmTipDocumento = P01AU2_A1483PrmTipDocumento[0];
               n1483PrmTipDocumento = P01AU2_n1483PrmTipDocumento[0];
               AV14GXLvl5 = 1;
               // All five columns are overwritten from the SDT, and each null flag is cleared. The
               // UPDATE therefore writes the SDT values, including empty strings, and never NULL.
               A1486PrmRznSocial = AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmrznsocial;
               n1486PrmRznSocial = false;
               A1485PrmNroDocumento = AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmnrodocumento;
               n1485PrmNroDocumento = false;
               A1487PrmCodPais = AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmcodpais;
               n1487PrmCodPais = false;
               A1484PrmTipDocDsc = AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmtipdocdsc;
               n1484PrmTipDocDsc = false;
               A1483PrmTipDocumento = AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmtipdocumento;
               n1483PrmTipDocumento = false;
               /* Using cursor P01AU3 */
               pr_default.execute(1, new Object[] {n1486PrmRznSocial, A1486PrmRznSocial, n1485PrmNroDocumento, A1485PrmNroDocumento, n1487PrmCodPais, A1487PrmCodPais, n1484PrmTipDocDsc, A1484PrmTipDocDsc, n1483PrmTipDocumento, A1483PrmTipDocumento, A156EmpRuc, A1482PrmCodigo});
               pr_default.close(1);
               // Tells the smart cache that TNUC032 changed, so cached reads of that table are not
               // reused.
               pr_default.SmartCacheProvider.SetUpdated("TNUC032") ;
               // Only one row can match the key pair, and the query also asks for TOP 1, so the
               // loop stops after the first update.
               break;
            }
            pr_default.close(0);
            if ( AV14GXLvl5 == 0 )
            {
               // Convert.ToInt16(true) is 1, so a missing row reports error code 1 with a
               // not-found message.
               AV10ErrorCode = (short)(Convert.ToInt16(true));
               AV11ErrorDsc = "¡Registro no encontrado!";
            }
            // The success message is set only when no error code was set. A missing row keeps its
            // not-found text.
            if ( 0 == AV10ErrorCode )
            {
               AV11ErrorDsc = "¡Propietario de la Mercadoria cambiado!";
            }
         }
         catch ( Exception e )
         {
            // Every exception maps to code 101. pcfe025 turns the code and 0 into a message, and
            // the full exception text is appended after ": ". If pcfe025 returns "M", the result
            // is "M: " followed by e.ToString().
            AV10ErrorCode = 101;
            GXt_char1 = AV12Exception;
            new pcfe025(context ).execute(  AV10ErrorCode,  0,  out  GXt_char1) ;
            AV12Exception = GXt_char1;
            AV13auxException = e.ToString();
            AV12Exception = AV12Exception + ": " + AV13auxException;
         }
         // This runs on both the success and the exception path, so the commit in cleanup happens
         // in both cases.
         this.cleanup();
      }

      /// <summary>
      /// Rewrites PrmRznSocial, PrmTipDocDsc and PrmNroDocumento in place. Each one is run through
      /// pnuc399 with the same fixed flags, and the result is written back into the SDT. PrmCodPais
      /// and PrmTipDocumento are not touched.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATEFIELDS' Routine */
         returnInSub = false;
         // GXt_char1 is a scratch buffer shared with the exception path. It is reset before each
         // call so it receives only that call's output.
         GXt_char1 = "";
         new pnuc399(context ).execute(  AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmrznsocial,  true,  false,  false,  true,  false,  false,  "",  out  GXt_char1) ;
         AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmrznsocial = GXt_char1;
         GXt_char1 = "";
         new pnuc399(context ).execute(  AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmtipdocdsc,  true,  false,  false,  true,  false,  false,  "",  out  GXt_char1) ;
         AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmtipdocdsc = GXt_char1;
         GXt_char1 = "";
         new pnuc399(context ).execute(  AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmnrodocumento,  true,  false,  false,  true,  false,  false,  "",  out  GXt_char1) ;
         AV9SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmnrodocumento = GXt_char1;
      }

      public override void cleanup( )
      {
         // The commit comes before the cursors close. Committing ends the transaction that holds
         // the update lock taken by P01AU2.
         context.CommitDataStores("pnuc604",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11ErrorDsc = "";
         AV12Exception = "";
         // One-element result buffers for P01AU2. Their order must match the buffer indexes
         // written by getResults case 0.
         P01AU2_A1482PrmCodigo = new long[1] ;
         P01AU2_A156EmpRuc = new string[] {""} ;
         P01AU2_A1486PrmRznSocial = new string[] {""} ;
         P01AU2_n1486PrmRznSocial = new bool[] {false} ;
         P01AU2_A1485PrmNroDocumento = new string[] {""} ;
         P01AU2_n1485PrmNroDocumento = new bool[] {false} ;
         P01AU2_A1487PrmCodPais = new string[] {""} ;
         P01AU2_n1487PrmCodPais = new bool[] {false} ;
         P01AU2_A1484PrmTipDocDsc = new string[] {""} ;
         P01AU2_n1484PrmTipDocDsc = new bool[] {false} ;
         P01AU2_A1483PrmTipDocumento = new short[1] ;
         P01AU2_n1483PrmTipDocumento = new bool[] {false} ;
         A156EmpRuc = "";
         A1486PrmRznSocial = "";
         A1485PrmNroDocumento = "";
         A1487PrmCodPais = "";
         A1484PrmTipDocDsc = "";
         AV13auxException = "";
         GXt_char1 = "";
         // One entry per cursor in getCursors order. Only the SELECT has result buffers, and the
         // two UPDATE cursors return no columns.
         pr_default = new DataStoreProvider(context, new pnuc604__default(),
            new Object[][] {
                new Object[] {
               P01AU2_A1482PrmCodigo, P01AU2_A156EmpRuc, P01AU2_A1486PrmRznSocial, P01AU2_n1486PrmRznSocial, P01AU2_A1485PrmNroDocumento, P01AU2_n1485PrmNroDocumento, P01AU2_A1487PrmCodPais, P01AU2_n1487PrmCodPais, P01AU2_A1484PrmTipDocDsc, P01AU2_n1484PrmTipDocDsc,
               P01AU2_A1483PrmTipDocumento, P01AU2_n1483PrmTipDocumento
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
      }

      private short AV10ErrorCode ;
      private short AV14GXLvl5 ;
      private short A1483PrmTipDocumento ;
      private long A1482PrmCodigo ;
      private string AV8EmpRuc ;
      private string A156EmpRuc ;
      private string A1487PrmCodPais ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private bool n1486PrmRznSocial ;
      private bool n1485PrmNroDocumento ;
      private bool n1487PrmCodPais ;
      private bool n1484PrmTipDocDsc ;
      private bool n1483PrmTipDocumento ;
      private string AV11ErrorDsc ;
      private string AV12Exception ;
      private string A1486PrmRznSocial ;
      private string A1485PrmNroDocumento ;
      private string A1484PrmTipDocDsc ;
      private string AV13auxException ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01AU2_A1482PrmCodigo ;
      private string[] P01AU2_A156EmpRuc ;
      private string[] P01AU2_A1486PrmRznSocial ;
      private bool[] P01AU2_n1486PrmRznSocial ;
      private string[] P01AU2_A1485PrmNroDocumento ;
      private bool[] P01AU2_n1485PrmNroDocumento ;
      private string[] P01AU2_A1487PrmCodPais ;
      private bool[] P01AU2_n1487PrmCodPais ;
      private string[] P01AU2_A1484PrmTipDocDsc ;
      private bool[] P01AU2_n1484PrmTipDocDsc ;
      private short[] P01AU2_A1483PrmTipDocumento ;
      private bool[] P01AU2_n1483PrmTipDocumento ;
      private SdtSDT_Detalhes_PropietarioMercadoria AV9SDT_Detalhes_PropietarioMercadoria ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
      private string aP4_Exception ;
      private SdtSDT_Detalhes_PropietarioMercadoria aP1_SDT_Detalhes_PropietarioMercadoria ;
   }

   /// <summary>
   /// Defines the cursors for pnuc604: index 0 is the locking SELECT and indexes 1 and 2 are UPDATE
   /// statements. It also defines how the SELECT's columns are copied into the result buffers.
   /// </summary>
   public class pnuc604__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Built once on first use and shared by all instances, since the field is static.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01AU2;
          // EmpRuc is bound as a 12-character NChar and the code as a 64-bit integer, which
          // matches how getResults reads them back.
          prmP01AU2 = new Object[] {
          new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV9SDT_D_1Prmcodigo",GXType.Int64,10,0)
          };
          String cmdP01AU2;
          // TOP 1 with the full key in the WHERE clause returns at most the one matching row.
          // UPDLOCK keeps another transaction from changing it between this read and the UPDATE.
          cmdP01AU2 = "SELECT TOP 1 [PrmCodigo], [EmpRuc], [PrmRznSocial], [PrmNroDocumento], [PrmCodPais], [PrmTipDocDsc], [PrmTipDocumento] FROM [TNUC032] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [PrmCodigo] = @AV9SDT_D_1Prmcodigo ORDER BY [EmpRuc], [PrmCodigo] ";
          Object[] prmP01AU3;
          // The five nullable parameters each take a null flag and a value from the argument
          // array. EmpRuc and PrmCodigo are plain key parameters and come last.
          prmP01AU3 = new Object[] {
          new ParDef("@PrmRznSocial",GXType.NVarChar,150,0){Nullable=true} ,
          new ParDef("@PrmNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
          new ParDef("@PrmCodPais",GXType.NChar,2,0){Nullable=true} ,
          new ParDef("@PrmTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
          new ParDef("@PrmTipDocumento",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@PrmCodigo",GXType.Int64,10,0)
          };
          String cmdP01AU3;
          cmdP01AU3 = "UPDATE [TNUC032] SET [PrmRznSocial]=@PrmRznSocial, [PrmNroDocumento]=@PrmNroDocumento, [PrmCodPais]=@PrmCodPais, [PrmTipDocDsc]=@PrmTipDocDsc, [PrmTipDocumento]=@PrmTipDocumento  WHERE [EmpRuc] = @EmpRuc AND [PrmCodigo] = @PrmCodigo";
          Object[] prmP01AU4;
          prmP01AU4 = new Object[] {
          new ParDef("@PrmRznSocial",GXType.NVarChar,150,0){Nullable=true} ,
          new ParDef("@PrmNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
          new ParDef("@PrmCodPais",GXType.NChar,2,0){Nullable=true} ,
          new ParDef("@PrmTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
          new ParDef("@PrmTipDocumento",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@PrmCodigo",GXType.Int64,10,0)
          };
          String cmdP01AU4;
          cmdP01AU4 = "UPDATE [TNUC032] SET [PrmRznSocial]=@PrmRznSocial, [PrmNroDocumento]=@PrmNroDocumento, [PrmCodPais]=@PrmCodPais, [PrmTipDocDsc]=@PrmTipDocDsc, [PrmTipDocumento]=@PrmTipDocumento  WHERE [EmpRuc] = @EmpRuc AND [PrmCodigo] = @PrmCodigo";
          def= new CursorDef[] {
              new CursorDef("P01AU2", cmdP01AU2,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AU2,1,GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01AU3", cmdP01AU3, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01AU3)
             ,new CursorDef("P01AU4", cmdP01AU4, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01AU4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 1 to 7 fill buffers 0 to 11. Each nullable column is followed by its
             // wasNull flag. EmpRuc is read as 12 fixed characters and PrmCodPais as 2.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 2);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((short[]) buf[10])[0] = rslt.getShort(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                return;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // The base class binds the values according to the ParDef lists built in cursorDefinitions.
       base.setParameters(cursor, stmt, parms);
    }

 }

}
