/*
 * Builds a site-specific installer executable for the site code passed in, and reports whether the
 * executable was produced. Helper procedures supply the temp and files folders. A synchronization
 * call with reorganization requested is made, and its stamped response goes into an init-database
 * object. Database cursors add the site's access key and the web-service address to that object.
 * When both key and address are present, the object is serialized to XML, encrypted to a base64
 * string and written next to the output. The setup compiler ISCC.exe is then run with defines
 * built from these values, the XML file is deleted, and success requires an "OK" reply plus the
 * executable on disk.
 */
using GeneXus;
using System;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Every variable is an instance field, so one instance serves one run: initialize must run
   /// before executePrivate, which reads and overwrites the shared fields.
   /// </summary>
   public class pnuc126 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and data stores, and sets IsMain so
      /// cleanup also closes the connections.
      /// </summary>
      public pnuc126( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc126( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the outputs, then calls initialize before executePrivate, because initialize
      /// creates the session, XML writer, file object and cursor provider that executePrivate uses.
      /// The out values are copied only after the run ends.
      /// </summary>
      public void execute( long aP0_PdeCodigo ,
                           out bool aP1_isSucesso ,
                           out string aP2_DiretorioTemp ,
                           out string aP3_Filename )
      {
         this.AV22PdeCodigo = aP0_PdeCodigo;
         this.AV11isSucesso = false ;
         this.AV36DiretorioTemp = "" ;
         this.AV12Filename = "" ;
         initialize();
         executePrivate();
         aP1_isSucesso=this.AV11isSucesso;
         aP2_DiretorioTemp=this.AV36DiretorioTemp;
         aP3_Filename=this.AV12Filename;
      }

      /// <summary>
      /// Same sequence as execute, but the file name is returned and is also stored in the
      /// aP3_Filename field.
      /// </summary>
      public string executeUdp( long aP0_PdeCodigo ,
                                out bool aP1_isSucesso ,
                                out string aP2_DiretorioTemp )
      {
         this.AV22PdeCodigo = aP0_PdeCodigo;
         this.AV11isSucesso = false ;
         this.AV36DiretorioTemp = "" ;
         this.AV12Filename = "" ;
         initialize();
         executePrivate();
         aP1_isSucesso=this.AV11isSucesso;
         aP2_DiretorioTemp=this.AV36DiretorioTemp;
         aP3_Filename=this.AV12Filename;
         return AV12Filename ;
      }

      /// <summary>
      /// Prepares a fresh instance with the same inputs and hands it to Submit, which runs
      /// executePrivateCatch with that instance as its state.
      /// </summary>
      public void executeSubmit( long aP0_PdeCodigo ,
                                 out bool aP1_isSucesso ,
                                 out string aP2_DiretorioTemp ,
                                 out string aP3_Filename )
      {
         pnuc126 objpnuc126;
         objpnuc126 = new pnuc126();
         objpnuc126.AV22PdeCodigo = aP0_PdeCodigo;
         objpnuc126.AV11isSucesso = false ;
         objpnuc126.AV36DiretorioTemp = "" ;
         objpnuc126.AV12Filename = "" ;
         // Copies the caller's context configuration into the new instance's own context before it
         // is initialized.
         objpnuc126.context.SetSubmitInitialConfig(context);
         objpnuc126.initialize();
         Submit( executePrivateCatch,objpnuc126);
         aP1_isSucesso=this.AV11isSucesso;
         aP2_DiretorioTemp=this.AV36DiretorioTemp;
         aP3_Filename=this.AV12Filename;
      }

      /// <summary>
      /// Runs the submitted instance and writes any exception to the event log before throwing it
      /// on.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc126)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Each branch of the final key/URL check overwrites this value, so the returned flag
         // comes from those later checks.
         AV11isSucesso = true;
         GXt_char1 = AV36DiretorioTemp;
         // String concatenation adds no separator, so the temp directory returned for argument 2
         // must already end with one for the XML path and the executable path to be right.
         new pnuc027(context ).execute( 2, out  GXt_char1) ;
         AV36DiretorioTemp = GXt_char1;
         AV13CaminhoXML = AV36DiretorioTemp + "DorraViaInitDB.xml";
         GXt_char1 = AV35ParDirArquivos;
         // This folder is later passed to the compiler as the FILES_FOLDER define.
         new pnuc029(context ).execute( out  GXt_char1) ;
         AV35ParDirArquivos = GXt_char1;
         // For site code 42 this gives "DorraViaConectorUY_PDE42", and the returned file name
         // becomes "DorraViaConectorUY_PDE42.exe".
         AV15NomeInstalador = "DorraViaConectorUY_PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(AV22PdeCodigo), 10, 0));
         AV12Filename = AV15NomeInstalador + ".exe";
         AV26SDTInitDBPDE = new SdtSDTInitDBPDE(context);
         // The minimum date is sent as the last synchronization time together with the reorganize
         // flag, in the request to pnuc124.
         AV30PdeFchHorComunicacion = DateTime.MinValue;
         AV39SDTSincronizacionPDE = new SdtSDTSincronizacionPDE(context);
         AV39SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Pdecodigo = AV22PdeCodigo;
         AV39SDTSincronizacionPDE.gxTpr_Datos.gxTpr_Fchhorsincronizacion = AV30PdeFchHorComunicacion;
         AV39SDTSincronizacionPDE.gxTpr_Encabezado.gxTpr_Isreorganizar = true;
         new pnuc124(context ).execute( AV39SDTSincronizacionPDE, out  AV8SDTSincronizacionPDERetorno, out  AV34isSincronizar) ;
         GXt_dtime2 = DateTime.MinValue;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         // The response's synchronization time is replaced with the value from pnuc140 before it
         // is stored in the init-database object.
         AV8SDTSincronizacionPDERetorno.gxTpr_Encabezado.gxTpr_Fchhorsincronizacion = GXt_dtime2;
         AV26SDTInitDBPDE.gxTpr_Sincronizacionpderespuesta = AV8SDTSincronizacionPDERetorno;
         // Stays 0 unless cursor P00FG2 returns a row for this site code.
         AV42GXLvl33 = 0;
         /* Using cursor P00FG2 */
         pr_default.execute(0, new Object[] {AV22PdeCodigo});
         // Status 101 marks the end of rows; the break keeps only the first matching row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1069PdeCodigo = P00FG2_A1069PdeCodigo[0];
            A1071PdeChvAcesso = P00FG2_A1071PdeChvAcesso[0];
            AV42GXLvl33 = 1;
            AV26SDTInitDBPDE.gxTpr_Pdechvacesso = A1071PdeChvAcesso;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // A missing site only leaves a session message; the run goes on, and the empty access key
         // later makes it fail.
         if ( AV42GXLvl33 == 0 )
         {
            AV31WebSession.Set("Msg_Retorno_Erro", "Punto de emisión no fue encontrado");
         }
         new dpsdtparametros(context ).execute( out  AV25SDTParametros) ;
         AV43GXLvl46 = 0;
         /* Using cursor P00FG3 */
         pr_default.execute(1, new Object[] {AV25SDTParametros.gxTpr_Parwsvdorravia});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A214WsvCodigo = P00FG3_A214WsvCodigo[0];
            A1000WsvDireccion = P00FG3_A1000WsvDireccion[0];
            n1000WsvDireccion = P00FG3_n1000WsvDireccion[0];
            A218WsvURLBase = P00FG3_A218WsvURLBase[0];
            A219WsvPorta = P00FG3_A219WsvPorta[0];
            n219WsvPorta = P00FG3_n219WsvPorta[0];
            A217WsvServidor = P00FG3_A217WsvServidor[0];
            A216WsvProtocolo = P00FG3_A216WsvProtocolo[0];
            AV43GXLvl46 = 1;
            // A blank stored address is rebuilt from protocol, server, port and base URL by
            // pnuc111, and the null flag is cleared so the rebuilt value is saved as non-null.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1000WsvDireccion)) )
            {
               GXt_char1 = A1000WsvDireccion;
               new pnuc111(context ).execute( A216WsvProtocolo, A217WsvServidor, A219WsvPorta, A218WsvURLBase, out  GXt_char1) ;
               A1000WsvDireccion = GXt_char1;
               n1000WsvDireccion = false;
            }
            AV27WsvDireccion = A1000WsvDireccion;
            if ( StringUtil.StrCmp(StringUtil.Substring( AV27WsvDireccion, StringUtil.Len( AV27WsvDireccion), 1), "/") != 0 )
            {
               AV27WsvDireccion = AV27WsvDireccion + "/";
            }
            AV26SDTInitDBPDE.gxTpr_Dorraviaurl = AV27WsvDireccion;
            /* Using cursor P00FG4 */
            pr_default.execute(2, new Object[] {n1000WsvDireccion, A1000WsvDireccion, A214WsvCodigo});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // As with the site lookup, a missing record only sets a session message; the empty URL
         // then leads to failure.
         if ( AV43GXLvl46 == 0 )
         {
            AV31WebSession.Set("Msg_Retorno_Erro", "Servidor de Web Services no fue encontrado en el registro de web services.");
         }
         // Both the access key and the URL are required. If either is blank, no XML is written and
         // the compiler is not run.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26SDTInitDBPDE.gxTpr_Pdechvacesso)) || String.IsNullOrEmpty(StringUtil.RTrim( AV26SDTInitDBPDE.gxTpr_Dorraviaurl)) )
         {
            AV11isSucesso = false;
         }
         else
         {
            // Serializes with the root name "InitDB", and the encrypted base64 text is written raw
            // to the XML path in the temp directory.
            AV32XML = ((GxUserType)(AV26SDTInitDBPDE)).ToXml(false, true, "InitDB", "");
            AV32XML = AV33MigrateGxCrypt.gxencryptstringtobase64string(AV32XML, "");
            AV16XMLWriter.Open(AV13CaminhoXML);
            AV16XMLWriter.WriteRawText(AV32XML);
            AV16XMLWriter.Close();
            // Of the two values returned, only the connector version is used, as the PDEVersion
            // define.
            new pnuc133(context ).execute( "", out  AV37ParVerHASH, out  AV38ParVerConector) ;
            GXt_char1 = AV17CaminhoInnoSetup;
            new pnuc028(context ).execute( out  GXt_char1) ;
            // The compiler and the script are expected under an "inno\\" folder below the path
            // returned by pnuc028.
            AV17CaminhoInnoSetup = GXt_char1 + "inno\\";
            AV18ScriptShell = "\"" + AV17CaminhoInnoSetup + "ISCC.exe\"";
            AV19ParmsShell = "";
            // For site 42 the arguments read: /dPDE=PDE42 /dPDEVersion="v" /dFILES_FOLDER="f"
            // /o"temp" /f"name" "<inno>instalador_pde\pde.iss". Double quotes are removed from the
            // version and folder values so they cannot end the quoted argument early.
            AV19ParmsShell = AV19ParmsShell + "/dPDE=PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(AV22PdeCodigo), 10, 0));
            AV19ParmsShell = AV19ParmsShell + " /dPDEVersion=\"" + StringUtil.StringReplace( AV38ParVerConector, "\"", "") + "\"";
            AV19ParmsShell = AV19ParmsShell + " /dFILES_FOLDER=\"" + StringUtil.StringReplace( AV35ParDirArquivos, "\"", "") + "\"";
            AV19ParmsShell = AV19ParmsShell + " /o\"" + StringUtil.StringReplace( AV36DiretorioTemp, "\"", "") + "\" /f\"" + AV15NomeInstalador + "\"";
            AV19ParmsShell = AV19ParmsShell + " \"" + AV17CaminhoInnoSetup + "instalador_pde\\pde.iss\"";
            AV20BackGroundService.executar(AV18ScriptShell,  AV19ParmsShell,  "S",  60) ;
            // The trimmed reply text is compared exactly with "OK" below.
            AV21retVarchar = StringUtil.Trim( AV20BackGroundService.gxTpr_Retorno);
            // The encrypted XML is deleted after the compiler returns, whatever its reply.
            AV9File.Source = AV13CaminhoXML;
            if ( AV9File.Exists() )
            {
               AV9File.Delete();
            }
            // An "OK" reply alone is not enough: the executable must also exist at the temp
            // directory joined with the file name.
            if ( StringUtil.StrCmp(AV21retVarchar, "OK") == 0 )
            {
               AV9File.Source = AV36DiretorioTemp + AV12Filename;
               if ( AV9File.Exists() )
               {
                  AV11isSucesso = true;
               }
               else
               {
                  AV31WebSession.Set("Msg_Retorno_Alerta", "No fue posible generar el instalador para el Punto de Emisión");
                  AV11isSucesso = false;
               }
            }
            else
            {
               AV11isSucesso = false;
            }
         }
         // Runs on every path through executePrivate that does not throw.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits under the name "PNUC126" first. Connections are closed only when this instance
         // owns its context.
         context.CommitDataStores( "PNUC126");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets every field to an empty value and creates the helper objects. The one-element arrays
      /// are the buffers that the cursor provider fills on each fetch.
      /// </summary>
      public override void initialize( )
      {
         AV13CaminhoXML = "";
         AV35ParDirArquivos = "";
         AV15NomeInstalador = "";
         AV26SDTInitDBPDE = new SdtSDTInitDBPDE(context);
         AV30PdeFchHorComunicacion = (DateTime)(DateTime.MinValue);
         AV39SDTSincronizacionPDE = new SdtSDTSincronizacionPDE(context);
         AV8SDTSincronizacionPDERetorno = new SdtSDTSincronizacionPDERetorno(context);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00FG2_A1069PdeCodigo = new long[1] ;
         P00FG2_A1071PdeChvAcesso = new string[] {""} ;
         A1071PdeChvAcesso = "";
         AV31WebSession = context.GetSession();
         AV25SDTParametros = new SdtSDTParametros(context);
         P00FG3_A214WsvCodigo = new long[1] ;
         P00FG3_A1000WsvDireccion = new string[] {""} ;
         P00FG3_n1000WsvDireccion = new bool[] {false} ;
         P00FG3_A218WsvURLBase = new string[] {""} ;
         P00FG3_A219WsvPorta = new int[1] ;
         P00FG3_n219WsvPorta = new bool[] {false} ;
         P00FG3_A217WsvServidor = new string[] {""} ;
         P00FG3_A216WsvProtocolo = new short[1] ;
         A1000WsvDireccion = "";
         A218WsvURLBase = "";
         A217WsvServidor = "";
         AV27WsvDireccion = "";
         AV32XML = "";
         AV33MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         AV16XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV37ParVerHASH = "";
         AV38ParVerConector = "";
         AV17CaminhoInnoSetup = "";
         GXt_char1 = "";
         AV18ScriptShell = "";
         AV19ParmsShell = "";
         AV20BackGroundService = new SdtBackGroundService(context);
         AV21retVarchar = "";
         AV9File = new GxFile( context.GetPhysicalPath( ));
         // Result buffers are bound by cursor position: the first group belongs to cursor 0
         // (P00FG2), the second to cursor 1 (P00FG3). The two update cursors return no columns, so
         // their groups are empty.
         pr_default = new DataStoreProvider(context, new pnuc126__default(),
            new Object[][]
            {
                new Object[] {
               P00FG2_A1069PdeCodigo, P00FG2_A1071PdeChvAcesso
               }
               , new Object[] {
               P00FG3_A214WsvCodigo, P00FG3_A1000WsvDireccion, P00FG3_n1000WsvDireccion, P00FG3_A218WsvURLBase, P00FG3_A219WsvPorta, P00FG3_n219WsvPorta, P00FG3_A217WsvServidor, P00FG3_A216WsvProtocolo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found-row flags for the site lookup and the web-service lookup; 0 means no row was read.
      /// </summary>
      private short AV42GXLvl33 ;
      private short AV43GXLvl46 ;
      private short A216WsvProtocolo ;
      private int A219WsvPorta ;
      private long AV22PdeCodigo ;
      private long A1069PdeCodigo ;
      private long A214WsvCodigo ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private DateTime AV30PdeFchHorComunicacion ;
      private DateTime GXt_dtime2 ;
      private bool AV11isSucesso ;
      private bool AV34isSincronizar ;
      /// <summary>
      /// Null indicators that travel with the address and port values; the address flag is also
      /// written back by cursor 2.
      /// </summary>
      private bool n1000WsvDireccion ;
      private bool n219WsvPorta ;
      private string AV13CaminhoXML ;
      private string AV32XML ;
      private string AV12Filename ;
      private string AV36DiretorioTemp ;
      private string AV35ParDirArquivos ;
      private string AV15NomeInstalador ;
      private string A1071PdeChvAcesso ;
      private string A1000WsvDireccion ;
      private string A218WsvURLBase ;
      private string A217WsvServidor ;
      private string AV27WsvDireccion ;
      private string AV37ParVerHASH ;
      private string AV38ParVerConector ;
      private string AV17CaminhoInnoSetup ;
      private string AV18ScriptShell ;
      private string AV19ParmsShell ;
      private string AV21retVarchar ;
      private GXXMLWriter AV16XMLWriter ;
      private IGxSession AV31WebSession ;
      private GxFile AV9File ;
      private SdtMigrateGxCrypt AV33MigrateGxCrypt ;
      private SdtSDTSincronizacionPDERetorno AV8SDTSincronizacionPDERetorno ;
      private SdtBackGroundService AV20BackGroundService ;
      private SdtSDTParametros AV25SDTParametros ;
      private SdtSDTInitDBPDE AV26SDTInitDBPDE ;
      private SdtSDTSincronizacionPDE AV39SDTSincronizacionPDE ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers; index 0 holds the current row's column value for the matching cursor.
      /// </summary>
      private long[] P00FG2_A1069PdeCodigo ;
      private string[] P00FG2_A1071PdeChvAcesso ;
      private long[] P00FG3_A214WsvCodigo ;
      private string[] P00FG3_A1000WsvDireccion ;
      private bool[] P00FG3_n1000WsvDireccion ;
      private string[] P00FG3_A218WsvURLBase ;
      private int[] P00FG3_A219WsvPorta ;
      private bool[] P00FG3_n219WsvPorta ;
      private string[] P00FG3_A217WsvServidor ;
      private short[] P00FG3_A216WsvProtocolo ;
      private bool aP1_isSucesso ;
      private string aP2_DiretorioTemp ;
      private string aP3_Filename ;
   }

   public partial class pnuc126__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the cursor numbers used with pr_default: 0 and 1 are
      /// for-each reads and 2 is the address update. Definitions are built first by
      /// cursorDefinitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }
  }
}
