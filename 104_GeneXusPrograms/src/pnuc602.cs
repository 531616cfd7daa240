/*
 * Returns, as a JSON string, the TNUC032 record for a company and a record code, after checking
 * that the user has access to that company. execute stores the inputs, initialize builds the row
 * buffers and the data provider, and ExecutePrivate runs the access check through pnuc469. It then
 * reads the company's RUC from TNUC007, uses the RUC with the code to read TNUC032, and looks up
 * the country description in TNUC023. Results travel back through the AV fields, which are copied
 * into the out parameters. pnuc602__default holds the three SELECT statements and copies each
 * fetched row into the buffers registered in initialize.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Events;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Service;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   public class pnuc602 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// that cleanup also closes the connections this instance opened.
      /// </summary>
      public pnuc602( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc602( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_UsrCodigo ,
                           long aP1_EmpCodigo ,
                           long aP2_PrmCodigo ,
                           out string aP3_JSON ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc ,
                           out string aP6_Exception )
      {
         this.AV8UsrCodigo = aP0_UsrCodigo;
         this.AV9EmpCodigo = aP1_EmpCodigo;
         this.AV10PrmCodigo = aP2_PrmCodigo;
         // The outputs start empty and at zero, so a run that stops early at the access check
         // still returns defined values.
         this.AV11JSON = "" ;
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         this.AV14Exception = "" ;
         // initialize must run before ExecutePrivate, because it creates pr_default and the
         // buffers that the cursors fill.
         initialize();
         ExecutePrivate();
         aP3_JSON=this.AV11JSON;
         aP4_ErrorCode=this.AV12ErrorCode;
         aP5_ErrorDsc=this.AV13ErrorDsc;
         aP6_Exception=this.AV14Exception;
      }

      /// <summary>
      /// Does the same work as execute, but returns the exception text as the result; the out
      /// argument for it is written into the aP6_Exception field.
      /// </summary>
      public string executeUdp( long aP0_UsrCodigo ,
                                long aP1_EmpCodigo ,
                                long aP2_PrmCodigo ,
                                out string aP3_JSON ,
                                out short aP4_ErrorCode ,
                                out string aP5_ErrorDsc )
      {
         execute(aP0_UsrCodigo, aP1_EmpCodigo, aP2_PrmCodigo, out aP3_JSON, out aP4_ErrorCode, out aP5_ErrorDsc, out aP6_Exception);
         return AV14Exception ;
      }

      public void executeSubmit( long aP0_UsrCodigo ,
                                 long aP1_EmpCodigo ,
                                 long aP2_PrmCodigo ,
                                 out string aP3_JSON ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc ,
                                 out string aP6_Exception )
      {
         this.AV8UsrCodigo = aP0_UsrCodigo;
         this.AV9EmpCodigo = aP1_EmpCodigo;
         this.AV10PrmCodigo = aP2_PrmCodigo;
         this.AV11JSON = "" ;
         this.AV12ErrorCode = 0 ;
         this.AV13ErrorDsc = "" ;
         this.AV14Exception = "" ;
         // SubmitImpl runs the procedure through the base class instead of calling initialize and
         // ExecutePrivate here; the outputs are read from the fields once it returns.
         SubmitImpl();
         aP3_JSON=this.AV11JSON;
         aP4_ErrorCode=this.AV12ErrorCode;
         aP5_ErrorDsc=this.AV13ErrorDsc;
         aP6_Exception=this.AV14Exception;
      }

      protected override void ExecutePrivate( )
      {
         // pnuc469 receives the company first and then the user, and reports whether access exists
         // along with any exception text.
         new pnuc469(context ).execute(  AV9EmpCodigo,  AV8UsrCodigo, out  AV15isTemAcesso, out  AV14Exception) ;
         // A non-blank exception ends the run with that text before any database read, and
         // ErrorCode stays 0.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Exception)) )
         {
            cleanup();
            return;
         }
         // Without access, the run returns error code 870 with the description pcfe025 gives for
         // that code, and JSON stays empty.
         if ( ! AV15isTemAcesso )
         {
            AV12ErrorCode = 870;
            GXt_char1 = AV13ErrorDsc;
            new pcfe025(context).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            cleanup();
            return;
         }
         /* Using cursor P01AS2 */
         pr_default.execute(0, new Object[] {AV9EmpCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P01AS2_A1EmpCodigo[0] ;
            A156EmpRuc = P01AS2_A156EmpRuc[0] ;
            AV17EmpRuc = A156EmpRuc;
            // Only the first row is used, and the SQL also limits the result to one row.
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P01AS3 */
         pr_default.execute(1, new Object[] {AV17EmpRuc, AV10PrmCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1487PrmCodPais = P01AS3_A1487PrmCodPais[0] ;
            // Each n-flag records whether the column before it was NULL, as set in getResults.
            n1487PrmCodPais = P01AS3_n1487PrmCodPais[0] ;
            A1482PrmCodigo = P01AS3_A1482PrmCodigo[0] ;
            A156EmpRuc = P01AS3_A156EmpRuc[0] ;
            A1485PrmNroDocumento = P01AS3_A1485PrmNroDocumento[0] ;
            n1485PrmNroDocumento = P01AS3_n1485PrmNroDocumento[0] ;
            A1486PrmRznSocial = P01AS3_A1486PrmRznSocial[0] ;
            n1486PrmRznSocial = P01AS3_n1486PrmRznSocial[0] ;
            A1484PrmTipDocDsc = P01AS3_A1484PrmTipDocDsc[0] ;
            n1484PrmTipDocDsc = P01AS3_n1484PrmTipDocDsc[0] ;
            A1483PrmTipDocumento = P01AS3_A1483PrmTipDocumento[0] ;
            n1483PrmTipDocumento = P01AS3_n1483PrmTipDocumento[0] ;
            AV16SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmcodigo = A1482PrmCodigo;
            AV16SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmcodpais = A1487PrmCodPais;
            AV16SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmnrodocumento = A1485PrmNroDocumento;
            AV16SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmrznsocial = A1486PrmRznSocial;
            AV16SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmtipdocdsc = A1484PrmTipDocDsc;
            AV16SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmtipdocumento = A1483PrmTipDocumento;
            // The descriptive text for the document type comes from the domain's description list,
            // looked up by the short value read from the row.
            AV16SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmtipdocumentodescritivo = gxdomaintipdocumentoproprietario.getDescription(context,A1483PrmTipDocumento);
            /* Using cursor P01AS4 */
            pr_default.execute(2, new Object[] {n1487PrmCodPais, A1487PrmCodPais});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A874PaisCodigo = P01AS4_A874PaisCodigo[0] ;
               A875PaisDescricao = P01AS4_A875PaisDescricao[0] ;
               AV16SDT_Detalhes_PropietarioMercadoria.gxTpr_Prmcodpaisdescritivo = A875PaisDescricao;
               if (true) break;
            }
            pr_default.close(2);
            // Leaves the outer loop after the first record, so cursor 1 yields at most one row.
            if (true) break;
         }
         pr_default.close(1);
         // The JSON is built after cursors 1 and 2 are closed, from whatever SDT fields the reads
         // filled.
         AV11JSON = AV16SDT_Detalhes_PropietarioMercadoria.ToJSonString(false, true);
         cleanup();
      }

      /// <summary>
      /// Shared exit for every path: closes the cursors, closes connections only when this instance
      /// created the context, then ends through ExitApp.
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

      public override void initialize( )
      {
         AV11JSON = "" ;
         AV13ErrorDsc = "" ;
         AV14Exception = "" ;
         GXt_char1 = "" ;
         // One-element arrays serve as row buffers: the provider writes each fetched column into
         // slot 0, and the loops then copy the values into the A fields.
         P01AS2_A1EmpCodigo = new long[1] ;
         P01AS2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "" ;
         AV17EmpRuc = "" ;
         P01AS3_A1487PrmCodPais = new string[] {""} ;
         P01AS3_n1487PrmCodPais = new bool[] {false} ;
         P01AS3_A1482PrmCodigo = new long[1] ;
         P01AS3_A156EmpRuc = new string[] {""} ;
         P01AS3_A1485PrmNroDocumento = new string[] {""} ;
         P01AS3_n1485PrmNroDocumento = new bool[] {false} ;
         P01AS3_A1486PrmRznSocial = new string[] {""} ;
         P01AS3_n1486PrmRznSocial = new bool[] {false} ;
         P01AS3_A1484PrmTipDocDsc = new string[] {""} ;
         P01AS3_n1484PrmTipDocDsc = new bool[] {false} ;
         P01AS3_A1483PrmTipDocumento = new short[1] ;
         P01AS3_n1483PrmTipDocumento = new bool[] {false} ;
         A1487PrmCodPais = "" ;
         A1485PrmNroDocumento = "" ;
         A1486PrmRznSocial = "" ;
         A1484PrmTipDocDsc = "" ;
         AV16SDT_Detalhes_PropietarioMercadoria = new SdtSDT_Detalhes_PropietarioMercadoria(context);
         P01AS4_A874PaisCodigo = new string[] {""} ;
         P01AS4_A875PaisDescricao = new string[] {""} ;
         A874PaisCodigo = "" ;
         A875PaisDescricao = "" ;
         // Each inner array is registered for the cursor with the same index. Its element order
         // must match the buf indexes used in pnuc602__default.getResults, since reordering either
         // side puts values into the wrong fields.
         pr_default = new DataStoreProvider(context, new pnuc602__default(),
            new Object[][] {
                new Object[] {
               P01AS2_A1EmpCodigo, P01AS2_A156EmpRuc
               }
               , new Object[] {
               P01AS3_A1487PrmCodPais, P01AS3_n1487PrmCodPais, P01AS3_A1482PrmCodigo, P01AS3_A156EmpRuc, P01AS3_A1485PrmNroDocumento, P01AS3_n1485PrmNroDocumento, P01AS3_A1486PrmRznSocial, P01AS3_n1486PrmRznSocial, P01AS3_A1484PrmTipDocDsc, P01AS3_n1484PrmTipDocDsc,
               P01AS3_A1483PrmTipDocumento, P01AS3_n1483PrmTipDocumento
               }
               , new Object[] {
               P01AS4_A874PaisCodigo, P01AS4_A875PaisDescricao
               }
            }
         );
      }

      private short AV12ErrorCode ;
      private short A1483PrmTipDocumento ;
      private long AV8UsrCodigo ;
      private long AV9EmpCodigo ;
      private long AV10PrmCodigo ;
      private long A1EmpCodigo ;
      private long A1482PrmCodigo ;
      private string GXt_char1 ;
      private string A156EmpRuc ;
      private string AV17EmpRuc ;
      private string A1487PrmCodPais ;
      private string A874PaisCodigo ;
      private bool AV15isTemAcesso ;
      private bool n1487PrmCodPais ;
      private bool n1485PrmNroDocumento ;
      private bool n1486PrmRznSocial ;
      private bool n1484PrmTipDocDsc ;
      private bool n1483PrmTipDocumento ;
      private string AV11JSON ;
      private string AV13ErrorDsc ;
      private string AV14Exception ;
      private string A1485PrmNroDocumento ;
      private string A1486PrmRznSocial ;
      private string A1484PrmTipDocDsc ;
      private string A875PaisDescricao ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01AS2_A1EmpCodigo ;
      private string[] P01AS2_A156EmpRuc ;
      private string[] P01AS3_A1487PrmCodPais ;
      private bool[] P01AS3_n1487PrmCodPais ;
      private long[] P01AS3_A1482PrmCodigo ;
      private string[] P01AS3_A156EmpRuc ;
      private string[] P01AS3_A1485PrmNroDocumento ;
      private bool[] P01AS3_n1485PrmNroDocumento ;
      private string[] P01AS3_A1486PrmRznSocial ;
      private bool[] P01AS3_n1486PrmRznSocial ;
      private string[] P01AS3_A1484PrmTipDocDsc ;
      private bool[] P01AS3_n1484PrmTipDocDsc ;
      private short[] P01AS3_A1483PrmTipDocumento ;
      private bool[] P01AS3_n1483PrmTipDocumento ;
      private SdtSDT_Detalhes_PropietarioMercadoria AV16SDT_Detalhes_PropietarioMercadoria ;
      private string[] P01AS4_A874PaisCodigo ;
      private string[] P01AS4_A875PaisDescricao ;
      private string aP3_JSON ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;
      private string aP6_Exception ;
   }

   /// <summary>
   /// Data helper for pnuc602: it defines the three read-only cursors and copies fetched columns
   /// into the registered buffers.
   /// </summary>
   public class pnuc602__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the cursors in the index order ExecutePrivate uses: 0 for the company, 1 for the
      /// record, 2 for the country.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// The field is static, so the definitions built on the first call are reused by every later
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01AS2;
          // The parameter names, types and sizes declared here must match the order of the values
          // passed to pr_default.execute for the same cursor.
          prmP01AS2 = new Object[] {
          new ParDef("@AV9EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP01AS3;
          prmP01AS3 = new Object[] {
          new ParDef("@AV17EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV10PrmCodigo",GXType.Int64,10,0)
          };
          Object[] prmP01AS4;
          prmP01AS4 = new Object[] {
          new ParDef("@PrmCodPais",GXType.NChar,2,0){Nullable=true}
          };
          // All three statements read WITH (NOLOCK) and TOP 1, so each returns at most one row.
          def= new CursorDef[] {
              new CursorDef("P01AS2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AS2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01AS3", "SELECT TOP 1 [PrmCodPais], [PrmCodigo], [EmpRuc], [PrmNroDocumento], [PrmRznSocial], [PrmTipDocDsc], [PrmTipDocumento] FROM [TNUC032] WITH (NOLOCK) WHERE [EmpRuc] = @AV17EmpRuc and [PrmCodigo] = @AV10PrmCodigo ORDER BY [EmpRuc], [PrmCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AS3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01AS4", "SELECT TOP 1 [PaisCodigo], [PaisDescricao] FROM [TNUC023] WITH (NOLOCK) WHERE [PaisCodigo] = @PrmCodPais ORDER BY [PaisCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AS4,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the buffers; column numbers start at 1, while buf indexes start
    /// at 0.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                return;
             // Each nullable column fills two slots, its value and then its null flag. For
             // example, column 4 (PrmNroDocumento) goes to buf[4] with its wasNull result in
             // buf[5], and column 7 ends up in buf[10] and buf[11].
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 12);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((short[]) buf[10])[0] = rslt.getShort(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
       }
    }

 }

}
