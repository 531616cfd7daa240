/*
 * Decides whether a terminal's stored record, passed in as an SDTNUC026 structure, must be
 * refreshed from the SDTSincronizacionPDE data a client sends, and applies that refresh. execute
 * and executeSubmit copy their arguments into fields. ExecutePrivate then reads both structures
 * and compares the client's values with the stored ones. When a refresh is due, it fills blank
 * client values from the stored ones, runs a permission check in S151, writes the row through the
 * pr_default cursors and copies the written values back into the SDT. The S-numbered subroutines
 * share all state through instance fields and report early exit through returnInSub, and every
 * path ends in cleanup, which commits the data stores.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.SqlServer;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose inputs, outputs and working values all live in instance fields; initialize
   /// resets them, and execute calls initialize on each invocation before any work is done.
   /// </summary>
   public class pnuc130 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry point: creates its own context and loads the data stores. IsMain is set
      /// true so that cleanup also closes the connections.
      /// </summary>
      public pnuc130( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from other procedures: shares the caller's context and sets IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc130( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the inputs into fields and resets the three outputs to false, 0 and empty. It runs
      /// the body, then hands back the outputs and the SDTNUC026 reference, whose fields
      /// ExecutePrivate may change in place.
      /// </summary>
      public void execute( ref SdtSDTNUC026 aP0_SDTNUC026 ,
                           string aP1_pPdeMacAddress ,
                           DateTime aP2_pPdeFchHorSincronizacion ,
                           SdtSDTSincronizacionPDE aP3_SDTSincronizacionPDE ,
                           out bool aP4_isAtualizar ,
                           out short aP5_ErrorCode ,
                           out string aP6_ErrorDsc )
      {
         this.AV36SDTNUC026 = aP0_SDTNUC026;
         this.AV29pPdeMacAddress = aP1_pPdeMacAddress;
         this.AV30pPdeFchHorSincronizacion = aP2_pPdeFchHorSincronizacion;
         this.AV52SDTSincronizacionPDE = aP3_SDTSincronizacionPDE;
         this.AV33isAtualizar = false ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         // initialize must come before ExecutePrivate, because it builds pr_default and
         // AV13HTTPRequest, and the body reads both.
         initialize();
         ExecutePrivate();
         aP0_SDTNUC026=this.AV36SDTNUC026;
         aP4_isAtualizar=this.AV33isAtualizar;
         aP5_ErrorCode=this.AV9ErrorCode;
         aP6_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Variant that returns the error description as its result instead of through an out
      /// parameter; all the work is delegated to execute.
      /// </summary>
      public string executeUdp( ref SdtSDTNUC026 aP0_SDTNUC026 ,
                                string aP1_pPdeMacAddress ,
                                DateTime aP2_pPdeFchHorSincronizacion ,
                                SdtSDTSincronizacionPDE aP3_SDTSincronizacionPDE ,
                                out bool aP4_isAtualizar ,
                                out short aP5_ErrorCode )
      {
         execute(ref aP0_SDTNUC026, aP1_pPdeMacAddress, aP2_pPdeFchHorSincronizacion, aP3_SDTSincronizacionPDE, out aP4_isAtualizar, out aP5_ErrorCode, out aP6_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Same argument handling as execute, but the body runs through SubmitImpl rather than by a
      /// direct call.
      /// </summary>
      public void executeSubmit( ref SdtSDTNUC026 aP0_SDTNUC026 ,
                                 string aP1_pPdeMacAddress ,
                                 DateTime aP2_pPdeFchHorSincronizacion ,
                                 SdtSDTSincronizacionPDE aP3_SDTSincronizacionPDE ,
                                 out bool aP4_isAtualizar ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_ErrorDsc )
      {
         this.AV36SDTNUC026 = aP0_SDTNUC026;
         this.AV29pPdeMacAddress = aP1_pPdeMacAddress;
         this.AV30pPdeFchHorSincronizacion = aP2_pPdeFchHorSincronizacion;
         this.AV52SDTSincronizacionPDE = aP3_SDTSincronizacionPDE;
         this.AV33isAtualizar = false ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         SubmitImpl();
         aP0_SDTNUC026=this.AV36SDTNUC026;
         aP4_isAtualizar=this.AV33isAtualizar;
         aP5_ErrorCode=this.AV9ErrorCode;
         aP6_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Order of work: snapshot the client values, then the stored values; reject terminal code 0;
      /// decide AV33isAtualizar; and only on refresh, fill the blanks, check permission, write and
      /// mirror. The caller reads AV33isAtualizar afterwards to learn whether a refresh was
      /// applied.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV33isAtualizar = false;
         // The client's address is taken from the current HTTP request, not from the payload, and
         // is the IP that gets written on refresh.
         AV34pPdeIP = AV13HTTPRequest.RemoteAddress;
         AV31pPdeApodo = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Apodo;
         AV32pPdeMaxSincronizacion = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Maxsincronizacion;
         AV42pPdeVersao = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Version;
         AV44pPdeEmissaoOffline = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Emisionoffline;
         AV45pPdeTimeout = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Timeout;
         AV46pPdeTimeoutBloqueio = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Timeoutbloqueo;
         // The payload carries the update timestamp as text. The trimmed text and 2 go to pcfe028,
         // which returns a DateTime through the temporary GXt_dtime1. DateTime.MinValue later
         // counts as "not supplied".
         GXt_dtime1 = AV43pPdeDtaHraAtualizacao;
         new pcfe028(context ).execute(  StringUtil.Trim( AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Fchhoractualizacion), 2, out  GXt_dtime1) ;
         AV43pPdeDtaHraAtualizacao = GXt_dtime1;
         AV56pPdeLmtAtualizacoes = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Pdelmtatualizacoes;
         AV57pPdeFalhaAtualizacao = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Pdefalhaatualizacao;
         AV59pPdeNomeMaquina = AV52SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Pdenomemaquina;
         AV60pPdeSOInstalado = AV52SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Pdesoinstalado;
         AV61pPdeNETInstalado = AV52SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Pdenetinstalado;
         // Stored values of the terminal, read from the SDT rather than the database; they are the
         // baseline that each client value is compared with.
         AV11PdeCodigo = AV36SDTNUC026.gxTpr_Pdecodigo;
         AV25PdeFchHorComunicacion = AV36SDTNUC026.gxTpr_Pdefchhorcomunicacion;
         AV26PdeEstado = AV36SDTNUC026.gxTpr_Pdeestado;
         AV27PdeIP = AV36SDTNUC026.gxTpr_Pdeip;
         AV8PdeMacAddress = AV36SDTNUC026.gxTpr_Pdemacaddress;
         AV28PdeFchHorCambiado = AV36SDTNUC026.gxTpr_Pdefchhorcambiado;
         AV17PdeApodo = AV36SDTNUC026.gxTpr_Pdeapodo;
         AV16PdeMaxSincronizacion = AV36SDTNUC026.gxTpr_Pdemaxsincronizacion;
         AV62PdeNomeMaquina = AV36SDTNUC026.gxTpr_Pdenomemaquina;
         AV63PdeSOInstalado = AV36SDTNUC026.gxTpr_Pdesoinstalado;
         AV64PdeNETInstalado = AV36SDTNUC026.gxTpr_Pdenetinstalado;
         AV47PdeVersao = AV36SDTNUC026.gxTpr_Pdeversao;
         AV48PdeDtaHraAtualizacao = AV36SDTNUC026.gxTpr_Pdedtahraatualizacao;
         AV49PdeEmissaoOffline = AV36SDTNUC026.gxTpr_Pdeemissaooffline;
         AV50PdeTimeout = AV36SDTNUC026.gxTpr_Pdetimeout;
         AV51PdeTimeoutBloqueio = AV36SDTNUC026.gxTpr_Pdetimeoutbloqueio;
         AV54PdeLmtAtualizacoes = AV36SDTNUC026.gxTpr_Pdelmtatualizacoes;
         AV53PdeFalhaAtualizacao = AV36SDTNUC026.gxTpr_Pdefalhaatualizacao;
         // A terminal code of 0 ends the call with error 908, whose text comes from pcfe025.
         // Nothing is written, though cleanup still commits.
         if ( AV11PdeCodigo == 0 )
         {
            AV9ErrorCode = 908;
            GXt_char2 = AV10ErrorDsc;
            new pcfe025(context ).execute(  AV9ErrorCode, 0, out  GXt_char2) ;
            AV10ErrorDsc = GXt_char2;
            cleanup();
            return  ;
         }
         // A single "now" from pnuc197 is used for the staleness test and for every timestamp
         // written in this call.
         new pnuc197(context ).gxep_get( out  AV35Now) ;
         // An empty stored MAC means the terminal is not bound yet, so a refresh is forced with
         // state 1 and the comparisons below are skipped.
         if ( StringUtil.RTrim( AV8PdeMacAddress) == "" )
         {
            AV33isAtualizar = true;
            AV26PdeEstado = 1;
         }
         else
         {
            // A mismatched MAC returns code 625 and forces no refresh, so the stored MAC stays
            // bound to the terminal.
            if ( StringUtil.StrCmp(AV8PdeMacAddress, AV29pPdeMacAddress) != 0 )
            {
               AV33isAtualizar = false;
               AV9ErrorCode = 625;
               GXt_char2 = AV10ErrorDsc;
               new pcfe025(context ).execute(  AV9ErrorCode, 6, out  GXt_char2) ;
               AV10ErrorDsc = GXt_char2;
               // The terminal code is placed into the first placeholder of the message; for code
               // 42 it is inserted as "42", trimmed of the padding that Str adds for width 10.
               AV10ErrorDsc = StringUtil.Format( AV10ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV11PdeCodigo), 10, 0)), "", "", "", "", "", "", "", "");
               // The mismatch is logged through S111 before the call returns. returnInSub is
               // always false there, so execution normally reaches cleanup at the end.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            else
            {
               // State 2 widens the refresh window to 3600 seconds; any other state uses 600. For
               // example, with a last communication at 10:00 and state 1, the limit is 10:10, so a
               // call at 10:11 forces a refresh.
               if ( AV26PdeEstado == 2 )
               {
                  AV25PdeFchHorComunicacion = DateTimeUtil.TAdd( AV25PdeFchHorComunicacion, 3600);
               }
               else
               {
                  AV25PdeFchHorComunicacion = DateTimeUtil.TAdd( AV25PdeFchHorComunicacion, 600);
               }
               if ( AV25PdeFchHorComunicacion < AV35Now )
               {
                  AV33isAtualizar = true;
               }
               // When the time window has not expired, any client value that differs from the
               // stored one triggers a refresh. Empty strings, zero numbers, MinValue and a false
               // failure flag are ignored, so a client can never trigger a refresh by omitting a
               // value.
               if ( ! AV33isAtualizar )
               {
                  if ( ( StringUtil.StrCmp(AV42pPdeVersao, AV47PdeVersao) != 0 ) && ( StringUtil.RTrim( AV42pPdeVersao) != "" ) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( AV43pPdeDtaHraAtualizacao != AV48PdeDtaHraAtualizacao ) && ( AV43pPdeDtaHraAtualizacao != DateTime.MinValue ) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( StringUtil.StrCmp(AV44pPdeEmissaoOffline, AV49PdeEmissaoOffline) != 0 ) && ( StringUtil.RTrim( AV44pPdeEmissaoOffline) != "" ) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( AV45pPdeTimeout != AV50PdeTimeout ) && ( AV45pPdeTimeout != 0 ) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( AV46pPdeTimeoutBloqueio != AV51PdeTimeoutBloqueio ) && ( AV46pPdeTimeoutBloqueio != 0 ) )
                  {
                     AV33isAtualizar = true;
                  }
                  // This flag triggers only when the client sends true and the stored value is
                  // false.
                  if ( ( AV57pPdeFalhaAtualizacao != AV53PdeFalhaAtualizacao ) && ( AV57pPdeFalhaAtualizacao ) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( AV56pPdeLmtAtualizacoes != AV54PdeLmtAtualizacoes ) && ( AV56pPdeLmtAtualizacoes != 0 ) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( AV32pPdeMaxSincronizacion != AV16PdeMaxSincronizacion ) && ( AV32pPdeMaxSincronizacion != 0 ) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( StringUtil.StrCmp(AV59pPdeNomeMaquina, AV62PdeNomeMaquina) != 0 ) && ( StringUtil.RTrim( AV59pPdeNomeMaquina) != "" ) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( StringUtil.StrCmp(AV60pPdeSOInstalado, AV63PdeSOInstalado) != 0 ) && ( StringUtil.RTrim( AV60pPdeSOInstalado) != "" ) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( StringUtil.StrCmp(AV61pPdeNETInstalado, AV64PdeNETInstalado) != 0 ) && ( StringUtil.RTrim( AV61pPdeNETInstalado) != "" ) )
                  {
                     AV33isAtualizar = true;
                  }
               }
            }
         }
         // Blank client values are replaced by the stored ones. Cursor 1 writes all of these
         // columns, so without this step an omitted value would overwrite the stored one with an
         // empty one.
         if ( AV33isAtualizar )
         {
            if ( StringUtil.RTrim( AV42pPdeVersao) == "" )
            {
               AV42pPdeVersao = AV47PdeVersao;
            }
            if ( AV43pPdeDtaHraAtualizacao == DateTime.MinValue )
            {
               AV43pPdeDtaHraAtualizacao = AV48PdeDtaHraAtualizacao;
            }
            if ( StringUtil.RTrim( AV44pPdeEmissaoOffline) == "" )
            {
               AV44pPdeEmissaoOffline = AV49PdeEmissaoOffline;
            }
            if ( AV45pPdeTimeout == 0 )
            {
               AV45pPdeTimeout = AV50PdeTimeout;
            }
            if ( AV46pPdeTimeoutBloqueio == 0 )
            {
               AV46pPdeTimeoutBloqueio = AV51PdeTimeoutBloqueio;
            }
            if ( AV56pPdeLmtAtualizacoes == 0 )
            {
               AV56pPdeLmtAtualizacoes = AV54PdeLmtAtualizacoes;
            }
            // A false client flag takes the stored value, so a stored true survives when the
            // client sends false.
            if ( ! AV57pPdeFalhaAtualizacao )
            {
               AV57pPdeFalhaAtualizacao = AV53PdeFalhaAtualizacao;
            }
            if ( StringUtil.RTrim( AV59pPdeNomeMaquina) == "" )
            {
               AV59pPdeNomeMaquina = AV62PdeNomeMaquina;
            }
            if ( StringUtil.RTrim( AV60pPdeSOInstalado) == "" )
            {
               AV60pPdeSOInstalado = AV63PdeSOInstalado;
            }
            if ( StringUtil.RTrim( AV61pPdeNETInstalado) == "" )
            {
               AV61pPdeNETInstalado = AV64PdeNETInstalado;
            }
            // S151 sets AV67isAllowed. It must run before the state is decided, because that state
            // is written below.
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            // A terminal that is not allowed is written with state 2. That widens its next refresh
            // window to 3600 seconds and blocks the nickname and maximum-synchronization changes
            // further down.
            if ( ! AV67isAllowed )
            {
               AV26PdeEstado = 2;
            }
            // The communication time, IP and state go into the SDT even if the row lookup below
            // finds nothing.
            AV36SDTNUC026.gxTpr_Pdefchhorcomunicacion = AV35Now;
            AV36SDTNUC026.gxTpr_Pdeip = AV34pPdeIP;
            AV36SDTNUC026.gxTpr_Pdeestado = AV26PdeEstado;
            AV66isAtualizou = false;
            AV65AuxPdeVerDados = 0;
            /* Using cursor P00FS2 */
            pr_default.execute(0, new Object[] {AV11PdeCodigo});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1069PdeCodigo = P00FS2_A1069PdeCodigo[0];
               A1525PdeVerDados = P00FS2_A1525PdeVerDados[0];
               n1525PdeVerDados = P00FS2_n1525PdeVerDados[0];
               AV65AuxPdeVerDados = A1525PdeVerDados;
               AV66isAtualizou = true;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            // Clearing every null indicator makes cursor 1 write each column as a value rather
            // than as NULL.
            n1646PdeNETInstalado = false;
            n1645PdeSOInstalado = false;
            n1644PdeNomeMaquina = false;
            n1077PdeMacAddress = false;
            n1452PdeFalhaAtualizacao = false;
            n1451PdeLmtAtualizacoes = false;
            n1448PdeTimeoutBloqueio = false;
            n1447PdeTimeout = false;
            n1446PdeEmissaoOffline = false;
            n1445PdeDtaHraAtualizacao = false;
            n1444PdeVersao = false;
            n1076PdeIP = false;
            // Cursor 1 receives pairs of null flag and value, then state, IP, AV35Now and the
            // terminal code last. The MAC written is the client's, which binds an unbound
            // terminal.
            pr_default.execute(1, new Object[] {n1646PdeNETInstalado, AV61pPdeNETInstalado, n1645PdeSOInstalado, AV60pPdeSOInstalado, n1644PdeNomeMaquina, AV59pPdeNomeMaquina, n1077PdeMacAddress, AV29pPdeMacAddress, n1452PdeFalhaAtualizacao, AV57pPdeFalhaAtualizacao, n1451PdeLmtAtualizacoes, AV56pPdeLmtAtualizacoes, n1448PdeTimeoutBloqueio, AV46pPdeTimeoutBloqueio, n1447PdeTimeout, AV45pPdeTimeout, n1446PdeEmissaoOffline, AV44pPdeEmissaoOffline, n1445PdeDtaHraAtualizacao, AV43pPdeDtaHraAtualizacao, n1444PdeVersao, AV42pPdeVersao, AV26PdeEstado, n1076PdeIP, AV34pPdeIP, AV35Now, AV11PdeCodigo});
            pr_default.close(1);
            // Marks TNUC026 as updated in the smart cache, after the write.
            pr_default.SmartCacheProvider.SetUpdated("TNUC026") ;
            if ( AV66isAtualizou )
            {
               // S121 runs only when the row was found, and only then are the written values
               // copied into the SDT returned to the caller.
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               AV36SDTNUC026.gxTpr_Pdeversao = AV42pPdeVersao;
               AV36SDTNUC026.gxTpr_Pdedtahraatualizacao = AV43pPdeDtaHraAtualizacao;
               AV36SDTNUC026.gxTpr_Pdeemissaooffline = AV44pPdeEmissaoOffline;
               AV36SDTNUC026.gxTpr_Pdetimeout = AV45pPdeTimeout;
               AV36SDTNUC026.gxTpr_Pdetimeoutbloqueio = AV46pPdeTimeoutBloqueio;
               AV36SDTNUC026.gxTpr_Pdelmtatualizacoes = AV56pPdeLmtAtualizacoes;
               AV36SDTNUC026.gxTpr_Pdefalhaatualizacao = AV57pPdeFalhaAtualizacao;
               AV36SDTNUC026.gxTpr_Pdemacaddress = AV29pPdeMacAddress;
               // PdeVerDados is taken from the row read by cursor 0, not from the client.
               AV36SDTNUC026.gxTpr_Pdeverdados = AV65AuxPdeVerDados;
               AV36SDTNUC026.gxTpr_Pdenomemaquina = AV59pPdeNomeMaquina;
               AV36SDTNUC026.gxTpr_Pdesoinstalado = AV60pPdeSOInstalado;
               AV36SDTNUC026.gxTpr_Pdenetinstalado = AV61pPdeNETInstalado;
               // The nickname and maximum-synchronization changes are applied only under three
               // conditions: the terminal is not in state 2, the client sent at least one of them,
               // and the stored change time is earlier than the client's synchronization time.
               if ( ( AV26PdeEstado != 2 ) && ( ( StringUtil.RTrim( AV31pPdeApodo) != "" ) || ( AV32pPdeMaxSincronizacion != 0 ) ) && ( AV28PdeFchHorCambiado < AV30pPdeFchHorSincronizacion ) )
               {
                  if ( ( StringUtil.StrCmp(AV17PdeApodo, AV31pPdeApodo) != 0 ) && ( StringUtil.RTrim( AV31pPdeApodo) != "" ) )
                  {
                     S131 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                     AV36SDTNUC026.gxTpr_Pdeapodo = AV31pPdeApodo;
                  }
                  if ( ( AV16PdeMaxSincronizacion != AV32pPdeMaxSincronizacion ) && ( AV32pPdeMaxSincronizacion != 0 ) )
                  {
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                     AV36SDTNUC026.gxTpr_Pdemaxsincronizacion = AV32pPdeMaxSincronizacion;
                  }
               }
            }
            // Passes the terminal code, 1 and the SDT by reference to pnuc160. Its boolean result
            // is received into GXt_boolean3 and not read afterwards.
            GXt_boolean3 = false;
            new pnuc160(context ).execute(  AV11PdeCodigo,  1, ref  AV36SDTNUC026, out  GXt_boolean3) ;
         }
         cleanup();
      }

      /// <summary>
      /// Logs the current error code and description through plog004, together with the program
      /// name set in initialize.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         new plog004(context ).execute(  0,  22,  AV9ErrorCode,  AV10ErrorDsc,  AV74Pgmname,  2) ;
      }

      /// <summary>
      /// Writes AV35Now through cursor 2 for the terminal, unless the client header reports
      /// Istemcfeoffline.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         if ( ! AV52SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Istemcfeoffline )
         {
            n1591PdeFchHorSincOffline = false;
            pr_default.execute(2, new Object[] {n1591PdeFchHorSincOffline, AV35Now, AV11PdeCodigo});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("TNUC026") ;
         }
      }

      /// <summary>
      /// Writes the client nickname through cursor 3 for this terminal code and refreshes the
      /// TNUC026 cache entry.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         pr_default.execute(3, new Object[] {AV31pPdeApodo, AV11PdeCodigo});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("TNUC026") ;
      }

      /// <summary>
      /// Writes the client's maximum-synchronization value through cursor 4 for this terminal code
      /// and refreshes the cache entry.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         pr_default.execute(4, new Object[] {AV32pPdeMaxSincronizacion, AV11PdeCodigo});
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("TNUC026") ;
      }

      /// <summary>
      /// Chain of first-row lookups: terminal to EmpCodigo, EmpCodigo to partner key, then a
      /// parameter flag, and when that flag is on, the partner's product list. verperbmscore then
      /// sets AV67isAllowed. When a lookup finds no row, its variable keeps the value it had
      /// before.
      /// </summary>
      protected void S151( )
      {
         returnInSub = false;
         /* Using cursor P00FS7 */
         pr_default.execute(5, new Object[] {AV11PdeCodigo});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1069PdeCodigo = P00FS7_A1069PdeCodigo[0];
            A1EmpCodigo = P00FS7_A1EmpCodigo[0];
            AV69EmpCodigo = A1EmpCodigo;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(5);
         /* Using cursor P00FS8 */
         pr_default.execute(6, new Object[] {AV69EmpCodigo});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1EmpCodigo = P00FS8_A1EmpCodigo[0];
            A508EmpChaveParceiro = P00FS8_A508EmpChaveParceiro[0];
            A169ProCodigo = P00FS8_A169ProCodigo[0];
            AV70EmpChaveParceiro = A508EmpChaveParceiro;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(6);
         /* Using cursor P00FS9 */
         pr_default.execute(7);
         while ( (pr_default.getStatus(7) != 101) )
         {
            A2505ParUseBMSCoreValidations = P00FS9_A2505ParUseBMSCoreValidations[0];
            A224ParCodigo = P00FS9_A224ParCodigo[0];
            // OV68ParUseBMSCoreValidations keeps the value held before the read; nothing in this
            // procedure reads it afterwards.
            OV68ParUseBMSCoreValidations = AV68ParUseBMSCoreValidations;
            AV68ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(7);
         // Only an exact "S" enables the check. initialize sets "N", so a missing parameter row
         // means the terminal is allowed.
         if ( StringUtil.StrCmp(AV68ParUseBMSCoreValidations, "S") == 0 )
         {
            /* Using cursor P00FS10 */
            pr_default.execute(8, new Object[] {AV70EmpChaveParceiro});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A1575SocClaveSocio = P00FS10_A1575SocClaveSocio[0];
               A2503SocProdutosBmsCore = P00FS10_A2503SocProdutosBmsCore[0];
               n2503SocProdutosBmsCore = P00FS10_n2503SocProdutosBmsCore[0];
               A1574SocSequencial = P00FS10_A1574SocSequencial[0];
               AV71SocProdutosBmsCore = A2503SocProdutosBmsCore;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(8);
            // The product list and "conector" go to verperbmscore, which returns the permission.
            new verperbmscore(context ).execute( AV71SocProdutosBmsCore,  "conector", out  AV67isAllowed) ;
         }
         else
         {
            AV67isAllowed = true;
         }
      }

      /// <summary>
      /// Commits all data-store work under this program's name, closes the cursors, closes the
      /// connections only for a stand-alone run, then exits. Every return in ExecutePrivate passes
      /// through here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc130",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every field to empty, zero or MinValue. The exceptions are AV26PdeEstado, which
      /// starts at 1, and AV68ParUseBMSCoreValidations, which starts at "N". It also builds the
      /// HTTP request and the cursor provider.
      /// </summary>
      public override void initialize( )
      {
         AV10ErrorDsc = "";
         AV34pPdeIP = "";
         AV13HTTPRequest = new GxHttpRequest( context);
         AV31pPdeApodo = "";
         AV42pPdeVersao = "";
         AV44pPdeEmissaoOffline = "";
         AV43pPdeDtaHraAtualizacao = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV59pPdeNomeMaquina = "";
         AV60pPdeSOInstalado = "";
         AV61pPdeNETInstalado = "";
         AV25PdeFchHorComunicacion = (DateTime)(DateTime.MinValue);
         AV26PdeEstado = 1;
         AV27PdeIP = "";
         AV8PdeMacAddress = "";
         AV28PdeFchHorCambiado = (DateTime)(DateTime.MinValue);
         AV17PdeApodo = "";
         AV62PdeNomeMaquina = "";
         AV63PdeSOInstalado = "";
         AV64PdeNETInstalado = "";
         AV47PdeVersao = "";
         AV48PdeDtaHraAtualizacao = (DateTime)(DateTime.MinValue);
         AV49PdeEmissaoOffline = "";
         AV35Now = (DateTime)(DateTime.MinValue);
         GXt_char2 = "";
         P00FS2_A1069PdeCodigo = new long[1] ;
         P00FS2_A1525PdeVerDados = new long[1] ;
         P00FS2_n1525PdeVerDados = new bool[] {false} ;
         A1646PdeNETInstalado = "";
         A1645PdeSOInstalado = "";
         A1644PdeNomeMaquina = "";
         A1077PdeMacAddress = "";
         A1446PdeEmissaoOffline = "";
         A1445PdeDtaHraAtualizacao = (DateTime)(DateTime.MinValue);
         A1444PdeVersao = "";
         A1076PdeIP = "";
         A1074PdeFchHorComunicacion = (DateTime)(DateTime.MinValue);
         AV74Pgmname = "";
         A1591PdeFchHorSincOffline = (DateTime)(DateTime.MinValue);
         A1070PdeApodo = "";
         P00FS7_A1069PdeCodigo = new long[1] ;
         P00FS7_A1EmpCodigo = new long[1] ;
         P00FS8_A1EmpCodigo = new long[1] ;
         P00FS8_A508EmpChaveParceiro = new string[] {""} ;
         P00FS8_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         AV70EmpChaveParceiro = "";
         P00FS9_A2505ParUseBMSCoreValidations = new string[] {""} ;
         P00FS9_A224ParCodigo = new long[1] ;
         A2505ParUseBMSCoreValidations = "";
         OV68ParUseBMSCoreValidations = "";
         AV68ParUseBMSCoreValidations = "N";
         P00FS10_A1575SocClaveSocio = new string[] {""} ;
         P00FS10_A2503SocProdutosBmsCore = new string[] {""} ;
         P00FS10_n2503SocProdutosBmsCore = new bool[] {false} ;
         P00FS10_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         A2503SocProdutosBmsCore = "";
         AV71SocProdutosBmsCore = "";
         // The buffer lists are in cursor-number order, 0 to 8. Cursors 1 to 4 get empty lists
         // because they only receive parameters and return no columns; the others fill the P00FS
         // arrays that ExecutePrivate and S151 read at index 0.
         pr_default = new DataStoreProvider(context, new pnuc130__default(),
            new Object[][] {
                new Object[] {
               P00FS2_A1069PdeCodigo, P00FS2_A1525PdeVerDados, P00FS2_n1525PdeVerDados
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00FS7_A1069PdeCodigo, P00FS7_A1EmpCodigo
               }
               , new Object[] {
               P00FS8_A1EmpCodigo, P00FS8_A508EmpChaveParceiro, P00FS8_A169ProCodigo
               }
               , new Object[] {
               P00FS9_A2505ParUseBMSCoreValidations, P00FS9_A224ParCodigo
               }
               , new Object[] {
               P00FS10_A1575SocClaveSocio, P00FS10_A2503SocProdutosBmsCore, P00FS10_n2503SocProdutosBmsCore, P00FS10_A1574SocSequencial
               }
            }
         );
         // Program name passed to the error log in S111.
         AV74Pgmname = "PNUC130" ;
      }

      /// <summary>
      /// AV-prefixed fields hold working values, A-prefixed fields hold column values read from
      /// cursors, and n-prefixed booleans are the null indicators that go with columns.
      /// </summary>
      private short AV9ErrorCode ;
      private short AV45pPdeTimeout ;
      private short AV46pPdeTimeoutBloqueio ;
      private short AV56pPdeLmtAtualizacoes ;
      private short AV26PdeEstado ;
      private short AV50PdeTimeout ;
      private short AV51PdeTimeoutBloqueio ;
      private short AV54PdeLmtAtualizacoes ;
      private short A1451PdeLmtAtualizacoes ;
      private short A1448PdeTimeoutBloqueio ;
      private short A1447PdeTimeout ;
      private short A1078PdeEstado ;
      private long AV32pPdeMaxSincronizacion ;
      private long AV11PdeCodigo ;
      private long AV16PdeMaxSincronizacion ;
      private long AV65AuxPdeVerDados ;
      private long A1069PdeCodigo ;
      private long A1525PdeVerDados ;
      private long A1075PdeMaxSincronizacion ;
      private long A1EmpCodigo ;
      private long AV69EmpCodigo ;
      private long A169ProCodigo ;
      private long A224ParCodigo ;
      private long A1574SocSequencial ;
      private string GXt_char2 ;
      private string AV74Pgmname ;
      private DateTime AV30pPdeFchHorSincronizacion ;
      private DateTime AV43pPdeDtaHraAtualizacao ;
      private DateTime GXt_dtime1 ;
      private DateTime AV25PdeFchHorComunicacion ;
      private DateTime AV28PdeFchHorCambiado ;
      private DateTime AV48PdeDtaHraAtualizacao ;
      private DateTime AV35Now ;
      private DateTime A1445PdeDtaHraAtualizacao ;
      private DateTime A1074PdeFchHorComunicacion ;
      private DateTime A1591PdeFchHorSincOffline ;
      private bool AV33isAtualizar ;
      private bool AV57pPdeFalhaAtualizacao ;
      private bool AV53PdeFalhaAtualizacao ;
      private bool returnInSub ;
      private bool AV67isAllowed ;
      private bool AV66isAtualizou ;
      /// <summary>
      /// n-prefixed flags travel next to their values into cursor parameters; false means the value
      /// is written as given.
      /// </summary>
      private bool n1525PdeVerDados ;
      private bool n1646PdeNETInstalado ;
      private bool n1645PdeSOInstalado ;
      private bool n1644PdeNomeMaquina ;
      private bool n1077PdeMacAddress ;
      private bool n1452PdeFalhaAtualizacao ;
      private bool n1451PdeLmtAtualizacoes ;
      private bool n1448PdeTimeoutBloqueio ;
      private bool n1447PdeTimeout ;
      private bool n1446PdeEmissaoOffline ;
      private bool n1445PdeDtaHraAtualizacao ;
      private bool n1444PdeVersao ;
      private bool n1076PdeIP ;
      private bool A1452PdeFalhaAtualizacao ;
      private bool GXt_boolean3 ;
      private bool n1591PdeFchHorSincOffline ;
      private bool n2503SocProdutosBmsCore ;
      private string A2503SocProdutosBmsCore ;
      private string AV71SocProdutosBmsCore ;
      private string AV29pPdeMacAddress ;
      private string AV10ErrorDsc ;
      private string AV34pPdeIP ;
      private string AV31pPdeApodo ;
      private string AV42pPdeVersao ;
      private string AV44pPdeEmissaoOffline ;
      private string AV59pPdeNomeMaquina ;
      private string AV60pPdeSOInstalado ;
      private string AV61pPdeNETInstalado ;
      private string AV27PdeIP ;
      private string AV8PdeMacAddress ;
      private string AV17PdeApodo ;
      private string AV62PdeNomeMaquina ;
      private string AV63PdeSOInstalado ;
      private string AV64PdeNETInstalado ;
      private string AV47PdeVersao ;
      private string AV49PdeEmissaoOffline ;
      private string A1646PdeNETInstalado ;
      private string A1645PdeSOInstalado ;
      private string A1644PdeNomeMaquina ;
      private string A1077PdeMacAddress ;
      private string A1446PdeEmissaoOffline ;
      private string A1444PdeVersao ;
      private string A1076PdeIP ;
      private string A1070PdeApodo ;
      private string A508EmpChaveParceiro ;
      private string AV70EmpChaveParceiro ;
      private string A2505ParUseBMSCoreValidations ;
      private string OV68ParUseBMSCoreValidations ;
      private string AV68ParUseBMSCoreValidations ;
      private string A1575SocClaveSocio ;
      private GxHttpRequest AV13HTTPRequest ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays filled by the cursor provider on each fetch; the code reads element 0
      /// right after the status check.
      /// </summary>
      private long[] P00FS2_A1069PdeCodigo ;
      private long[] P00FS2_A1525PdeVerDados ;
      private bool[] P00FS2_n1525PdeVerDados ;
      private long[] P00FS7_A1069PdeCodigo ;
      private long[] P00FS7_A1EmpCodigo ;
      private long[] P00FS8_A1EmpCodigo ;
      private string[] P00FS8_A508EmpChaveParceiro ;
      private long[] P00FS8_A169ProCodigo ;
      private string[] P00FS9_A2505ParUseBMSCoreValidations ;
      private long[] P00FS9_A224ParCodigo ;
      private string[] P00FS10_A1575SocClaveSocio ;
      private string[] P00FS10_A2503SocProdutosBmsCore ;
      private bool[] P00FS10_n2503SocProdutosBmsCore ;
      private long[] P00FS10_A1574SocSequencial ;
      /// <summary>
      /// Fields used only by executeUdp, which passes aP6_ErrorDsc as the out target for the
      /// description and returns AV10ErrorDsc instead.
      /// </summary>
      private bool aP4_isAtualizar ;
      private short aP5_ErrorCode ;
      private string aP6_ErrorDsc ;
      /// <summary>
      /// The terminal structure given by reference. Its fields are changed on refresh and handed
      /// back to the caller through aP0.
      /// </summary>
      private SdtSDTNUC026 AV36SDTNUC026 ;
      private SdtSDTNUC026 aP0_SDTNUC026 ;
      /// <summary>
      /// The client payload; its Datos and Encabezado parts supply every value compared and
      /// written.
      /// </summary>
      private SdtSDTSincronizacionPDE AV52SDTSincronizacionPDE ;
   }

}
