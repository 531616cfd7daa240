/*
 * Answers an HTTP request for the billing indicators that apply to a CFE type, returning them as
 * compressed and encrypted JSON inside a standard API response envelope. The REST service method
 * runs the web worker, which logs the request, reads the `CFETipo` header and, for GET, calls the
 * `pnuc487` procedure. `pnuc487` turns the type code into a list of indicator codes, each with its
 * description, and serialises that list to JSON. The worker's subroutines share their state
 * through instance fields: error code, exception text, response envelope, request GUID, and the
 * `returnInSub` flag they check after each call. A cursor helper declares locked select, update
 * and insert statements on table `TNUC015`, and a small procedure blanks one request item and one
 * session entry by key.
 */
using System;
using System.Collections.Specialized;
using GeneXus;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper that declares three statements on `TNUC015`, keyed by `UnsTabela`: a locked
   /// read, an update of `UnsCodigo`, and an insert of a new row.
   /// </summary>
   public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and built on first use; the index of each entry is the cursor
      /// number used by `getCursors` and `getResults`.
      /// </summary>
      private static CursorDef[] def ;
      /// <summary>
      /// Makes sure the definitions exist, then wraps entry 0 as a read cursor and entries 1 and 2
      /// as write cursors, so the returned indices match those in `def`.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
       // Definitions are built once per process; later calls reuse the static array.
       if ( def == null )
       {
          Object[] prmP001B2;
          prmP001B2 = new Object[] {
          new ParDef("@UnsTabela",GXType.NChar,10,0)
          };
          Object[] prmP001B3;
          prmP001B3 = new Object[] {
          new ParDef("@UnsCodigo",GXType.Int64,18,0) ,
          new ParDef("@UnsTabela",GXType.NChar,10,0)
          };
          Object[] prmP001B4;
          prmP001B4 = new Object[] {
          new ParDef("@UnsTabela",GXType.NChar,10,0) ,
          new ParDef("@UnsCodigo",GXType.Int64,18,0)
          };
          // The SELECT takes `UPDLOCK`, so the matching row stays locked for the following UPDATE.
          // The update's parameters are listed value first, key second. The insert starts
          // `UnsMaxCodigo` at 0.
          def= new CursorDef[] {
              new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
             ,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
          };
       }
    }

    /// <summary>
    /// Copies the current row of cursor 0 into the caller's buffers: column 1 as a string into
    /// `buf[0][0]` and column 2 as a long into `buf[1][0]`. Any other cursor number leaves the
    /// buffers untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

 }

 /// <summary>
 /// Builds the JSON list of billing indicators for one CFE type. A type of 0 yields every value of
 /// the `tpfaturacao` domain; any other type yields a fixed subset chosen by the type code.
 /// </summary>
 public class pnuc487 : GXProcedure
 {
    /// <summary>
    /// Input type code, set by `execute` or `executeSubmit` before `ExecutePrivate` runs.
    /// </summary>
    private short AV8CFETipo ;
    private short AV17ErrorCode ;
    private short AV11IndicadoresFacturacaoItem ;
    private int AV19GXV2 ;
    private int AV20GXV3 ;
    private String GXt_char1 ;
    /// <summary>
    /// Set by the subroutines to ask the caller to stop. Both subroutines here reset it to false
    /// and never set it true.
    /// </summary>
    private bool returnInSub ;
    private String AV12JSON ;
    private String AV15Exception ;
    private String AV16AuxException ;
    private GXBaseCollection<SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item> AV13SDT_Indicadores_facturacao ;
    private GxSimpleCollection<short> AV10IndicadoresFacturacao ;
    /// <summary>
    /// Holds the domain's values while `S111` walks them; it is read with 1-based indices.
    /// </summary>
    private GxSimpleCollection<short> AV18GXV1 ;
    private SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item AV14SDT_Indicadores_facturacao_Item ;
    private String aP1_JSON ;
    private String aP2_Exception ;
    /// <summary>
    /// Standalone entry: creates its own context and data stores and marks itself main, so
    /// `cleanup` closes the connections.
    /// </summary>
    public pnuc487( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("Blank", false);
    }

    /// <summary>
    /// Nested entry: reuses the caller's context, and `cleanup` leaves the caller's connections
    /// open.
    /// </summary>
    public pnuc487( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    /// <summary>
    /// Clears the outputs, initialises the fields, runs the logic, then copies the JSON and the
    /// error text out. An empty error text means success.
    /// </summary>
    public void execute( short aP0_CFETipo ,
                         out String aP1_JSON ,
                         out String aP2_Exception )
    {
       this.AV8CFETipo = aP0_CFETipo;
       this.AV12JSON = "" ;
       this.AV15Exception = "" ;
       initialize();
       ExecutePrivate();
       aP1_JSON=this.AV12JSON;
       aP2_Exception=this.AV15Exception;
    }

    /// <summary>
    /// Same run as `execute`, but the error text is returned as the function value and the JSON
    /// comes back through the out parameter.
    /// </summary>
    public String executeUdp( short aP0_CFETipo ,
                              out String aP1_JSON )
    {
       execute(aP0_CFETipo, out aP1_JSON, out aP2_Exception);
       return AV15Exception ;
    }

    /// <summary>
    /// Sets the input and runs through `SubmitImpl` instead of calling `initialize` and
    /// `ExecutePrivate` directly, then copies the outputs.
    /// </summary>
    public void executeSubmit( short aP0_CFETipo ,
                               out String aP1_JSON ,
                               out String aP2_Exception )
    {
       this.AV8CFETipo = aP0_CFETipo;
       this.AV12JSON = "" ;
       this.AV15Exception = "" ;
       SubmitImpl();
       aP1_JSON=this.AV12JSON;
       aP2_Exception=this.AV15Exception;
    }

    protected override void ExecutePrivate( )
    {
       /* GeneXus formulas. */
       try
       {
          // Type 0 selects the full domain list; every other value, including unknown codes, goes
          // through the type-specific mapping.
          if ( 0 == AV8CFETipo )
          {
             /* Execute user subroutine: 'INDICADORES_CONTABILIDAD' */
             S111 ();
             if ( returnInSub )
             {
                cleanup();
                if (true) return;
             }
          }
          else
          {
             /* Execute user subroutine: 'INDICADORES_FE' */
             S121 ();
             if ( returnInSub )
             {
                cleanup();
                if (true) return;
             }
          }
          // The JSON string is produced first, so clearing both collections afterwards does not
          // affect the output.
          AV12JSON = AV13SDT_Indicadores_facturacao.ToJSonString(false);
          AV10IndicadoresFacturacao.Clear();
          AV13SDT_Indicadores_facturacao.Clear();
       }
       catch ( Exception e )
       {
          // Any exception becomes error 101. The message `pcfe025` returns for that code is
          // followed by ": " and the exception message, and `AV12JSON` keeps whatever it held
          // before the failure.
          AV17ErrorCode = 101;
          GXt_char1 = AV15Exception;
          new pcfe025(context ).execute(  AV17ErrorCode,  0L, out  GXt_char1) ;
          AV15Exception = GXt_char1;
          AV16AuxException = e.Message;
          AV15Exception += ": " + AV16AuxException;
          cleanup();
          if ( true ) return;
       }
       cleanup();
    }

    /// <summary>
    /// Creates a fresh collection and adds one item per domain value, in the order the domain
    /// returns them, each with its code and description.
    /// </summary>
    protected void S111( )
    {
       /* 'INDICADORES_CONTABILIDAD' Routine */
       returnInSub = false;
       AV13SDT_Indicadores_facturacao = new GXBaseCollection<SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item>( context, "SDT_Indicadores_Facturacao_Item", "");
       AV19GXV2 = 1;
       AV18GXV1 = gxdomaintpfaturacao.getValues();
       // The index runs from 1 to `Count`, matching the 1-based access of `GetNumeric`.
       while ( AV19GXV2 <= AV18GXV1.Count )
       {
          AV11IndicadoresFacturacaoItem = AV18GXV1.GetNumeric(AV19GXV2);
          AV14SDT_Indicadores_facturacao_Item = new SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item(context);
          AV14SDT_Indicadores_facturacao_Item.gxTpr_Tpfaturacao = AV11IndicadoresFacturacaoItem;
          AV14SDT_Indicadores_facturacao_Item.gxTpr_Tpfaturacaodsc = gxdomaintpfaturacao.getDescription(context,AV11IndicadoresFacturacaoItem);
          AV13SDT_Indicadores_facturacao.Add(AV14SDT_Indicadores_facturacao_Item, 0);
          AV19GXV2 = (int)(AV19GXV2+1);
       }
    }

    /// <summary>
    /// Fills `AV10IndicadoresFacturacao` with the indicator codes for `AV8CFETipo`, then turns each
    /// code into an item with its description.
    /// </summary>
    protected void S121( )
    {
       /* 'INDICADORES_FE' Routine */
       returnInSub = false;
       AV10IndicadoresFacturacao.Clear();
       // The 1xx/2xx pairs in this group, from 101–103 up to 141–143 and 201–203 up to 241–243,
       // all get indicators 1–7, 11, 12 and 16.
       if ( ( AV8CFETipo == 101 ) || ( AV8CFETipo == 201 ) || ( AV8CFETipo == 102 ) || ( AV8CFETipo == 202 ) || ( AV8CFETipo == 103 ) || ( AV8CFETipo == 203 ) || ( AV8CFETipo == 111 ) || ( AV8CFETipo == 211 ) || ( AV8CFETipo == 112 ) || ( AV8CFETipo == 212 ) || ( AV8CFETipo == 113 ) || ( AV8CFETipo == 213 ) || ( AV8CFETipo == 131 ) || ( AV8CFETipo == 231 ) || ( AV8CFETipo == 132 ) || ( AV8CFETipo == 232 ) || ( AV8CFETipo == 133 ) || ( AV8CFETipo == 233 ) || ( AV8CFETipo == 141 ) || ( AV8CFETipo == 241 ) || ( AV8CFETipo == 142 ) || ( AV8CFETipo == 242 ) || ( AV8CFETipo == 143 ) || ( AV8CFETipo == 243 ) )
       {
          AV10IndicadoresFacturacao.Add(1, 0);
          AV10IndicadoresFacturacao.Add(2, 0);
          AV10IndicadoresFacturacao.Add(3, 0);
          AV10IndicadoresFacturacao.Add(4, 0);
          AV10IndicadoresFacturacao.Add(5, 0);
          AV10IndicadoresFacturacao.Add(6, 0);
          AV10IndicadoresFacturacao.Add(7, 0);
          AV10IndicadoresFacturacao.Add(11, 0);
          AV10IndicadoresFacturacao.Add(12, 0);
          AV10IndicadoresFacturacao.Add(16, 0);
       }
       else if ( ( AV8CFETipo == 181 ) || ( AV8CFETipo == 281 ) || ( AV8CFETipo == 124 ) || ( AV8CFETipo == 224 ) )
       {
          // Types 181, 281, 124 and 224 get indicators 0 and 8.
          AV10IndicadoresFacturacao.Add(0, 0);
          AV10IndicadoresFacturacao.Add(8, 0);
       }
       else if ( ( AV8CFETipo == 182 ) || ( AV8CFETipo == 282 ) )
       {
          // Types 182 and 282 get indicators 0 and 9. For example, 182 yields items 0 and 9, and
          // item 9 is marked as an annulment indicator below.
          AV10IndicadoresFacturacao.Add(0, 0);
          AV10IndicadoresFacturacao.Add(9, 0);
       }
       else if ( ( AV8CFETipo == 121 ) || ( AV8CFETipo == 221 ) || ( AV8CFETipo == 122 ) || ( AV8CFETipo == 222 ) || ( AV8CFETipo == 123 ) || ( AV8CFETipo == 223 ) )
       {
          // Types 121–123 and 221–223 get indicators 5 and 10.
          AV10IndicadoresFacturacao.Add(5, 0);
          AV10IndicadoresFacturacao.Add(10, 0);
       }
       else if ( ( AV8CFETipo == 151 ) || ( AV8CFETipo == 251 ) || ( AV8CFETipo == 152 ) || ( AV8CFETipo == 252 ) || ( AV8CFETipo == 153 ) || ( AV8CFETipo == 253 ) )
       {
          // Types 151–153 and 251–253 get this list in exactly this order (6, 7, 5, 12, 13, 14,
          // 15, 16), and the output JSON keeps that order.
          AV10IndicadoresFacturacao.Add(6, 0);
          AV10IndicadoresFacturacao.Add(7, 0);
          AV10IndicadoresFacturacao.Add(5, 0);
          AV10IndicadoresFacturacao.Add(12, 0);
          AV10IndicadoresFacturacao.Add(13, 0);
          AV10IndicadoresFacturacao.Add(14, 0);
          AV10IndicadoresFacturacao.Add(15, 0);
          AV10IndicadoresFacturacao.Add(16, 0);
       }
       // A type that matches no group leaves the code list empty, so the result is an empty JSON
       // collection rather than an error.
       AV13SDT_Indicadores_facturacao = new GXBaseCollection<SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item>( context, "SDT_Indicadores_Facturacao_Item", "");
       AV20GXV3 = 1;
       while ( AV20GXV3 <= AV10IndicadoresFacturacao.Count )
       {
          AV11IndicadoresFacturacaoItem = AV10IndicadoresFacturacao.GetNumeric(AV20GXV3);
          AV14SDT_Indicadores_facturacao_Item = new SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item(context);
          // Only codes 8 and 9 set the annulment flag; every other item leaves it unset.
          if ( ( AV11IndicadoresFacturacaoItem == 8 ) || ( AV11IndicadoresFacturacaoItem == 9 ) )
          {
             AV14SDT_Indicadores_facturacao_Item.gxTpr_Isindanulacion = true;
          }
          AV14SDT_Indicadores_facturacao_Item.gxTpr_Tpfaturacao = AV11IndicadoresFacturacaoItem;
          AV14SDT_Indicadores_facturacao_Item.gxTpr_Tpfaturacaodsc = gxdomaintpfaturacao.getDescription(context,AV11IndicadoresFacturacaoItem);
          AV13SDT_Indicadores_facturacao.Add(AV14SDT_Indicadores_facturacao_Item, 0);
          AV20GXV3 = (int)(AV20GXV3+1);
       }
    }

    /// <summary>
    /// Closes any open cursors, closes connections only when this instance owns its context, then
    /// ends the procedure.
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
    /// Resets the outputs and allocates empty collections, so `ExecutePrivate` can clear or
    /// serialise them even on the error path.
    /// </summary>
    public override void initialize( )
    {
       AV12JSON = "";
       AV15Exception = "";
       AV13SDT_Indicadores_facturacao = new GXBaseCollection<SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item>( context, "SDT_Indicadores_Facturacao_Item", "");
       AV10IndicadoresFacturacao = new GxSimpleCollection<short>();
       GXt_char1 = "";
       AV16AuxException = "";
       AV18GXV1 = new GxSimpleCollection<short>();
       AV14SDT_Indicadores_facturacao_Item = new SdtSDT_Indicadores_Facturacao_SDT_Indicadores_Facturacao_Item(context);
    }

 }

 /// <summary>
 /// HTTP worker for the indicators endpoint. It logs the request, handles only GET, and always
 /// writes an API response envelope as JSON.
 /// </summary>
 public class renbedor_indicadoresfacturacion : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
 {
    /// <summary>
    /// Entry point when run as a web procedure: it reads the first parameter if none has been taken
    /// yet, runs the logic unless a web error is already set, then cleans up.
    /// </summary>
    public override void webExecute( )
    {
       context.SetDefaultTheme("Blank", false);
       initialize();
       GXKey = Crypto.GetSiteKey( );
       if ( nGotPars == 0 )
       {
          entryPointCalled = false;
          gxfirstwebparm = GetNextPar( );
       }
       if ( ( GxWebError == 0 ) )
       {
          ExecutePrivate();
       }
       cleanup();
    }

    public renbedor_indicadoresfacturacion( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("Blank", false);
    }

    public renbedor_indicadoresfacturacion( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public void execute( )
    {
       initialize();
       ExecutePrivate();
    }

    public void executeSubmit( )
    {
       SubmitImpl();
    }

    /// <summary>
    /// Steps run in order: timestamp, request logging, header parse, method dispatch, response
    /// write, then any redirect. The RESPONSE step runs on both success and error, so the client
    /// always gets an envelope.
    /// </summary>
    protected override void ExecutePrivate( )
    {
       /* GeneXus formulas. */
       try
       {
          // Taken before any other step, so the logged entry time is as close as possible to the
          // arrival of the request.
          AV23DateTime = DateTimeUtil.NowMS( context) ;
          /* Execute user subroutine: 'CAPTURAREQ' */
          S161 ();
          if ( returnInSub )
          {
             cleanup();
             if (true) return;
          }
          // The type comes from the `CFETipo` header, parsed as a number with "." as the decimal
          // separator and cast to short.
          AV10CFETipo = (short)(NumberUtil.Val( AV14HttpRequest.GetHeader("CFETipo"), "."));
          // Any method other than GET is turned into error 867 by `S151`.
          if ( StringUtil.StrCmp(AV14HttpRequest.Method, "GET") == 0 )
          {
             /* Execute user subroutine: 'INDICADORESFACTURACION' */
             S111 ();
             if ( returnInSub )
             {
                cleanup();
                if (true) return;
             }
          }
          else
          {
             /* Execute user subroutine: 'METODOINVALIDO' */
             S151 ();
             if ( returnInSub )
             {
                cleanup();
                if (true) return;
             }
          }
       }
       catch ( Exception e )
       {
          // On an exception the code becomes 101, and the message `pcfe025` returns is followed by
          // the exception message. `ERROR` then fills the envelope, and execution falls through to
          // RESPONSE.
          AV11ErrorCode = 101;
          GXt_char1 = AV21Exception;
          new pcfe025(context ).execute(  AV11ErrorCode,  0L, out  GXt_char1) ;
          AV21Exception = GXt_char1;
          AV22AuxException = e.Message;
          AV21Exception += ": " + AV22AuxException;
          /* Execute user subroutine: 'ERROR' */
          S121 ();
          if ( returnInSub )
          {
             cleanup();
             if (true) return;
          }
       }
       /* Execute user subroutine: 'RESPONSE' */
       S131 ();
       if ( returnInSub )
       {
          cleanup();
          if (true) return;
       }
       if ( context.WillRedirect( ) )
       {
          context.Redirect( context.wjLoc );
          context.wjLoc = "";
       }
       cleanup();
    }

    /// <summary>
    /// Runs `pnuc487` for the parsed type. On success it gzips the JSON, encrypts it to base64, and
    /// places it in the envelope with `Ok` set to true.
    /// </summary>
    protected void S111( )
    {
       /* 'INDICADORESFACTURACION' Routine */
       returnInSub = false;
       new pnuc487(context ).execute(  AV10CFETipo, out  AV16JSON, out  AV21Exception) ;
       // Success needs both a zero error code and an empty exception text after right-trimming.
       // Otherwise the envelope is filled as an error.
       if ( ( AV11ErrorCode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV21Exception)) )
       {
          // The JSON is compressed before encryption, so the payload the client receives must be
          // decrypted and then unzipped.
          AV18jsonZip = GxZipUnzip.compactargzipdorravia( AV16JSON);
          GXt_char1 = AV17jsonEncrypted;
          // The string that `pnuc463` returns is passed as the second argument of the encryption
          // call on the next line.
          new pnuc463(context ).execute( out  GXt_char1) ;
          AV17jsonEncrypted = AV19MigrateGxCrypt.gxencryptstringtobase64string(AV18jsonZip, GXt_char1);
          AV8APIResponse.gxTpr_Request.gxTpr_Ok = true;
          AV8APIResponse.gxTpr_Data.gxTpr_Responsedata = AV17jsonEncrypted;
       }
       else
       {
          /* Execute user subroutine: 'ERROR' */
          S121 ();
          if ( returnInSub )
          {
             returnInSub = true;
             if (true) return;
          }
       }
    }

    /// <summary>
    /// Copies the current error code, error description and exception text into the envelope and
    /// marks the request as not OK. The description stays empty when only an exception occurred.
    /// </summary>
    protected void S121( )
    {
       /* 'ERROR' Routine */
       returnInSub = false;
       AV8APIResponse.gxTpr_Error.gxTpr_Code = AV11ErrorCode;
       AV8APIResponse.gxTpr_Error.gxTpr_Message = AV12ErrorDsc;
       AV8APIResponse.gxTpr_Exception.gxTpr_Message = AV21Exception;
       AV8APIResponse.gxTpr_Request.gxTpr_Ok = false;
    }

    /// <summary>
    /// Writes the envelope straight to the current ASP.NET response, then records the response in
    /// the log.
    /// </summary>
    protected void S131( )
    {
       /* 'RESPONSE' Routine */
       returnInSub = false;
       // The JSON content type is added only for requests that are not AJAX.
       if ( ! context.isAjaxRequest( ) )
       {
          AV15HttpResponse.AppendHeader("Content-Type", "application/json");
       }
       AV20Response = AV8APIResponse.ToJSonString(false, true);
       System.Web.HttpContext.Current.Response.Write( AV20Response);
       /* Execute user subroutine: 'LOGRESPONSE' */
       S141 ();
       if ( returnInSub )
       {
          returnInSub = true;
          if (true) return;
       }
    }

    /// <summary>
    /// Builds error 867: the message `pcfe025` returns for that code is used as a format string,
    /// and the request method fills its first placeholder.
    /// </summary>
    protected void S151( )
    {
       /* 'METODOINVALIDO' Routine */
       returnInSub = false;
       AV11ErrorCode = 867;
       GXt_char1 = AV12ErrorDsc;
       new pcfe025(context ).execute(  AV11ErrorCode,  0L, out  GXt_char1) ;
       AV12ErrorDsc = StringUtil.Format( GXt_char1, AV14HttpRequest.Method, "", "", "", "", "", "", "", "");
       /* Execute user subroutine: 'ERROR' */
       S121 ();
       if ( returnInSub )
       {
          returnInSub = true;
          if (true) return;
       }
    }

    /// <summary>
    /// Logging runs only when `pnuc537` returns "A". It builds a request log record and saves it
    /// with mode "E", keeping the returned GUID for the matching response entry.
    /// </summary>
    protected void S161( )
    {
       /* 'CAPTURAREQ' Routine */
       returnInSub = false;
       if ( StringUtil.StrCmp(new pnuc537(context).executeUdp( ), "A") == 0 )
       {
          /* Execute user subroutine: 'CAPTURAHEADERS' */
          S171 ();
          if ( returnInSub )
          {
             returnInSub = true;
             if (true) return;
          }
          AV24LogAPI = new SdtLogAPI(context);
          AV24LogAPI.gxTpr_Headers = AV25Headers;
          // The timestamp is formatted with "/" as the date separator, ":" as the time separator
          // and a space between them, and includes milliseconds.
          AV26SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV23DateTime, 8, 12, 0, 3, "/", ":", " ");
          // The company code comes from the `EmpCodigo` header after trimming. A non-numeric
          // header yields whatever `NumberUtil.Val` returns.
          AV26SDTLogRequisicoes.gxTpr_Empcodigo = (long)(NumberUtil.Val( StringUtil.Trim( AV14HttpRequest.GetHeader("EmpCodigo")), "."));
          AV26SDTLogRequisicoes.gxTpr_Reqtipo = 116;
          AV26SDTLogRequisicoes.gxTpr_Reqxml = AV24LogAPI.ToXml(false, true, "", "");
          GXt_int2 = 0;
          // `pnuc538` maps the HTTP method name to the numeric code stored in the log record.
          new pnuc538(context).execute(  AV14HttpRequest.Method, ref  GXt_int2) ;
          AV26SDTLogRequisicoes.gxTpr_Metodosapi = GXt_int2;
          new plog006(context ).execute( ref  AV26SDTLogRequisicoes,  "E") ;
          // The GUID is kept so `S141` can link the response to this entry. The record is then
          // replaced so that fields from the request do not carry into the response log.
          AV27ReqGUID = AV26SDTLogRequisicoes.gxTpr_Reqguid;
          AV26SDTLogRequisicoes = new SdtSDTLogRequisicoes();
       }
    }

    /// <summary>
    /// Uses the same "A" check as the request logging, reattaches the saved GUID, and saves the
    /// output with mode "S".
    /// </summary>
    protected void S141( )
    {
       /* 'LOGRESPONSE' Routine */
       returnInSub = false;
       if ( StringUtil.StrCmp(new pnuc537(context).executeUdp( ), "A") == 0 )
       {
          AV26SDTLogRequisicoes.gxTpr_Reqguid = AV27ReqGUID;
          // Failures log the full JSON envelope. Successes log the plain JSON from `pnuc487`, not
          // the encrypted payload.
          if ( ! AV8APIResponse.gxTpr_Request.gxTpr_Ok )
          {
             AV26SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV20Response;
          }
          else
          {
             AV26SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV16JSON;
          }
          new plog006(context ).execute( ref  AV26SDTLogRequisicoes,  "S") ;
       }
    }

    /// <summary>
    /// Builds a JSON-like string from all request headers by direct concatenation. For example,
    /// headers Host=a and Accept=b give {"Host":"a","Accept":"b"}.
    /// </summary>
    protected void S171( )
    {
       /* 'CAPTURAHEADERS' Routine */
       returnInSub = false;
       NameValueCollection headers = System.Web.HttpContext.Current.Request.Headers;
       AV25Headers = "{";
       int GXt_int3 = 0;
       while ( GXt_int3 < headers.Count )
       {
          // `AV28isFirst` starts false, so the first header is written without a comma and then
          // sets it true; every later header is preceded by a comma.
          if ( AV28isFirst )
          {
             AV25Headers += ",";
             AV25Headers = AV25Headers + "\"" + headers.GetKey(GXt_int3) + "\"" + ":";
             AV25Headers = AV25Headers + "\"" + headers[GXt_int3] + "\"";
          }
          else
          {
             AV25Headers = AV25Headers + "\"" + headers.GetKey(GXt_int3) + "\"" + ":";
             AV25Headers = AV25Headers + "\"" + headers[GXt_int3] + "\"";
             AV28isFirst = true;
          }
          GXt_int3 = (int)(GXt_int3+1);
       }
       AV25Headers += "}";
    }

    /// <summary>
    /// Closes any open cursors and runs the base web cleanup, then closes connections only when
    /// this instance owns its context.
    /// </summary>
    public override void cleanup( )
    {
       CloseCursors();
       base.cleanup( );
       if ( IsMain )
       {
          context.CloseConnections();
       }
       ExitApp();
    }

    /// <summary>
    /// Gives every field a fresh value before each run. `AV27ReqGUID` starts empty until request
    /// logging stores a GUID.
    /// </summary>
    public override void initialize( )
    {
       GXKey = "";
       gxfirstwebparm = "";
       AV23DateTime = (DateTime)(DateTime.MinValue);
       AV14HttpRequest = new GxHttpRequest( context);
       AV21Exception = "";
       AV22AuxException = "";
       AV16JSON = "";
       AV18jsonZip = "";
       GxZipUnzip = new SdtGxZipUnzip(context);
       AV17jsonEncrypted = "";
       AV19MigrateGxCrypt = new SdtMigrateGxCrypt(context);
       AV8APIResponse = new SdtSDT_APIResponse(context);
       AV12ErrorDsc = "";
       AV15HttpResponse = new GxHttpResponse( context);
       AV20Response = "";
       GXt_char1 = "";
       AV24LogAPI = new SdtLogAPI(context);
       AV25Headers = "";
       AV26SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
       AV27ReqGUID = (Guid)(Guid.Empty);
       /* GeneXus formulas. */
    }

    private short nGotPars ;
    private short GxWebError ;
    private short AV10CFETipo ;
    private short AV11ErrorCode ;
    private short GXt_int2 ;
    private String GXKey ;
    private String gxfirstwebparm ;
    private String GXt_char1 ;
    private DateTime AV23DateTime ;
    private bool entryPointCalled ;
    private bool returnInSub ;
    /// <summary>
    /// Tracks whether a header has already been written in `S171`. It is not reset by `initialize`.
    /// </summary>
    private bool AV28isFirst ;
    private String AV16JSON ;
    private String AV18jsonZip ;
    private String AV17jsonEncrypted ;
    private String AV20Response ;
    private String AV25Headers ;
    private String AV21Exception ;
    private String AV22AuxException ;
    private String AV12ErrorDsc ;
    /// <summary>
    /// Links the request log entry ("E") to the response log entry ("S").
    /// </summary>
    private Guid AV27ReqGUID ;
    private GxHttpRequest AV14HttpRequest ;
    private GxHttpResponse AV15HttpResponse ;
    private SdtGxZipUnzip GxZipUnzip ;
    private SdtMigrateGxCrypt AV19MigrateGxCrypt ;
    private SdtSDT_APIResponse AV8APIResponse ;
    private SdtLogAPI AV24LogAPI ;
    private SdtSDTLogRequisicoes AV26SDTLogRequisicoes ;
 }

 /// <summary>
 /// WCF REST endpoint declared for POST with a wrapped body and a JSON response. It delegates all
 /// request handling to the worker.
 /// </summary>
 [ServiceContract(Namespace = "GeneXus.Programs.api_indicadoresfacturacion_services")]
 [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
 [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
 public class api_indicadoresfacturacion_services : GxRestService
 {
    [OperationContract(Name="API_IndicadoresFacturacion")]
    [WebInvoke(Method="POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat=WebMessageFormat.Json , UriTemplate="/")]
    public void execute( )
    {
       try
       {
          // When header processing fails, the method returns at once and no worker is created.
          if ( ! ProcessHeaders("api_indicadoresfacturacion") )
          {
             return  ;
          }
          renbedor_indicadoresfacturacion worker = new renbedor_indicadoresfacturacion(context) ;
          // The worker shares this service's context, and its `IsMain` follows `RunAsMain`, which
          // controls whether its `cleanup` closes connections.
          worker.IsMain = RunAsMain ;
          worker.execute();
          worker.cleanup( );
       }
       catch ( Exception e )
       {
          WebException(e);
       }
       finally
       {
          Cleanup();
       }
    }

 }

 /// <summary>
 /// Clears one keyed value in both the current HTTP request items and the web session.
 /// </summary>
 public class clearrequestcontextitem : GXProcedure
 {
    private String AV8Value ;
    private String AV9Key ;
    private IGxSession AV10WebSession ;
    public clearrequestcontextitem( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("Blank", false);
    }

    public clearrequestcontextitem( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    /// <summary>
    /// Sets the key, loads the session in `initialize`, then clears the value.
    /// </summary>
    public void execute( String aP0_Key )
    {
       this.AV9Key = aP0_Key;
       initialize();
       ExecutePrivate();
    }

    public void executeSubmit( String aP0_Key )
    {
       this.AV9Key = aP0_Key;
       SubmitImpl();
    }

    protected override void ExecutePrivate( )
    {
       /* GeneXus formulas. */
       try
       {
          AV8Value = "";
          // Setting the request item to null and the session value to "" makes both lookups of
          // this key yield nothing or empty afterwards.
          System.Web.HttpContext.Current.Items[ (object) (AV9Key)] = null;
          AV10WebSession.Set(AV9Key, AV8Value);
       }
       catch ( Exception )
       {
          // If the request-items step throws, for example when there is no current HTTP context,
          // the session entry is still blanked.
          AV10WebSession.Set(AV9Key, AV8Value);
       }
       cleanup();
    }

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
    /// The session must be obtained here, because `ExecutePrivate` uses it without checking for
    /// null.
    /// </summary>
    public override void initialize( )
    {
       AV8Value = "";
       /* GeneXus formulas. */
       AV10WebSession = context.GetSession();
    }

 }

}
