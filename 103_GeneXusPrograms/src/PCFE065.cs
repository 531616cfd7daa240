/*
 * Builds a one-entry XML cancellation document rooted at CFEs_Anulados_x_RechazoDGI for a single
 * CFE with reason code "RD", then hands it to a chain of other procedures. The document carries
 * the CFE's type, series, number and emission date. execute copies the arguments into fields and
 * calls initialize, which resets working state and wires cursor P006N2 from pcfe065__default into
 * pr_default. ExecutePrivate then reads the company's EmpRuc, writes the XML, sends it through
 * pfir002 and routes on the resulting error code. Failures become entries in
 * AV35SDTCreaNotificacion, which is passed to pnuc024 at the end only if it holds any. The caller
 * gets back the directory, the final XML text and the generated file name.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.XPath;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object; each instance keeps all working state in private fields, so initialize must
   /// run before each ExecutePrivate.
   /// </summary>
   public class pcfe065 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context and data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pcfe065( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another procedure: shares the caller's context, and IsMain is false so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pcfe065( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP6_Diretorio is in/out: a blank value is replaced inside ExecutePrivate and the
      /// replacement is returned. Both outputs are cleared before work starts, so a failing path
      /// returns empty strings rather than stale text.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           string aP4_RucReceptor ,
                           DateTime aP5_CFEDatEmiss ,
                           ref string aP6_Diretorio ,
                           out string aP7_XMLGerado ,
                           out string aP8_NomArquivo )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV13CFETipo = aP1_CFETipo;
         this.AV12CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV15RucReceptor = aP4_RucReceptor;
         this.AV22CFEDatEmiss = aP5_CFEDatEmiss;
         this.AV48Diretorio = aP6_Diretorio;
         this.AV23XMLGerado = "" ;
         this.AV25NomArquivo = "" ;
         initialize();
         ExecutePrivate();
         aP6_Diretorio=this.AV48Diretorio;
         aP7_XMLGerado=this.AV23XMLGerado;
         aP8_NomArquivo=this.AV25NomArquivo;
      }

      /// <summary>
      /// Same as execute but also returns the file name as the result; the ninth argument is the
      /// aP8_NomArquivo field, because this overload has no such parameter.
      /// </summary>
      public String executeUdp( long aP0_EmpCodigo ,
                                short aP1_CFETipo ,
                                string aP2_CFESerie ,
                                int aP3_CFENumero ,
                                string aP4_RucReceptor ,
                                DateTime aP5_CFEDatEmiss ,
                                ref string aP6_Diretorio ,
                                out string aP7_XMLGerado )
      {
         execute(aP0_EmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, aP4_RucReceptor, aP5_CFEDatEmiss, ref aP6_Diretorio, out aP7_XMLGerado, out aP8_NomArquivo);
         return AV25NomArquivo ;
      }

      /// <summary>
      /// Copies arguments the same way as execute but goes through SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 string aP4_RucReceptor ,
                                 DateTime aP5_CFEDatEmiss ,
                                 ref string aP6_Diretorio ,
                                 out string aP7_XMLGerado ,
                                 out string aP8_NomArquivo )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV13CFETipo = aP1_CFETipo;
         this.AV12CFESerie = aP2_CFESerie;
         this.AV11CFENumero = aP3_CFENumero;
         this.AV15RucReceptor = aP4_RucReceptor;
         this.AV22CFEDatEmiss = aP5_CFEDatEmiss;
         this.AV48Diretorio = aP6_Diretorio;
         this.AV23XMLGerado = "" ;
         this.AV25NomArquivo = "" ;
         SubmitImpl();
         aP6_Diretorio=this.AV48Diretorio;
         aP7_XMLGerado=this.AV23XMLGerado;
         aP8_NomArquivo=this.AV25NomArquivo;
      }

      protected override void ExecutePrivate( )
      {
         // Written later as the root's version attribute, formatted with one decimal place.
         AV29Version = 1;
         // Only a blank directory (spaces count as blank after RTrim) is replaced with pnuc027's
         // result for argument 1. GXt_char1 is a scratch out-buffer reused by several calls below.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV48Diretorio), "") == 0 )
         {
            GXt_char1 = AV48Diretorio;
            new GeneXus.Programs.pnuc027(context ).execute(  1, out  GXt_char1) ;
            AV48Diretorio = GXt_char1;
         }
         /* Using cursor P006N2 */
         pr_default.execute(0, new Object[] {AV10EmpCodigo});
         // For First: the break means at most one row is read. If no company matches, status 101
         // ends the loop at once and AV14EmpRuc keeps the "" set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P006N2_A1EmpCodigo[0];
            A156EmpRuc = P006N2_A156EmpRuc[0];
            AV14EmpRuc = A156EmpRuc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Company code and RUC go onto the notification container first, so any failure entry
         // added later belongs to this company.
         AV35SDTCreaNotificacion.gxTpr_Empcodigo = AV10EmpCodigo;
         AV35SDTCreaNotificacion.gxTpr_Empruc = AV14EmpRuc;
         // Random value scaled to ten integer digits and formatted as a 10-character string. The
         // same text is used in the file name and in the IDComunicacion element, so the two match.
         AV16IdComunicacion = StringUtil.PadL( StringUtil.Str( NumberUtil.Random( )*10000000000, 10, 0), 10, "0");
         // File name is "Rech_", the trimmed RUC plus "_" only when the RUC is not blank, the id,
         // and ".xml". For example, RUC "123" gives Rech_123_<id>.xml, and a blank RUC gives
         // Rech_<id>.xml.
         AV25NomArquivo = "Rech_";
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV14EmpRuc), "") != 0 )
         {
            AV25NomArquivo = AV25NomArquivo + StringUtil.Trim( AV14EmpRuc) + "_";
         }
         AV25NomArquivo = AV25NomArquivo + StringUtil.Trim( AV16IdComunicacion) + ".xml";
         // Timestamp text: the time from pnuc140, formatted by pcfe010 in mode 2 with pnuc039's
         // output appended. The emission date has its time reset to midnight and is formatted by
         // pcfe010 in mode 1.
         GXt_dtime2 = AV43Now;
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
         AV43Now = GXt_dtime2;
         GXt_char1 = AV21DataEHora;
         new GeneXus.Programs.pcfe010(context ).execute(  AV43Now,  2, out  GXt_char1) ;
         AV21DataEHora = GXt_char1;
         GXt_char1 = AV21DataEHora;
         new GeneXus.Programs.pnuc039(context ).execute(  AV43Now, out  GXt_char1) ;
         AV21DataEHora = AV21DataEHora + GXt_char1;
         GXt_char1 = AV30AuxCFEDatEmiss;
         GXt_dtime2 = DateTimeUtil.ResetTime( AV22CFEDatEmiss ) ;
         new GeneXus.Programs.pcfe010(context ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
         AV30AuxCFEDatEmiss = GXt_char1;
         // The ns1 prefix is used only on the root element; child elements are written with an
         // empty prefix in the same namespace.
         AV18Prefixo = "ns1";
         AV19NameSpaceUri = "http://cfe.dgi.gub.uy";
         // The writer targets a string, so the document is read from ResultingString only after
         // Close.
         AV20XMLWriter.OpenToString();
         AV20XMLWriter.WriteStartDocument(StringUtil.Str( (decimal)(0), 1, 0), 0);
         AV20XMLWriter.WriteNSStartElement("CFEs_Anulados_x_RechazoDGI", AV18Prefixo, AV19NameSpaceUri);
         AV20XMLWriter.WriteAttribute("version", StringUtil.Trim( StringUtil.Str( AV29Version, 3, 1)));
         AV20XMLWriter.WriteAttribute("xmlns:ds", "http://www.w3.org/2000/09/xmldsig#");
         AV20XMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
         // Both RUCs are left-padded with zeros to 12 characters, so "123" becomes "000000000123".
         // CantCFEAnulados is the fixed "1" because exactly one CFEAnulado block follows.
         AV20XMLWriter.WriteNSStartElement("Caratula", "", AV19NameSpaceUri);
         AV20XMLWriter.WriteNSElement("RUCEmisor", AV19NameSpaceUri, StringUtil.PadL( AV14EmpRuc, 12, "0"));
         AV20XMLWriter.WriteNSElement("RUCReceptor", AV19NameSpaceUri, StringUtil.PadL( AV15RucReceptor, 12, "0"));
         AV20XMLWriter.WriteNSElement("IDComunicacion", AV19NameSpaceUri, AV16IdComunicacion);
         AV20XMLWriter.WriteNSElement("CantCFEAnulados", AV19NameSpaceUri, "1");
         AV20XMLWriter.WriteNSElement("Tmst", AV19NameSpaceUri, AV21DataEHora);
         AV20XMLWriter.WriteEndElement();
         AV20XMLWriter.WriteNSStartElement("CFEAnulado", "", AV19NameSpaceUri);
         // Type and number are written as trimmed integer text, so number 12345 becomes "12345".
         // The reason code and reason text are fixed.
         AV20XMLWriter.WriteNSElement("TipoCFE", AV19NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV13CFETipo), 3, 0)));
         AV20XMLWriter.WriteNSElement("Serie", AV19NameSpaceUri, StringUtil.Trim( AV12CFESerie));
         AV20XMLWriter.WriteNSElement("NroCFE", AV19NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFENumero), 7, 0)));
         AV20XMLWriter.WriteNSElement("FechaCFE", AV19NameSpaceUri, StringUtil.Trim( AV30AuxCFEDatEmiss));
         AV20XMLWriter.WriteNSElement("Motivo_Cod", AV19NameSpaceUri, "RD");
         AV20XMLWriter.WriteNSElement("Motivo_Glosa", AV19NameSpaceUri, "Comprobante anulado por rechazo de DGI");
         AV20XMLWriter.WriteEndElement();
         // This end tag closes the root, after CFEAnulado was closed on the line before.
         AV20XMLWriter.WriteEndElement();
         AV20XMLWriter.Close();
         AV23XMLGerado = StringUtil.Trim( AV20XMLWriter.ResultingString);
         // Request SDT: document type "CFEAnulado" and the unsigned XML as input. It is serialized
         // and passed with the RUC and 1 to pfir002, whose third output overwrites AV23XMLGerado.
         AV34SDTWsFirmaPCFE021.gxTpr_Auxreportediario = "";
         AV34SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar = "CFEAnulado";
         AV34SDTWsFirmaPCFE021.gxTpr_Xmlentrada = AV23XMLGerado;
         new GeneXus.Programs.pfir002(context ).execute(  AV14EmpRuc,  1,  AV34SDTWsFirmaPCFE021.ToXml(false, true, "", ""), out  AV28ErrorCode, out  AV40ErrorDsc, out  AV23XMLGerado) ;
         // A non-empty response is parsed as the output SDT, and its Xmlassinado, Errorcode and
         // Errormessage replace what pfir002 returned directly. An empty response keeps pfir002's
         // own code and description and leaves the XML empty.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV23XMLGerado), "") != 0 )
         {
            AV31SDTWsFirmaPCFE021Saida.FromXml(AV23XMLGerado, (GXBaseCollection<SdtMessages_Message>)(null), "", "");
            AV23XMLGerado = AV31SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
            AV28ErrorCode = AV31SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
            AV40ErrorDsc = AV31SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
         }
         // Codes 100 and 0 both continue; any other code takes the outer failure branch with
         // notification code 73.
         if ( ( AV28ErrorCode == 100 ) || ( 0 == AV28ErrorCode ) )
         {
            // pcfe020 receives the XML and 5, and its error code chooses between the success path
            // and notification code 72.
            new GeneXus.Programs.pcfe020(context ).execute(  AV14EmpRuc,  AV23XMLGerado,  5, out  AV28ErrorCode, out  AV40ErrorDsc) ;
            if ( 0 == AV28ErrorCode )
            {
               // Reset before being passed by reference. The value pnuc098 leaves is what pcfe001
               // receives, along with the file name and the CFE keys.
               AV49Base64 = "";
               new GeneXus.Programs.pnuc098(context ).execute(  "", ref  AV23XMLGerado, ref  AV49Base64) ;
               GXt_int3 = 0;
               new GeneXus.Programs.pcfe001(context ).execute(  10,  "",  AV49Base64,  AV25NomArquivo,  0,  AV13CFETipo,  AV12CFESerie,  AV11CFENumero,  AV10EmpCodigo,  AV14EmpRuc,  0,  AV50EmptyRepEmiRuc,  "", out  GXt_int3) ;
               // Cleared before Add so pcfe120 sees a collection holding only 72, with blank type
               // and the minimum date as filters.
               AV44CollectionNotCodigo.Clear();
               AV44CollectionNotCodigo.Add(72, 0);
               AV46BrancoCFETipo = 0;
               AV47EmptyDate = DateTime.MinValue;
               new GeneXus.Programs.pcfe120(context ).execute(  "",  AV10EmpCodigo,  AV46BrancoCFETipo,  "",  0,  7,  0L,  AV44CollectionNotCodigo,  AV47EmptyDate) ;
            }
            else
            {
               // Failure after pcfe020: pnuc023 supplies the text template for code 72. It is
               // formatted with the type description, trimmed series, number and error description
               // as the first four placeholders, logged through pcfe005 with 10, and queued as a
               // notification with action 7.
               AV26NomArquivoCompleto = "";
               AV41NotCodigo = 72;
               GXt_char1 = AV42NotDescricao;
               new GeneXus.Programs.pnuc023(context ).execute(  AV41NotCodigo, out  GXt_char1) ;
               AV42NotDescricao = GXt_char1;
               AV42NotDescricao = StringUtil.Format( AV42NotDescricao, gxdomaintpcomprovante.getDescription(context,AV13CFETipo), StringUtil.Trim( AV12CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFENumero), 7, 0)), AV40ErrorDsc, "", "", "", "", "");
               new GeneXus.Programs.pcfe005(context ).execute(  AV10EmpCodigo,  AV13CFETipo,  AV12CFESerie,  AV11CFENumero,  "",  "",  "",  AV52Pgmname,  10,  1,  AV28ErrorCode,  AV42NotDescricao,  1) ;
               AV36SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
               AV36SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
               AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV41NotCodigo;
               AV36SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV42NotDescricao;
               AV36SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV10EmpCodigo;
               AV36SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV14EmpRuc;
               AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV13CFETipo;
               AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV12CFESerie;
               AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV11CFENumero;
               AV35SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV36SDTCreaNotificacion_Notificacion, 0);
            }
            AV44CollectionNotCodigo.Clear();
            AV44CollectionNotCodigo.Add(73, 0);
            AV46BrancoCFETipo = 0;
            new GeneXus.Programs.pcfe120(context ).execute(  "",  AV10EmpCodigo,  AV46BrancoCFETipo,  "",  0,  7,  0L,  AV44CollectionNotCodigo,  AV47EmptyDate) ;
         }
         else
         {
            // Same handling as the inner failure, but with code 73, and pcfe005 receives 1 where
            // the inner branch passes 10.
            AV26NomArquivoCompleto = "";
            AV41NotCodigo = 73;
            GXt_char1 = AV42NotDescricao;
            new GeneXus.Programs.pnuc023(context ).execute(  AV41NotCodigo, out  GXt_char1) ;
            AV42NotDescricao = GXt_char1;
            AV42NotDescricao = StringUtil.Format( AV42NotDescricao, gxdomaintpcomprovante.getDescription(context,AV13CFETipo), StringUtil.Trim( AV12CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFENumero), 7, 0)), AV40ErrorDsc, "", "", "", "", "");
            new GeneXus.Programs.pcfe005(context ).execute(  AV10EmpCodigo,  AV13CFETipo,  AV12CFESerie,  AV11CFENumero,  "",  "",  "",  AV52Pgmname,  1,  1,  AV28ErrorCode,  AV42NotDescricao,  1) ;
            AV36SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV36SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
            AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV41NotCodigo;
            AV36SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV42NotDescricao;
            AV36SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV10EmpCodigo;
            AV36SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV14EmpRuc;
            AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV13CFETipo;
            AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV12CFESerie;
            AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV11CFENumero;
            AV35SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV36SDTCreaNotificacion_Notificacion, 0);
         }
         // Entries exist only if a failure branch ran. A nonzero code from pnuc024 is recorded
         // through plog001 with 13 and the program name.
         if ( ((System.Collections.Generic.List<SdtSDTCreaNotificacion_Notificacion>)AV35SDTCreaNotificacion.gxTpr_Notificaciones).Count > 0 )
         {
            new GeneXus.Programs.pnuc024(context ).execute(  AV35SDTCreaNotificacion, out  AV28ErrorCode, out  AV40ErrorDsc) ;
            if ( 0 != AV28ErrorCode )
            {
               new GeneXus.Programs.plog001(context ).execute(  AV10EmpCodigo,  "",  AV13CFETipo,  AV11CFENumero,  AV12CFESerie,  0,  0L,  13,  AV28ErrorCode,  AV40ErrorDsc,  AV52Pgmname,  1) ;
            }
         }
         // Runs on every path that returns normally, so cursors are released even after a failure
         // branch.
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone run; a shared context stays open for its
      /// caller.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working strings, dates, SDTs and the XML writer so a reused instance does not
      /// carry values from a previous call. It also creates pr_default with cursor 0 bound to the
      /// P006N2 buffers.
      /// </summary>
      public override void initialize( )
      {
         AV23XMLGerado = "";
         AV25NomArquivo = "";
         // One-element arrays: getResults writes each fetched column into index 0, and the loop
         // copies it out from there.
         P006N2_A1EmpCodigo = new long[1] ;
         P006N2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV14EmpRuc = "";
         AV35SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV16IdComunicacion = "";
         AV43Now = (DateTime)(DateTime.MinValue);
         AV21DataEHora = "";
         AV30AuxCFEDatEmiss = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV18Prefixo = "";
         AV19NameSpaceUri = "";
         AV20XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV34SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
         AV40ErrorDsc = "";
         AV31SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
         AV49Base64 = "";
         AV50EmptyRepEmiRuc = "";
         AV44CollectionNotCodigo = new GxSimpleCollection<short>();
         AV47EmptyDate = DateTime.MinValue;
         AV26NomArquivoCompleto = "";
         AV42NotDescricao = "";
         AV52Pgmname = "";
         AV36SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new pcfe065__default(),
            new Object[][] {
                new Object[] {
               P006N2_A1EmpCodigo, P006N2_A156EmpRuc
               }
            }
         );
         /* GeneXus formulas. */
         AV52Pgmname = "PCFE065";
      }

      private short AV13CFETipo ;
      private short AV28ErrorCode ;
      private short AV46BrancoCFETipo ;
      private short AV41NotCodigo ;
      private int AV11CFENumero ;
      private long AV10EmpCodigo ;
      private long A1EmpCodigo ;
      private long GXt_int3 ;
      private decimal AV29Version ;
      private string A156EmpRuc ;
      private string AV14EmpRuc ;
      private string AV50EmptyRepEmiRuc ;
      private string AV52Pgmname ;
      private string GXt_char1 ;
      private DateTime AV43Now ;
      private DateTime GXt_dtime2 ;
      private DateTime AV22CFEDatEmiss ;
      private DateTime AV47EmptyDate ;
      private string AV23XMLGerado ;
      private string AV49Base64 ;
      private string AV12CFESerie ;
      private string AV15RucReceptor ;
      private string AV48Diretorio ;
      private string AV25NomArquivo ;
      private string AV16IdComunicacion ;
      private string AV21DataEHora ;
      private string AV30AuxCFEDatEmiss ;
      private string AV18Prefixo ;
      private string AV19NameSpaceUri ;
      private string AV40ErrorDsc ;
      private string AV26NomArquivoCompleto ;
      private string AV42NotDescricao ;
      private GXXMLWriter AV20XMLWriter ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P006N2_A1EmpCodigo ;
      private string[] P006N2_A156EmpRuc ;
      private SdtSDTWsFirmaPCFE021 AV34SDTWsFirmaPCFE021 ;
      private SdtSDTWsFirmaPCFE021Saida AV31SDTWsFirmaPCFE021Saida ;
      private GxSimpleCollection<short> AV44CollectionNotCodigo ;
      private string aP6_Diretorio ;
      private string aP7_XMLGerado ;
      private string aP8_NomArquivo ;
      private SdtSDTCreaNotificacion AV35SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV36SDTCreaNotificacion_Notificacion ;
   }

   /// <summary>
   /// Supplies the SQL and result mapping for the single cursor pcfe065 opens.
   /// </summary>
   public class pcfe065__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006N2;
            prmP006N2 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Int64,10,0)
            };
            // Looks up one company by code. NOLOCK reads without taking shared locks, so the read
            // does not wait on concurrent writers of TNUC007.
            def= new CursorDef[] {
                new CursorDef("P006N2", "SELECT [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006N2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers in the order they were registered in initialize:
      /// column 1 as a long, column 2 as a string of length 12.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  break;
         }
      }

      /// <summary>
      /// Binding is left to the base class, which uses the ParDef list defined for the cursor.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
