/*
 * Turns an XML response string into an SdtSDT_Consulta_Retorno_DGI object and sets aP3_Estrura to
 * "V" when the content is recognized or "I" when it is not. ExecutePrivate first cuts the text
 * down to its ACKCFE or Respuestas element and strips CDATA markers. It then walks the nodes with
 * a GXXMLReader, filling the header (Caratula) fields and one detail item per ACKCFE_Det element.
 * A Respuesta element instead runs the locked lot query from pcfe034__default and calls pcfe005
 * for each row. Each run ends by logging through plog001, either error 801 or code 2.
 */
using GeneXus;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.XML;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object. Each entry point stores its inputs in the AV fields, which ExecutePrivate
   /// reads, and then copies AV29Estrura and AV12SDT_Consulta_Retorno_DGI back to the out
   /// parameters.
   /// </summary>
   public class pcfe034 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores. IsMain is true,
      /// so cleanup also closes the connections.
      /// </summary>
      public pcfe034( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls made from another program: it shares the caller's context. IsMain is
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pcfe034( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           long aP1_LotCodigo ,
                           string aP2_pXMLRetorno ,
                           out string aP3_Estrura ,
                           out SdtSDT_Consulta_Retorno_DGI aP4_SDT_Consulta_Retorno_DGI )
      {
         this.AV25EmpCodigo = aP0_EmpCodigo;
         this.AV26LotCodigo = aP1_LotCodigo;
         this.AV20pXMLRetorno = aP2_pXMLRetorno;
         this.AV29Estrura = "" ;
         this.AV12SDT_Consulta_Retorno_DGI = new SdtSDT_Consulta_Retorno_DGI(context) ;
         // initialize recreates the result object, reader, buffers and cursor provider, replacing
         // the values set just above, but it leaves the three input fields as they are for
         // ExecutePrivate.
         initialize();
         ExecutePrivate();
         aP3_Estrura=this.AV29Estrura;
         aP4_SDT_Consulta_Retorno_DGI=this.AV12SDT_Consulta_Retorno_DGI;
      }

      /// <summary>
      /// Returns the filled result directly. The field itself is passed as the out target, so after
      /// execute it already holds the same object that is returned.
      /// </summary>
      public SdtSDT_Consulta_Retorno_DGI executeUdp( long aP0_EmpCodigo ,
                                                     long aP1_LotCodigo ,
                                                     string aP2_pXMLRetorno ,
                                                     out string aP3_Estrura )
      {
         execute(aP0_EmpCodigo, aP1_LotCodigo, aP2_pXMLRetorno, out aP3_Estrura, out aP4_SDT_Consulta_Retorno_DGI);
         return AV12SDT_Consulta_Retorno_DGI ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_LotCodigo ,
                                 string aP2_pXMLRetorno ,
                                 out string aP3_Estrura ,
                                 out SdtSDT_Consulta_Retorno_DGI aP4_SDT_Consulta_Retorno_DGI )
      {
         this.AV25EmpCodigo = aP0_EmpCodigo;
         this.AV26LotCodigo = aP1_LotCodigo;
         this.AV20pXMLRetorno = aP2_pXMLRetorno;
         this.AV29Estrura = "" ;
         this.AV12SDT_Consulta_Retorno_DGI = new SdtSDT_Consulta_Retorno_DGI(context) ;
         // Runs through the inherited SubmitImpl instead of calling initialize and ExecutePrivate
         // directly; the outputs are still copied from the fields afterwards.
         SubmitImpl();
         aP3_Estrura=this.AV29Estrura;
         aP4_SDT_Consulta_Retorno_DGI=this.AV12SDT_Consulta_Retorno_DGI;
      }

      protected override void ExecutePrivate( )
      {
         // Starting state: the structure counts as valid until a failure path sets "I". AV30Existe
         // stays "N" until a recognized tag is seen, and AV39RetornoForaDoLayout stays "N" unless
         // a Respuesta element appears.
         AV29Estrura = "V";
         AV30Existe = "N";
         AV39RetornoForaDoLayout = "N";
         AV8XMLRetorno = StringUtil.Trim( AV20pXMLRetorno);
         // Empty or whitespace-only input skips parsing and goes to the else branch, which logs
         // error 801 with message variant 4.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8XMLRetorno)) )
         {
            // StringSearch returns a 1-based position, or 0 when the text is absent. When there is
            // no ACKCFE element, the Respuestas element is looked for, and the matching closing
            // tag is chosen for the cut below.
            AV21Posicao = StringUtil.StringSearch( AV8XMLRetorno, "<ACKCFE", 1);
            if ( AV21Posicao == 0 )
            {
               AV21Posicao = StringUtil.StringSearch( AV8XMLRetorno, "<Respuestas", 1);
               AV32TagFinal = "/Respuestas>";
            }
            else
            {
               AV32TagFinal = "/ACKCFE>";
            }
            // The text is cut only when the start tag is found after position 1. If the tag is at
            // position 1 or not found at all, the text is left whole and the CDATA markers below
            // are not removed.
            if ( AV21Posicao > 1 )
            {
               // Drops everything before the start tag. For example, a tag at 40 in a
               // 200-character string keeps characters 40 to 200. The length argument is the full
               // length, so the rest of the string is kept.
               AV8XMLRetorno = StringUtil.Substring( AV8XMLRetorno, (int)(AV21Posicao), StringUtil.Len( AV8XMLRetorno));
               // The search starts at position 7 of the cut text, so it begins past the first
               // characters of the opening tag.
               AV21Posicao = StringUtil.StringSearch( AV8XMLRetorno, AV32TagFinal, 7);
               // This is the position just past the closing tag, using 1-based positions. For
               // example, if "/ACKCFE>" starts at 50, the result is 50 + 8 = 58, and characters 1
               // to 57 are kept. A missing closing tag leaves 0, and the text is kept whole.
               AV21Posicao = ((AV21Posicao == 0) ? 0 : AV21Posicao + StringUtil.Len( AV32TagFinal));
               // The text is cut only when the closing tag was found and its end position lies
               // before the last character. For a text of length 70 with AV21Posicao at 58,
               // characters 1 to 57 are kept.
               if ( AV21Posicao != 0 && AV21Posicao < StringUtil.Len( AV8XMLRetorno) )
               {
                  AV8XMLRetorno = StringUtil.Substring( AV8XMLRetorno, 1, (int)(AV21Posicao-1));
               }
               // Removes the CDATA wrappers so their contents are parsed as ordinary markup rather
               // than as one text node.
               AV8XMLRetorno = StringUtil.StringReplace( AV8XMLRetorno, "<![CDATA[", "");
               AV8XMLRetorno = StringUtil.StringReplace( AV8XMLRetorno, "]]>", "");
            }
            AV8XMLRetorno = StringUtil.Trim( AV8XMLRetorno);
            // The first Read places the reader on the first node; the loop then takes one node at
            // a time and advances again at its bottom.
            AV9XmlReader.OpenFromString(AV8XMLRetorno);
            AV9XmlReader.Read();
            while ( ! (AV9XmlReader.EOF) )
            {
               // The header tags are matched by exact, case-sensitive name. Each match sets
               // AV30Existe to "S", which turns off the nine-iteration abort and selects the
               // success log at the end.
               if ( StringUtil.StrCmp(AV9XmlReader.Name, "RUCReceptor") == 0 )
               {
                  /* 'Leer Caratula' Tag */
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Rucreceptor = StringUtil.Trim( AV9XmlReader.Value);
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "RUCEmisor") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Rucemisor = StringUtil.Trim( AV9XmlReader.Value);
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDRespuesta") == 0 )
               {
                  // Numeric tags go through NumberUtil.Val with "." as decimal separator. Rounding
                  // to 18 decimals leaves the integer part as it is, and the cast then truncates,
                  // so "123.9" becomes 123.
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Idrespuesta = (long)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "NomArch") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Nomarch = AV9XmlReader.Value;
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "FecHRecibido") == 0 )
               {
                  // A blank date string leaves the field at its default. Otherwise pcfe028
                  // converts it using mode 4, the same mode used for Tmst and TmstCFE.
                  AV17DataStr = StringUtil.Trim( AV9XmlReader.Value);
                  AV30Existe = "S";
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17DataStr)) )
                  {
                     GXt_dtime1 = AV18DataHr;
                     new pcfe028(context ).execute(  AV17DataStr,  4, out  GXt_dtime1) ;
                     AV18DataHr = GXt_dtime1;
                     AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Fechrecibido = AV18DataHr;
                  }
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDEmisor") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Idemisor = (long)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDReceptor") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Idreceptor = (long)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantenSobre") == 0 )
               {
                  // The count fields are shorts. An explicit decimal-to-short conversion throws
                  // OverflowException for values outside -32768 to 32767, which ends the run.
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantensobre = (short)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantResponden") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantresponden = (short)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantCFEAceptados") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantcfeaceptados = (short)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantCFERechazados") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantcferechazados = (short)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantCFCAceptados") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantcfcaceptados = (short)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantCFCObservados") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantcfcobservados = (short)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantOtrosRechazados") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantotrosrechazados = (short)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                  AV30Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "Tmst") == 0 )
               {
                  AV17DataStr = StringUtil.Trim( AV9XmlReader.Value);
                  AV30Existe = "S";
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17DataStr)) )
                  {
                     GXt_dtime1 = AV18DataHr;
                     new pcfe028(context ).execute(  AV17DataStr,  4, out  GXt_dtime1) ;
                     AV18DataHr = GXt_dtime1;
                     AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Tmst = AV18DataHr;
                  }
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "ACKCFE_Det") == 0 )
               {
                  // A node of type 2 with this name does not start a detail item; only other node
                  // types open one.
                  if ( AV9XmlReader.NodeType != 2 )
                  {
                     AV30Existe = "S";
                     // A new item is created for each detail element, so fields from one element
                     // do not carry over into the next.
                     AV13SDT_Consulta_Retorno_DGI_ACKCFE = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem(context);
                     AV9XmlReader.Read();
                     // The loop ends at the next node named ACKCFE_Det, which is the closing tag.
                     // If that tag is missing, the loop stops at the end of the input.
                     while ( ( StringUtil.StrCmp(AV9XmlReader.Name, "ACKCFE_Det") != 0 ) && ! (AV9XmlReader.EOF) )
                     {
                        // Inside a detail, only the listed names are read; other nodes are passed
                        // over by the Read at the bottom of this loop.
                        if ( StringUtil.StrCmp(AV9XmlReader.Name, "Nro_ordinal") == 0 )
                        {
                           AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Nro_ordinal = (short)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                        }
                        else if ( StringUtil.StrCmp(AV9XmlReader.Name, "TipoCFE") == 0 )
                        {
                           AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Tipocfe = (short)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                        }
                        else if ( StringUtil.StrCmp(AV9XmlReader.Name, "Serie") == 0 )
                        {
                           AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Serie = AV9XmlReader.Value;
                        }
                        else if ( StringUtil.StrCmp(AV9XmlReader.Name, "NroCFE") == 0 )
                        {
                           AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Nrocfe = (int)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                        }
                        else if ( StringUtil.StrCmp(AV9XmlReader.Name, "FechaCFE") == 0 )
                        {
                           // FechaCFE uses pcfe028 mode 1, and ResetTime removes the time part, so
                           // only the date is kept in Fechacfe.
                           AV17DataStr = StringUtil.Trim( AV9XmlReader.Value);
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17DataStr)) )
                           {
                              GXt_dtime1 = DateTimeUtil.ResetTime( AV35Data ) ;
                              new pcfe028(context ).execute(  AV17DataStr,  1, out  GXt_dtime1) ;
                              AV35Data = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
                              AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Fechacfe = AV35Data;
                           }
                        }
                        else if ( StringUtil.StrCmp(AV9XmlReader.Name, "TmstCFE") == 0 )
                        {
                           AV17DataStr = StringUtil.Trim( AV9XmlReader.Value);
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17DataStr)) )
                           {
                              GXt_dtime1 = AV18DataHr;
                              new pcfe028(context ).execute(  AV17DataStr,  4, out  GXt_dtime1) ;
                              AV18DataHr = GXt_dtime1;
                              AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Tmstcfe = AV18DataHr;
                           }
                        }
                        else if ( StringUtil.StrCmp(AV9XmlReader.Name, "Estado") == 0 )
                        {
                           AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Estado = AV9XmlReader.Value;
                        }
                        else if ( StringUtil.StrCmp(AV9XmlReader.Name, "MotivosRechazoCF") == 0 )
                        {
                           // Each MotivosRechazoCF element becomes one reason item, collecting
                           // Motivo, Glosa and Detalle until the next node with the same name or
                           // end of input. The finished item is then added to the detail's list.
                           if ( AV9XmlReader.NodeType != 2 )
                           {
                              AV14SDT_Consulta_Retorno_DGI_ACKCFE_Motivos = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem(context);
                              AV9XmlReader.Read();
                              while ( ( StringUtil.StrCmp(AV9XmlReader.Name, "MotivosRechazoCF") != 0 ) && ! (AV9XmlReader.EOF) )
                              {
                                 if ( StringUtil.StrCmp(AV9XmlReader.Name, "Motivo") == 0 )
                                 {
                                    AV14SDT_Consulta_Retorno_DGI_ACKCFE_Motivos.gxTpr_Motivo = AV9XmlReader.Value;
                                 }
                                 else if ( StringUtil.StrCmp(AV9XmlReader.Name, "Glosa") == 0 )
                                 {
                                    AV14SDT_Consulta_Retorno_DGI_ACKCFE_Motivos.gxTpr_Glosa = AV9XmlReader.Value;
                                 }
                                 else if ( StringUtil.StrCmp(AV9XmlReader.Name, "Detalle") == 0 )
                                 {
                                    AV14SDT_Consulta_Retorno_DGI_ACKCFE_Motivos.gxTpr_Detalle = AV9XmlReader.Value;
                                 }
                                 AV9XmlReader.Read();
                              }
                              AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Motivosrechazocf.Add(AV14SDT_Consulta_Retorno_DGI_ACKCFE_Motivos, 0);
                           }
                        }
                        else if ( StringUtil.StrCmp(AV9XmlReader.Name, "ObsCFC") == 0 )
                        {
                           if ( AV9XmlReader.NodeType != 2 )
                           {
                              // Same pattern as the rejection reasons, but the item goes into the
                              // detail's ObsCFC list.
                              AV16SDT_Consulta_Retorno_DGI_Motivos_Obs = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem(context);
                              AV9XmlReader.Read();
                              while ( ( StringUtil.StrCmp(AV9XmlReader.Name, "ObsCFC") != 0 ) && ! (AV9XmlReader.EOF) )
                              {
                                 if ( StringUtil.StrCmp(AV9XmlReader.Name, "Motivo") == 0 )
                                 {
                                    AV16SDT_Consulta_Retorno_DGI_Motivos_Obs.gxTpr_Motivo = AV9XmlReader.Value;
                                 }
                                 else if ( StringUtil.StrCmp(AV9XmlReader.Name, "Glosa") == 0 )
                                 {
                                    AV16SDT_Consulta_Retorno_DGI_Motivos_Obs.gxTpr_Glosa = AV9XmlReader.Value;
                                 }
                                 else if ( StringUtil.StrCmp(AV9XmlReader.Name, "Detalle") == 0 )
                                 {
                                    AV16SDT_Consulta_Retorno_DGI_Motivos_Obs.gxTpr_Detalle = AV9XmlReader.Value;
                                 }
                                 AV9XmlReader.Read();
                              }
                              AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Obscfc.Add(AV16SDT_Consulta_Retorno_DGI_Motivos_Obs, 0);
                           }
                        }
                        else if ( StringUtil.StrCmp(AV9XmlReader.Name, "InfoRespOri") == 0 )
                        {
                           // InfoRespOri creates no new object; its four values are written into
                           // the detail's existing Inforespori member.
                           if ( AV9XmlReader.NodeType != 2 )
                           {
                              AV9XmlReader.Read();
                              while ( ( StringUtil.StrCmp(AV9XmlReader.Name, "InfoRespOri") != 0 ) && ! (AV9XmlReader.EOF) )
                              {
                                 if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDRespSobre") == 0 )
                                 {
                                    AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Inforespori.gxTpr_Idrespsobre = (long)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                                 }
                                 else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDEmisorSobre") == 0 )
                                 {
                                    AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Inforespori.gxTpr_Idemisorsobre = (long)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                                 }
                                 else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDReceptorSobre") == 0 )
                                 {
                                    AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Inforespori.gxTpr_Idreceptorsobre = (long)(Math.Round(NumberUtil.Val( AV9XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                                 }
                                 else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDTokenSobre") == 0 )
                                 {
                                    AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Inforespori.gxTpr_Idtokensobre = AV9XmlReader.Value;
                                 }
                                 AV9XmlReader.Read();
                              }
                           }
                        }
                        // Moves past the node just handled. After a nested block, this steps off
                        // that block's closing node.
                        AV9XmlReader.Read();
                     }
                     // The item is added even when the inner loop stopped at end of input without
                     // finding a closing ACKCFE_Det.
                     AV12SDT_Consulta_Retorno_DGI.gxTpr_Ackcfe_det.Add(AV13SDT_Consulta_Retorno_DGI_ACKCFE, 0);
                  }
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "Respuesta") == 0 )
               {
                  // Respuesta is an error-style reply. Setting AV39RetornoForaDoLayout to "S"
                  // prevents both 801 logs, while AV30Existe set to "S" leads to the code 2 log at
                  // the end.
                  AV30Existe = "S";
                  AV39RetornoForaDoLayout = "S";
                  AV29Estrura = "I";
                  // Reads by fixed position: the next node's value is the code, and the following
                  // two values are joined with " - ". For example, values "5", "A" and "B" give
                  // code "5" and description "A - B".
                  AV9XmlReader.Read();
                  AV36LotRetCodigo = AV9XmlReader.Value;
                  AV9XmlReader.Read();
                  AV37LotRetDescricao = AV9XmlReader.Value;
                  AV9XmlReader.Read();
                  AV37LotRetDescricao = AV37LotRetDescricao + " - " + AV9XmlReader.Value;
                  /* Using cursor P002C2 */
                  pr_default.execute(0, new Object[] {AV25EmpCodigo, AV26LotCodigo});
                  // Status 101 from the provider marks that no more rows remain.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A133LotCodigo = P002C2_A133LotCodigo[0];
                     A1EmpCodigo = P002C2_A1EmpCodigo[0];
                     A143LotCFETipo = P002C2_A143LotCFETipo[0];
                     A142LotCFESerie = P002C2_A142LotCFESerie[0];
                     A141LotCFENumero = P002C2_A141LotCFENumero[0];
                     AV43LotCFETipo = A143LotCFETipo;
                     AV42LotCFESerie = A142LotCFESerie;
                     AV41LotCFENumero = A141LotCFENumero;
                     // The code string is converted with the same truncating conversion, so a
                     // non-integer code loses its fraction, and a value outside the short range
                     // throws.
                     new pcfe005(context ).execute(  AV25EmpCodigo,  AV43LotCFETipo,  AV42LotCFESerie,  AV41LotCFENumero,  "",  "",  "",  AV45Pgmname,  3,  2,  (short)(Math.Round(NumberUtil.Val( AV36LotRetCodigo, "."), 18, MidpointRounding.ToEven)),  AV37LotRetDescricao,  2) ;
                     pr_default.readNext(0);
                  }
                  pr_default.close(0);
                  // Closes the cursor and then commits this context's data stores, which also ends
                  // the transaction holding the update locks.
                  context.CommitDataStores("pcfe034",pr_default);
                  /* End Using */
                  AV9XmlReader.Read();
               }
               // Counts loop iterations, not nodes, since the branches above may read many nodes
               // in one iteration.
               AV31Contador = (short)(AV31Contador+1);
               AV9XmlReader.Read();
               // If nine iterations pass without any recognized tag and without a Respuesta, the
               // input is marked invalid. Error 801 is logged with message variant 5, and the
               // reader is closed before leaving the loop.
               if ( ( AV31Contador >= 9 ) && ( StringUtil.StrCmp(AV30Existe, "N") == 0 ) && ( StringUtil.StrCmp(AV39RetornoForaDoLayout, "N") == 0 ) )
               {
                  AV29Estrura = "I";
                  AV27ErrorCode = 801;
                  new pcfe025(context ).execute(  AV27ErrorCode,  5L, out  AV28ErrorMessage) ;
                  new plog001(context ).execute(  AV25EmpCodigo,  "",  0,  0,  "",  AV26LotCodigo,  0,  3,  AV27ErrorCode,  AV28ErrorMessage,  AV45Pgmname,  1) ;
                  AV9XmlReader.Close();
                  if (true) break;
               }
            }
            AV9XmlReader.Close();
         }
         else
         {
            // Error 801 with message variant 4 is logged, with the raw input appended in brackets.
            AV29Estrura = "I";
            AV27ErrorCode = 801;
            new pcfe025(context ).execute(  AV27ErrorCode,  4L, out  AV28ErrorMessage) ;
            AV28ErrorMessage = AV28ErrorMessage + " [" + AV20pXMLRetorno + "]";
            new plog001(context ).execute(  AV25EmpCodigo,  "",  0,  0,  "",  AV26LotCodigo,  0,  3,  AV27ErrorCode,  AV28ErrorMessage,  AV45Pgmname,  1) ;
         }
         // This covers input that ended before nine iterations with nothing recognized. Empty
         // input also reaches here, since the counter stays 0, so it is logged with variant 4 and
         // then variant 5. The nine-iteration abort fails the counter test, so it is logged only
         // once.
         if ( ( StringUtil.StrCmp(AV30Existe, "N") == 0 ) && ( AV31Contador < 9 ) && ( StringUtil.StrCmp(AV39RetornoForaDoLayout, "N") == 0 ) )
         {
            AV29Estrura = "I";
            AV27ErrorCode = 801;
            new pcfe025(context ).execute(  AV27ErrorCode,  5L, out  AV28ErrorMessage) ;
            AV28ErrorMessage = AV28ErrorMessage + " [" + AV20pXMLRetorno + "]";
            new plog001(context ).execute(  AV25EmpCodigo,  "",  0,  0,  "",  AV26LotCodigo,  0,  3,  AV27ErrorCode,  AV28ErrorMessage,  AV45Pgmname,  1) ;
         }
         else if ( StringUtil.StrCmp(AV30Existe, "S") == 0 )
         {
            // When any known content was found, even after a Respuesta, code 2 is turned into text
            // by pnuc020 and logged with 3 as the last argument, where the error logs pass 1.
            AV27ErrorCode = 2;
            new pnuc020(context ).execute(  AV27ErrorCode, out  AV28ErrorMessage) ;
            new plog001(context ).execute(  AV25EmpCodigo,  "",  0,  0,  "",  AV26LotCodigo,  0,  3,  AV27ErrorCode,  AV28ErrorMessage,  AV45Pgmname,  3) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors every time, and closes connections only when this object created its own
      /// context.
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

      public override void initialize( )
      {
         AV29Estrura = "";
         AV12SDT_Consulta_Retorno_DGI = new SdtSDT_Consulta_Retorno_DGI(context);
         AV30Existe = "";
         AV39RetornoForaDoLayout = "";
         AV8XMLRetorno = "";
         AV32TagFinal = "";
         // The reader is created with the application's physical path; execute opens it on the
         // prepared string later.
         AV9XmlReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV17DataStr = "";
         AV18DataHr = (DateTime)(DateTime.MinValue);
         AV13SDT_Consulta_Retorno_DGI_ACKCFE = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem(context);
         AV35Data = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV14SDT_Consulta_Retorno_DGI_ACKCFE_Motivos = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem(context);
         AV16SDT_Consulta_Retorno_DGI_Motivos_Obs = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem(context);
         AV36LotRetCodigo = "";
         AV37LotRetDescricao = "";
         // One-element buffers: getResults writes each fetched row into index 0. They are bound to
         // cursor 0 below in the same order getResults fills them, so the two lists must stay
         // aligned.
         P002C2_A133LotCodigo = new long[1] ;
         P002C2_A1EmpCodigo = new long[1] ;
         P002C2_A143LotCFETipo = new short[1] ;
         P002C2_A142LotCFESerie = new string[] {""} ;
         P002C2_A141LotCFENumero = new int[1] ;
         A142LotCFESerie = "";
         AV42LotCFESerie = "";
         AV45Pgmname = "";
         AV28ErrorMessage = "";
         GXt_char2 = "";
         pr_default = new DataStoreProvider(context, new pcfe034__default(),
            new Object[][] {
                new Object[] {
               P002C2_A133LotCodigo, P002C2_A1EmpCodigo, P002C2_A143LotCFETipo, P002C2_A142LotCFESerie, P002C2_A141LotCFENumero
               }
            }
         );
         // This program name is passed to pcfe005 and to every plog001 call.
         AV45Pgmname = "PCFE034";
         /* GeneXus formulas. */
         AV45Pgmname = "PCFE034";
      }

      private short A143LotCFETipo ;
      private short AV43LotCFETipo ;
      /// <summary>
      /// Incremented once per outer loop iteration and compared against 9.
      /// </summary>
      private short AV31Contador ;
      private short AV27ErrorCode ;
      private int A141LotCFENumero ;
      private int AV41LotCFENumero ;
      private long AV25EmpCodigo ;
      private long AV26LotCodigo ;
      /// <summary>
      /// Holds 1-based string positions; 0 means not found.
      /// </summary>
      private long AV21Posicao ;
      private long A133LotCodigo ;
      private long A1EmpCodigo ;
      private string AV45Pgmname ;
      private string GXt_char2 ;
      private DateTime AV18DataHr ;
      private DateTime GXt_dtime1 ;
      private DateTime AV35Data ;
      private string AV20pXMLRetorno ;
      private string AV8XMLRetorno ;
      /// <summary>
      /// Output flag: "V" for a recognized structure, "I" for empty, unrecognized or Respuesta
      /// input.
      /// </summary>
      private string AV29Estrura ;
      /// <summary>
      /// "S" once any known tag or a Respuesta has been seen; otherwise "N".
      /// </summary>
      private string AV30Existe ;
      private string AV39RetornoForaDoLayout ;
      private string AV32TagFinal ;
      private string AV17DataStr ;
      private string AV36LotRetCodigo ;
      private string AV37LotRetDescricao ;
      private string A142LotCFESerie ;
      private string AV42LotCFESerie ;
      private string AV28ErrorMessage ;
      private GeneXus.XML.GXXMLReader AV9XmlReader ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P002C2_A133LotCodigo ;
      private long[] P002C2_A1EmpCodigo ;
      private short[] P002C2_A143LotCFETipo ;
      private string[] P002C2_A142LotCFESerie ;
      private int[] P002C2_A141LotCFENumero ;
      private string aP3_Estrura ;
      private SdtSDT_Consulta_Retorno_DGI aP4_SDT_Consulta_Retorno_DGI ;
      private SdtSDT_Consulta_Retorno_DGI AV12SDT_Consulta_Retorno_DGI ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem AV13SDT_Consulta_Retorno_DGI_ACKCFE ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem AV14SDT_Consulta_Retorno_DGI_ACKCFE_Motivos ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem AV16SDT_Consulta_Retorno_DGI_Motivos_Obs ;
   }

   /// <summary>
   /// Supplies the cursor definition and the column-to-buffer mapping that pcfe034's
   /// DataStoreProvider uses for query P002C2.
   /// </summary>
   public class pcfe034__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed and returns one ForEachCursor, which is cursor 0 in
      /// pr_default calls.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002C2;
            prmP002C2 = new Object[] {
            new ParDef("@AV25EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV26LotCodigo",GXType.Int64,10,0)
            };
            // The two parameters are bound from the values passed at execute(0, ...). UPDLOCK
            // keeps update locks on the matched LoteTrn rows until the transaction ends.
            def= new CursorDef[] {
                new CursorDef("P002C2", "SELECT [LotCodigo], [EmpCodigo], [LotCFETipo], [LotCFESerie], [LotCFENumero] FROM [LoteTrn] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV25EmpCodigo and [LotCodigo] = @AV26LotCodigo ORDER BY [EmpCodigo], [LotCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002C2,1, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions 1 to 5 follow the SELECT order and fill buffers 0 to 4; the
               // series is read with a length of 20.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  break;
         }
      }

      public override bool UpdateBatches( )
      {
         return true ;
      }

      public override bool IsSynchronizingRequired( )
      {
         return true ;
      }
   }

}
