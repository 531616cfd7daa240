/*
 * Applies a synchronization reply, held in an SdtSDTComunicacionMigrateRetorno, to the local
 * database and reports back whether the DGI status changed. The public entry points store the
 * reply, run S111 through ExecutePrivate, and copy two outputs back: a status-change flag and a
 * one-letter offline marker. S111 works through four stages in order over shared instance fields:
 * parameter rows, one web-service row chosen by the parameter table, web-service rows listed in
 * the reply, and yearly quotation rows that are updated or inserted. Each fetched row arrives in a
 * P01CC* one-element array bound in initialize and is copied into A* fields. Those fields may then
 * be overwritten from the reply and are written back through positional statements, after which
 * cleanup commits and closes.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs {
public class pnuc625 : GeneXus.Procedure.GXProcedure {
/// <summary>
/// Standalone construction creates and owns a new context, loads its data stores and sets IsMain,
/// so cleanup later closes the connections itself.
/// </summary>
public pnuc625( )
{
   context = new GxContext(  );
   DataStoreUtil.LoadDataStores( context);
   dsLogs = context.GetDataStore("Logs");
   dsDefault = context.GetDataStore("Default");
   IsMain = true;
   context.SetDefaultTheme("Blank", false);
}

/// <summary>
/// Nested construction reuses the caller's context and leaves IsMain false, so cleanup commits but
/// leaves the shared connections open.
/// </summary>
public pnuc625( IGxContext context )
{
   this.context = context;
   IsMain = false;
   dsLogs = context.GetDataStore("Logs");
   dsDefault = context.GetDataStore("Default");
}

/// <summary>
/// Both outputs are reset to false and empty before initialize and ExecutePrivate run. A reply that
/// changes no status therefore returns false and an empty marker.
/// </summary>
public void execute( SdtSDTComunicacionMigrateRetorno aP0_SDTComunicacionMigrateRetorno ,
                     out bool aP1_isHouveAlteracaoStatusDGI ,
                     out String aP2_DGIOffline )
{
   this.AV39SDTComunicacionMigrateRetorno = aP0_SDTComunicacionMigrateRetorno;
   this.AV51isHouveAlteracaoStatusDGI = false ;
   this.AV53DGIOffline = "" ;
   initialize();
   ExecutePrivate();
   aP1_isHouveAlteracaoStatusDGI=this.AV51isHouveAlteracaoStatusDGI;
   aP2_DGIOffline=this.AV53DGIOffline;
}

/// <summary>
/// Returns the offline marker as the result. The out argument is routed into the aP2_DGIOffline
/// field, and the returned AV53DGIOffline holds the same value once execute finishes.
/// </summary>
public String executeUdp( SdtSDTComunicacionMigrateRetorno aP0_SDTComunicacionMigrateRetorno ,
                          out bool aP1_isHouveAlteracaoStatusDGI )
{
   execute(aP0_SDTComunicacionMigrateRetorno, out aP1_isHouveAlteracaoStatusDGI, out aP2_DGIOffline);
   return AV53DGIOffline ;
}

/// <summary>
/// Takes input and produces outputs the same way as execute, but the work goes through SubmitImpl.
/// The outputs are copied from the fields as they stand when SubmitImpl returns.
/// </summary>
public void executeSubmit( SdtSDTComunicacionMigrateRetorno aP0_SDTComunicacionMigrateRetorno ,
                           out bool aP1_isHouveAlteracaoStatusDGI ,
                           out String aP2_DGIOffline )
{
   this.AV39SDTComunicacionMigrateRetorno = aP0_SDTComunicacionMigrateRetorno;
   this.AV51isHouveAlteracaoStatusDGI = false ;
   this.AV53DGIOffline = "" ;
   SubmitImpl();
   aP1_isHouveAlteracaoStatusDGI=this.AV51isHouveAlteracaoStatusDGI;
   aP2_DGIOffline=this.AV53DGIOffline;
}

/// <summary>
/// The stages run in a fixed order with no early exit, and each reads only the reply and the
/// database. An empty or zero section of the reply simply skips its stage.
/// </summary>
protected void S111( )
{
   /* 'WHENSYNC' Routine */
   returnInSub = false;
   // The parameter stage runs only if at least one of the nine parameter values in the reply is
   // set, meaning nonzero for numbers and non-blank after a right trim for strings. If all of them
   // are zero or blank, control goes straight to the web-service stage.
   if ( ( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi != 0 ) || ( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paralgoritmofirma != 0 ) || ( StringUtil.RTrim( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov21) != "" ) || ( StringUtil.RTrim( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgi) != "" ) || ( StringUtil.RTrim( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgitestes) != "" ) || ( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parvaltoleranciamontos != Convert.ToDecimal( 0 )) || ( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parversaosincinhouse != 0 ) || ( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parintervaloconsultalicencia != 0 ) || ( StringUtil.RTrim( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov221) != "" ) )
   {
      // Both flags are reset here. A status change is therefore reported only when some parameter
      // row actually receives a new nonzero status.
      AV26isAtualizouParametros = false ;
      AV51isHouveAlteracaoStatusDGI = false ;
      /* Using cursor P01CC2 */
      pr_default.execute(0);
      // Cursor 0 reads every parameter row. Status 101 ends the loop, and readNext at the bottom
      // advances it. Each row is compared, changed and written back before the next row is read.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Row values are copied from the bound arrays into A* fields, and these are what the
         // update sends back. A field left untouched below is therefore rewritten with its stored
         // value.
         A224ParCodigo = P01CC2_A224ParCodigo[0] ;
         A1537ParStatusDGI = P01CC2_A1537ParStatusDGI[0] ;
         n1537ParStatusDGI = P01CC2_n1537ParStatusDGI[0] ;
         A1637ParAlgoritmoFirma = P01CC2_A1637ParAlgoritmoFirma[0] ;
         A2003ParFormatoV21 = P01CC2_A2003ParFormatoV21[0] ;
         A2186ParFormatoV221 = P01CC2_A2186ParFormatoV221[0] ;
         A225ParRutDGI = P01CC2_A225ParRutDGI[0] ;
         A1319ParRutDGITestes = P01CC2_A1319ParRutDGITestes[0] ;
         A1656ParValToleranciaMontos = P01CC2_A1656ParValToleranciaMontos[0] ;
         A1679ParVersaoSincInHouse = P01CC2_A1679ParVersaoSincInHouse[0] ;
         A1780ParIntervaloConsultaLicencia = P01CC2_A1780ParIntervaloConsultaLicencia[0] ;
         A2224ParConManualVerDGI = P01CC2_A2224ParConManualVerDGI[0] ;
         A1603ParVerXSD = P01CC2_A1603ParVerXSD[0] ;
         n1603ParVerXSD = P01CC2_n1603ParVerXSD[0] ;
         // Before the AV fields take the current row, the OV fields keep their previous AV values:
         // those of the preceding row, or the initialize defaults on the first row.
         OV30ParAlgoritmoFirma = AV30ParAlgoritmoFirma ;
         OV55ParConManualVerDGI = AV55ParConManualVerDGI ;
         OV32ParFormatoV21 = AV32ParFormatoV21 ;
         OV54ParFormatoV221 = AV54ParFormatoV221 ;
         OV33ParIntervaloConsultaLicencia = AV33ParIntervaloConsultaLicencia ;
         OV37ParValToleranciaMontos = AV37ParValToleranciaMontos ;
         OV38ParVersaoSincInHouse = AV38ParVersaoSincInHouse ;
         // After the loop, AV31ParCodigo holds the code of the last row read, which is the code
         // later passed to pnuc245.
         AV31ParCodigo = A224ParCodigo ;
         AV36ParStatusDGI = A1537ParStatusDGI ;
         AV30ParAlgoritmoFirma = A1637ParAlgoritmoFirma ;
         AV32ParFormatoV21 = A2003ParFormatoV21 ;
         AV54ParFormatoV221 = A2186ParFormatoV221 ;
         AV34ParRUTDGI = A225ParRutDGI ;
         AV35ParRUTDGITestes = A1319ParRutDGITestes ;
         AV37ParValToleranciaMontos = A1656ParValToleranciaMontos ;
         AV38ParVersaoSincInHouse = A1679ParVersaoSincInHouse ;
         AV33ParIntervaloConsultaLicencia = A1780ParIntervaloConsultaLicencia ;
         AV55ParConManualVerDGI = A2224ParConManualVerDGI ;
         // A status of 0 in the reply means no value. Otherwise, a status that differs from the
         // stored one replaces it and sets the change flag. The marker becomes N when the new
         // status is 1 and S for any other nonzero status; for example, stored 1 and incoming 2
         // gives S. If the status already matches, the marker keeps its empty value.
         if ( ( AV36ParStatusDGI != AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi ) && ( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi != 0 ) )
         {
            AV51isHouveAlteracaoStatusDGI = true ;
            A1537ParStatusDGI = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi;
            // Clearing n1537ParStatusDGI marks the status as present. The flag is passed to the
            // update just ahead of the value it qualifies.
            n1537ParStatusDGI = false ;
            if ( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi == 1 )
            {
               AV53DGIOffline = "N";
            }
            else
            {
               AV53DGIOffline = "S";
            }
         }
         // The algorithm, both format flags, the tolerance and the sync version each set
         // AV26isAtualizouParametros when they change. The RUT fields and the license interval are
         // copied without setting it.
         if ( ( AV30ParAlgoritmoFirma != AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paralgoritmofirma ) && ( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paralgoritmofirma != 0 ) )
         {
            AV26isAtualizouParametros = true ;
            A1637ParAlgoritmoFirma = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paralgoritmofirma;
         }
         // A new V21 format also sets ParVerXSD: S gives 21, and any other non-blank value gives
         // 20. The string comparison is exact, so a different case counts as a change.
         if ( ( StringUtil.StrCmp(AV32ParFormatoV21, AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov21) != 0 ) && ( StringUtil.RTrim( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov21) != "" ) )
         {
            AV26isAtualizouParametros = true ;
            A2003ParFormatoV21 = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov21;
            if ( StringUtil.StrCmp(AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov21, "S") == 0 )
            {
               A1603ParVerXSD = 21;
               n1603ParVerXSD = false ;
            }
            else
            {
               A1603ParVerXSD = 20;
               n1603ParVerXSD = false ;
            }
         }
         // The V221 format is applied only while the stored ParConManualVerDGI reads N. This block
         // runs after the V21 block, so its ParVerXSD wins when both formats change in one row.
         // For example, incoming V21 S and V221 S against stored N and N gives 21 first and then
         // 221.
         if ( ( StringUtil.StrCmp(AV54ParFormatoV221, AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov221) != 0 ) && ( StringUtil.RTrim( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov221) != "" ) && ( StringUtil.StrCmp(AV55ParConManualVerDGI, "N") == 0 ) )
         {
            AV26isAtualizouParametros = true ;
            A2186ParFormatoV221 = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov221;
            if ( StringUtil.StrCmp(AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov221, "S") == 0 )
            {
               A1603ParVerXSD = 221;
               n1603ParVerXSD = false ;
            }
            else
            {
               A1603ParVerXSD = 21;
               n1603ParVerXSD = false ;
            }
         }
         // The RUT values are compared exactly but are replaced only by non-blank incoming text. A
         // blank in the reply therefore never clears a stored RUT.
         if ( ( StringUtil.StrCmp(AV34ParRUTDGI, AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgi) != 0 ) && ( StringUtil.RTrim( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgi) != "" ) )
         {
            A225ParRutDGI = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgi;
         }
         if ( ( StringUtil.StrCmp(AV35ParRUTDGITestes, AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgitestes) != 0 ) && ( StringUtil.RTrim( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgitestes) != "" ) )
         {
            A1319ParRutDGITestes = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgitestes;
         }
         // A zero tolerance in the reply means no value, so a stored tolerance cannot be set to
         // zero through this path. The sync version and license interval follow the same rule.
         if ( ( AV37ParValToleranciaMontos != AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parvaltoleranciamontos ) && ( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parvaltoleranciamontos != Convert.ToDecimal( 0 )) )
         {
            AV26isAtualizouParametros = true ;
            A1656ParValToleranciaMontos = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parvaltoleranciamontos;
         }
         if ( ( AV38ParVersaoSincInHouse != AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parversaosincinhouse ) && ( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parversaosincinhouse != 0 ) )
         {
            AV26isAtualizouParametros = true ;
            A1679ParVersaoSincInHouse = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parversaosincinhouse;
         }
         if ( ( AV33ParIntervaloConsultaLicencia != AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parintervaloconsultalicencia ) && ( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parintervaloconsultalicencia != 0 ) )
         {
            A1780ParIntervaloConsultaLicencia = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parintervaloconsultalicencia;
         }
         /* Using cursor P01CC3 */
         pr_default.execute(1, new Object[] {n1537ParStatusDGI, A1537ParStatusDGI, A1637ParAlgoritmoFirma, A2003ParFormatoV21, A2186ParFormatoV221, A225ParRutDGI, A1319ParRutDGITestes, A1656ParValToleranciaMontos, A1679ParVersaoSincInHouse, A1780ParIntervaloConsultaLicencia, n1603ParVerXSD, A1603ParVerXSD, A224ParCodigo});
         // The update just issued carries every parameter field, changed or not, with ParCodigo as
         // the key in the last position. Its statement is closed per row, and SetUpdated then
         // marks GALRORIO as changed in the smart cache.
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
         pr_default.readNext(0);
      }
      pr_default.close(0);
      // pnuc245 is called once after all rows, not once per row. It runs only when some row
      // received a new algorithm, format, tolerance or sync version, and it receives 7, an empty
      // string and the last row's code.
      if ( AV26isAtualizouParametros )
      {
         new pnuc245(context ).execute(  7,  "",  AV31ParCodigo) ;
      }
   }
   // The cloud web-service stage requires a server, base URL and address in the reply. Protocol
   // and port are not checked before the stage starts.
   if ( ( StringUtil.RTrim( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvservidordorraviaweb) != "" ) && ( StringUtil.RTrim( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvurlbasedorraviaweb) != "" ) && ( StringUtil.RTrim( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvdirecciondorraviaweb) != "" ) )
   {
      /* Using cursor P01CC4 */
      pr_default.execute(2);
      // Only the first row of cursor 2 is used, because the loop breaks after one pass. If the
      // cursor returns no row, AV11AuxParWebTipo keeps its value from initialize, which is 1, and
      // the branch below is skipped.
      while ( (pr_default.getStatus(2) != 101) )
      {
         A1008ParWsvInvWeb = P01CC4_A1008ParWsvInvWeb[0] ;
         n1008ParWsvInvWeb = P01CC4_n1008ParWsvInvWeb[0] ;
         A994ParWebTipo = P01CC4_A994ParWebTipo[0] ;
         A224ParCodigo = P01CC4_A224ParCodigo[0] ;
         OV11AuxParWebTipo = AV11AuxParWebTipo ;
         AV12AuxParWsvInvWeb = A1008ParWsvInvWeb ;
         AV11AuxParWebTipo = A994ParWebTipo ;
         /* Exiting from a For First loop. */
         break ;
      }
      pr_default.close(2);
      // Only web type 3 leads to an update, applied to the web-service row whose code was read
      // from ParWsvInvWeb.
      if ( AV11AuxParWebTipo == 3 )
      {
         /* Using cursor P01CC5 */
         pr_default.execute(3, new Object[] {AV12AuxParWsvInvWeb});
         // Cursor 3 acts as a For First: at most one web-service row is read and updated before
         // the break. If no row has that code, nothing is inserted.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A214WsvCodigo = P01CC5_A214WsvCodigo[0] ;
            A217WsvServidor = P01CC5_A217WsvServidor[0] ;
            A218WsvURLBase = P01CC5_A218WsvURLBase[0] ;
            A1000WsvDireccion = P01CC5_A1000WsvDireccion[0] ;
            n1000WsvDireccion = P01CC5_n1000WsvDireccion[0] ;
            A216WsvProtocolo = P01CC5_A216WsvProtocolo[0] ;
            A219WsvPorta = P01CC5_A219WsvPorta[0] ;
            n219WsvPorta = P01CC5_n219WsvPorta[0] ;
            // The trimmed copies are used only for comparison. The A* fields keep the untrimmed
            // stored values unless they are replaced below.
            AV48WsvServidorDorraViaWeb = StringUtil.Trim( A217WsvServidor);
            AV50WsvURLBaseDorraViaWeb = StringUtil.Trim( A218WsvURLBase);
            AV42WsvDireccionDorraViaWeb = StringUtil.Trim( A1000WsvDireccion);
            AV46WsvProtocoloDorraViaWeb = A216WsvProtocolo;
            AV44WsvPortnorteRiaWeb = A219WsvPorta;
            // Server, URL and address are replaced only when the stored value is non-blank and
            // differs after trimming and upper-casing. For example, stored 'api.x ' against
            // incoming 'API.X' counts as equal and is left alone. A blank stored value is never
            // filled in from the reply.
            if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV48WsvServidorDorraViaWeb)), StringUtil.Trim( StringUtil.Upper( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvservidordorraviaweb))) != 0 ) && ( StringUtil.RTrim( AV48WsvServidorDorraViaWeb) != "" ) )
            {
               A217WsvServidor = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvservidordorraviaweb;
            }
            if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV50WsvURLBaseDorraViaWeb)), StringUtil.Trim( StringUtil.Upper( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvurlbasedorraviaweb))) != 0 ) && ( StringUtil.RTrim( AV50WsvURLBaseDorraViaWeb) != "" ) )
            {
               A218WsvURLBase = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvurlbasedorraviaweb;
            }
            if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV42WsvDireccionDorraViaWeb)), StringUtil.Trim( StringUtil.Upper( AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvdirecciondorraviaweb))) != 0 ) && ( StringUtil.RTrim( AV42WsvDireccionDorraViaWeb) != "" ) )
            {
               A1000WsvDireccion = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvdirecciondorraviaweb;
               n1000WsvDireccion = false ;
            }
            // Protocol and port are replaced on any difference, with no zero check, so a zero in
            // the reply overwrites the stored value.
            if ( AV46WsvProtocoloDorraViaWeb != AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvprotocolodorraviaweb )
            {
               A216WsvProtocolo = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvprotocolodorraviaweb;
            }
            if ( AV44WsvPortnorteRiaWeb != AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvportnorteriaweb )
            {
               A219WsvPorta = AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvportnorteriaweb;
               n219WsvPorta = false ;
            }
            /* Using cursor P01CC6 */
            pr_default.execute(4, new Object[] {A217WsvServidor, A218WsvURLBase, n1000WsvDireccion, A1000WsvDireccion, A216WsvProtocolo, n219WsvPorta, A219WsvPorta, A214WsvCodigo});
            // The statement just run writes server, URL, address, protocol and port back, keyed by
            // WsvCodigo, with each nullable value preceded by its null flag. TNUC011 is then
            // marked as updated in the smart cache.
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("TNUC011") ;
            /* Exiting from a For First loop. */
            break ;
         }
         pr_default.close(3);
      }
   }
   // The certificate stage runs only when the reply lists certificates. Statement 6 runs once with
   // no parameters, and TNUC037 is marked updated before any certificate is passed on, so an empty
   // list leaves that table alone. The count is narrowed to short only for this gate; the loop
   // rereads Count on each pass.
   AV20CountCertificado = (short)(AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Certificadosdgi.Count) ;
   if ( AV20CountCertificado > 0 )
   {
      /* Using cursor P01CC8 */
      pr_default.execute(6);
      pr_default.close(6);
      pr_default.SmartCacheProvider.SetUpdated("TNUC037") ;
      // Reply collections are read through Item from index 1 up to Count inclusive.
      AV61GXV1 = 1 ;
      while ( AV61GXV1 <= AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Certificadosdgi.Count )
      {
         AV18Certificado = ((SdtSDTComunicacionMigrateRetorno_Datos_Certificado)AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Certificadosdgi.Item(AV61GXV1));
         AV16CerDGIRequerenteNome = AV18Certificado.gxTpr_Cerdgirequerentenome;
         AV15CerDGIRequerenteDoc = AV18Certificado.gxTpr_Cerdgirequerentedoc;
         AV13CerDGIFchVencimiento = AV18Certificado.gxTpr_Cerdgifchvencimiento;
         // Only the issuer name is trimmed. The other certificate fields are passed through
         // exactly as received.
         AV14CerDGIIssuerName = StringUtil.Trim( AV18Certificado.gxTpr_Cerdgiissuername);
         AV17CerDGIX509Certificate = AV18Certificado.gxTpr_Cerdgix509certificate;
         // Type 1 is passed on as 1. Every other type, including 0, is passed on as 2, and each
         // certificate makes its own pnuc383 call.
         if ( AV18Certificado.gxTpr_Cerdgitipo == 1 )
         {
            new pnuc383(context ).execute(  1,  AV16CerDGIRequerenteNome,  AV15CerDGIRequerenteDoc,  AV13CerDGIFchVencimiento,  AV14CerDGIIssuerName,  AV17CerDGIX509Certificate) ;
         }
         else
         {
            new pnuc383(context ).execute(  2,  AV16CerDGIRequerenteNome,  AV15CerDGIRequerenteDoc,  AV13CerDGIFchVencimiento,  AV14CerDGIIssuerName,  AV17CerDGIX509Certificate) ;
         }
         AV61GXV1 = (int)(AV61GXV1+1) ;
      }
   }
   // Each web service listed in the reply is matched by its own code rather than through the
   // parameter table. Entries without a nonzero code, or missing any of server, URL or address,
   // are skipped.
   AV22CountWS = (short)(AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Webservices.Count) ;
   if ( AV22CountWS > 0 )
   {
      AV62GXV2 = 1 ;
      while ( AV62GXV2 <= AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Webservices.Count )
      {
         AV40Ws = ((SdtSDTComunicacionMigrateRetorno_Datos_WS)AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Webservices.Item(AV62GXV2));
         if ( ( AV40Ws.gxTpr_Wsvcodigo != 0 ) && ( StringUtil.RTrim( AV40Ws.gxTpr_Wsvservidor) != "" ) && ( StringUtil.RTrim( AV40Ws.gxTpr_Wsvurlbase) != "" ) && ( StringUtil.RTrim( AV40Ws.gxTpr_Wsvdireccion) != "" ) )
         {
            /* Using cursor P01CC9 */
            pr_default.execute(7, new Object[] {AV40Ws.gxTpr_Wsvcodigo});
            // Cursor 7 looks up the row with that code. When no such row exists, the loop body
            // never runs and no row is created.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A214WsvCodigo = P01CC9_A214WsvCodigo[0] ;
               A217WsvServidor = P01CC9_A217WsvServidor[0] ;
               A218WsvURLBase = P01CC9_A218WsvURLBase[0] ;
               A1000WsvDireccion = P01CC9_A1000WsvDireccion[0] ;
               n1000WsvDireccion = P01CC9_n1000WsvDireccion[0] ;
               A216WsvProtocolo = P01CC9_A216WsvProtocolo[0] ;
               A219WsvPorta = P01CC9_A219WsvPorta[0] ;
               n219WsvPorta = P01CC9_n219WsvPorta[0] ;
               AV47WsvServidorDorraVia = StringUtil.Trim( A217WsvServidor);
               AV49WsvURLBaseDorraVia = StringUtil.Trim( A218WsvURLBase);
               AV41WsvDireccionDorraVia = StringUtil.Trim( A1000WsvDireccion);
               AV45WsvProtocoloDorraVia = A216WsvProtocolo;
               AV43WsvPortnorteRia = A219WsvPorta;
               // The same rules apply as in the cloud stage. Text fields change only when the
               // stored value is non-blank and differs after trimming and upper-casing; protocol
               // and port change on any difference.
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV47WsvServidorDorraVia)), StringUtil.Trim( StringUtil.Upper( AV40Ws.gxTpr_Wsvservidor))) != 0 ) && ( StringUtil.RTrim( AV47WsvServidorDorraVia) != "" ) )
               {
                  A217WsvServidor = AV40Ws.gxTpr_Wsvservidor;
               }
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV49WsvURLBaseDorraVia)), StringUtil.Trim( StringUtil.Upper( AV40Ws.gxTpr_Wsvurlbase))) != 0 ) && ( StringUtil.RTrim( AV49WsvURLBaseDorraVia) != "" ) )
               {
                  A218WsvURLBase = AV40Ws.gxTpr_Wsvurlbase;
               }
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV41WsvDireccionDorraVia)), StringUtil.Trim( StringUtil.Upper( AV40Ws.gxTpr_Wsvdireccion))) != 0 ) && ( StringUtil.RTrim( AV41WsvDireccionDorraVia) != "" ) )
               {
                  A1000WsvDireccion = AV40Ws.gxTpr_Wsvdireccion;
                  n1000WsvDireccion = false ;
               }
               if ( AV45WsvProtocoloDorraVia != AV40Ws.gxTpr_Wsvprotocolo )
               {
                  A216WsvProtocolo = AV40Ws.gxTpr_Wsvprotocolo;
               }
               if ( AV43WsvPortnorteRia != AV40Ws.gxTpr_Wsvporta )
               {
                  A219WsvPorta = AV40Ws.gxTpr_Wsvporta;
                  n219WsvPorta = false ;
               }
               /* Using cursor P01CC10 */
               pr_default.execute(8, new Object[] {A217WsvServidor, A218WsvURLBase, n1000WsvDireccion, A1000WsvDireccion, A216WsvProtocolo, n219WsvPorta, A219WsvPorta, A214WsvCodigo});
               // The row is written back through statement 8, keyed by WsvCodigo, and TNUC011 is
               // marked updated before the loop breaks after this single row.
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("TNUC011") ;
               /* Exiting from a For First loop. */
               break ;
            }
            pr_default.close(7);
         }
         AV62GXV2 = (int)(AV62GXV2+1) ;
      }
   }
   // The quotation stage keeps one row per year. Entries with year 0 or value 0 are skipped, and
   // every other entry either updates the stored row for its year or inserts a new one.
   AV21CountCotizacion = (short)(AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Cotizacion.Count) ;
   if ( AV21CountCotizacion > 0 )
   {
      AV64GXV3 = 1 ;
      while ( AV64GXV3 <= AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Cotizacion.Count )
      {
         AV19Cotizacion = ((SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem)AV39SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Cotizacion.Item(AV64GXV3));
         if ( ( AV19Cotizacion.gxTpr_Cotuiano != 0 ) && ( AV19Cotizacion.gxTpr_Cotuivalor != Convert.ToDecimal( 0 )) )
         {
            // The flag is reset for each entry, so each lookup decides on its own between update
            // and insert.
            AV27isCotizacionExistente = false ;
            /* Using cursor P01CC12 */
            pr_default.execute(10, new Object[] {AV19Cotizacion.gxTpr_Cotuiano});
            // Cursor 10 reads the row for the entry's year. Finding one sets the flag, and
            // statement 11 writes the value back keyed by year even when it was already equal.
            while ( (pr_default.getStatus(10) != 101) )
            {
               A1868CotUIAno = P01CC12_A1868CotUIAno[0] ;
               A1869CotUIValor = P01CC12_A1869CotUIValor[0] ;
               AV27isCotizacionExistente = true ;
               if ( A1869CotUIValor != AV19Cotizacion.gxTpr_Cotuivalor )
               {
                  A1869CotUIValor = AV19Cotizacion.gxTpr_Cotuivalor;
               }
               /* Using cursor P01CC13 */
               pr_default.execute(11, new Object[] {A1869CotUIValor, A1868CotUIAno});
               pr_default.close(11);
               pr_default.SmartCacheProvider.SetUpdated("TNUC043") ;
               /* Exiting from a For First loop. */
               break ;
            }
            pr_default.close(10);
            // When no row exists for the year, the entry's year and value are inserted together as
            // a new row through statement 13.
            if ( ! AV27isCotizacionExistente )
            {
               A1868CotUIAno = AV19Cotizacion.gxTpr_Cotuiano;
               A1869CotUIValor = AV19Cotizacion.gxTpr_Cotuivalor;
               /*
                  INSERT RECORD ON TABLE TNUC043

               */
               /* Using cursor P01CC15 */
               pr_default.execute(13, new Object[] {A1868CotUIAno, A1869CotUIValor});
               pr_default.close(13);
               pr_default.SmartCacheProvider.SetUpdated("TNUC043") ;
               // The insert's status is read after its statement is closed. Status 1 sets Gx_err
               // to 1 with the GXM_noupdate message, any other status clears both, and the loop
               // moves to the next entry either way.
               if ( (pr_default.getStatus(13) == 1) )
               {
                  context.Gx_err = 1 ;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0 ;
                  Gx_emsg = "" ;
               }
            }
         }
         AV64GXV3 = (int)(AV64GXV3+1) ;
      }
   }
}

/// <summary>
/// Runs S111 under a catch-all handler. cleanup runs exactly once, either in the returnInSub branch
/// or after the try block.
/// </summary>
protected override void ExecutePrivate( )
{
   try
   {
      /* 'WHENSYNC' Routine */
      S111 ();
      if (returnInSub)
      {
         cleanup();
         return;
      }
   }
   catch( Exception e )
   {
      // An exception stops the remaining stages. The exception message is kept, code 101 is looked
      // up through pcfe025, and the combined text 'description - message' is logged through
      // plog001 under the program name. Nothing is rethrown, so callers receive only the outputs
      // set before the failure.
      AV10auxErrorDsc = e.Message;
      AV24ErrorCode = 101;
      GXt_char1 = AV25ErrorDsc;
      new pcfe025(context ).execute(  AV24ErrorCode,  0, out  GXt_char1) ;
      AV25ErrorDsc = GXt_char1 + " - " + AV10auxErrorDsc;
      new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV24ErrorCode,  AV25ErrorDsc,  AV56Pgmname,  1) ;
   }
   // cleanup commits, so statements that ran before an exception are committed together with
   // everything else.
   cleanup();
}

/// <summary>
/// The commit comes before the cursors are closed. Connections are closed only by a standalone
/// instance that created its own context.
/// </summary>
public override void cleanup( )
{
   context.CommitDataStores("pnuc625",pr_default);
   CloseCursors();
   if ( IsMain )
   {
      context.CloseConnections();
   }
   ExitApp();
}

/// <summary>
/// Resets every working field before each execute. The AV defaults set here, namely algorithm 1,
/// formats N, manual flag N, interval 30, tolerance 1.0 and version 1, are what the OV copies
/// capture on the first parameter row.
/// </summary>
public override void initialize( )
{
   AV53DGIOffline = "";
   AV10auxErrorDsc = "";
   AV25ErrorDsc = "";
   GXt_char1 = "";
   Gx_emsg = "";
   // The one-element arrays are output buffers. The provider fills element 0 for each fetched row,
   // and the loops copy that element into the A* fields.
   P01CC2_A224ParCodigo = new long[1] ;
   P01CC2_A1537ParStatusDGI = new short[1] ;
   P01CC2_n1537ParStatusDGI = new bool[] {false} ;
   P01CC2_A1637ParAlgoritmoFirma = new short[1] ;
   P01CC2_A2003ParFormatoV21 = new String[] {""} ;
   P01CC2_A2186ParFormatoV221 = new String[] {""} ;
   P01CC2_A225ParRutDGI = new String[] {""} ;
   P01CC2_A1319ParRutDGITestes = new String[] {""} ;
   P01CC2_A1656ParValToleranciaMontos = new decimal[1] ;
   P01CC2_A1679ParVersaoSincInHouse = new long[1] ;
   P01CC2_A1780ParIntervaloConsultaLicencia = new short[1] ;
   P01CC2_A2224ParConManualVerDGI = new String[] {""} ;
   P01CC2_A1603ParVerXSD = new short[1] ;
   P01CC2_n1603ParVerXSD = new bool[] {false} ;
   A2003ParFormatoV21 = "";
   A2186ParFormatoV221 = "";
   A225ParRutDGI = "";
   A1319ParRutDGITestes = "";
   A2224ParConManualVerDGI = "";
   AV30ParAlgoritmoFirma = 1;
   OV55ParConManualVerDGI = "";
   AV55ParConManualVerDGI = "N";
   OV32ParFormatoV21 = "";
   AV32ParFormatoV21 = "N";
   OV54ParFormatoV221 = "";
   AV54ParFormatoV221 = "N";
   AV33ParIntervaloConsultaLicencia = 30;
   AV37ParValToleranciaMontos = 1.0m ;
   AV38ParVersaoSincInHouse = 1;
   AV34ParRUTDGI = "";
   AV35ParRUTDGITestes = "";
   P01CC4_A1008ParWsvInvWeb = new long[1] ;
   P01CC4_n1008ParWsvInvWeb = new bool[] {false} ;
   P01CC4_A994ParWebTipo = new short[1] ;
   P01CC4_A224ParCodigo = new long[1] ;
   // Default web type 1 means the type-3 branch runs only when cursor 2 returns a row of type 3.
   AV11AuxParWebTipo = 1;
   P01CC5_A214WsvCodigo = new long[1] ;
   P01CC5_A217WsvServidor = new String[] {""} ;
   P01CC5_A218WsvURLBase = new String[] {""} ;
   P01CC5_A1000WsvDireccion = new String[] {""} ;
   P01CC5_n1000WsvDireccion = new bool[] {false} ;
   P01CC5_A216WsvProtocolo = new short[1] ;
   P01CC5_A219WsvPorta = new int[1] ;
   P01CC5_n219WsvPorta = new bool[] {false} ;
   A217WsvServidor = "";
   A218WsvURLBase = "";
   A1000WsvDireccion = "";
   AV48WsvServidorDorraViaWeb = "";
   AV50WsvURLBaseDorraViaWeb = "";
   AV42WsvDireccionDorraViaWeb = "";
   AV18Certificado = new SdtSDTComunicacionMigrateRetorno_Datos_Certificado(context);
   AV16CerDGIRequerenteNome = "";
   AV15CerDGIRequerenteDoc = "";
   AV13CerDGIFchVencimiento = DateTime.MinValue;
   AV14CerDGIIssuerName = "";
   AV17CerDGIX509Certificate = "";
   AV40Ws = new SdtSDTComunicacionMigrateRetorno_Datos_WS(context);
   P01CC9_A214WsvCodigo = new long[1] ;
   P01CC9_A217WsvServidor = new String[] {""} ;
   P01CC9_A218WsvURLBase = new String[] {""} ;
   P01CC9_A1000WsvDireccion = new String[] {""} ;
   P01CC9_n1000WsvDireccion = new bool[] {false} ;
   P01CC9_A216WsvProtocolo = new short[1] ;
   P01CC9_A219WsvPorta = new int[1] ;
   P01CC9_n219WsvPorta = new bool[] {false} ;
   AV47WsvServidorDorraVia = "";
   AV49WsvURLBaseDorraVia = "";
   AV41WsvDireccionDorraVia = "";
   AV19Cotizacion = new SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem(context);
   P01CC12_A1868CotUIAno = new short[1] ;
   P01CC12_A1869CotUIValor = new decimal[1] ;
   AV56Pgmname = "";
   // The array list is positional: entry n binds the outputs of the statement run as
   // pr_default.execute(n). Statements that only write, such as 1, 4, 6, 8, 11 and 13, get empty
   // entries.
   pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc625__default(),
      new Object[][] {
          new Object[] {
         P01CC2_A224ParCodigo, P01CC2_A1537ParStatusDGI, P01CC2_n1537ParStatusDGI, P01CC2_A1637ParAlgoritmoFirma, P01CC2_A2003ParFormatoV21, P01CC2_A2186ParFormatoV221, P01CC2_A225ParRutDGI, P01CC2_A1319ParRutDGITestes, P01CC2_A1656ParValToleranciaMontos, P01CC2_A1679ParVersaoSincInHouse,
         P01CC2_A1780ParIntervaloConsultaLicencia, P01CC2_A2224ParConManualVerDGI, P01CC2_A1603ParVerXSD, P01CC2_n1603ParVerXSD
         }
         , new Object[] {
         }
         , new Object[] {
         P01CC4_A1008ParWsvInvWeb, P01CC4_n1008ParWsvInvWeb, P01CC4_A994ParWebTipo, P01CC4_A224ParCodigo
         }
         , new Object[] {
         P01CC5_A214WsvCodigo, P01CC5_A217WsvServidor, P01CC5_A218WsvURLBase, P01CC5_A1000WsvDireccion, P01CC5_n1000WsvDireccion, P01CC5_A216WsvProtocolo, P01CC5_A219WsvPorta, P01CC5_n219WsvPorta
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         P01CC9_A214WsvCodigo, P01CC9_A217WsvServidor, P01CC9_A218WsvURLBase, P01CC9_A1000WsvDireccion, P01CC9_n1000WsvDireccion, P01CC9_A216WsvProtocolo, P01CC9_A219WsvPorta, P01CC9_n219WsvPorta
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         P01CC12_A1868CotUIAno, P01CC12_A1869CotUIValor
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
      }
   );
   // The program name is the log source used by the error path in ExecutePrivate.
   AV56Pgmname = "PNUC625";
   /* GeneXus formulas. */
   AV56Pgmname = "PNUC625";
}

private short AV24ErrorCode ;
/// <summary>
/// The A* fields hold the current row's column values and are exactly what the update and insert
/// statements send.
/// </summary>
private short A1537ParStatusDGI ;
private short A1637ParAlgoritmoFirma ;
private short A1780ParIntervaloConsultaLicencia ;
private short A1603ParVerXSD ;
/// <summary>
/// The OV fields hold the AV values from the row before the current one.
/// </summary>
private short OV30ParAlgoritmoFirma ;
/// <summary>
/// The AV Par fields are working copies of the current parameter row and are used for comparisons
/// against the reply.
/// </summary>
private short AV30ParAlgoritmoFirma ;
private short OV33ParIntervaloConsultaLicencia ;
private short AV33ParIntervaloConsultaLicencia ;
private short AV36ParStatusDGI ;
private short A994ParWebTipo ;
private short OV11AuxParWebTipo ;
private short AV11AuxParWebTipo ;
private short A216WsvProtocolo ;
private short AV46WsvProtocoloDorraViaWeb ;
private short AV20CountCertificado ;
private short AV22CountWS ;
private short AV45WsvProtocoloDorraVia ;
private short AV21CountCotizacion ;
private short A1868CotUIAno ;
private int A219WsvPorta ;
private int AV44WsvPortnorteRiaWeb ;
/// <summary>
/// Loop indexes for the certificate, web-service and quotation collections, each starting at 1.
/// </summary>
private int AV61GXV1 ;
private int AV62GXV2 ;
private int AV43WsvPortnorteRia ;
private int AV64GXV3 ;
private int GX_INS234 ;
private long A224ParCodigo ;
private long A1679ParVersaoSincInHouse ;
private long OV38ParVersaoSincInHouse ;
private long AV38ParVersaoSincInHouse ;
private long AV31ParCodigo ;
private long A1008ParWsvInvWeb ;
private long AV12AuxParWsvInvWeb ;
private long A214WsvCodigo ;
private decimal A1656ParValToleranciaMontos ;
private decimal OV37ParValToleranciaMontos ;
private decimal AV37ParValToleranciaMontos ;
private decimal A1869CotUIValor ;
private String GXt_char1 ;
private String AV56Pgmname ;
private String A225ParRutDGI ;
private String A1319ParRutDGITestes ;
private String AV34ParRUTDGI ;
private String AV35ParRUTDGITestes ;
private String Gx_emsg ;

private DateTime AV13CerDGIFchVencimiento ;
/// <summary>
/// Each n flag travels with its nullable column and is passed to the statements right before its
/// value.
/// </summary>
private bool n1537ParStatusDGI ;
private bool n1603ParVerXSD ;
/// <summary>
/// Status-change output, copied to the caller after execution.
/// </summary>
private bool AV51isHouveAlteracaoStatusDGI ;
/// <summary>
/// S111 resets this flag, and ExecutePrivate checks it to choose its cleanup path.
/// </summary>
private bool returnInSub ;
/// <summary>
/// When set, this triggers the single pnuc245 call after the parameter loop.
/// </summary>
private bool AV26isAtualizouParametros ;
private bool n1008ParWsvInvWeb ;
private bool n1000WsvDireccion ;
private bool n219WsvPorta ;
private bool AV27isCotizacionExistente ;
/// <summary>
/// The offline marker output: empty unless the status changed, then N for status 1 and S otherwise.
/// </summary>
private String AV53DGIOffline ;
private String AV10auxErrorDsc ;
private String AV25ErrorDsc ;
private String A2003ParFormatoV21 ;
private String A2186ParFormatoV221 ;
private String A2224ParConManualVerDGI ;
private String OV55ParConManualVerDGI ;
private String AV55ParConManualVerDGI ;
private String OV32ParFormatoV21 ;
private String AV32ParFormatoV21 ;
private String OV54ParFormatoV221 ;
private String AV54ParFormatoV221 ;
private String A217WsvServidor ;
private String A218WsvURLBase ;
private String A1000WsvDireccion ;
private String AV48WsvServidorDorraViaWeb ;
private String AV50WsvURLBaseDorraViaWeb ;
private String AV42WsvDireccionDorraViaWeb ;
private String AV16CerDGIRequerenteNome ;
private String AV15CerDGIRequerenteDoc ;
private String AV14CerDGIIssuerName ;
private String AV17CerDGIX509Certificate ;
private String AV47WsvServidorDorraVia ;
private String AV49WsvURLBaseDorraVia ;
private String AV41WsvDireccionDorraVia ;
private GeneXus.Data.IGxDataStore dsLogs ;
private GeneXus.Data.IGxDataStore dsDefault ;
private SdtSDTComunicacionMigrateRetorno AV39SDTComunicacionMigrateRetorno ;
/// <summary>
/// Runs the numbered statements and owns the cursors that cleanup closes.
/// </summary>
private IDataStoreProvider pr_default ;
private long[] P01CC2_A224ParCodigo ;
private short[] P01CC2_A1537ParStatusDGI ;
private bool[] P01CC2_n1537ParStatusDGI ;
private short[] P01CC2_A1637ParAlgoritmoFirma ;
private String[] P01CC2_A2003ParFormatoV21 ;
private String[] P01CC2_A2186ParFormatoV221 ;
private String[] P01CC2_A225ParRutDGI ;
private String[] P01CC2_A1319ParRutDGITestes ;
private decimal[] P01CC2_A1656ParValToleranciaMontos ;
private long[] P01CC2_A1679ParVersaoSincInHouse ;
private short[] P01CC2_A1780ParIntervaloConsultaLicencia ;
private String[] P01CC2_A2224ParConManualVerDGI ;
private short[] P01CC2_A1603ParVerXSD ;
private bool[] P01CC2_n1603ParVerXSD ;
private long[] P01CC4_A1008ParWsvInvWeb ;
private bool[] P01CC4_n1008ParWsvInvWeb ;
private short[] P01CC4_A994ParWebTipo ;
private long[] P01CC4_A224ParCodigo ;
private long[] P01CC5_A214WsvCodigo ;
private String[] P01CC5_A217WsvServidor ;
private String[] P01CC5_A218WsvURLBase ;
private String[] P01CC5_A1000WsvDireccion ;
private bool[] P01CC5_n1000WsvDireccion ;
private short[] P01CC5_A216WsvProtocolo ;
private int[] P01CC5_A219WsvPorta ;
private bool[] P01CC5_n219WsvPorta ;
private SdtSDTComunicacionMigrateRetorno_Datos_Certificado AV18Certificado ;
private SdtSDTComunicacionMigrateRetorno_Datos_WS AV40Ws ;
private long[] P01CC9_A214WsvCodigo ;
private String[] P01CC9_A217WsvServidor ;
private String[] P01CC9_A218WsvURLBase ;
private String[] P01CC9_A1000WsvDireccion ;
private bool[] P01CC9_n1000WsvDireccion ;
private short[] P01CC9_A216WsvProtocolo ;
private int[] P01CC9_A219WsvPorta ;
private bool[] P01CC9_n219WsvPorta ;
private SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem AV19Cotizacion ;
private short[] P01CC12_A1868CotUIAno ;
private decimal[] P01CC12_A1869CotUIValor ;
private bool aP1_isHouveAlteracaoStatusDGI ;
/// <summary>
/// Receives the offline marker as the out target in executeUdp.
/// </summary>
private String aP2_DGIOffline ;
}

}
