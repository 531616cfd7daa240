/*
 * Reads and validates the query-string parameters of a dashboard request for a named resource,
 * then stores the normalized values in the caller's SdtDashContexto. Each parameter is read by
 * name through a shared name and value pair, converted by the integer or date reader, and checked
 * against a pattern or a list of allowed values. Only the first problem is kept as an error code
 * and message; later problems do not overwrite it. After the single values are read, cross-checks
 * relate rut, sucursal and alcance to whether the caller used an API key, defaults are filled in,
 * and period resources are limited to 90 days. The context is written only when no error was
 * found.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.HttpSoap;
using GeneXus.Html;
using GeneXus.Search;
using GeneXus.Storage;
using System.Net.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object: execute runs one validation pass and returns the error code and message as
   /// out values, both empty on success.
   /// </summary>
   public class dashparametros : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: builds its own context, so IsMain makes cleanup close the connections it
      /// opened.
      /// </summary>
      public dashparametros( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public dashparametros( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// DashContexto is passed by reference: its Ischave flag is read here, and the validated
      /// fields are written back into the same object.
      /// </summary>
      public void execute( string aP0_Recurso ,
                           ref SdtDashContexto aP1_DashContexto ,
                           out string aP2_ErroCodigo ,
                           out string aP3_ErroMensagem )
      {
         this.AV8Recurso = aP0_Recurso;
         this.AV9DashContexto = aP1_DashContexto;
         this.AV10ErroCodigo = "" ;
         this.AV18ErroMensagem = "" ;
         initialize();
         ExecutePrivate();
         aP1_DashContexto=this.AV9DashContexto;
         aP2_ErroCodigo=this.AV10ErroCodigo;
         aP3_ErroMensagem=this.AV18ErroMensagem;
      }

      /// <summary>
      /// Same as execute, with the error message as the return value.
      /// </summary>
      public string executeUdp( string aP0_Recurso ,
                                ref SdtDashContexto aP1_DashContexto ,
                                out string aP2_ErroCodigo )
      {
         execute(aP0_Recurso, ref aP1_DashContexto, out aP2_ErroCodigo, out aP3_ErroMensagem);
         return AV18ErroMensagem ;
      }

      public void executeSubmit( string aP0_Recurso ,
                                 ref SdtDashContexto aP1_DashContexto ,
                                 out string aP2_ErroCodigo ,
                                 out string aP3_ErroMensagem )
      {
         this.AV8Recurso = aP0_Recurso;
         this.AV9DashContexto = aP1_DashContexto;
         this.AV10ErroCodigo = "" ;
         this.AV18ErroMensagem = "" ;
         SubmitImpl();
         aP1_DashContexto=this.AV9DashContexto;
         aP2_ErroCodigo=this.AV10ErroCodigo;
         aP3_ErroMensagem=this.AV18ErroMensagem;
      }

      protected override void ExecutePrivate( )
      {
         AV10ErroCodigo = "";
         AV18ErroMensagem = "";
         // Today's date comes from pnuc140 with the time part removed, and it is the default for
         // hasta.
         GXt_dtime1 = DateTimeUtil.ResetTime( AV26hoje ) ;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV26hoje = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
         AV11isPeriodo = false;
         AV12isNivelRut = false;
         // Resources that take a desde/hasta period; only these get date defaults and range checks
         // further down.
         if ( ( StringUtil.StrCmp(AV8Recurso, "resumen") == 0 ) || ( StringUtil.StrCmp(AV8Recurso, "cfes") == 0 ) || ( StringUtil.StrCmp(AV8Recurso, "reportes") == 0 ) || ( StringUtil.StrCmp(AV8Recurso, "acuses") == 0 ) || ( StringUtil.StrCmp(AV8Recurso, "origenes") == 0 ) )
         {
            AV11isPeriodo = true;
         }
         // Resources for which alcance=sucursal is mapped to the internal scope "rut".
         if ( ( StringUtil.StrCmp(AV8Recurso, "reportes") == 0 ) || ( StringUtil.StrCmp(AV8Recurso, "acuses") == 0 ) || ( StringUtil.StrCmp(AV8Recurso, "caes") == 0 ) || ( StringUtil.StrCmp(AV8Recurso, "certificados") == 0 ) )
         {
            AV12isNivelRut = true;
         }
         // Parameters are read one at a time: AV14Nome holds the query-string key, which the
         // subroutines also put into the error message.
         AV14Nome = "sucursal";
         /* Execute user subroutine: 'PARAMETRO INTEIRO' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // A missing or empty sucursal gives 0, which later checks treat as no sucursal given.
         AV22EmpCodigo = (long)(AV30Numero);
         AV14Nome = "rut";
         /* Execute user subroutine: 'LER PARAMETRO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV23Rut = AV15Valor;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23Rut)) )
         {
            // rut must contain only digits, 1 to 20 of them; an empty rut skips this check.
            if ( ! GxRegex.IsMatch(AV23Rut,"^[0-9]{1,20}$") )
            {
               /* Execute user subroutine: 'PARAMETRO INVALIDO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         AV14Nome = "alcance";
         /* Execute user subroutine: 'LER PARAMETRO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV24Alcance = AV15Valor;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24Alcance)) )
         {
            // Only four scopes are accepted. An empty alcance is filled in later, once rut and key
            // use are known.
            if ( ( StringUtil.StrCmp(AV24Alcance, "sucursal") != 0 ) && ( StringUtil.StrCmp(AV24Alcance, "rut") != 0 ) && ( StringUtil.StrCmp(AV24Alcance, "socio") != 0 ) && ( StringUtil.StrCmp(AV24Alcance, "general") != 0 ) )
            {
               /* Execute user subroutine: 'PARAMETRO INVALIDO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         // An empty date stays DateTime.MinValue, which the period logic below reads as "not
         // given".
         AV14Nome = "desde";
         /* Execute user subroutine: 'PARAMETRO DATA' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV29Desde = AV16Data;
         AV14Nome = "hasta";
         /* Execute user subroutine: 'PARAMETRO DATA' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV27Hasta = AV16Data;
         AV14Nome = "limite";
         /* Execute user subroutine: 'PARAMETRO INTEIRO' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Values above 500 are rejected. Resetting to 0 only affects the default below, because
         // the error code already set ends the run after criterio is read. For example, limite
         // absent or 0 gives 50, and limite=120 gives 120.
         if ( AV30Numero > 500 )
         {
            /* Execute user subroutine: 'PARAMETRO INVALIDO' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV30Numero = 0;
         }
         AV31Limite = (short)(AV30Numero==0 ? 50 : AV30Numero);
         AV14Nome = "dias";
         /* Execute user subroutine: 'PARAMETRO INTEIRO' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // dias follows the same rule: above 90 is an error, and 0 or absent becomes 30.
         if ( AV30Numero > 90 )
         {
            /* Execute user subroutine: 'PARAMETRO INVALIDO' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV30Numero = 0;
         }
         AV32Dias = (short)(AV30Numero==0 ? 30 : AV30Numero);
         AV14Nome = "cursor";
         /* Execute user subroutine: 'LER PARAMETRO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV25Cursor = AV15Valor;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Cursor)) )
         {
            // The cursor format depends on the resource: for cfes it is 14 digits, a dot and 1 to
            // 4 digits (for example 12345678901234.5); for every other resource it is 1 to 6
            // digits.
            if ( ( StringUtil.StrCmp(AV8Recurso, "cfes") == 0 ) && ! GxRegex.IsMatch(AV25Cursor,"^[0-9]{14}[.][0-9]{1,4}$") || ( StringUtil.StrCmp(AV8Recurso, "cfes") != 0 ) && ! GxRegex.IsMatch(AV25Cursor,"^[0-9]{1,6}$") )
            {
               /* Execute user subroutine: 'PARAMETRO INVALIDO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         AV14Nome = "criterio";
         /* Execute user subroutine: 'LER PARAMETRO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV28Criterio = AV15Valor;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28Criterio)) )
         {
            // A missing criterio defaults to vencimiento before the allowed-value check.
            AV28Criterio = "vencimiento";
         }
         if ( ( StringUtil.StrCmp(AV28Criterio, "vencimiento") != 0 ) && ( StringUtil.StrCmp(AV28Criterio, "agotamiento") != 0 ) )
         {
            /* Execute user subroutine: 'PARAMETRO INVALIDO' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Every single-parameter error surfaces here, after all parameters have been read, and
         // the first one recorded is the one returned.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ErroCodigo)) )
         {
            cleanup();
            if (true) return;
         }
         // Cross-checks run in priority order and only the first failure gets a message: rut is
         // allowed only for API-key callers, rut and sucursal exclude each other, and without a
         // key sucursal is required.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23Rut)) && ! AV9DashContexto.gxTpr_Ischave )
         {
            AV18ErroMensagem = "El parámetro rut sólo se acepta con API key";
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23Rut)) && ( AV22EmpCodigo != 0 ) )
            {
               AV18ErroMensagem = "Use sucursal o rut, no ambos";
            }
            else
            {
               if ( ! AV9DashContexto.gxTpr_Ischave && ( AV22EmpCodigo == 0 ) )
               {
                  AV18ErroMensagem = "El parámetro sucursal es obligatorio";
               }
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18ErroMensagem)) )
         {
            AV10ErroCodigo = "PARAMETRO_INVALIDO";
            cleanup();
            if (true) return;
         }
         // Default scope: rut when a rut was given, socio for key callers, sucursal otherwise. For
         // example, a key caller with no rut and no alcance gets socio.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24Alcance)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23Rut)) )
            {
               AV24Alcance = "rut";
            }
            else if ( AV9DashContexto.gxTpr_Ischave )
            {
               AV24Alcance = "socio";
            }
            else
            {
               AV24Alcance = "sucursal";
            }
         }
         // Checks that need the final scope: a rut requires alcance=rut, and a key caller without
         // a sucursal cannot ask for sucursal scope, nor for rut scope without a rut.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23Rut)) && ( StringUtil.StrCmp(AV24Alcance, "rut") != 0 ) )
         {
            AV18ErroMensagem = "El parámetro rut requiere alcance=rut";
         }
         else
         {
            if ( AV9DashContexto.gxTpr_Ischave && ( AV22EmpCodigo == 0 ) && ( StringUtil.StrCmp(AV24Alcance, "sucursal") == 0 ) )
            {
               AV18ErroMensagem = "alcance=sucursal requiere el parámetro sucursal";
            }
            else
            {
               if ( AV9DashContexto.gxTpr_Ischave && ( AV22EmpCodigo == 0 ) && ( StringUtil.StrCmp(AV24Alcance, "rut") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV23Rut)) )
               {
                  AV18ErroMensagem = "alcance=rut requiere el parámetro sucursal o rut";
               }
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18ErroMensagem)) )
         {
            AV10ErroCodigo = "PARAMETRO_INVALIDO";
            cleanup();
            if (true) return;
         }
         // Period defaults: hasta falls back to today. desde falls back to 89 days before hasta
         // for cfes, giving 90 days counted inclusively, and to hasta itself, a single day, for
         // the other period resources.
         if ( AV11isPeriodo )
         {
            if ( DateTime.MinValue == AV27Hasta )
            {
               AV27Hasta = AV26hoje;
            }
            if ( DateTime.MinValue == AV29Desde )
            {
               if ( StringUtil.StrCmp(AV8Recurso, "cfes") == 0 )
               {
                  AV29Desde = DateTimeUtil.DAdd( AV27Hasta, -(89));
               }
               else
               {
                  AV29Desde = AV27Hasta;
               }
            }
            // Compares without the time parts, so only the calendar day matters.
            if ( DateTimeUtil.ResetTime(AV29Desde) > DateTimeUtil.ResetTime(AV27Hasta) )
            {
               AV10ErroCodigo = "PARAMETRO_INVALIDO";
               AV18ErroMensagem = "desde no puede ser posterior a hasta";
               cleanup();
               if (true) return;
            }
            // DDiff gives hasta minus desde in days, and 89 is the largest accepted value. For
            // example, desde 89 days before hasta covers 90 days and passes, while 90 days before
            // fails with PERIODO_EXCEDIDO.
            if ( DateTimeUtil.DDiff( AV27Hasta, AV29Desde)  > 89 )
            {
               AV10ErroCodigo = "PERIODO_EXCEDIDO";
               AV18ErroMensagem = "El período máximo es de 90 días";
               cleanup();
               if (true) return;
            }
         }
         // Reached only without an error. Non-period resources keep their dates as given, which
         // may still be MinValue.
         AV9DashContexto.gxTpr_Empcodigo = AV22EmpCodigo;
         AV9DashContexto.gxTpr_Rut = AV23Rut;
         AV9DashContexto.gxTpr_Alcance = AV24Alcance;
         // Maps the public scope to the internal one: socio becomes parceiro, general becomes
         // geral, and sucursal becomes rut for the resources flagged in AV12isNivelRut. Any other
         // scope passes through unchanged.
         if ( StringUtil.StrCmp(AV24Alcance, "socio") == 0 )
         {
            AV9DashContexto.gxTpr_Alcanceinterno = "parceiro";
         }
         else if ( StringUtil.StrCmp(AV24Alcance, "general") == 0 )
         {
            AV9DashContexto.gxTpr_Alcanceinterno = "geral";
         }
         else if ( ( StringUtil.StrCmp(AV24Alcance, "sucursal") == 0 ) && AV12isNivelRut )
         {
            AV9DashContexto.gxTpr_Alcanceinterno = "rut";
         }
         else
         {
            AV9DashContexto.gxTpr_Alcanceinterno = AV24Alcance;
         }
         AV9DashContexto.gxTpr_Desde = AV29Desde;
         AV9DashContexto.gxTpr_Hasta = AV27Hasta;
         AV9DashContexto.gxTpr_Limite = AV31Limite;
         AV9DashContexto.gxTpr_Dias = AV32Dias;
         AV9DashContexto.gxTpr_Cursor = AV25Cursor;
         AV9DashContexto.gxTpr_Criterio = AV28Criterio;
         cleanup();
      }

      /// <summary>
      /// Reads the parameter named in AV14Nome as an integer into AV30Numero. An empty value gives
      /// 0, and 1 to 9 digits are parsed, which always fits in long. Anything else, including signs
      /// or decimals, records an invalid-parameter error and leaves 0.
      /// </summary>
      protected void S111( )
      {
         /* 'PARAMETRO INTEIRO' Routine */
         returnInSub = false;
         AV30Numero = 0;
         /* Execute user subroutine: 'LER PARAMETRO' */
         S121 ();
         if (returnInSub) return;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Valor)) )
         {
            if ( GxRegex.IsMatch(AV15Valor,"^[0-9]{1,9}$") )
            {
               AV30Numero = (long)(NumberUtil.Val( AV15Valor, "."));
            }
            else
            {
               /* Execute user subroutine: 'PARAMETRO INVALIDO' */
               S131 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Reads the parameter named in AV14Nome as a YYYY-MM-DD date into AV16Data, leaving MinValue
      /// when it is empty or invalid.
      /// </summary>
      protected void S141( )
      {
         /* 'PARAMETRO DATA' Routine */
         returnInSub = false;
         AV16Data = DateTime.MinValue;
         /* Execute user subroutine: 'LER PARAMETRO' */
         S121 ();
         if (returnInSub) return;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Valor)) )
         {
            if ( GxRegex.IsMatch(AV15Valor,"^[0-9]{4}-[0-9]{2}-[0-9]{2}$") )
            {
               // Substring is 1-based: positions 1 to 4 hold the year, 6 to 7 the month and 9 to
               // 10 the day.
               AV16Data = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV15Valor, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV15Valor, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV15Valor, 9, 2), ".")));
            }
            // Fails when the pattern did not match (AV16Data is still MinValue) or when the day of
            // the converted date differs from the two digits written, so a conversion that did not
            // keep the written day is rejected too.
            if ( (DateTime.MinValue==AV16Data) || ( DateTimeUtil.Day( AV16Data) != NumberUtil.Val( StringUtil.Substring( AV15Valor, 9, 2), ".") ) )
            {
               AV16Data = DateTime.MinValue;
               /* Execute user subroutine: 'PARAMETRO INVALIDO' */
               S131 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Reads the raw value from the current ASP.NET request's query string; a missing key yields
      /// an empty string, and the result is trimmed.
      /// </summary>
      protected void S121( )
      {
         /* 'LER PARAMETRO' Routine */
         returnInSub = false;
         AV15Valor = (StringUtil.Trim(System.Web.HttpContext.Current.Request.QueryString[AV14Nome.Trim()] ?? "")).Trim();
      }

      /// <summary>
      /// Records an invalid-value error naming the parameter in AV14Nome, but only when no error is
      /// set yet, so the first failing parameter's message is the one returned.
      /// </summary>
      protected void S131( )
      {
         /* 'PARAMETRO INVALIDO' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErroCodigo)) )
         {
            AV10ErroCodigo = "PARAMETRO_INVALIDO";
            AV18ErroMensagem = "Valor inválido para el parámetro " + AV14Nome;
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this object owns its context, then ends
      /// through ExitApp.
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
      /// Clears all work variables; dates start at MinValue, meaning "not given".
      /// </summary>
      public override void initialize( )
      {
         AV10ErroCodigo = "";
         AV18ErroMensagem = "";
         AV26hoje = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV14Nome = "";
         AV23Rut = "";
         AV15Valor = "";
         AV24Alcance = "";
         AV29Desde = DateTime.MinValue;
         AV16Data = DateTime.MinValue;
         AV27Hasta = DateTime.MinValue;
         AV25Cursor = "";
         AV28Criterio = "";
      }

      private short AV31Limite ;
      private short AV32Dias ;
      private long AV22EmpCodigo ;
      /// <summary>
      /// Shared output of the integer reader, reused in turn for sucursal, limite and dias, so each
      /// value must be copied out before the next read.
      /// </summary>
      private long AV30Numero ;
      private string AV23Rut ;
      private DateTime GXt_dtime1 ;
      private DateTime AV26hoje ;
      private DateTime AV29Desde ;
      private DateTime AV16Data ;
      private DateTime AV27Hasta ;
      private bool AV11isPeriodo ;
      private bool AV12isNivelRut ;
      private bool returnInSub ;
      private string AV8Recurso ;
      private string AV10ErroCodigo ;
      private string AV18ErroMensagem ;
      private string AV14Nome ;
      private string AV15Valor ;
      private string AV24Alcance ;
      private string AV25Cursor ;
      private string AV28Criterio ;
      private SdtDashContexto AV9DashContexto ;
      private SdtDashContexto aP1_DashContexto ;
      private string aP2_ErroCodigo ;
      private string aP3_ErroMensagem ;
   }

}
