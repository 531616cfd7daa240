/*
 * Queries a single device through a web-service wrapper and returns its details as strings.
 * execute copies the company and device ids into fields, and initialize creates the request object
 * and the XML reader. executePrivate then builds an <XMLIDItem> request and calls pfir002. It
 * unescapes the reply, cuts out the <XMLRespuesta> block to read status, code and message, and
 * then cuts out <XMLDispositivo> to fill the eight output fields. Progress and failures are logged
 * through S111, which hands the current description, error code and log type to plog002; outputs
 * that are not reached stay empty strings.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Description;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using System.Threading;
namespace GeneXus.Programs {
   public class pdel008 : GXProcedure
   {
      /// <summary>
      /// Owns a fresh context and loads its data stores; IsMain makes cleanup close the connections
      /// at the end, and this is also the form used for the background instance in executeSubmit.
      /// </summary>
      public pdel008( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the connections open for
      /// the caller.
      /// </summary>
      public pdel008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Fields are reset before initialize so each call starts with empty outputs; results are
      /// copied out only after executePrivate returns, which covers early exits too.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_IdDispositivo ,
                           out string aP2_Estado ,
                           out string aP3_FechaAgregado ,
                           out string aP4_FechaEliminacion ,
                           out string aP5_Type ,
                           out string aP6_FileCert ,
                           out string aP7_Path ,
                           out string aP8_Host ,
                           out string aP9_Port )
      {
         this.AV31EmpRuc = aP0_EmpRuc;
         this.AV9IdDispositivo = aP1_IdDispositivo;
         this.AV10Estado = "" ;
         this.AV11FechaAgregado = "" ;
         this.AV12FechaEliminacion = "" ;
         this.AV13Type = "" ;
         this.AV14FileCert = "" ;
         this.AV15Path = "" ;
         this.AV16Host = "" ;
         this.AV17Port = "" ;
         initialize();
         executePrivate();
         aP2_Estado=this.AV10Estado;
         aP3_FechaAgregado=this.AV11FechaAgregado;
         aP4_FechaEliminacion=this.AV12FechaEliminacion;
         aP5_Type=this.AV13Type;
         aP6_FileCert=this.AV14FileCert;
         aP7_Path=this.AV15Path;
         aP8_Host=this.AV16Host;
         aP9_Port=this.AV17Port;
      }

      /// <summary>
      /// Same call, but the port comes back as the return value instead of as the last out
      /// parameter.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                string aP1_IdDispositivo ,
                                out string aP2_Estado ,
                                out string aP3_FechaAgregado ,
                                out string aP4_FechaEliminacion ,
                                out string aP5_Type ,
                                out string aP6_FileCert ,
                                out string aP7_Path ,
                                out string aP8_Host )
      {
         execute(aP0_EmpRuc, aP1_IdDispositivo, out aP2_Estado, out aP3_FechaAgregado, out aP4_FechaEliminacion, out aP5_Type, out aP6_FileCert, out aP7_Path, out aP8_Host, out aP9_Port);
         return AV17Port ;
      }

      /// <summary>
      /// Runs the query on a separate instance on the thread pool; that instance gets the inputs
      /// and a submit configuration taken from this context before initialize, and the method
      /// returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_IdDispositivo ,
                                 out string aP2_Estado ,
                                 out string aP3_FechaAgregado ,
                                 out string aP4_FechaEliminacion ,
                                 out string aP5_Type ,
                                 out string aP6_FileCert ,
                                 out string aP7_Path ,
                                 out string aP8_Host ,
                                 out string aP9_Port )
      {
         pdel008 objpdel008;
         objpdel008 = new pdel008();
         objpdel008.AV31EmpRuc = aP0_EmpRuc;
         objpdel008.AV9IdDispositivo = aP1_IdDispositivo;
         objpdel008.AV10Estado = "" ;
         objpdel008.AV11FechaAgregado = "" ;
         objpdel008.AV12FechaEliminacion = "" ;
         objpdel008.AV13Type = "" ;
         objpdel008.AV14FileCert = "" ;
         objpdel008.AV15Path = "" ;
         objpdel008.AV16Host = "" ;
         objpdel008.AV17Port = "" ;
         objpdel008.context.SetSubmitInitialConfig(context);
         objpdel008.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdel008);
         aP2_Estado=this.AV10Estado;
         aP3_FechaAgregado=this.AV11FechaAgregado;
         aP4_FechaEliminacion=this.AV12FechaEliminacion;
         aP5_Type=this.AV13Type;
         aP6_FileCert=this.AV14FileCert;
         aP7_Path=this.AV15Path;
         aP8_Host=this.AV16Host;
         aP9_Port=this.AV17Port;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log and then rethrown, not
      /// swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdel008)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV18XML = "";
         // The first log entry (type 3) records which device is being queried, before any service
         // call.
         AV19ErroDsc = "Consultando dispositivo Ixdavel. [" + AV9IdDispositivo + "]";
         AV20TipoLog = 3;
         /* Execute user subroutine: S111 */
         S111 ();
         // returnInSub is checked after each S111 call; when set, the procedure ends through
         // cleanup.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Request body wraps the device id as is, e.g. id "A1" gives
         // <XMLIDItem><ID>A1</ID></XMLIDItem>.
         AV18XML = "<XMLIDItem>";
         AV18XML = AV18XML + "<ID>" + AV9IdDispositivo + "</ID>";
         AV18XML += "</XMLIDItem>";
         // Action 2 and the request XML go into the wrapper, which is serialized and passed with
         // the company id to pfir002; the code and message it returns are replaced below when the
         // reply carries its own.
         AV30SDTWsFirmaPDEL001.gxTpr_Acaowsdispositivos = 2;
         AV30SDTWsFirmaPDEL001.gxTpr_Xmlentrada = AV18XML;
         AV30SDTWsFirmaPDEL001.gxTpr_Xmldispositivo = "";
         new pfir002(context ).execute(  AV31EmpRuc,  3,  AV30SDTWsFirmaPDEL001.ToXml(false, true, "SDTWsFirmaPDEL001", ""), out  AV28ErrorCode, out  AV29ErrorMessage, out  AV21Retorno) ;
         // A reply that is empty or only spaces goes to the generic failure log below.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV21Retorno)) ) )
         {
            // Entities are unescaped in this order so that "&amp;lt;" comes out as a literal
            // "&lt;" and is not decoded twice into "<".
            AV21Retorno = StringUtil.StringReplace( AV21Retorno, "&lt;", "<");
            AV21Retorno = StringUtil.StringReplace( AV21Retorno, "&gt;", ">");
            AV21Retorno = StringUtil.StringReplace( AV21Retorno, "&amp;", "&");
            // StringSearch gives 1-based positions and 0 when not found, so PosFim is never 0 even
            // without the closing tag (0 + 15 = 15); that is why the condition below searches for
            // the closing tag again instead of testing PosFim.
            AV22PosIni = (short)(StringUtil.StringSearch( AV21Retorno, "<XMLRespuesta>", 1));
            AV23PosFim = (short)(StringUtil.StringSearch( AV21Retorno, "</XMLRespuesta>", 1)+StringUtil.Len( "</XMLRespuesta>"));
            if ( ( AV22PosIni != 0 ) && ( StringUtil.StringSearch( AV21Retorno, "</XMLRespuesta>", 1) != 0 ) )
            {
               // Worked example: opening tag at 1 and closing tag at 50 give PosFim 65 and length
               // 64, so the cut runs from 1 through 64, the last character of "</XMLRespuesta>".
               AV24Tamanho = (short)(AV23PosFim-AV22PosIni);
               AV21Retorno = StringUtil.Substring( AV21Retorno, AV22PosIni, AV24Tamanho);
               AV25XMLReader.OpenFromString(AV21Retorno);
               // Each ReadType call moves the reader forward to the named element and Value then
               // holds its text; the numeric result kept in AV26auxNumeric is not tested. The code
               // is parsed with "." as the decimal separator and cast to short.
               AV26auxNumeric = AV25XMLReader.ReadType(1, "status");
               AV27Status = AV25XMLReader.Value;
               AV26auxNumeric = AV25XMLReader.ReadType(1, "code");
               AV28ErrorCode = (short)(NumberUtil.Val( AV25XMLReader.Value, "."));
               AV26auxNumeric = AV25XMLReader.ReadType(1, "msg");
               AV29ErrorMessage = AV25XMLReader.Value;
               // An "ERROR" status ends the procedure with no log entry; the outputs stay empty
               // and the code and message read here are not returned.
               if ( StringUtil.StrCmp(AV27Status, "ERROR") == 0 )
               {
                  cleanup();
                  return;
               }
               AV22PosIni = 0;
               AV23PosFim = 0;
               // This search runs on the already cut XMLRespuesta text, so XMLDispositivo is found
               // only inside that block.
               AV22PosIni = (short)(StringUtil.StringSearch( AV21Retorno, "<XMLDispositivo>", 1));
               AV23PosFim = (short)(StringUtil.StringSearch( AV21Retorno, "</XMLDispositivo>", 1)+StringUtil.Len( "</XMLDispositivo>"));
               if ( ( AV22PosIni != 0 ) && ( StringUtil.StringSearch( AV21Retorno, "</XMLDispositivo>", 1) != 0 ) )
               {
                  AV24Tamanho = (short)(AV23PosFim-AV22PosIni);
                  AV21Retorno = StringUtil.Substring( AV21Retorno, AV22PosIni, AV24Tamanho);
                  AV25XMLReader.OpenFromString(AV21Retorno);
                  // The reader moves forward, so the fields are read in this order, each value
                  // going straight into its output field.
                  AV26auxNumeric = AV25XMLReader.ReadType(1, "Estado");
                  AV10Estado = AV25XMLReader.Value;
                  AV26auxNumeric = AV25XMLReader.ReadType(1, "FechaAgregado");
                  AV11FechaAgregado = AV25XMLReader.Value;
                  AV26auxNumeric = AV25XMLReader.ReadType(1, "FechaEliminacion");
                  AV12FechaEliminacion = AV25XMLReader.Value;
                  AV26auxNumeric = AV25XMLReader.ReadType(1, "Type");
                  AV13Type = AV25XMLReader.Value;
                  AV26auxNumeric = AV25XMLReader.ReadType(1, "File");
                  AV14FileCert = AV25XMLReader.Value;
                  AV26auxNumeric = AV25XMLReader.ReadType(1, "Path");
                  AV15Path = AV25XMLReader.Value;
                  AV26auxNumeric = AV25XMLReader.ReadType(1, "Host");
                  AV16Host = AV25XMLReader.Value;
                  AV26auxNumeric = AV25XMLReader.ReadType(1, "Port");
                  AV17Port = AV25XMLReader.Value;
                  AV25XMLReader.Close();
               }
               else
               {
                  // A missing device block is logged as type 1, and the outputs stay empty.
                  AV19ErroDsc = "Problema en la consulta de dispositivos. XMLDispositivo no encontrado.";
                  AV20TipoLog = 1;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               AV25XMLReader.Close();
            }
            else
            {
               // A reply without an XMLRespuesta block is logged the same way.
               AV19ErroDsc = "Problema en la consulta de dispositivos. XMLRespuesta no encontrado.";
               AV20TipoLog = 1;
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         else
         {
            AV19ErroDsc = "Problema en la consulta de dispositivos.";
            AV20TipoLog = 1;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes one log entry through plog002 with the description and log type the caller just
      /// set, the last error code and the program name set in initialize.
      /// </summary>
      protected void S111( )
      {
         new plog002(context ).execute(  AV31EmpRuc,  3,  AV28ErrorCode,  AV19ErroDsc,  AV34Pgmname,  AV20TipoLog) ;
      }

      /// <summary>
      /// Shared exit for every path; connections are closed only when this instance owns its
      /// context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the request wrapper and an XML reader rooted at the physical path; the program
      /// name is set here because S111 passes it to the log.
      /// </summary>
      public override void initialize( )
      {
         AV18XML = "";
         AV19ErroDsc = "";
         AV30SDTWsFirmaPDEL001 = new SdtSDTWsFirmaPDEL001(context);
         AV29ErrorMessage = "";
         AV21Retorno = "";
         AV25XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV27Status = "";
         AV34Pgmname = "";
         /* GeneXus formulas. */
         AV34Pgmname = "PDEL008";
         context.Gx_err = 0;
         AV34Pgmname = "PDEL008";
      }

      private short AV20TipoLog ;
      private short AV28ErrorCode ;
      /// <summary>
      /// Positions for the tag searches, reused for both blocks, with Tamanho as the length of each
      /// cut.
      /// </summary>
      private short AV22PosIni ;
      private short AV23PosFim ;
      private short AV24Tamanho ;
      private short AV26auxNumeric ;
      private string AV31EmpRuc ;
      private string AV34Pgmname ;
      private bool returnInSub ;
      private string AV18XML ;
      private string AV21Retorno ;
      private string AV9IdDispositivo ;
      private string AV17Port ;
      private string AV19ErroDsc ;
      private string AV29ErrorMessage ;
      private string AV27Status ;
      private string AV10Estado ;
      private string AV11FechaAgregado ;
      private string AV12FechaEliminacion ;
      private string AV13Type ;
      private string AV14FileCert ;
      private string AV15Path ;
      private string AV16Host ;
      private string aP2_Estado ;
      private string aP3_FechaAgregado ;
      private string aP4_FechaEliminacion ;
      private string aP5_Type ;
      private string aP6_FileCert ;
      private string aP7_Path ;
      private string aP8_Host ;
      private string aP9_Port ;
      private GXXMLReader AV25XMLReader ;
      private SdtSDTWsFirmaPDEL001 AV30SDTWsFirmaPDEL001 ;
   }

}
