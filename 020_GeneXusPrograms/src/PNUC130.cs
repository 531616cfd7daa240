/*
 * Decides whether a device's stored record must be refreshed after it checks in, and writes the
 * refresh when needed. The stored record arrives as SDTNUC026, and the device's own report arrives
 * as SDTSincronizacionPDE, together with the MAC address and a synchronization timestamp.
 * executePrivate compares the two and sets AV33isAtualizar. When that flag is set, it merges the
 * reported values over the stored ones, reads the matching row through cursors 0 and 1, and writes
 * it back through cursor 2. It then mirrors the values into SDTNUC026 and passes that SDT to
 * pnuc160. Every exit path goes through cleanup, which commits the data store.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   /// <summary>
   /// The AV fields carry state between the entry points, executePrivate, S111 and cleanup: the
   /// inputs, the comparison results and the three outputs. initialize must run before
   /// executePrivate, because it creates the HTTP request object and the data store provider.
   /// </summary>
   public class pnuc130 : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds its own context and loads the data stores. It sets IsMain
      /// to true, so cleanup also closes the connections.
      /// </summary>
      public pnuc130( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context without loading data stores again. IsMain is false, so cleanup
      /// commits but leaves the connections open for the caller.
      /// </summary>
      public pnuc130( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body; nothing is held that needs freeing.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: it stores the inputs, resets the outputs, initializes and runs
      /// executePrivate, then copies the three result fields into the out parameters. An early
      /// return therefore still yields false for isAtualizar, with only the error fields set.
      /// </summary>
      public void execute( SdtSDTNUC026 aP0_SDTNUC026 ,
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
         // Must run before executePrivate, which reads AV13HTTPRequest and pr_default, both
         // created here.
         initialize();
         executePrivate();
         aP4_isAtualizar=this.AV33isAtualizar;
         aP5_ErrorCode=this.AV9ErrorCode;
         aP6_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Same work as execute, but the error description is the return value. The out slot for it
      /// goes into the aP6_ErrorDsc field.
      /// </summary>
      public string executeUdp( SdtSDTNUC026 aP0_SDTNUC026 ,
                                string aP1_pPdeMacAddress ,
                                DateTime aP2_pPdeFchHorSincronizacion ,
                                SdtSDTSincronizacionPDE aP3_SDTSincronizacionPDE ,
                                out bool aP4_isAtualizar ,
                                out short aP5_ErrorCode )
      {
         this.execute(aP0_SDTNUC026, aP1_pPdeMacAddress, aP2_pPdeFchHorSincronizacion, aP3_SDTSincronizacionPDE, out aP4_isAtualizar, out aP5_ErrorCode, out aP6_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread and returns without waiting. A fresh instance
      /// receives the inputs and its own context.
      /// </summary>
      public void executeSubmit( SdtSDTNUC026 aP0_SDTNUC026 ,
                                 string aP1_pPdeMacAddress ,
                                 DateTime aP2_pPdeFchHorSincronizacion ,
                                 SdtSDTSincronizacionPDE aP3_SDTSincronizacionPDE ,
                                 out bool aP4_isAtualizar ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_ErrorDsc )
      {
         pnuc130 objpnuc130;
         objpnuc130 = new pnuc130();
         objpnuc130.AV36SDTNUC026 = aP0_SDTNUC026;
         objpnuc130.AV29pPdeMacAddress = aP1_pPdeMacAddress;
         objpnuc130.AV30pPdeFchHorSincronizacion = aP2_pPdeFchHorSincronizacion;
         objpnuc130.AV52SDTSincronizacionPDE = aP3_SDTSincronizacionPDE;
         objpnuc130.AV33isAtualizar = false ;
         objpnuc130.AV9ErrorCode = 0 ;
         objpnuc130.AV10ErrorDsc = "" ;
         // Copies the submit-related settings of the caller's context into the new instance's
         // context before it is initialized.
         objpnuc130.context.SetSubmitInitialConfig(context);
         objpnuc130.initialize();
         // The new instance is the state object. PropagateCulture wraps the callback, so the
         // worker runs with the caller's culture.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc130);
         aP4_isAtualizar=this.AV33isAtualizar;
         aP5_ErrorCode=this.AV9ErrorCode;
         aP6_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Thread-pool wrapper around executePrivate. An exception is written to the event log with
      /// the given text and then rethrown, so it is not swallowed.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc130)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow. It reads the reported and stored values, chooses whether to refresh, and if so
      /// performs the read-merge-write on the row keyed by PdeCodigo.
      /// </summary>
      void executePrivate( )
      {
         AV33isAtualizar = false;
         // The client's remote address becomes the new PdeIP whenever a refresh is written.
         AV34pPdeIP = AV13HTTPRequest.RemoteAddress;
         AV31pPdeApodo = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Apodo;
         AV32pPdeMaxSincronizacion = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Maxsincronizacion;
         AV42pPdeVersao = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Version;
         AV44pPdeEmissaoOffline = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Emisionoffline;
         AV45pPdeTimeout = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Timeout;
         AV46pPdeTimeoutBloqueio = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Timeoutbloqueo;
         // GXt_dtime1 is seeded with the current value and used as the out target of pcfe028.
         // pcfe028 receives the trimmed update-time text and the number 2, and its result becomes
         // AV43pPdeDtaHraAtualizacao.
         GXt_dtime1 = AV43pPdeDtaHraAtualizacao ;
         new pcfe028(context ).execute(  StringUtil.Trim( AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Fchhoractualizacion),  2, out  GXt_dtime1) ;
         AV43pPdeDtaHraAtualizacao = GXt_dtime1;
         AV56pPdeLmtAtualizacoes = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Pdelmtatualizacoes;
         AV57pPdeFalhaAtualizacao = AV52SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Pdefalhaatualizacao;
         // Machine name, OS and .NET values come from the Encabezado section, not from Datos.
         AV59pPdeNomeMaquina = AV52SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Pdenomemaquina;
         AV60pPdeSOInstalado = AV52SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Pdesoinstalado;
         AV61pPdeNETInstalado = AV52SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Pdenetinstalado;
         // Stored values from SDTNUC026 are kept in separate AV fields, so every comparison below
         // is reported value (pPde) against stored value (Pde).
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
         // A PdeCodigo of 0 stops at once with error 908. The text comes from pcfe025 with 0 as
         // its second argument, nothing is written, and isAtualizar stays false.
         if ( (0==AV11PdeCodigo) )
         {
            AV9ErrorCode = 908;
            GXt_char2 = AV10ErrorDsc ;
            new pcfe025(context ).execute(  AV9ErrorCode,  0,  out GXt_char2) ;
            AV10ErrorDsc = GXt_char2;
            cleanup();
            if (true) return;
         }
         // AV35Now is fetched once, so the expiry check, the communication time and the offline
         // sync time all use the same instant.
         new pnuc197(context ).gxep_get( out  AV35Now) ;
         // A stored MAC address that is empty or only spaces (RTrim) forces a refresh and resets
         // the state to 1. The reported address is then stored as the device's address.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8PdeMacAddress)) )
         {
            AV33isAtualizar = true;
            AV26PdeEstado = 1;
         }
         else
         {
            // When the stored address differs from the reported one, the error is logged and no
            // refresh is forced, so the stored address is kept.
            if ( StringUtil.StrCmp(AV8PdeMacAddress, AV29pPdeMacAddress) != 0 )
            {
               AV33isAtualizar = false;
               // Error 625 text comes from pcfe025 with 6 as its second argument. Format then
               // fills the first placeholder with the code, rendered as up to 10 digits and
               // trimmed; for example, code 42 becomes "42".
               AV9ErrorCode = 625;
               GXt_char2 = AV10ErrorDsc ;
               new pcfe025(context ).execute(  AV9ErrorCode,  6, out  GXt_char2) ;
               AV10ErrorDsc = GXt_char2;
               AV10ErrorDsc = StringUtil.Format( AV10ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV11PdeCodigo), 10, 0)), "", "", "", "", "", "", "", "");
               /* Execute user subroutine: 'SAVELOGTHIS' */
               S111 ();
               // Checked after S111. If set, it ends the procedure through cleanup before the
               // refresh block.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // The stored last communication time gets a grace period in seconds: 3600 when the
               // state is 2, otherwise 600. For example, with state 1, a last communication at
               // 10:00 expires at 10:10, and a check-in at 10:15 forces a refresh.
               if ( AV26PdeEstado == 2 )
               {
                  AV25PdeFchHorComunicacion = DateTimeUtil.TAdd(AV25PdeFchHorComunicacion, 3600);
               }
               else
               {
                  AV25PdeFchHorComunicacion = DateTimeUtil.TAdd(AV25PdeFchHorComunicacion, 600);
               }
               // Strict comparison, so a check-in exactly at the expiry instant does not count as
               // expired.
               if ( AV25PdeFchHorComunicacion < AV35Now )
               {
                  AV33isAtualizar = true;
               }
               // The field comparisons run only while the time has not expired. Each one fires
               // only when the reported value differs and is present (non-empty text, non-zero
               // number, non-min date). For example, a reported timeout of 0 against a stored 30
               // does not trigger a refresh.
               if ( ! (AV33isAtualizar) )
               {
                  if ( ( StringUtil.StrCmp(AV42pPdeVersao, AV47PdeVersao) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV42pPdeVersao)) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( AV43pPdeDtaHraAtualizacao != AV48PdeDtaHraAtualizacao ) && ! (DateTime.MinValue==AV43pPdeDtaHraAtualizacao) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( StringUtil.StrCmp(AV44pPdeEmissaoOffline, AV49PdeEmissaoOffline) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV44pPdeEmissaoOffline)) )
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
                  // Only a reported true that differs from the stored value fires. A reported
                  // false never triggers a refresh.
                  if ( ( AV57pPdeFalhaAtualizacao != AV53PdeFalhaAtualizacao ) && AV57pPdeFalhaAtualizacao )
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
                  if ( ( StringUtil.StrCmp(AV59pPdeNomeMaquina, AV62PdeNomeMaquina) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV59pPdeNomeMaquina)) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( StringUtil.StrCmp(AV60pPdeSOInstalado, AV63PdeSOInstalado) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV60pPdeSOInstalado)) )
                  {
                     AV33isAtualizar = true;
                  }
                  if ( ( StringUtil.StrCmp(AV61pPdeNETInstalado, AV64PdeNETInstalado) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV61pPdeNETInstalado)) )
                  {
                     AV33isAtualizar = true;
                  }
               }
            }
         }
         // Before writing, every absent reported value is replaced by the stored one, so a refresh
         // never blanks a column the device left empty. For example, a reported version "" with a
         // stored "2.1" writes "2.1".
         if ( AV33isAtualizar )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV42pPdeVersao)) )
            {
               AV42pPdeVersao = AV47PdeVersao;
            }
            if ( DateTime.MinValue == AV43pPdeDtaHraAtualizacao )
            {
               AV43pPdeDtaHraAtualizacao = AV48PdeDtaHraAtualizacao;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44pPdeEmissaoOffline)) )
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
            // A reported false takes the stored value. Once the stored flag is true, a refresh
            // cannot turn it back to false.
            if ( ! (AV57pPdeFalhaAtualizacao) )
            {
               AV57pPdeFalhaAtualizacao = AV53PdeFalhaAtualizacao;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV59pPdeNomeMaquina)) )
            {
               AV59pPdeNomeMaquina = AV62PdeNomeMaquina;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV60pPdeSOInstalado)) )
            {
               AV60pPdeSOInstalado = AV63PdeSOInstalado;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV61pPdeNETInstalado)) )
            {
               AV61pPdeNETInstalado = AV64PdeNETInstalado;
            }
            // The SDT receives the new communication time, IP and state before the row is read, so
            // pnuc160 sees them even when cursor 1 finds no row.
            AV36SDTNUC026.gxTpr_Pdefchhorcomunicacion = AV35Now;
            AV36SDTNUC026.gxTpr_Pdeip = AV34pPdeIP;
            AV36SDTNUC026.gxTpr_Pdeestado = AV26PdeEstado;
            // Reset to 0, so the SDT gets 0 for VerDados if cursor 0 returns no row.
            AV65AuxPdeVerDados = 0;
            /* Using cursor P00FS2 */
            pr_default.execute(0, new Object[] {AV11PdeCodigo});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1069PdeCodigo = P00FS2_A1069PdeCodigo[0];
               A1525PdeVerDados = P00FS2_A1525PdeVerDados[0];
               n1525PdeVerDados = P00FS2_n1525PdeVerDados[0];
               // The value is taken whether or not the null flag n1525PdeVerDados is set.
               AV65AuxPdeVerDados = A1525PdeVerDados;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            /* Using cursor P00FS3 */
            pr_default.execute(1, new Object[] {AV11PdeCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1069PdeCodigo = P00FS3_A1069PdeCodigo[0];
               A1074PdeFchHorComunicacion = P00FS3_A1074PdeFchHorComunicacion[0];
               A1076PdeIP = P00FS3_A1076PdeIP[0];
               n1076PdeIP = P00FS3_n1076PdeIP[0];
               A1078PdeEstado = P00FS3_A1078PdeEstado[0];
               A1444PdeVersao = P00FS3_A1444PdeVersao[0];
               n1444PdeVersao = P00FS3_n1444PdeVersao[0];
               A1445PdeDtaHraAtualizacao = P00FS3_A1445PdeDtaHraAtualizacao[0];
               n1445PdeDtaHraAtualizacao = P00FS3_n1445PdeDtaHraAtualizacao[0];
               A1446PdeEmissaoOffline = P00FS3_A1446PdeEmissaoOffline[0];
               n1446PdeEmissaoOffline = P00FS3_n1446PdeEmissaoOffline[0];
               A1447PdeTimeout = P00FS3_A1447PdeTimeout[0];
               n1447PdeTimeout = P00FS3_n1447PdeTimeout[0];
               A1448PdeTimeoutBloqueio = P00FS3_A1448PdeTimeoutBloqueio[0];
               n1448PdeTimeoutBloqueio = P00FS3_n1448PdeTimeoutBloqueio[0];
               A1451PdeLmtAtualizacoes = P00FS3_A1451PdeLmtAtualizacoes[0];
               n1451PdeLmtAtualizacoes = P00FS3_n1451PdeLmtAtualizacoes[0];
               A1452PdeFalhaAtualizacao = P00FS3_A1452PdeFalhaAtualizacao[0];
               n1452PdeFalhaAtualizacao = P00FS3_n1452PdeFalhaAtualizacao[0];
               A1077PdeMacAddress = P00FS3_A1077PdeMacAddress[0];
               n1077PdeMacAddress = P00FS3_n1077PdeMacAddress[0];
               A1644PdeNomeMaquina = P00FS3_A1644PdeNomeMaquina[0];
               n1644PdeNomeMaquina = P00FS3_n1644PdeNomeMaquina[0];
               A1645PdeSOInstalado = P00FS3_A1645PdeSOInstalado[0];
               n1645PdeSOInstalado = P00FS3_n1645PdeSOInstalado[0];
               A1646PdeNETInstalado = P00FS3_A1646PdeNETInstalado[0];
               n1646PdeNETInstalado = P00FS3_n1646PdeNETInstalado[0];
               A1591PdeFchHorSincOffline = P00FS3_A1591PdeFchHorSincOffline[0];
               n1591PdeFchHorSincOffline = P00FS3_n1591PdeFchHorSincOffline[0];
               A1070PdeApodo = P00FS3_A1070PdeApodo[0];
               A1075PdeMaxSincronizacion = P00FS3_A1075PdeMaxSincronizacion[0];
               A1074PdeFchHorComunicacion = AV35Now;
               A1076PdeIP = AV34pPdeIP;
               // Each value written is given its null flag set to false, marking the column as
               // non-null for the write.
               n1076PdeIP = false;
               A1078PdeEstado = AV26PdeEstado;
               A1444PdeVersao = AV42pPdeVersao;
               n1444PdeVersao = false;
               A1445PdeDtaHraAtualizacao = AV43pPdeDtaHraAtualizacao;
               n1445PdeDtaHraAtualizacao = false;
               A1446PdeEmissaoOffline = AV44pPdeEmissaoOffline;
               n1446PdeEmissaoOffline = false;
               A1447PdeTimeout = AV45pPdeTimeout;
               n1447PdeTimeout = false;
               A1448PdeTimeoutBloqueio = AV46pPdeTimeoutBloqueio;
               n1448PdeTimeoutBloqueio = false;
               A1451PdeLmtAtualizacoes = AV56pPdeLmtAtualizacoes;
               n1451PdeLmtAtualizacoes = false;
               A1452PdeFalhaAtualizacao = AV57pPdeFalhaAtualizacao;
               n1452PdeFalhaAtualizacao = false;
               // The reported MAC address is always stored. In the matching-address branch this is
               // the same value; in the empty-address branch it records the address for the first
               // time.
               A1077PdeMacAddress = AV29pPdeMacAddress;
               n1077PdeMacAddress = false;
               A1644PdeNomeMaquina = AV59pPdeNomeMaquina;
               n1644PdeNomeMaquina = false;
               A1645PdeSOInstalado = AV60pPdeSOInstalado;
               n1645PdeSOInstalado = false;
               A1646PdeNETInstalado = AV61pPdeNETInstalado;
               n1646PdeNETInstalado = false;
               // The offline sync time moves to now only when Istemcfeoffline is false. Otherwise
               // the value read from the row is written back unchanged.
               if ( ! (AV52SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Istemcfeoffline) )
               {
                  A1591PdeFchHorSincOffline = AV35Now;
                  n1591PdeFchHorSincOffline = false;
               }
               // The SDT is mirrored with the same merged values written to the row, so pnuc160
               // receives what was stored.
               AV36SDTNUC026.gxTpr_Pdeversao = AV42pPdeVersao;
               AV36SDTNUC026.gxTpr_Pdedtahraatualizacao = AV43pPdeDtaHraAtualizacao;
               AV36SDTNUC026.gxTpr_Pdeemissaooffline = AV44pPdeEmissaoOffline;
               AV36SDTNUC026.gxTpr_Pdetimeout = AV45pPdeTimeout;
               AV36SDTNUC026.gxTpr_Pdetimeoutbloqueio = AV46pPdeTimeoutBloqueio;
               AV36SDTNUC026.gxTpr_Pdelmtatualizacoes = AV56pPdeLmtAtualizacoes;
               AV36SDTNUC026.gxTpr_Pdefalhaatualizacao = AV57pPdeFalhaAtualizacao;
               AV36SDTNUC026.gxTpr_Pdemacaddress = AV29pPdeMacAddress;
               AV36SDTNUC026.gxTpr_Pdeverdados = AV65AuxPdeVerDados;
               AV36SDTNUC026.gxTpr_Pdenomemaquina = AV59pPdeNomeMaquina;
               AV36SDTNUC026.gxTpr_Pdesoinstalado = AV60pPdeSOInstalado;
               AV36SDTNUC026.gxTpr_Pdenetinstalado = AV61pPdeNETInstalado;
               // Apodo and MaxSincronizacion are written only when three conditions hold: the
               // state is not 2, the device reported an Apodo or a non-zero MaxSincronizacion, and
               // the stored change time PdeFchHorCambiado is earlier than the synchronization
               // timestamp passed in. Otherwise the values read from the row are written back.
               if ( ( AV26PdeEstado != 2 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31pPdeApodo)) || ( AV32pPdeMaxSincronizacion != 0 ) ) && ( AV28PdeFchHorCambiado < AV30pPdeFchHorSincronizacion ) )
               {
                  if ( StringUtil.StrCmp(AV17PdeApodo, AV31pPdeApodo) != 0 )
                  {
                     A1070PdeApodo = AV31pPdeApodo;
                     AV36SDTNUC026.gxTpr_Pdeapodo = AV31pPdeApodo;
                  }
                  if ( ! ( AV16PdeMaxSincronizacion == AV32pPdeMaxSincronizacion ) )
                  {
                     A1075PdeMaxSincronizacion = AV32pPdeMaxSincronizacion;
                     AV36SDTNUC026.gxTpr_Pdemaxsincronizacion = AV32pPdeMaxSincronizacion;
                  }
               }
               // Cursor 2 receives each nullable column as a null-flag and value pair, then Apodo
               // and MaxSincronizacion, and the key PdeCodigo last. The order must match the
               // cursor's parameter list.
               pr_default.execute(2, new Object[] {A1074PdeFchHorComunicacion, n1076PdeIP, A1076PdeIP, A1078PdeEstado, n1444PdeVersao, A1444PdeVersao, n1445PdeDtaHraAtualizacao, A1445PdeDtaHraAtualizacao, n1446PdeEmissaoOffline, A1446PdeEmissaoOffline, n1447PdeTimeout, A1447PdeTimeout, n1448PdeTimeoutBloqueio, A1448PdeTimeoutBloqueio, n1451PdeLmtAtualizacoes, A1451PdeLmtAtualizacoes, n1452PdeFalhaAtualizacao, A1452PdeFalhaAtualizacao, n1077PdeMacAddress, A1077PdeMacAddress, n1644PdeNomeMaquina, A1644PdeNomeMaquina, n1645PdeSOInstalado, A1645PdeSOInstalado, n1646PdeNETInstalado, A1646PdeNETInstalado, n1591PdeFchHorSincOffline, A1591PdeFchHorSincOffline, A1070PdeApodo, A1075PdeMaxSincronizacion, A1069PdeCodigo});
               pr_default.close(2);
               // Flags table TNUC026 as changed in the data store's smart cache after the write.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC026") ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Closed after the loop, whether or not a row was found.
            pr_default.close(1);
            GXt_boolean3 = false ;
            // Runs after every refresh, with the code, 1 and the SDT passed by reference. Its
            // boolean result is not used.
            new pnuc160(context ).execute(  AV11PdeCodigo,  1, ref  AV36SDTNUC026, out  GXt_boolean3) ;
         }
         // Commits the work and ends the procedure on the normal path.
         cleanup();
      }

      /// <summary>
      /// Logs the current error code and description through plog004, with 0, 22, the program name
      /// and 2 as the other arguments.
      /// </summary>
      protected void S111( )
      {
         new plog004(context ).execute(  0, 22,  AV9ErrorCode,  AV10ErrorDsc,  AV70Pgmname,  2) ;
      }

      /// <summary>
      /// Commits pr_default under the name "pnuc130" and closes connections only for a standalone
      /// instance. Every return in executePrivate passes through here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc130",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has an empty body; executePrivate closes each cursor itself.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all working fields to blank values and creates the HTTP request. It also allocates
      /// the single-element buffers that cursors 0 and 1 fill, one element per column.
      /// </summary>
      public override void initialize( )
      {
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
         // Default state 1, the same value the empty-MAC branch assigns.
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
         scmdbuf = "";
         P00FS2_A1069PdeCodigo = new long[1];
         P00FS2_A1525PdeVerDados = new long[1];
         P00FS2_n1525PdeVerDados = new bool[] {false} ;
         P00FS3_A1069PdeCodigo = new long[1];
         P00FS3_A1074PdeFchHorComunicacion = new DateTime[] {DateTime.MinValue} ;
         P00FS3_A1076PdeIP = new string[] {""} ;
         P00FS3_n1076PdeIP = new bool[] {false} ;
         P00FS3_A1078PdeEstado = new short[1];
         P00FS3_A1444PdeVersao = new string[] {""} ;
         P00FS3_n1444PdeVersao = new bool[] {false} ;
         P00FS3_A1445PdeDtaHraAtualizacao = new DateTime[] {DateTime.MinValue} ;
         P00FS3_n1445PdeDtaHraAtualizacao = new bool[] {false} ;
         P00FS3_A1446PdeEmissaoOffline = new string[] {""} ;
         P00FS3_n1446PdeEmissaoOffline = new bool[] {false} ;
         P00FS3_A1447PdeTimeout = new short[1];
         P00FS3_n1447PdeTimeout = new bool[] {false} ;
         P00FS3_A1448PdeTimeoutBloqueio = new short[1];
         P00FS3_n1448PdeTimeoutBloqueio = new bool[] {false} ;
         P00FS3_A1451PdeLmtAtualizacoes = new short[1];
         P00FS3_n1451PdeLmtAtualizacoes = new bool[] {false} ;
         P00FS3_A1452PdeFalhaAtualizacao = new bool[] {false} ;
         P00FS3_n1452PdeFalhaAtualizacao = new bool[] {false} ;
         P00FS3_A1077PdeMacAddress = new string[] {""} ;
         P00FS3_n1077PdeMacAddress = new bool[] {false} ;
         P00FS3_A1644PdeNomeMaquina = new string[] {""} ;
         P00FS3_n1644PdeNomeMaquina = new bool[] {false} ;
         P00FS3_A1645PdeSOInstalado = new string[] {""} ;
         P00FS3_n1645PdeSOInstalado = new bool[] {false} ;
         P00FS3_A1646PdeNETInstalado = new string[] {""} ;
         P00FS3_n1646PdeNETInstalado = new bool[] {false} ;
         P00FS3_A1591PdeFchHorSincOffline = new DateTime[] {DateTime.MinValue} ;
         P00FS3_n1591PdeFchHorSincOffline = new bool[] {false} ;
         P00FS3_A1070PdeApodo = new string[] {""} ;
         P00FS3_A1075PdeMaxSincronizacion = new long[1];
         A1074PdeFchHorComunicacion = (DateTime)(DateTime.MinValue);
         A1076PdeIP = "";
         A1444PdeVersao = "";
         A1445PdeDtaHraAtualizacao = (DateTime)(DateTime.MinValue);
         A1446PdeEmissaoOffline = "";
         A1077PdeMacAddress = "";
         A1644PdeNomeMaquina = "";
         A1645PdeSOInstalado = "";
         A1646PdeNETInstalado = "";
         A1591PdeFchHorSincOffline = (DateTime)(DateTime.MinValue);
         A1070PdeApodo = "";
         AV70Pgmname = "";
         // The buffer groups are listed by cursor index: cursor 0 fills the P00FS2 arrays and
         // cursor 1 the P00FS3 arrays. The last two entries carry no buffers. Within each group,
         // the order must match the columns the cursor returns.
         pr_default = new DataStoreProvider(context, new pnuc130__default(),
            new Object[][] {
                new Object[] {
               P00FS2_A1069PdeCodigo, P00FS2_A1525PdeVerDados, P00FS2_n1525PdeVerDados
               }
               , new Object[] {
               P00FS3_A1069PdeCodigo, P00FS3_A1074PdeFchHorComunicacion, P00FS3_A1076PdeIP, P00FS3_n1076PdeIP, P00FS3_A1078PdeEstado, P00FS3_A1444PdeVersao, P00FS3_n1444PdeVersao, P00FS3_A1445PdeDtaHraAtualizacao, P00FS3_n1445PdeDtaHraAtualizacao, P00FS3_A1446PdeEmissaoOffline,
               P00FS3_n1446PdeEmissaoOffline, P00FS3_A1447PdeTimeout, P00FS3_n1447PdeTimeout, P00FS3_A1448PdeTimeoutBloqueio, P00FS3_n1448PdeTimeoutBloqueio, P00FS3_A1451PdeLmtAtualizacoes, P00FS3_n1451PdeLmtAtualizacoes, P00FS3_A1452PdeFalhaAtualizacao, P00FS3_n1452PdeFalhaAtualizacao, P00FS3_A1077PdeMacAddress,
               P00FS3_n1077PdeMacAddress, P00FS3_A1644PdeNomeMaquina, P00FS3_n1644PdeNomeMaquina, P00FS3_A1645PdeSOInstalado, P00FS3_n1645PdeSOInstalado, P00FS3_A1646PdeNETInstalado, P00FS3_n1646PdeNETInstalado, P00FS3_A1591PdeFchHorSincOffline, P00FS3_n1591PdeFchHorSincOffline, P00FS3_A1070PdeApodo,
               P00FS3_A1075PdeMaxSincronizacion
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Passed to plog004 by S111 as the program name.
         AV70Pgmname = "PNUC130";
         /* GeneXus formulas. */
         AV70Pgmname = "PNUC130";
         // Clears the context's error code before execution.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reported (pPde) and stored (Pde) timeout, limit and state values, compared pairwise in
      /// executePrivate.
      /// </summary>
      private short AV45pPdeTimeout ;
      private short AV46pPdeTimeoutBloqueio ;
      private short AV56pPdeLmtAtualizacoes ;
      private short AV26PdeEstado ;
      private short AV50PdeTimeout ;
      private short AV51PdeTimeoutBloqueio ;
      private short AV54PdeLmtAtualizacoes ;
      private short AV9ErrorCode ;
      /// <summary>
      /// The A fields hold the current row's columns from cursor 1. They are overwritten with
      /// merged values before cursor 2 writes them.
      /// </summary>
      private short A1078PdeEstado ;
      private short A1447PdeTimeout ;
      private short A1448PdeTimeoutBloqueio ;
      private short A1451PdeLmtAtualizacoes ;
      private long AV32pPdeMaxSincronizacion ;
      private long AV11PdeCodigo ;
      private long AV16PdeMaxSincronizacion ;
      private long AV65AuxPdeVerDados ;
      private long A1069PdeCodigo ;
      private long A1525PdeVerDados ;
      private long A1075PdeMaxSincronizacion ;
      private string GXt_char2 ;
      private string scmdbuf ;
      private string AV70Pgmname ;
      private DateTime AV30pPdeFchHorSincronizacion ;
      private DateTime AV43pPdeDtaHraAtualizacao ;
      private DateTime GXt_dtime1 ;
      private DateTime AV25PdeFchHorComunicacion ;
      private DateTime AV28PdeFchHorCambiado ;
      private DateTime AV48PdeDtaHraAtualizacao ;
      private DateTime AV35Now ;
      private DateTime A1074PdeFchHorComunicacion ;
      private DateTime A1445PdeDtaHraAtualizacao ;
      private DateTime A1591PdeFchHorSincOffline ;
      private bool AV33isAtualizar ;
      private bool AV57pPdeFalhaAtualizacao ;
      private bool AV53PdeFalhaAtualizacao ;
      private bool returnInSub ;
      /// <summary>
      /// The n fields are null flags paired with the A fields; true marks the column as null.
      /// </summary>
      private bool n1525PdeVerDados ;
      private bool n1076PdeIP ;
      private bool n1444PdeVersao ;
      private bool n1445PdeDtaHraAtualizacao ;
      private bool n1446PdeEmissaoOffline ;
      private bool n1447PdeTimeout ;
      private bool n1448PdeTimeoutBloqueio ;
      private bool n1451PdeLmtAtualizacoes ;
      private bool A1452PdeFalhaAtualizacao ;
      private bool n1452PdeFalhaAtualizacao ;
      private bool n1077PdeMacAddress ;
      private bool n1644PdeNomeMaquina ;
      private bool n1645PdeSOInstalado ;
      private bool n1646PdeNETInstalado ;
      private bool n1591PdeFchHorSincOffline ;
      private bool GXt_boolean3 ;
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
      private string A1076PdeIP ;
      private string A1444PdeVersao ;
      private string A1446PdeEmissaoOffline ;
      private string A1077PdeMacAddress ;
      private string A1644PdeNomeMaquina ;
      private string A1645PdeSOInstalado ;
      private string A1646PdeNETInstalado ;
      private string A1070PdeApodo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element receive buffers registered with pr_default in initialize. Each cursor fetch
      /// places the row in index 0.
      /// </summary>
      private long[] P00FS2_A1069PdeCodigo ;
      private long[] P00FS2_A1525PdeVerDados ;
      private bool[] P00FS2_n1525PdeVerDados ;
      private long[] P00FS3_A1069PdeCodigo ;
      private DateTime[] P00FS3_A1074PdeFchHorComunicacion ;
      private string[] P00FS3_A1076PdeIP ;
      private bool[] P00FS3_n1076PdeIP ;
      private short[] P00FS3_A1078PdeEstado ;
      private string[] P00FS3_A1444PdeVersao ;
      private bool[] P00FS3_n1444PdeVersao ;
      private DateTime[] P00FS3_A1445PdeDtaHraAtualizacao ;
      private bool[] P00FS3_n1445PdeDtaHraAtualizacao ;
      private string[] P00FS3_A1446PdeEmissaoOffline ;
      private bool[] P00FS3_n1446PdeEmissaoOffline ;
      private short[] P00FS3_A1447PdeTimeout ;
      private bool[] P00FS3_n1447PdeTimeout ;
      private short[] P00FS3_A1448PdeTimeoutBloqueio ;
      private bool[] P00FS3_n1448PdeTimeoutBloqueio ;
      private short[] P00FS3_A1451PdeLmtAtualizacoes ;
      private bool[] P00FS3_n1451PdeLmtAtualizacoes ;
      private bool[] P00FS3_A1452PdeFalhaAtualizacao ;
      private bool[] P00FS3_n1452PdeFalhaAtualizacao ;
      private string[] P00FS3_A1077PdeMacAddress ;
      private bool[] P00FS3_n1077PdeMacAddress ;
      private string[] P00FS3_A1644PdeNomeMaquina ;
      private bool[] P00FS3_n1644PdeNomeMaquina ;
      private string[] P00FS3_A1645PdeSOInstalado ;
      private bool[] P00FS3_n1645PdeSOInstalado ;
      private string[] P00FS3_A1646PdeNETInstalado ;
      private bool[] P00FS3_n1646PdeNETInstalado ;
      private DateTime[] P00FS3_A1591PdeFchHorSincOffline ;
      private bool[] P00FS3_n1591PdeFchHorSincOffline ;
      private string[] P00FS3_A1070PdeApodo ;
      private long[] P00FS3_A1075PdeMaxSincronizacion ;
      /// <summary>
      /// Out targets used when executeUdp forwards to execute.
      /// </summary>
      private bool aP4_isAtualizar ;
      private short aP5_ErrorCode ;
      private string aP6_ErrorDsc ;
      /// <summary>
      /// Source of the client's remote address, created in initialize.
      /// </summary>
      private GxHttpRequest AV13HTTPRequest ;
      /// <summary>
      /// Serves as input for the stored values and is then updated in place with the refreshed
      /// values passed to pnuc160.
      /// </summary>
      private SdtSDTNUC026 AV36SDTNUC026 ;
      private SdtSDTSincronizacionPDE AV52SDTSincronizacionPDE ;
   }

}
