/*
 * Answers a synchronisation request from the device identified by the incoming PdeCodigo. It reads
 * stored parameters, unit-quotation rows, a certificate, a web service address and the device's
 * own row, and builds a return header from them. ExecutePrivate opens cursors 0 to 6 of pr_default
 * in a fixed order and reads at most one row from each. It passes selected values through S178
 * using the shared Aux fields, then picks a synchronisation type of 1, 2 or 3 from a row aggregate
 * and the version fields, and branches to the S subroutines. The execute overloads copy the input
 * into fields, run the work and copy the return object and flag back out.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class pnuc124 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own GxContext, loads the data stores into it, and
      /// marks the call as main before it resolves the Logs and Default stores.
      /// </summary>
      public pnuc124( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, so both procedures share one context,
      /// and IsMain is false.
      /// </summary>
      public pnuc124( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The input object is only stored in a field. The return object and the flag are read back
      /// from fields after ExecutePrivate finishes, so they show whatever the procedure last
      /// assigned.
      /// </summary>
      public void execute( SdtSDTSincronizacionPDE aP0_SDTSincronizacionPDE ,
                           out SdtSDTSincronizacionPDERetorno aP1_SDTSincronizacionPDERetorno ,
                           out bool aP2_isSincronizar )
      {
         this.AV69SDTSincronizacionPDE = aP0_SDTSincronizacionPDE;
         this.AV8SDTSincronizacionPDERetorno = new SdtSDTSincronizacionPDERetorno(context) ;
         this.AV38isSincronizar = false ;
         // initialize must run before ExecutePrivate, because ExecutePrivate reads the cursor
         // buffers and fields that initialize prepares.
         initialize();
         ExecutePrivate();
         // ExecutePrivate replaces AV8SDTSincronizacionPDERetorno with a new instance, so the
         // caller receives that instance and not the one created a few lines above.
         aP1_SDTSincronizacionPDERetorno=this.AV8SDTSincronizacionPDERetorno;
         aP2_isSincronizar=this.AV38isSincronizar;
      }

      /// <summary>
      /// Convenience form that returns the synchronise flag directly; the flag's out value goes
      /// into the field aP2_isSincronizar.
      /// </summary>
      public bool executeUdp( SdtSDTSincronizacionPDE aP0_SDTSincronizacionPDE ,
                              out SdtSDTSincronizacionPDERetorno aP1_SDTSincronizacionPDERetorno )
      {
         execute(aP0_SDTSincronizacionPDE, out aP1_SDTSincronizacionPDERetorno, out aP2_isSincronizar);
         return AV38isSincronizar ;
      }

      public void executeSubmit( SdtSDTSincronizacionPDE aP0_SDTSincronizacionPDE ,
                                 out SdtSDTSincronizacionPDERetorno aP1_SDTSincronizacionPDERetorno ,
                                 out bool aP2_isSincronizar )
      {
         this.AV69SDTSincronizacionPDE = aP0_SDTSincronizacionPDE;
         this.AV8SDTSincronizacionPDERetorno = new SdtSDTSincronizacionPDERetorno(context) ;
         this.AV38isSincronizar = false ;
         // Unlike execute, this path does not call initialize itself before handing control to
         // SubmitImpl.
         SubmitImpl();
         aP1_SDTSincronizacionPDERetorno=this.AV8SDTSincronizacionPDERetorno;
         aP2_isSincronizar=this.AV38isSincronizar;
      }

      protected override void ExecutePrivate( )
      {
         // Every run starts from a fresh return header and a false synchronise flag, whichever
         // entry method was used.
         AV8SDTSincronizacionPDERetorno = new SdtSDTSincronizacionPDERetorno(context);
         AV38isSincronizar = false;
         AV106isNaoAtualizaPDE = false;
         // These header and data fields of the request drive the rest of the run: the device code
         // keys cursors 5 and 6, and the two VerDados values are compared against the stored ones.
         AV9PdeCodigo = AV69SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Pdecodigo;
         AV32PdeFchHorComunicacion = AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Fchhorsincronizacion;
         AV66isReorganizar = AV69SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Isreorganizar;
         AV78EntradaParVerDados = AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Parverdados;
         AV73EntradaPdeVerDados = AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Pdeverdados;
         GXt_dtime1 = DateTimeUtil.ResetTime( AV125DataHoje ) ;
         // pnuc140 assigns GXt_dtime1 through its out parameter. The result, with its time part
         // reset, becomes AV125DataHoje, which is the filter value for cursors 1 and 2.
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
         AV125DataHoje = DateTimeUtil.ResetTime(GXt_dtime1);
         /* Using cursor P00FB2 */
         pr_default.execute(0);
         // The loop stops when the cursor reports status 101. The break at its end means only the
         // first parameter row is ever used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1086ParFchHorCambiado = P00FB2_A1086ParFchHorCambiado[0];
            n1086ParFchHorCambiado = P00FB2_n1086ParFchHorCambiado[0];
            A1526ParVerDados = P00FB2_A1526ParVerDados[0];
            n1526ParVerDados = P00FB2_n1526ParVerDados[0];
            A1081ParUICotizacion = P00FB2_A1081ParUICotizacion[0];
            n1081ParUICotizacion = P00FB2_n1081ParUICotizacion[0];
            A1084ParVerConector = P00FB2_A1084ParVerConector[0];
            n1084ParVerConector = P00FB2_n1084ParVerConector[0];
            A1842ParVerHASHNovo = P00FB2_A1842ParVerHASHNovo[0];
            n1842ParVerHASHNovo = P00FB2_n1842ParVerHASHNovo[0];
            A1085ParVerHASH = P00FB2_A1085ParVerHASH[0];
            n1085ParVerHASH = P00FB2_n1085ParVerHASH[0];
            A1843ParVerHASHNovoSimplificado = P00FB2_A1843ParVerHASHNovoSimplificado[0];
            n1843ParVerHASHNovoSimplificado = P00FB2_n1843ParVerHASHNovoSimplificado[0];
            A1637ParAlgoritmoFirma = P00FB2_A1637ParAlgoritmoFirma[0];
            A2003ParFormatoV21 = P00FB2_A2003ParFormatoV21[0];
            A1656ParValToleranciaMontos = P00FB2_A1656ParValToleranciaMontos[0];
            A1765ParSincNubeFchHoraUlt = P00FB2_A1765ParSincNubeFchHoraUlt[0];
            n1765ParSincNubeFchHoraUlt = P00FB2_n1765ParSincNubeFchHoraUlt[0];
            A552ParFusoHorario = P00FB2_A552ParFusoHorario[0];
            n552ParFusoHorario = P00FB2_n552ParFusoHorario[0];
            A2186ParFormatoV221 = P00FB2_A2186ParFormatoV221[0];
            A2262ParFormatoV232 = P00FB2_A2262ParFormatoV232[0];
            A2267ParFormatoV233 = P00FB2_A2267ParFormatoV233[0];
            A2285ParFormatoV24 = P00FB2_A2285ParFormatoV24[0];
            A2378ParFormatoV25 = P00FB2_A2378ParFormatoV25[0];
            A2505ParUseBMSCoreValidations = P00FB2_A2505ParUseBMSCoreValidations[0];
            A224ParCodigo = P00FB2_A224ParCodigo[0];
            AV42ParFchHorCambiado = A1086ParFchHorCambiado;
            AV68ParVerDados = A1526ParVerDados;
            AV101ParUICotizacion = A1081ParUICotizacion;
            AV40ParVerConector = A1084ParVerConector;
            // The hash returned depends on the client version. An empty or blank Version gives
            // ParVerHASHNovo directly; otherwise the version is compared with the fixed limit.
            AV126VersaoLimite = "1.6.10.0";
            AV127VersionActual = AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Version;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV127VersionActual)) )
            {
               AV41ParVerHASH = A1842ParVerHASHNovo;
            }
            else
            {
               // System.Version.Parse throws on a string that is not a valid version, such as one
               // with a single component, and nothing here catches the exception.
               System.Version v1 = new System.Version();
               v1 = System.Version.Parse(AV126VersaoLimite);
               System.Version v2 = new System.Version();
               v2 = System.Version.Parse(AV127VersionActual);
               if (v1.CompareTo(v2) > 0)
               {
                  AV41ParVerHASH = A1085ParVerHASH;
               }
               else
               {
                  AV41ParVerHASH = A1842ParVerHASHNovo;
               }
            }
            AV128ParVerHASHNovoSimplificado = A1843ParVerHASHNovoSimplificado;
            // Only when the stored parameter data version is newer than the client's are these
            // eleven parameter values sent on. Each one goes through S178 with type 5, an empty
            // key, the field name and the value as text.
            if ( AV68ParVerDados > AV78EntradaParVerDados )
            {
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "ParAlgoritmoFirma";
               // Str with length 1 and no decimals, then Trim, gives a single-digit string, so a
               // value of 3 becomes "3".
               AV113AuxParDinamicoValor = StringUtil.Trim( StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
               // After each S178 call, a set returnInSub aborts the whole run. Cursor 0 is closed
               // and cleanup is called before returning. The same pattern follows every S178 call
               // below.
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "ParFormatoV21";
               AV113AuxParDinamicoValor = StringUtil.Trim( A2003ParFormatoV21);
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "ParValToleranciaMontos";
               // The tolerance is formatted with length 4 and 2 decimals, so 1.5 becomes "1.50"
               // after trimming.
               AV113AuxParDinamicoValor = StringUtil.Trim( StringUtil.Str( A1656ParValToleranciaMontos, 4, 2));
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "ParSincNubeFchHoraUlt";
               // The last-sync datetime is turned into text with "/" as date separator and ":" as
               // time separator before being sent through S178.
               AV113AuxParDinamicoValor = StringUtil.Trim( context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "ParFusoHorario";
               AV113AuxParDinamicoValor = StringUtil.Trim( A552ParFusoHorario);
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "ParFormatoV221";
               AV113AuxParDinamicoValor = StringUtil.Trim( A2186ParFormatoV221);
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "ParFormatoV232";
               AV113AuxParDinamicoValor = StringUtil.Trim( A2262ParFormatoV232);
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "ParFormatoV233";
               AV113AuxParDinamicoValor = StringUtil.Trim( A2267ParFormatoV233);
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "ParFormatoV24";
               AV113AuxParDinamicoValor = StringUtil.Trim( A2285ParFormatoV24);
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "ParFormatoV25";
               AV113AuxParDinamicoValor = StringUtil.Trim( A2378ParFormatoV25);
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "ParUseBMSCoreValidations";
               AV113AuxParDinamicoValor = StringUtil.Trim( A2505ParUseBMSCoreValidations);
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
            }
            // Reached with or without the version branch, so any rows after the first are ignored.
            break;
         }
         pr_default.close(0);
         /* Using cursor P00FB3 */
         pr_default.execute(1, new Object[] {AV125DataHoje});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1868CotUIAno = P00FB3_A1868CotUIAno[0];
            A1869CotUIValor = P00FB3_A1869CotUIValor[0];
            AV108AuxTipoParametroDinamico = 5;
            AV111AuxParDinamicoChave = "";
            AV112AuxParDinamicoCampo = "CotUIValorAtual";
            // The value is year and quotation joined by "/". A year of 123 with a value of 5.5
            // gives "123/5.5000", because the value is padded to 4 decimals.
            AV113AuxParDinamicoValor = StringUtil.Trim( StringUtil.Str( (decimal)(A1868CotUIAno), 4, 0)) + "/" + StringUtil.Trim( StringUtil.Str( A1869CotUIValor, 8, 4));
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               this.cleanup();
               if (true) return;
            }
            // One quotation row at most is used, and an empty cursor sends nothing.
            break;
         }
         pr_default.close(1);
         /* Using cursor P00FB4 */
         pr_default.execute(2, new Object[] {AV125DataHoje});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1868CotUIAno = P00FB4_A1868CotUIAno[0];
            A1869CotUIValor = P00FB4_A1869CotUIValor[0];
            AV108AuxTipoParametroDinamico = 5;
            AV111AuxParDinamicoChave = "";
            AV112AuxParDinamicoCampo = "CotUIValorPosterior";
            AV113AuxParDinamicoValor = StringUtil.Trim( StringUtil.Str( (decimal)(A1868CotUIAno), 4, 0)) + "/" + StringUtil.Trim( StringUtil.Str( A1869CotUIValor, 8, 4));
            S178 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               this.cleanup();
               if (true) return;
            }
            break;
         }
         pr_default.close(2);
         // The certificate is sent under the same condition as the parameter values: only when the
         // stored ParVerDados is greater than the client's.
         if ( AV68ParVerDados > AV78EntradaParVerDados )
         {
            /* Using cursor P00FB5 */
            pr_default.execute(3);
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1681CerDGITipo = P00FB5_A1681CerDGITipo[0];
               A1686CerDGIX509Certificate = P00FB5_A1686CerDGIX509Certificate[0];
               A1680CerDGISeq = P00FB5_A1680CerDGISeq[0];
               // Only the first certificate row's X509 text is passed on, without trimming.
               AV123CerDGIX509Certificate = A1686CerDGIX509Certificate;
               AV108AuxTipoParametroDinamico = 5;
               AV111AuxParDinamicoChave = "";
               AV112AuxParDinamicoCampo = "CertificadoDGI";
               AV113AuxParDinamicoValor = AV123CerDGIX509Certificate;
               S178 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  this.cleanup();
                  if (true) return;
               }
               break;
            }
            pr_default.close(3);
         }
         /* Using cursor P00FB6 */
         pr_default.execute(4);
         // The first row's address is kept in AV45WsvDireccion and later copied, trimmed, into
         // Urldorravia. If the cursor is empty, the field keeps its earlier value.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A214WsvCodigo = P00FB6_A214WsvCodigo[0];
            A1000WsvDireccion = P00FB6_A1000WsvDireccion[0];
            n1000WsvDireccion = P00FB6_n1000WsvDireccion[0];
            AV45WsvDireccion = A1000WsvDireccion;
            break;
         }
         pr_default.close(4);
         // AV138GXLvl191 records whether cursor 5 found the device: it is reset to 0 here and set
         // to 1 inside the loop.
         AV138GXLvl191 = 0;
         /* Using cursor P00FB7 */
         pr_default.execute(5, new Object[] {AV9PdeCodigo});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1069PdeCodigo = P00FB7_A1069PdeCodigo[0];
            A1078PdeEstado = P00FB7_A1078PdeEstado[0];
            A1273PdeFuncion = P00FB7_A1273PdeFuncion[0];
            A1070PdeApodo = P00FB7_A1070PdeApodo[0];
            A1075PdeMaxSincronizacion = P00FB7_A1075PdeMaxSincronizacion[0];
            A1525PdeVerDados = P00FB7_A1525PdeVerDados[0];
            n1525PdeVerDados = P00FB7_n1525PdeVerDados[0];
            A1645PdeSOInstalado = P00FB7_A1645PdeSOInstalado[0];
            n1645PdeSOInstalado = P00FB7_n1645PdeSOInstalado[0];
            A1646PdeNETInstalado = P00FB7_A1646PdeNETInstalado[0];
            n1646PdeNETInstalado = P00FB7_n1646PdeNETInstalado[0];
            A1073PdeFchHorCambiado = P00FB7_A1073PdeFchHorCambiado[0];
            // The previous AV104PdeEstado is saved in OV104PdeEstado before the device's stored
            // state overwrites it.
            OV104PdeEstado = AV104PdeEstado;
            AV138GXLvl191 = 1;
            AV104PdeEstado = A1078PdeEstado;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Pdecodigo = AV9PdeCodigo;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = 0;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = "";
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Funcao = A1273PdeFuncion;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Apodo = A1070PdeApodo;
            // This is a second pnuc140 call. Unlike AV125DataHoje, its result is stored as the
            // header's sync timestamp without resetting the time.
            GXt_dtime1 = (DateTime)(DateTime.MinValue);
            new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Fchhorsincronizacion = GXt_dtime1;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Maxsincronizacion = A1075PdeMaxSincronizacion;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Status = AV104PdeEstado;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Version = AV40ParVerConector;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Hash = AV41ParVerHASH;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Hashsimplificado = AV128ParVerHASHNovoSimplificado;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Pdeverdados = A1525PdeVerDados;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Parverdados = AV68ParVerDados;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Paruicotizacion = AV101ParUICotizacion;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Pdesoinstalado = A1645PdeSOInstalado;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Pdenetinstalado = A1646PdeNETInstalado;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Urldorravia = StringUtil.Trim( AV45WsvDireccion);
            AV50PdeFchHorCambiado = A1073PdeFchHorCambiado;
            AV79PDEVerDados = A1525PdeVerDados;
            // PdeFchHorCambiado and PdeVerDados are kept in fields for the sync-type decision and
            // the S subroutines below.
            break;
         }
         pr_default.close(5);
         /* Optimized group. */
         /* Using cursor P00FB9 */
         pr_default.execute(6, new Object[] {AV9PdeCodigo});
         if ( (pr_default.getStatus(6) != 101) )
         {
            A40000GXC1 = P00FB9_A40000GXC1[0];
            n40000GXC1 = P00FB9_n40000GXC1[0];
         }
         else
         {
            A40000GXC1 = 0;
            n40000GXC1 = false;
         }
         pr_default.close(6);
         /* End optimized group. */
         if ( AV138GXLvl191 == 0 )
         {
            // Device not found: the header gets code 908 and the text pcfe025 returns for it, the
            // version is blanked, and the run ends. No later step runs, and the synchronise flag
            // keeps the false set at the start.
            AV10ErrorCode = 908;
            GXt_char2 = AV11ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute( AV10ErrorCode, 0L, out  GXt_char2) ;
            AV11ErrorDsc = GXt_char2;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errorcode = AV10ErrorCode;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV11ErrorDsc;
            AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Version = "";
            this.cleanup();
            if (true) return;
         }
         else
         {
            AV51SucursaisAtivas = 0;
            // The aggregate is narrowed to short before it is compared with zero.
            AV51SucursaisAtivas = (short)(A40000GXC1);
            // Type 1 applies when the count is 0. Type 2 applies when either stored data version
            // is newer than the client's or a reorganise is requested. Otherwise the type is 3.
            // For example, a count of 3 with a stored PdeVerDados of 7 against an incoming 5 gives
            // type 2; equal versions with no reorganise give type 3.
            if ( AV51SucursaisAtivas == 0 )
            {
               AV52TipoSincronizacao = 1;
            }
            else
            {
               if ( ( AV79PDEVerDados > AV73EntradaPdeVerDados ) || ( AV68ParVerDados > AV78EntradaParVerDados ) || AV66isReorganizar )
               {
                  AV52TipoSincronizacao = 2;
               }
               else
               {
                  AV52TipoSincronizacao = 3;
               }
            }
            // S231 and then S241 run for every sync type, including 1, and before the client's
            // data version is checked. A set returnInSub after either one ends the run.
            S231 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            S241 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // A client that reports PdeVerDados 0 without asking to reorganise gets only the 758
            // description and an early return. Neither S111 nor S191 runs on this path.
            if ( ( 0 == AV73EntradaPdeVerDados ) && ! AV66isReorganizar )
            {
               AV10ErrorCode = 758;
               GXt_char2 = AV11ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute( AV10ErrorCode, 0L, out  GXt_char2) ;
               AV11ErrorDsc = GXt_char2;
               // The client's Version string fills the first placeholder of the message text; the
               // other eight arguments are empty.
               AV11ErrorDsc = StringUtil.Format( AV11ErrorDsc, AV69SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Version, "", "", "", "", "", "", "", "");
               AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Errordsc = AV11ErrorDsc;
               this.cleanup();
               if (true) return;
            }
            else
            {
               // Type 2 runs S111 and type 3 runs S191. Type 1 runs neither and goes straight to
               // cleanup.
               if ( AV52TipoSincronizacao == 2 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
               else if ( AV52TipoSincronizacao == 3 )
               {
                  S191 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
         }
         // Normal completion also calls cleanup, so every exit path in this method, including each
         // early return, ends with cleanup.
         this.cleanup();
      }
   }

}
