/*
 * Serves one web endpoint that reads, creates, changes or deletes an item's details for a company,
 * choosing the action from the HTTP method (GET, POST, PUT or DELETE). A non-empty request body is
 * base64-decrypted with the key from pnuc463 and then unzipped into AV17JSON. Outgoing data takes
 * the reverse path: it is zipped, then encrypted with the same key, and placed in AV8APIResponse.
 * Each branch fills AV8APIResponse either on a success path or through S121, and S191 then writes
 * it as JSON. When pnuc537 returns "A", the request is logged on entry by S221 and on exit by
 * S201, and the two log records are linked by the GUID that plog006 returns. The routines share
 * state through class fields rather than parameters, so the order of calls in ExecutePrivate
 * matters.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   /// <summary>
   /// Implementing IRequiresSessionState makes ASP.NET give the handler read/write session access
   /// for each request.
   /// </summary>
   public class renbedor_detallesitemempresa : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the web request in a fixed order: theme, field reset, site key, then the first web
      /// parameter, which is read only if none has been read yet. ExecutePrivate runs only while
      /// GxWebError is still 0, and cleanup runs either way.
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
         if ( GxWebError == 0 )
         {
            ExecutePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Builds its own context and loads the data stores. Setting IsMain makes cleanup close the
      /// database connections this instance opened.
      /// </summary>
      public renbedor_detallesitemempresa( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context. Because IsMain is false, cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public renbedor_detallesitemempresa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// In-process entry point. initialize must run before ExecutePrivate because it creates the
      /// helper objects and SDTs that every routine uses.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // The timestamp is taken before any work, so the entry log records when the request
            // arrived rather than when processing finished.
            AV30DateTime = DateTimeUtil.NowMS( context);
            // Reads the whole raw body once. Nothing later reads the input stream again, so
            // AV25Body is the only copy.
            AV25Body = new StreamReader( System.Web.HttpContext.Current.Request.InputStream).ReadToEnd();
            // If the body is empty or only blanks, AV17JSON keeps the empty string set by
            // initialize. The POST, PUT and DELETE validators then report error 868.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Body)) )
            {
               GXt_char1 = AV19jsonZip;
               // GXt_char1 is a scratch variable shared by several calls. Here it carries the key
               // from pnuc463 into the decrypt call.
               new GeneXus.Programs.pnuc463(context ).execute( out  GXt_char1) ;
               AV19jsonZip = AV20MigrateGxCrypt.gxdecryptbase64tostringcontent(AV25Body, GXt_char1);
               // Decrypt runs first, then unzip. This is the mirror of the response path, which
               // zips and then encrypts with the same key.
               AV17JSON = GxZipUnzip.descompactargzipdorravia(AV19jsonZip);
            }
            /* Execute user subroutine: 'LOGREQUISICION.IN' */
            S221 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            // Logging has already run at this point, so the entry log holds the decrypted body
            // before any branch overwrites AV17JSON. Every branch reads its identifiers from
            // request headers, not from the body.
            if ( StringUtil.StrCmp(AV15HttpRequest.Method, "GET") == 0 )
            {
               // Headers are parsed with "." as the decimal separator, rounded half-to-even at 18
               // decimals, and then truncated to long by the cast. For example, "12.7" becomes
               // 12.7m and is cast to 12. Any header that parses to 0 fails the check below.
               AV22UsrCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("UsrCodigo"), "."), 18, MidpointRounding.ToEven));
               AV11EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
               AV10CadIteCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("CadIteCodigo"), "."), 18, MidpointRounding.ToEven));
               // GET needs all three identifiers to be nonzero. If any is zero, the request stops
               // with error 872, whose text comes from pcfe025.
               if ( ( AV22UsrCodigo == 0 ) || ( AV11EmpCodigo == 0 ) || ( AV10CadIteCodigo == 0 ) )
               {
                  AV12ErrorCode = 872;
                  GXt_char1 = AV13ErrorDsc;
                  // pcfe025 turns the error code into its description text. The same call pattern
                  // appears wherever a numeric code needs text.
                  new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
                  AV13ErrorDsc = GXt_char1;
                  /* Execute user subroutine: 'ERRORMSG' */
                  S121 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'OBTENERITEMEMPRESA' */
                  S111 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV15HttpRequest.Method, "POST") == 0 )
            {
               // POST checks only the user and company headers. The item itself comes from the
               // decrypted body, which S131 validates.
               AV22UsrCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("UsrCodigo"), "."), 18, MidpointRounding.ToEven));
               AV11EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
               if ( ( AV22UsrCodigo == 0 ) || ( AV11EmpCodigo == 0 ) )
               {
                  AV12ErrorCode = 872;
                  GXt_char1 = AV13ErrorDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
                  AV13ErrorDsc = GXt_char1;
                  /* Execute user subroutine: 'ERRORMSG' */
                  S121 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'VALIDARINFODETALHEITEMINSERT' */
                  S131 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
                  // The insert runs only when validation left AV23isErro false. When it is true,
                  // S131 has already filled the error response through S121.
                  if ( ! AV23isErro )
                  {
                     /* Execute user subroutine: 'INSERIRDETALHEITEM' */
                     S141 ();
                     if (returnInSub)
                     {
                        cleanup();
                        return;
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV15HttpRequest.Method, "PUT") == 0 )
            {
               // PUT follows the same header check as POST. The item to change, including its
               // code, comes from the body and is checked in S151.
               AV22UsrCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("UsrCodigo"), "."), 18, MidpointRounding.ToEven));
               AV11EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
               if ( ( AV22UsrCodigo == 0 ) || ( AV11EmpCodigo == 0 ) )
               {
                  AV12ErrorCode = 872;
                  GXt_char1 = AV13ErrorDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
                  AV13ErrorDsc = GXt_char1;
                  /* Execute user subroutine: 'ERRORMSG' */
                  S121 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'VALIDARINFODETALHEITEMUPDATE' */
                  S151 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
                  // The update runs only if S151 accepted the body.
                  if ( ! AV23isErro )
                  {
                     /* Execute user subroutine: 'UPDATEDETALHEITEM' */
                     S161 ();
                     if (returnInSub)
                     {
                        cleanup();
                        return;
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV15HttpRequest.Method, "DELETE") == 0 )
            {
               // DELETE also reads only user and company from headers. The item code to delete
               // comes from the body and is checked by S171.
               AV22UsrCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("UsrCodigo"), "."), 18, MidpointRounding.ToEven));
               AV11EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
               if ( ( AV22UsrCodigo == 0 ) || ( AV11EmpCodigo == 0 ) )
               {
                  AV12ErrorCode = 872;
                  GXt_char1 = AV13ErrorDsc;
                  new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
                  AV13ErrorDsc = GXt_char1;
                  /* Execute user subroutine: 'ERRORMSG' */
                  S121 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'VALIDARINFODETALHEITEMDELETE' */
                  S171 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
                  // The delete runs only if S171 found a nonzero item code.
                  if ( ! AV23isErro )
                  {
                     /* Execute user subroutine: 'DELETEDETALHEITEM' */
                     S181 ();
                     if (returnInSub)
                     {
                        cleanup();
                        return;
                     }
                  }
               }
            }
            else
            {
               /* Execute user subroutine: 'ERRORDEFAULT' */
               S211 ();
               // Any other method, such as PATCH, gets error 867. Its text is formatted with the
               // method name.
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception thrown in the dispatch above ends up here. The response gets code 101
            // plus an exception text of the form "<description of 101>: <exception message>".
            // AV13ErrorDsc keeps whatever value it held when the exception occurred.
            AV12ErrorCode = 101;
            GXt_char1 = AV29Exception;
            new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
            AV29Exception = GXt_char1;
            AV28AuxException = e.Message;
            AV29Exception = AV29Exception + ": " + AV28AuxException;
            /* Execute user subroutine: 'ERRORMSG' */
            S121 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         /* Execute user subroutine: 'CUSTOMEXIT' */
         S191 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // The redirect check comes after the JSON has already been written. context.wjLoc is
         // cleared so the same redirect is not repeated.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Calls pnuc486 to get the item for the user, company and item code. Success requires both
      /// error code 0 and an empty exception text. Only then is the JSON zipped, encrypted and
      /// stored as the response data. Otherwise S121 copies pnuc486's error values into the
      /// response.
      /// </summary>
      protected void S111( )
      {
         /* 'OBTENERITEMEMPRESA' Routine */
         returnInSub = false;
         new GeneXus.Programs.pnuc486(context ).execute(  AV22UsrCodigo,  AV11EmpCodigo,  AV10CadIteCodigo, out  AV17JSON, out  AV12ErrorCode, out  AV13ErrorDsc, out  AV29Exception) ;
         if ( ( AV12ErrorCode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception)) )
         {
            AV19jsonZip = GxZipUnzip.compactargzipdorravia(AV17JSON);
            GXt_char1 = AV18jsonEncrypted;
            new GeneXus.Programs.pnuc463(context ).execute( out  GXt_char1) ;
            // The key is fetched again from pnuc463 rather than reused from the request path,
            // because the request body may have been empty and then no key was read.
            AV18jsonEncrypted = AV20MigrateGxCrypt.gxencryptstringtobase64string(AV19jsonZip, GXt_char1);
            AV8APIResponse.gxTpr_Request.gxTpr_Ok = true;
            AV8APIResponse.gxTpr_Data.gxTpr_Responsedata = AV18jsonEncrypted;
         }
         else
         {
            /* Execute user subroutine: 'ERRORMSG' */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Validates the body for an insert and sets AV23isErro. The checks run in order, and each
      /// one runs only if the earlier ones passed. First, name, billing indicator and unit of
      /// measure are required. Then the name may not contain a single quote. Then indicator 5 needs
      /// a zero unit value. Last, the electronic-receipt flag needs indicator 6 or 7.
      /// </summary>
      protected void S131( )
      {
         /* 'VALIDARINFODETALHEITEMINSERT' Routine */
         returnInSub = false;
         AV23isErro = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17JSON)) )
         {
            // Parses the decrypted JSON into AV24SDT_Detalhes_Item. The insert and the response
            // both use this same instance afterwards.
            AV24SDT_Detalhes_Item.FromJSonString(AV17JSON, null);
            if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDT_Detalhes_Item.gxTpr_Caditenome)) && ( AV24SDT_Detalhes_Item.gxTpr_Caditeindfaturacao != 0 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDT_Detalhes_Item.gxTpr_Caditeunimedida)) )
            {
               // StringSearch returns the 1-based position of the quote, or 0 when there is none.
               // For example, "O'Neil" gives 2 and is rejected.
               if ( StringUtil.StringSearch( AV24SDT_Detalhes_Item.gxTpr_Caditenome, "'", 1) != 0 )
               {
                  AV12ErrorCode = 101;
                  AV13ErrorDsc = "¡No es permitido informar comillas simples en el Nombre del ítem!";
                  AV23isErro = true;
                  /* Execute user subroutine: 'ERRORMSG' */
                  S121 ();
                  if (returnInSub) return;
               }
               if ( ! AV23isErro )
               {
                  // Indicator 5 with a unit value of 10.00 fails this check. With a value of 0.00
                  // it passes.
                  if ( ( AV24SDT_Detalhes_Item.gxTpr_Caditeindfaturacao == 5 ) && !( (Convert.ToDecimal(0)==AV24SDT_Detalhes_Item.gxTpr_Caditevalunitario) ) )
                  {
                     AV12ErrorCode = 101;
                     AV13ErrorDsc = "¡Cuando el Indicador de Facturación es %1 el valor unitario debe ser cero!";
                     // The %1 placeholder is replaced with the domain description of the indicator
                     // that was sent.
                     AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, gxdomaintpfaturacao.getDescription(context,AV24SDT_Detalhes_Item.gxTpr_Caditeindfaturacao), "", "", "", "", "", "", "", "");
                     AV23isErro = true;
                     /* Execute user subroutine: 'ERRORMSG' */
                     S121 ();
                     if (returnInSub) return;
                  }
               }
               if ( ! AV23isErro )
               {
                  if ( AV24SDT_Detalhes_Item.gxTpr_Caditereciboelectronico )
                  {
                     // When the electronic-receipt flag is set, only indicators 6 and 7 are
                     // accepted. Any other value, including 5, is rejected with error 935.
                     if ( ! ( ( AV24SDT_Detalhes_Item.gxTpr_Caditeindfaturacao == 6 ) || ( AV24SDT_Detalhes_Item.gxTpr_Caditeindfaturacao == 7 ) ) )
                     {
                        AV12ErrorCode = 935;
                        GXt_char1 = AV13ErrorDsc;
                        new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
                        AV13ErrorDsc = GXt_char1;
                        // The text of error 935 gets the descriptions of indicators 6 and 7 as its
                        // first two placeholders.
                        AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, gxdomaintpfaturacao.getDescription(context,6), gxdomaintpfaturacao.getDescription(context,7), "", "", "", "", "", "", "");
                        AV23isErro = true;
                        /* Execute user subroutine: 'ERRORMSG' */
                        S121 ();
                        if (returnInSub) return;
                     }
                  }
               }
            }
            else
            {
               // This is reached when the name or the unit of measure is blank, or when the
               // billing indicator is 0.
               AV23isErro = true;
               AV12ErrorCode = 101;
               AV13ErrorDsc = "¡Es obligatorio informar el Nombre, la Unidad de Medida y el Indicador de Facturación!";
               /* Execute user subroutine: 'ERRORMSG' */
               S121 ();
               if (returnInSub) return;
            }
         }
         else
         {
            // An empty decrypted body is rejected with error 868 before any field is inspected.
            AV23isErro = true;
            AV12ErrorCode = 868;
            GXt_char1 = AV13ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            /* Execute user subroutine: 'ERRORMSG' */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Passes the validated item by ref to pnuc517 together with the company from the header.
      /// Success is judged only by AV29Exception being empty. On success, a SDTMsgRetorno with code
      /// 0 and a confirmation text is serialized, zipped and encrypted as the response data.
      /// </summary>
      protected void S141( )
      {
         /* 'INSERIRDETALHEITEM' Routine */
         returnInSub = false;
         new GeneXus.Programs.pnuc517(context ).execute(  AV11EmpCodigo, ref  AV24SDT_Detalhes_Item, out  AV12ErrorCode, out  AV29Exception) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception)) )
         {
            AV27SDTMsgRetorno = new SdtSDTMsgRetorno(context);
            AV27SDTMsgRetorno.gxTpr_Errorcode = 0;
            AV27SDTMsgRetorno.gxTpr_Errordsc = "¡Ítem registrado correctamente!";
            // AV17JSON now holds the response JSON instead of the request body. S201 logs this
            // value as the output on success.
            AV17JSON = AV27SDTMsgRetorno.ToJSonString(false, true);
            AV19jsonZip = GxZipUnzip.compactargzipdorravia(AV17JSON);
            GXt_char1 = AV18jsonEncrypted;
            new GeneXus.Programs.pnuc463(context ).execute( out  GXt_char1) ;
            AV18jsonEncrypted = AV20MigrateGxCrypt.gxencryptstringtobase64string(AV19jsonZip, GXt_char1);
            AV8APIResponse.gxTpr_Request.gxTpr_Ok = true;
            AV8APIResponse.gxTpr_Data.gxTpr_Responsedata = AV18jsonEncrypted;
         }
         else
         {
            AV23isErro = true;
            /* Execute user subroutine: 'ERRORMSG' */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Same checks as S131, in the same order, except that the first check also needs a nonzero
      /// item code. This is how the update knows which item to change.
      /// </summary>
      protected void S151( )
      {
         /* 'VALIDARINFODETALHEITEMUPDATE' Routine */
         returnInSub = false;
         AV23isErro = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17JSON)) )
         {
            AV24SDT_Detalhes_Item.FromJSonString(AV17JSON, null);
            // All four values must be present together. A missing item code fails here, even if
            // the name, unit and indicator are all valid.
            if ( ( ( AV24SDT_Detalhes_Item.gxTpr_Caditecodigo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDT_Detalhes_Item.gxTpr_Caditenome)) && ( AV24SDT_Detalhes_Item.gxTpr_Caditeindfaturacao != 0 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDT_Detalhes_Item.gxTpr_Caditeunimedida)) )
            {
               if ( StringUtil.StringSearch( AV24SDT_Detalhes_Item.gxTpr_Caditenome, "'", 1) != 0 )
               {
                  AV12ErrorCode = 101;
                  AV13ErrorDsc = "¡No es permitido informar comillas simples en el Nombre del ítem!";
                  AV23isErro = true;
                  /* Execute user subroutine: 'ERRORMSG' */
                  S121 ();
                  if (returnInSub) return;
               }
               if ( ! AV23isErro )
               {
                  if ( ( AV24SDT_Detalhes_Item.gxTpr_Caditeindfaturacao == 5 ) && !( (Convert.ToDecimal(0)==AV24SDT_Detalhes_Item.gxTpr_Caditevalunitario) ) )
                  {
                     AV12ErrorCode = 101;
                     AV13ErrorDsc = "¡Cuando el Indicador de Facturación es %1 el valor unitario debe ser cero!";
                     AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, gxdomaintpfaturacao.getDescription(context,AV24SDT_Detalhes_Item.gxTpr_Caditeindfaturacao), "", "", "", "", "", "", "", "");
                     AV23isErro = true;
                     /* Execute user subroutine: 'ERRORMSG' */
                     S121 ();
                     if (returnInSub) return;
                  }
               }
               if ( ! AV23isErro )
               {
                  if ( AV24SDT_Detalhes_Item.gxTpr_Caditereciboelectronico )
                  {
                     if ( ! ( ( AV24SDT_Detalhes_Item.gxTpr_Caditeindfaturacao == 6 ) || ( AV24SDT_Detalhes_Item.gxTpr_Caditeindfaturacao == 7 ) ) )
                     {
                        AV12ErrorCode = 935;
                        GXt_char1 = AV13ErrorDsc;
                        new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
                        AV13ErrorDsc = GXt_char1;
                        AV13ErrorDsc = StringUtil.Format( AV13ErrorDsc, gxdomaintpfaturacao.getDescription(context,6), gxdomaintpfaturacao.getDescription(context,7), "", "", "", "", "", "", "");
                        AV23isErro = true;
                        /* Execute user subroutine: 'ERRORMSG' */
                        S121 ();
                        if (returnInSub) return;
                     }
                  }
               }
            }
            else
            {
               AV23isErro = true;
               AV12ErrorCode = 101;
               AV13ErrorDsc = "¡Es obligatorio informar el Codigo, el Nombre, la Unidad de Medida y el Indicador de Facturación!";
               /* Execute user subroutine: 'ERRORMSG' */
               S121 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV23isErro = true;
            AV12ErrorCode = 868;
            GXt_char1 = AV13ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            /* Execute user subroutine: 'ERRORMSG' */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Same flow as S141, but pnuc518 performs the change and the confirmation text differs. The
      /// item goes in by ref, and success again depends only on AV29Exception being empty.
      /// </summary>
      protected void S161( )
      {
         /* 'UPDATEDETALHEITEM' Routine */
         returnInSub = false;
         new GeneXus.Programs.pnuc518(context ).execute(  AV11EmpCodigo, ref  AV24SDT_Detalhes_Item, out  AV12ErrorCode, out  AV29Exception) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception)) )
         {
            AV27SDTMsgRetorno = new SdtSDTMsgRetorno(context);
            AV27SDTMsgRetorno.gxTpr_Errorcode = 0;
            AV27SDTMsgRetorno.gxTpr_Errordsc = "¡Ítem cambiado correctamente!";
            AV17JSON = AV27SDTMsgRetorno.ToJSonString(false, true);
            AV19jsonZip = GxZipUnzip.compactargzipdorravia(AV17JSON);
            GXt_char1 = AV18jsonEncrypted;
            new GeneXus.Programs.pnuc463(context ).execute( out  GXt_char1) ;
            AV18jsonEncrypted = AV20MigrateGxCrypt.gxencryptstringtobase64string(AV19jsonZip, GXt_char1);
            AV8APIResponse.gxTpr_Request.gxTpr_Ok = true;
            AV8APIResponse.gxTpr_Data.gxTpr_Responsedata = AV18jsonEncrypted;
         }
         else
         {
            AV23isErro = true;
            /* Execute user subroutine: 'ERRORMSG' */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Delete validation only needs a body with a nonzero item code. It reuses error 872, the
      /// same code used for missing header identifiers.
      /// </summary>
      protected void S171( )
      {
         /* 'VALIDARINFODETALHEITEMDELETE' Routine */
         returnInSub = false;
         AV23isErro = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17JSON)) )
         {
            // Other fields in the body are parsed but not checked for a delete.
            AV24SDT_Detalhes_Item.FromJSonString(AV17JSON, null);
            if ( ! ( AV24SDT_Detalhes_Item.gxTpr_Caditecodigo != 0 ) )
            {
               AV23isErro = true;
               AV12ErrorCode = 872;
               GXt_char1 = AV13ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  872, 0L, out  GXt_char1) ;
               AV13ErrorDsc = GXt_char1;
               /* Execute user subroutine: 'ERRORMSG' */
               S121 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV23isErro = true;
            AV12ErrorCode = 868;
            GXt_char1 = AV13ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            /* Execute user subroutine: 'ERRORMSG' */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// pnuc519 receives the item by value rather than by ref. Apart from that, the success and
      /// error handling match S141 and S161.
      /// </summary>
      protected void S181( )
      {
         /* 'DELETEDETALHEITEM' Routine */
         returnInSub = false;
         new GeneXus.Programs.pnuc519(context ).execute(  AV11EmpCodigo,  AV24SDT_Detalhes_Item, out  AV12ErrorCode, out  AV29Exception) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29Exception)) )
         {
            AV27SDTMsgRetorno = new SdtSDTMsgRetorno(context);
            AV27SDTMsgRetorno.gxTpr_Errorcode = 0;
            AV27SDTMsgRetorno.gxTpr_Errordsc = "¡Ítem eliminado correctamente!";
            AV17JSON = AV27SDTMsgRetorno.ToJSonString(false, true);
            AV19jsonZip = GxZipUnzip.compactargzipdorravia(AV17JSON);
            GXt_char1 = AV18jsonEncrypted;
            new GeneXus.Programs.pnuc463(context ).execute( out  GXt_char1) ;
            AV18jsonEncrypted = AV20MigrateGxCrypt.gxencryptstringtobase64string(AV19jsonZip, GXt_char1);
            AV8APIResponse.gxTpr_Request.gxTpr_Ok = true;
            AV8APIResponse.gxTpr_Data.gxTpr_Responsedata = AV18jsonEncrypted;
         }
         else
         {
            AV23isErro = true;
            /* Execute user subroutine: 'ERRORMSG' */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Copies the shared AV12ErrorCode, AV13ErrorDsc and AV29Exception into the response and
      /// marks it as not ok. Callers must set those fields first. Any exception text left from an
      /// earlier step is sent along with the message.
      /// </summary>
      protected void S121( )
      {
         /* 'ERRORMSG' Routine */
         returnInSub = false;
         AV8APIResponse.gxTpr_Error.gxTpr_Code = AV12ErrorCode;
         AV8APIResponse.gxTpr_Error.gxTpr_Message = AV13ErrorDsc;
         AV8APIResponse.gxTpr_Exception.gxTpr_Message = AV29Exception;
         AV8APIResponse.gxTpr_Request.gxTpr_Ok = false;
      }

      /// <summary>
      /// The Content-Type header is added only for non-Ajax requests. The serialized AV8APIResponse
      /// is written straight to the ASP.NET response. The final log runs after that, so it can
      /// record the exact text that was sent.
      /// </summary>
      protected void S191( )
      {
         /* 'CUSTOMEXIT' Routine */
         returnInSub = false;
         if ( ! context.isAjaxRequest( ) )
         {
            AV16HttpResponse.AppendHeader("Content-Type", "application/json");
         }
         AV21Response = AV8APIResponse.ToJSonString(false, true);
         System.Web.HttpContext.Current.Response.Write( AV21Response);
         /* Execute user subroutine: 'LOGREQUISICIONFINAL' */
         S201 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Handles unsupported methods. The description of 867 is formatted with the request method
      /// as its first placeholder, and S121 then fills the error response.
      /// </summary>
      protected void S211( )
      {
         /* 'ERRORDEFAULT' Routine */
         returnInSub = false;
         AV12ErrorCode = 867;
         GXt_char1 = AV13ErrorDsc;
         new GeneXus.Programs.pcfe025(context ).execute(  AV12ErrorCode,  0L, out  GXt_char1) ;
         AV13ErrorDsc = StringUtil.Format( GXt_char1, AV15HttpRequest.Method, "", "", "", "", "", "", "", "");
         /* Execute user subroutine: 'ERRORMSG' */
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs only when pnuc537 returns "A". Packs the request headers and the decrypted body into
      /// a LogAPI, stored as XML, and adds the arrival time, the company header and type 106.
      /// plog006 is called with "E" and returns a GUID that S201 needs.
      /// </summary>
      protected void S221( )
      {
         /* 'LOGREQUISICION.IN' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(new GeneXus.Programs.pnuc537(context).executeUdp( ), "A") == 0 )
         {
            /* Execute user subroutine: 'HEADERSREQ' */
            S231 ();
            if (returnInSub) return;
            AV31LogAPI = new SdtLogAPI(context);
            AV31LogAPI.gxTpr_Headers = AV32Headers;
            AV31LogAPI.gxTpr_Body = AV17JSON;
            AV33SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV30DateTime, 8, 12, 0, 3, "/", ":", " ");
            // The company is parsed again from the trimmed header, independently of the branch
            // parsing, so the log gets it even for unsupported methods.
            AV33SDTLogRequisicoes.gxTpr_Empcodigo = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV15HttpRequest.GetHeader("EmpCodigo")), "."), 18, MidpointRounding.ToEven));
            AV33SDTLogRequisicoes.gxTpr_Reqtipo = 106;
            AV33SDTLogRequisicoes.gxTpr_Reqxml = AV31LogAPI.ToXml(false, true, "", "");
            GXt_int2 = 0;
            // pnuc538 maps the method string to the numeric value stored in Metodosapi. GXt_int2
            // starts at 0 before the call.
            new GeneXus.Programs.pnuc538(context ).execute(  AV15HttpRequest.Method, ref  GXt_int2) ;
            AV33SDTLogRequisicoes.gxTpr_Metodosapi = GXt_int2;
            new GeneXus.Programs.plog006(context ).execute( ref  AV33SDTLogRequisicoes, "E");
            // The GUID is kept separately because the log record is replaced on the next line.
            // S201 writes it back so both log calls refer to the same entry.
            AV34ReqGUID = AV33SDTLogRequisicoes.gxTpr_Reqguid;
            // A fresh record means the exit log carries only the GUID and the output, not the
            // entry fields.
            AV33SDTLogRequisicoes = new SdtSDTLogRequisicoes();
         }
      }

      /// <summary>
      /// Runs only when pnuc537 returns "A". For a failed request it logs the full JSON response
      /// that was written. For a successful one it logs AV17JSON, which by then holds the plain
      /// response JSON from pnuc486 or SDTMsgRetorno before zipping and encryption.
      /// </summary>
      protected void S201( )
      {
         /* 'LOGREQUISICIONFINAL' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(new GeneXus.Programs.pnuc537(context).executeUdp( ), "A") == 0 )
         {
            AV33SDTLogRequisicoes.gxTpr_Reqguid = AV34ReqGUID;
            if ( ! AV8APIResponse.gxTpr_Request.gxTpr_Ok )
            {
               AV33SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV21Response;
            }
            else
            {
               AV33SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV17JSON;
            }
            new GeneXus.Programs.plog006(context ).execute( ref  AV33SDTLogRequisicoes, "S");
         }
      }

      /// <summary>
      /// Builds a JSON-like string from the raw request headers. AV35isFirst starts false, so the
      /// first header has no leading comma. Once it is set true, each later header is preceded by
      /// one. For example, headers A=1 and B=2 give {"A":"1","B":"2"}.
      /// </summary>
      protected void S231( )
      {
         /* 'HEADERSREQ' Routine */
         returnInSub = false;
         // The headers are read from the ASP.NET request directly, not through AV15HttpRequest, so
         // every header name and value is included.
         System.Collections.Specialized.NameValueCollection headers = System.Web.HttpContext.Current.Request.Headers;
         AV32Headers = "{";
         int headerNum = 0 ;
         while (headerNum < headers.Count)
         {
            if ( AV35isFirst )
            {
               AV32Headers = AV32Headers + ',';
               AV32Headers += "\"" + (string)headers.GetKey(headerNum)+"\"" + ":";
               AV32Headers += "\""+(string)headers[headerNum]+"\"";
            }
            else
            {
               AV32Headers += "\"" + (string)headers.GetKey(headerNum)+"\"" + ":";
               AV32Headers += "\""+(string)headers[headerNum]+"\"";
               AV35isFirst = true;
            }
            headerNum++ ;
         }
         AV32Headers += "}";
      }

      /// <summary>
      /// Closes cursors and runs the base cleanup. Connections are closed only when this instance
      /// created its own context. ExitApp runs last.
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
      /// Resets every field and creates the helper and SDT instances. This must run before
      /// ExecutePrivate, since the routines read these objects without null checks.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         GXt_char1 = "";
         AV30DateTime = (DateTime)(DateTime.MinValue);
         AV25Body = "";
         AV19jsonZip = "";
         AV20MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         AV17JSON = "";
         GxZipUnzip = new SdtGxZipUnzip(context);
         AV15HttpRequest = new GxHttpRequest( context);
         AV13ErrorDsc = "";
         AV29Exception = "";
         AV28AuxException = "";
         AV18jsonEncrypted = "";
         AV8APIResponse = new SdtSDT_APIResponse(context);
         AV24SDT_Detalhes_Item = new SdtSDT_Detalhes_Item(context);
         AV27SDTMsgRetorno = new SdtSDTMsgRetorno(context);
         AV16HttpResponse = new GxHttpResponse( context);
         AV21Response = "";
         AV31LogAPI = new SdtLogAPI(context);
         AV32Headers = "";
         AV33SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
         // Empty until S221 stores the GUID returned by plog006.
         AV34ReqGUID = Guid.Empty;
      }

      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Shared error code. It is set by validators, by the pnuc calls and by the catch block, and
      /// read by S121.
      /// </summary>
      private short AV12ErrorCode ;
      private short GXt_int2 ;
      private long AV22UsrCodigo ;
      private long AV11EmpCodigo ;
      private long AV10CadIteCodigo ;
      private String GXKey ;
      private String gxfirstwebparm ;
      private String GXt_char1 ;
      private DateTime AV30DateTime ;
      private bool entryPointCalled ;
      /// <summary>
      /// Each routine sets this to false on entry. Callers check it after every routine call and
      /// return early when it is true.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by the validation routines and by the action routines when they fail. The dispatch
      /// reads it to decide whether the action runs.
      /// </summary>
      private bool AV23isErro ;
      /// <summary>
      /// Marks that at least one header has been written in S231, so that each later header gets a
      /// leading comma.
      /// </summary>
      private bool AV35isFirst ;
      private String AV25Body ;
      private String AV19jsonZip ;
      /// <summary>
      /// Holds the decrypted request JSON first. After a successful action or a GET, it holds the
      /// plain response JSON.
      /// </summary>
      private String AV17JSON ;
      private String AV18jsonEncrypted ;
      private String AV21Response ;
      private String AV32Headers ;
      private String AV13ErrorDsc ;
      private String AV29Exception ;
      private String AV28AuxException ;
      private Guid AV34ReqGUID ;
      private GxHttpRequest AV15HttpRequest ;
      private GxHttpResponse AV16HttpResponse ;
      private SdtMigrateGxCrypt AV20MigrateGxCrypt ;
      private SdtGxZipUnzip GxZipUnzip ;
      /// <summary>
      /// The single response object that every path fills. S191 serializes it once at the end.
      /// </summary>
      private SdtSDT_APIResponse AV8APIResponse ;
      private SdtSDT_Detalhes_Item AV24SDT_Detalhes_Item ;
      private SdtSDTMsgRetorno AV27SDTMsgRetorno ;
      private SdtLogAPI AV31LogAPI ;
      private SdtSDTLogRequisicoes AV33SDTLogRequisicoes ;
   }

}
