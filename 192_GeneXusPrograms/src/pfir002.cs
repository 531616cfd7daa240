/*
 * Signs an XML payload for a company tax id by calling a signing service, either in-process
 * through pfir005 or remotely through the WS_PFIR001 SOAP client. It first reads whether logging
 * is enabled and loads general parameters. It then looks up two web-service records by code: the
 * signing server and a second server whose host is used to decide whether signing can run locally.
 * A configuration failure yields error 503; a failed remote call yields 504 and falls back to the
 * in-process call, whose own failure yields 506. Progress lines go through the LOG routine, and
 * errors go through CARDADOSLOG, which both shares the error fields and clears the result.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.PatternMatching;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Xml;
using GeneXus.WebControls;
using System.Threading;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public class pfir002 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads its data stores and marks itself main so
      /// cleanup closes the connections.
      /// </summary>
      public pfir002( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// The remote handle and Java model context are accepted but not used; construction goes
      /// through the context-only overload.
      /// </summary>
      public pfir002( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pfir002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( String aP0_EmpRuc ,
                           short aP1_MetodoFirma ,
                           String aP2_SDTXML ,
                           out short aP3_ErrorCode ,
                           out String aP4_ErrorDsc ,
                           out String aP5_Retorno )
      {
         this.AV20EmpRuc = aP0_EmpRuc;
         this.AV9MetodoFirma = aP1_MetodoFirma;
         this.AV11SDTXML = aP2_SDTXML;
         this.AV21ErrorCode = 0 ;
         this.AV15ErrorDsc = "" ;
         this.AV10Retorno = "" ;
         // initialize must run before ExecutePrivate because it creates the cursor buffers and the
         // data store provider the cursors read into.
         initialize();
         ExecutePrivate();
         aP3_ErrorCode=this.AV21ErrorCode;
         aP4_ErrorDsc=this.AV15ErrorDsc;
         aP5_Retorno=this.AV10Retorno;
      }

      public String executeUdp( String aP0_EmpRuc ,
                                short aP1_MetodoFirma ,
                                String aP2_SDTXML ,
                                out short aP3_ErrorCode ,
                                out String aP4_ErrorDsc )
      {
         // Returns the signing result, with the error code and description through the out
         // parameters.
         execute(aP0_EmpRuc, aP1_MetodoFirma, aP2_SDTXML, out aP3_ErrorCode, out aP4_ErrorDsc, out aP5_Retorno);
         return AV10Retorno ;
      }

      public void executeSubmit( String aP0_EmpRuc ,
                                 short aP1_MetodoFirma ,
                                 String aP2_SDTXML ,
                                 out short aP3_ErrorCode ,
                                 out String aP4_ErrorDsc ,
                                 out String aP5_Retorno )
      {
         this.AV20EmpRuc = aP0_EmpRuc;
         this.AV9MetodoFirma = aP1_MetodoFirma;
         this.AV11SDTXML = aP2_SDTXML;
         this.AV21ErrorCode = 0 ;
         this.AV15ErrorDsc = "" ;
         this.AV10Retorno = "" ;
         SubmitImpl();
         aP3_ErrorCode=this.AV21ErrorCode;
         aP4_ErrorDsc=this.AV15ErrorDsc;
         aP5_Retorno=this.AV10Retorno;
      }

      protected override void ExecutePrivate( )
      {
         // Outputs are reset here so each run starts with no error; an empty AV15ErrorDsc is what
         // later selects the signing branch.
         AV10Retorno = "" ;
         AV21ErrorCode = 0 ;
         AV15ErrorDsc = "" ;
         /* Execute user subroutine: 'ALIMENTALOG' */
         S141 ();
         // Every subroutine resets returnInSub at its start; after each call this flag is checked,
         // and when it is set the run stops through cleanup.
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // The out argument goes through the GXt temporary and is then copied into the parameters
         // variable.
         GXt_SdtSDTParametros1 = AV16SDTParametros;
         new dpsdtparametros(context ).execute( out  GXt_SdtSDTParametros1) ;
         AV16SDTParametros = GXt_SdtSDTParametros1;
         AV39ErroCode = 0 ;
         // Log lines use the " ;RUC- <ruc> ;<text>" layout and are written by S151 only when
         // logging is enabled.
         AV38ErrorDesc = " ;RUC- "+AV20EmpRuc+" ;Alimenta sdt de parâmetros "+AV16SDTParametros.ToJSonString(false, true)+"" ;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // Starts true and is cleared only when the second web-service record is missing, which
         // forces the remote path.
         AV35isLocal = true;
         // A zero signing-server code means none is configured; the description set here makes the
         // later check take the 503 branch.
         if ( AV16SDTParametros.gxTpr_Parwsvinvfirma == 0 )
         {
            AV15ErrorDsc = "Servidor de Firma no está configurado en los parámetros generales." ;
            AV39ErroCode = 0 ;
            AV38ErrorDesc = " ;RUC- "+AV20EmpRuc+" ;- "+AV15ErrorDsc+"" ;
            /* Execute user subroutine: 'LOG' */
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         else
         {
            // Set to 1 inside the loop, so it stays 0 when no row matches the code.
            AV45GXLvl35 = 0;
            /* Using cursor P00862 */
            pr_default.execute(0, new Object[] {AV16SDTParametros.gxTpr_Parwsvinvfirma});
            // Status 101 means no more rows; the query is TOP 1 and the loop also breaks after the
            // first row, so the body runs at most once.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A214WsvCodigo = P00862_A214WsvCodigo[0];
               A217WsvServidor = P00862_A217WsvServidor[0];
               A219WsvPorta = P00862_A219WsvPorta[0];
               n219WsvPorta = P00862_n219WsvPorta[0];
               A218WsvURLBase = P00862_A218WsvURLBase[0];
               A216WsvProtocolo = P00862_A216WsvProtocolo[0];
               A2595WsvTimeOut = P00862_A2595WsvTimeOut[0];
               n2595WsvTimeOut = P00862_n2595WsvTimeOut[0];
               AV45GXLvl35 = 1;
               AV24HostFirma = A217WsvServidor;
               AV26PortFirma = (short)(A219WsvPorta);
               AV28BaseUrlFirma = A218WsvURLBase;
               AV31SecureFirma = A216WsvProtocolo;
               // The port and timeout are narrowed to short on assignment.
               AV33TimeoutFirma = (short)(A2595WsvTimeOut);
               AV39ErroCode = 0 ;
               AV38ErrorDesc = " ;RUC- "+AV20EmpRuc+" ;TNUC011  Dados do servidor do módulo de firma- ;host -"+AV24HostFirma+" ;porta -  "+StringUtil.Str( (decimal)(AV26PortFirma), 4, 0)+" ;baseURL -  "+AV28BaseUrlFirma+" ;secure -  "+StringUtil.Str( (decimal)(AV31SecureFirma), 1, 0)+" ;timeout -  "+StringUtil.Str( (decimal)(AV33TimeoutFirma), 4, 0)+"" ;
               /* Execute user subroutine: 'LOG' */
               S151 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  return;
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // A missing signing-server row sets the description, so the 503 branch is taken,
            // although the second lookup below still runs.
            if ( AV45GXLvl35 == 0 )
            {
               AV15ErrorDsc = "Servidor de Firma no fue encontrado en el registro de Web Services." ;
               AV39ErroCode = 0 ;
               AV38ErrorDesc = " ;RUC - "+AV20EmpRuc+" - "+AV15ErrorDsc+"" ;
               /* Execute user subroutine: 'LOG' */
               S151 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            // The second lookup uses the Parwsvdorravia code and fills the DorraVia host, port,
            // base URL, protocol and timeout.
            AV46GXLvl60 = 0;
            /* Using cursor P00863 */
            pr_default.execute(1, new Object[] {AV16SDTParametros.gxTpr_Parwsvdorravia});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A214WsvCodigo = P00863_A214WsvCodigo[0];
               A217WsvServidor = P00863_A217WsvServidor[0];
               A219WsvPorta = P00863_A219WsvPorta[0];
               n219WsvPorta = P00863_n219WsvPorta[0];
               A218WsvURLBase = P00863_A218WsvURLBase[0];
               A216WsvProtocolo = P00863_A216WsvProtocolo[0];
               A2595WsvTimeOut = P00863_A2595WsvTimeOut[0];
               n2595WsvTimeOut = P00863_n2595WsvTimeOut[0];
               AV46GXLvl60 = 1;
               AV25HostDorraVia = A217WsvServidor;
               AV27PortDorraVia = (short)(A219WsvPorta);
               AV29BaseUrlDorraVia = A218WsvURLBase;
               AV30SecureDorraVia = A216WsvProtocolo;
               AV32TimeoutDorraVia = (short)(A2595WsvTimeOut);
               AV39ErroCode = 0 ;
               AV38ErrorDesc = " ;RUC- "+AV20EmpRuc+" ;TNUC011  dados dorravia - ;host -"+AV25HostDorraVia+" ;porta -  "+StringUtil.Str( (decimal)(AV27PortDorraVia), 4, 0)+" ;baseURL -  "+AV29BaseUrlDorraVia+" ;protocolo -  "+StringUtil.Str( (decimal)(AV30SecureDorraVia), 1, 0)+" ;timeout -  "+StringUtil.Str( (decimal)(AV32TimeoutDorraVia), 4, 0)+"" ;
               /* Execute user subroutine: 'LOG' */
               S151 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  this.cleanup();
                  return;
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // Without this record, AV25HostDorraVia stays empty and the in-process path is ruled
            // out.
            if ( AV46GXLvl60 == 0 )
            {
               AV35isLocal = false;
            }
         }
         // An empty description here means both configuration steps succeeded.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ErrorDsc)) )
         {
            AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Metodofirma = AV9MetodoFirma;
            AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Empruc = AV20EmpRuc;
            AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Sdtxml = AV11SDTXML;
            AV39ErroCode = 0 ;
            AV38ErrorDesc = " ;RUC- "+AV20EmpRuc+" ;alimenta sdtWsFirma -"+AV12SDTWSFIRMA.ToJSonString(false, true)+"" ;
            /* Execute user subroutine: 'LOG' */
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            AV34MachineName = System.Environment.MachineName;
            if ( ( ( StringUtil.StrCmp(StringUtil.Upper( AV25HostDorraVia), StringUtil.Upper( AV24HostFirma)) == 0 ) || ( StringUtil.StrCmp(StringUtil.Lower( AV24HostFirma), "localhost") == 0 ) || ( StringUtil.StrCmp(AV24HostFirma, "127.0.0.1") == 0 ) || ( StringUtil.StrCmp(AV34MachineName, AV24HostFirma) == 0 ) ) && AV35isLocal )
            {
               /* Execute user subroutine: 'ALAGONAPROPIO' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
            else
            {
               // Starts from the location configured for WS_PFIR001 and overrides host, port, base
               // URL, secure flag and timeout with the signing-server record.
               AV17Location = SoapParm.getlocation( context, "WS_PFIR001");
               AV17Location.Host = AV24HostFirma;
               AV17Location.Port = (int)(AV26PortFirma);
               AV17Location.BaseUrl = AV28BaseUrlFirma;
               AV17Location.Secure = AV31SecureFirma;
               AV17Location.Timeout = AV33TimeoutFirma;
               try
               {
                  // Ck is computed by pnuc048 from pnuc005's output followed by the Dados XML, so
                  // any change to Dados after this point would not be reflected in Ck.
                  GXt_char2 = AV13LongVarchar;
                  new pnuc005(context ).execute( out  GXt_char2) ;
                  AV13LongVarchar = GXt_char2+AV12SDTWSFIRMA.gxTpr_Dados.ToXml(false, true, "", "");
                  GXt_char2 = "";
                  new pnuc048(context ).execute(  AV13LongVarchar, out  GXt_char2) ;
                  AV12SDTWSFIRMA.gxTpr_Ck = GXt_char2;
                  // This is a static .NET setting that enables TLS 1.0, 1.1 and 1.2 for later
                  // outbound connections in the process, not only for this call.
                  System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                  AV10Retorno = AV14WS_PFIR001.execute(AV12SDTWSFIRMA);
               }
               catch ( Exception e )
               {
                  // The exception text is appended, logged as 504 by PRECARGALOG, and then the
                  // in-process call is tried; S111 clears the code and description, so a
                  // successful fallback ends with no error.
                  AV15ErrorDsc += e.ToString();
                  AV21ErrorCode = 504 ;
                  /* Execute user subroutine: 'PRECARGALOG' */
                  S131 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
                  /* Execute user subroutine: 'ALAGONAPROPIO' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
            }
         }
         else
         {
            // Configuration failure: CARDADOSLOG logs the description and clears AV10Retorno, so
            // the caller gets 503, the description and an empty result.
            AV21ErrorCode = 503 ;
            /* Execute user subroutine: 'CARDADOSLOG' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // The final log line always carries the resulting code, description and return value.
         AV39ErroCode = AV21ErrorCode;
         AV38ErrorDesc = " ;RUC- "+AV20EmpRuc+" ;- "+AV15ErrorDsc+"; Retorno - "+AV10Retorno;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         this.cleanup();
      }

      /// <summary>
      /// Runs pfir005 in-process with the values held in AV12SDTWSFIRMA, so that structure must be
      /// filled before the call.
      /// </summary>
      protected void S111( )
      {
         /* 'ALAGONAPROPIO' Routine */
         returnInSub = false;
         // Clearing here drops any 504 left by a failed remote call before the local attempt.
         AV21ErrorCode = 0 ;
         AV15ErrorDsc = "" ;
         try
         {
            GXt_char2 = AV10Retorno;
            new pfir005(context ).execute(  AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Empruc,  AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Metodofirma,  AV12SDTWSFIRMA.gxTpr_Dados.gxTpr_Sdtxml, out  GXt_char2) ;
            AV10Retorno = GXt_char2;
         }
         catch ( Exception e )
         {
            AV15ErrorDsc += e.ToString();
            // A local failure is reported as 506 and goes through CARDADOSLOG, which also empties
            // the return value.
            AV21ErrorCode = 506 ;
            /* Execute user subroutine: 'CARDADOSLOG' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      protected void S131( )
      {
         /* 'PRECARGALOG' Routine */
         returnInSub = false;
         // Marks the log entry that CARDADOSLOG writes as type 2; CARDADOSLOG then resets it to 1.
         AV22TipoLog = 2 ;
         /* Execute user subroutine: 'CARDADOSLOG' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Writes error entries through plog002; the log type passed is whatever the last routine
      /// left in AV22TipoLog (0 after LOG, 2 after PRECARGALOG).
      /// </summary>
      protected void S121( )
      {
         /* 'CARDADOSLOG' Routine */
         returnInSub = false;
         // Prefixes the pcfe025 message for the code and brackets the original text, e.g. code 504
         // and "X" become "<message for 504> [X]".
         if ( 0 != AV21ErrorCode )
         {
            GXt_char2 = AV15ErrorDsc;
            new pcfe025(context ).execute(  AV21ErrorCode,  0, out  GXt_char2) ;
            AV15ErrorDsc = GXt_char2+" ["+AV15ErrorDsc+"]";
         }
         // A description with code 0 is still logged, as happens on the 503 path only after the
         // code is set.
         if ( ( AV21ErrorCode != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV15ErrorDsc)) )
         {
            new plog002(context ).execute(  AV20EmpRuc,  1,  AV21ErrorCode,  AV15ErrorDsc,  AV47Pgmname,  AV22TipoLog) ;
         }
         AV22TipoLog = 1 ;
         // Always clears the result, so any path through this routine returns an empty result.
         AV10Retorno = "" ;
      }

      /// <summary>
      /// Reads the log-enabled flag from the first GALRORIO row with ParLogHabilitado = 1; with no
      /// such row AV44ParLOgHabilitado stays 0 and LOG writes nothing.
      /// </summary>
      protected void S141( )
      {
         /* 'ALIMENTALOG' Routine */
         returnInSub = false;
         /* Using cursor P00864 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2268ParLogHabilitado = P00864_A2268ParLogHabilitado[0];
            n2268ParLogHabilitado = P00864_n2268ParLogHabilitado[0];
            A224ParCodigo = P00864_A224ParCodigo[0];
            AV44ParLOgHabilitado = A2268ParLogHabilitado;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
      }

      protected void S151( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         // Only a flag value of 1 writes an entry; origin 29 and code 999999 are passed to plog001
         // unchanged on every call.
         if ( AV44ParLOgHabilitado == 1 )
         {
            AV22TipoLog = 1 ;
            AV36LogOrigem = 29 ;
            AV42LogCAECodigo = 999999 ;
            new plog001(context ).execute(  AV37EmpCodigo,  "",  0,  0,  "",  0,  AV42LogCAECodigo,  AV36LogOrigem,  AV39ErroCode,  AV38ErrorDesc,  AV47Pgmname,  AV43LogTipo) ;
         }
         // Runs whether or not an entry was written, so a later CARDADOSLOG logs with type 0
         // unless PRECARGALOG set it.
         AV22TipoLog = 0 ;
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance created the context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each cursor buffer is a one-element array that getResults fills per row; the groups are
      /// given to the provider in cursor order 0, 1, 2, matching the indexes used with pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV15ErrorDsc = "";
         AV10Retorno = "";
         AV16SDTParametros = new SdtSDTParametros(context);
         GXt_SdtSDTParametros1 = new SdtSDTParametros(context);
         AV38ErrorDesc = "";
         P00862_A214WsvCodigo = new long[1] ;
         P00862_A217WsvServidor = new String[] {""} ;
         P00862_A219WsvPorta = new int[1] ;
         P00862_n219WsvPorta = new bool[] {false} ;
         P00862_A218WsvURLBase = new String[] {""} ;
         P00862_A216WsvProtocolo = new short[1] ;
         P00862_A2595WsvTimeOut = new long[1] ;
         P00862_n2595WsvTimeOut = new bool[] {false} ;
         A217WsvServidor = "";
         A218WsvURLBase = "";
         AV24HostFirma = "";
         AV28BaseUrlFirma = "";
         P00863_A214WsvCodigo = new long[1] ;
         P00863_A217WsvServidor = new String[] {""} ;
         P00863_A219WsvPorta = new int[1] ;
         P00863_n219WsvPorta = new bool[] {false} ;
         P00863_A218WsvURLBase = new String[] {""} ;
         P00863_A216WsvProtocolo = new short[1] ;
         P00863_A2595WsvTimeOut = new long[1] ;
         P00863_n2595WsvTimeOut = new bool[] {false} ;
         AV25HostDorraVia = "";
         AV29BaseUrlDorraVia = "";
         AV12SDTWSFIRMA = new SdtSDTWsFirma(context);
         AV34MachineName = "";
         AV17Location = new GeneXus.Utils.GxLocation();
         AV13LongVarchar = "";
         AV14WS_PFIR001 = new SdtWS_PFIR001(context);
         GXt_char2 = "";
         AV47Pgmname = "";
         P00864_A2268ParLogHabilitado = new short[1] ;
         P00864_n2268ParLogHabilitado = new bool[] {false} ;
         P00864_A224ParCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pfir002__default(),
            new Object[][] {
                new Object[] {
               P00862_A214WsvCodigo, P00862_A217WsvServidor, P00862_A219WsvPorta, P00862_n219WsvPorta, P00862_A218WsvURLBase, P00862_A216WsvProtocolo, P00862_A2595WsvTimeOut, P00862_n2595WsvTimeOut
               }
               , new Object[] {
               P00863_A214WsvCodigo, P00863_A217WsvServidor, P00863_A219WsvPorta, P00863_n219WsvPorta, P00863_A218WsvURLBase, P00863_A216WsvProtocolo, P00863_A2595WsvTimeOut, P00863_n2595WsvTimeOut
               }
               , new Object[] {
               P00864_A2268ParLogHabilitado, P00864_n2268ParLogHabilitado, P00864_A224ParCodigo
               }
            }
         );
         // Program name passed to both log procedures.
         AV47Pgmname = "PFIR002";
         /* GeneXus formula. */
         AV47Pgmname = "PFIR002";
      }

      private short AV9MetodoFirma ;
      private short AV21ErrorCode ;
      private short AV39ErroCode ;
      private short AV45GXLvl35 ;
      private short A216WsvProtocolo ;
      private short AV26PortFirma ;
      private short AV31SecureFirma ;
      private short AV33TimeoutFirma ;
      private short AV46GXLvl60 ;
      private short AV27PortDorraVia ;
      private short AV30SecureDorraVia ;
      private short AV32TimeoutDorraVia ;
      private short AV22TipoLog ;
      private short A2268ParLogHabilitado ;
      private short AV44ParLOgHabilitado ;
      private short AV36LogOrigem ;
      private short AV43LogTipo ;
      private int A219WsvPorta ;
      private long A214WsvCodigo ;
      private long A2595WsvTimeOut ;
      private long A224ParCodigo ;
      private long AV42LogCAECodigo ;
      private long AV37EmpCodigo ;
      private String AV20EmpRuc ;
      private String GXt_char2 ;
      private String AV47Pgmname ;
      /// <summary>
      /// Set false at the start of each subroutine and checked after every call to stop the run.
      /// </summary>
      private bool returnInSub ;
      private bool AV35isLocal ;
      private bool n219WsvPorta ;
      private bool n2595WsvTimeOut ;
      private bool n2268ParLogHabilitado ;
      private String AV11SDTXML ;
      private String AV10Retorno ;
      private String AV38ErrorDesc ;
      private String AV13LongVarchar ;
      private String AV15ErrorDsc ;
      private String A217WsvServidor ;
      private String A218WsvURLBase ;
      private String AV24HostFirma ;
      private String AV28BaseUrlFirma ;
      private String AV25HostDorraVia ;
      private String AV29BaseUrlDorraVia ;
      private String AV34MachineName ;
      private GeneXus.Utils.GxLocation AV17Location ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTParametros AV16SDTParametros ;
      private SdtSDTParametros GXt_SdtSDTParametros1 ;
      private IDataStoreProvider pr_default ;
      private long[] P00862_A214WsvCodigo ;
      private String[] P00862_A217WsvServidor ;
      private int[] P00862_A219WsvPorta ;
      private bool[] P00862_n219WsvPorta ;
      private String[] P00862_A218WsvURLBase ;
      private short[] P00862_A216WsvProtocolo ;
      private long[] P00862_A2595WsvTimeOut ;
      private bool[] P00862_n2595WsvTimeOut ;
      private long[] P00863_A214WsvCodigo ;
      private String[] P00863_A217WsvServidor ;
      private int[] P00863_A219WsvPorta ;
      private bool[] P00863_n219WsvPorta ;
      private String[] P00863_A218WsvURLBase ;
      private short[] P00863_A216WsvProtocolo ;
      private long[] P00863_A2595WsvTimeOut ;
      private bool[] P00863_n2595WsvTimeOut ;
      private SdtSDTWsFirma AV12SDTWSFIRMA ;
      private SdtWS_PFIR001 AV14WS_PFIR001 ;
      private short[] P00864_A2268ParLogHabilitado ;
      private bool[] P00864_n2268ParLogHabilitado ;
      private long[] P00864_A224ParCodigo ;
      private short aP3_ErrorCode ;
      private String aP4_ErrorDsc ;
      private String aP5_Retorno ;
   }

   /// <summary>
   /// Defines the three read cursors and copies their columns into the buffers registered by
   /// pfir002.
   /// </summary>
   public class pfir002__default : DataStoreHelperBase, IDataStoreHelper
   {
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
    /// Static, so the definitions are built once on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       Object[] prmP00862;
       prmP00862 = new Object[] {
       new ParDef("@AV16SDTP_1Parwsvinvfirma",GXType.Int64,10,0)
       };
       Object[] prmP00863;
       prmP00863 = new Object[] {
       new ParDef("@AV16SDTP_2Parwsvdorravia",GXType.Int64,10,0)
       };
       Object[] prmP00864;
       prmP00864 = new Object[] {
       };
       // Each query is a TOP 1 read with NOLOCK; the first two read the TNUC011 web-service record
       // by code, and the third reads the log flag.
       def = new CursorDef[] {
           new CursorDef("P00862", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvPorta], [WsvURLBase], [WsvProtocolo], [WsvTimeOut] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV16SDTP_1Parwsvinvfirma ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00862,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("P00863", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvPorta], [WsvURLBase], [WsvProtocolo], [WsvTimeOut] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV16SDTP_2Parwsvdorravia ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00863,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("P00864", "SELECT TOP 1 [ParLogHabilitado], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) WHERE [ParLogHabilitado] = 1 ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00864,1, GxCacheFrequency.OFF ,false,true )
       };
    }
 }

 /// <summary>
 /// Buffer indexes follow the order of the arrays given in initialize; for cursors 0 and 1, slots 3
 /// and 7 hold whether port and timeout were null.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          case 0 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((String[]) buf[1])[0] = rslt.getVarchar(2);
             ((int[]) buf[2])[0] = rslt.getInt(3);
             ((bool[]) buf[3])[0] = rslt.wasNull(3);
             ((String[]) buf[4])[0] = rslt.getVarchar(4);
             ((short[]) buf[5])[0] = rslt.getShort(5);
             ((long[]) buf[6])[0] = rslt.getLong(6);
             ((bool[]) buf[7])[0] = rslt.wasNull(6);
             return;
          case 1 :
             ((long[]) buf[0])[0] = rslt.getLong(1);
             ((String[]) buf[1])[0] = rslt.getVarchar(2);
             ((int[]) buf[2])[0] = rslt.getInt(3);
             ((bool[]) buf[3])[0] = rslt.wasNull(3);
             ((String[]) buf[4])[0] = rslt.getVarchar(4);
             ((short[]) buf[5])[0] = rslt.getShort(5);
             ((long[]) buf[6])[0] = rslt.getLong(6);
             ((bool[]) buf[7])[0] = rslt.wasNull(6);
             return;
          case 2 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((long[]) buf[2])[0] = rslt.getLong(2);
             return;
    }
 }
}

}
