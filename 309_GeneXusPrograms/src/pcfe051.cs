/*
 * Parses an electronic-receipt acknowledgement reply into an SdtSDTAceitacao_CFE and sets a V/I
 * structure flag. It first cuts any wrapper text before the ACKCFE opening tag and after its
 * closing tag, drops CDATA markers, and then walks the nodes with a GXXMLReader. Header names mark
 * the reply as recognized and fill the issuer RUC and receiver ID. Each ACKCFE_Det fills one
 * detail item with type, series, number, status and nested reason and observation lists. Every
 * read goes through S121, which leaves the node's local name, value and type in fields that the
 * loops in ExecutePrivate test, and every failure is logged through S111 and plog002.
 */
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using System;
using GeneXus.Data.ADO;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// A procedure object used for one run: an entry method stores the inputs in fields,
   /// ExecutePrivate fills AV29SDTAceitacao_CFE and AV26Estrura, and the entry method copies them
   /// back out.
   /// </summary>
   public class pcfe051 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that builds its own context and loads data stores; IsMain true
      /// makes cleanup close this context's connections.
      /// </summary>
      public pcfe051( )
      {
         context = new GxContext( );
		   DataStoreUtil.LoadDataStores(context);
			IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain
      /// false keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public pcfe051( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Out values are assigned only after ExecutePrivate returns. initialize creates the result
      /// object again, so the caller receives the one that was built during parsing, not the one
      /// created just before.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_pXMLRetorno ,
                           out string aP2_Estrura ,
                           out SdtSDTAceitacao_CFE aP3_SDTAceitacao_CFE )
      {
         this.AV42EmpRuc = aP0_EmpRuc;
         this.AV17pXMLRetorno = aP1_pXMLRetorno;
         this.AV26Estrura = "" ;
         this.AV29SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context) ;
         initialize();
         ExecutePrivate();
         aP2_Estrura=this.AV26Estrura;
         aP3_SDTAceitacao_CFE=this.AV29SDTAceitacao_CFE;
      }

      /// <summary>
      /// Same run as execute but returns the parsed result; the out slot for it is the private
      /// field aP3_SDTAceitacao_CFE.
      /// </summary>
      public SdtSDTAceitacao_CFE executeUdp( string aP0_EmpRuc ,
                                             string aP1_pXMLRetorno ,
                                             out string aP2_Estrura )
      {
         execute(aP0_EmpRuc, aP1_pXMLRetorno, out aP2_Estrura, out aP3_SDTAceitacao_CFE);
         return AV29SDTAceitacao_CFE ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly; outputs
      /// are copied as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_pXMLRetorno ,
                                 out string aP2_Estrura ,
                                 out SdtSDTAceitacao_CFE aP3_SDTAceitacao_CFE )
      {
         this.AV42EmpRuc = aP0_EmpRuc;
         this.AV17pXMLRetorno = aP1_pXMLRetorno;
         this.AV26Estrura = "" ;
         this.AV29SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context) ;
         SubmitImpl();
         aP2_Estrura=this.AV26Estrura;
         aP3_SDTAceitacao_CFE=this.AV29SDTAceitacao_CFE;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         /* Using cursors, execute statements or copy statements. */
         AV26Estrura = "V";
         // Estrura starts as V and Existe as N; any recognized name sets Existe to S, and every
         // failure path below sets Estrura to I.
         AV27Existe = "N";
         AV16XMLRetorno = StringUtil.Trim( AV17pXMLRetorno);
         // Empty or blank input skips parsing and goes to the else branch, which reports error 801
         // with pcfe025 detail 4.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16XMLRetorno))) )
         {
            // StringSearch is 1-based and returns 0 when the text is absent. An unprefixed opening
            // tag gives the start directly, and the closing text to look for is the plain
            // "ACKCFE>".
            AV18Posicao = (short)(StringUtil.StringSearch( AV16XMLRetorno, "<ACKCFE", 1));
            if ( ( AV18Posicao == 0 ) || ( AV18Posicao == StringUtil.Len( AV16XMLRetorno) ) )
            {
               // When the plain tag is absent, a namespaced one is sought. For example,
               // "<ns0:ACKCFE xmlns=..." matches "<ns0:ACKCFE " with group 1 "ns0", so the closing
               // text becomes "ns0:ACKCFE>". With no match the position stays 0 and TagFinal keeps
               // its empty initial value.
               AV35RegExMatchCollection = GxRegex.Matches(AV16XMLRetorno,"<(?:([^>/]*?):)?ACKCFE(?:\\s|>)");
               if ( AV35RegExMatchCollection.Count > 0 )
               {
                  // Item(1) is the first match. Its text is searched again to get its start
                  // position. AV37TagName only holds the match text here, and S121 overwrites it
                  // later.
                  AV36RegExMatch = ((GxRegexMatch)(AV35RegExMatchCollection.Item(1)));
                  AV37TagName = AV36RegExMatch.Value;
                  AV18Posicao = (short)(StringUtil.StringSearch( AV16XMLRetorno, AV37TagName, 1));
                  if ( AV36RegExMatch.Groups.Count > 0 )
                  {
                     AV34TagFinal = AV36RegExMatch.Groups.Item(1) + ":ACKCFE>";
                  }
                  else
                  {
                     AV34TagFinal = "ACKCFE>";
                  }
               }
            }
            else
            {
               AV34TagFinal = "ACKCFE>";
            }
            // A position above 1 means some text comes before the tag. Example:
            // "<soap:Body><ACKCFE>..." gives 12, and one less gives 11, the length of
            // "<soap:Body>". That prefix is taken and replaced with "" everywhere in the string.
            if ( ( AV18Posicao != 0 ) && ( AV18Posicao != StringUtil.Len( AV16XMLRetorno) ) && ( AV18Posicao > 1 ) )
            {
               AV18Posicao = (short)(AV18Posicao-1);
               AV20Soap = StringUtil.Substring( AV16XMLRetorno, 1, AV18Posicao);
               AV16XMLRetorno = StringUtil.StringReplace( AV16XMLRetorno, AV20Soap, "");
            }
            AV18Posicao = 0;
            // StringSearchRev with -1 searches backward from the end, so the last closing text is
            // found; adding its length points one past its ">".
            AV18Posicao = StringUtil.StringSearchRev( AV16XMLRetorno, AV34TagFinal, -1);
            if ( ! (0==AV18Posicao) )
            {
               AV18Posicao = (int)(AV18Posicao+StringUtil.Len( AV34TagFinal));
            }
            // Example: in "...</ACKCFE></soap:Body>" the position lands on the "<" of
            // "</soap:Body>", and that trailing text is removed. When the closing tag ends the
            // string, the position is past the end and nothing is cut.
            if ( ( AV18Posicao != 0 ) && ( AV18Posicao < StringUtil.Len( AV16XMLRetorno) ) )
            {
               AV20Soap = StringUtil.Substring( AV16XMLRetorno, AV18Posicao, StringUtil.Len( AV16XMLRetorno));
               AV16XMLRetorno = StringUtil.StringReplace( AV16XMLRetorno, AV20Soap, "");
            }
            // CDATA markers are deleted rather than parsed, so wrapped content is read as ordinary
            // markup.
            AV16XMLRetorno = StringUtil.StringReplace( AV16XMLRetorno, "<![CDATA[", "");
            AV16XMLRetorno = StringUtil.StringReplace( AV16XMLRetorno, "]]>", "");
            AV16XMLRetorno = StringUtil.Trim( AV16XMLRetorno);
            // The first read happens before the loop, so AV37TagName already holds the first
            // node's name on entry.
            AV15XmlReader.OpenFromString(AV16XMLRetorno);
            /* Execute user subroutine: 'READXML' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Each pass checks the current node and reads the next one at the bottom. Most header
            // names only mark the reply as recognized; just RUCEmisor and IDReceptor are copied
            // into the result.
            while ( ! AV15XmlReader.EOF && ( AV15XmlReader.ErrCode == 0 ) )
            {
               if ( StringUtil.StrCmp(AV37TagName, "RUCReceptor") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "RUCEmisor") == 0 )
               {
                  AV27Existe = "S";
                  AV29SDTAceitacao_CFE.gxTpr_Cfeempruc = AV38TagValue;
               }
               else if ( StringUtil.StrCmp(AV37TagName, "IDRespuesta") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "NomArch") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "FecHRecibido") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "IDEmisor") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "IDReceptor") == 0 )
               {
                  // The value is parsed with "." as the decimal separator and rounded to 18
                  // decimal places. The long cast then drops any fraction, so "123.7" gives 123.
                  AV29SDTAceitacao_CFE.gxTpr_Idreceptor = (long)(Math.Round(NumberUtil.Val( AV38TagValue, "."), 18, MidpointRounding.ToEven));
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "CantenSobre") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "CantResponden") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "CantCFEAceptados") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "CantCFERechazados") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "CantCFCAceptados") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "CantCFCObservados") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "CantOtrosRechazados") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( StringUtil.StrCmp(AV37TagName, "Tmst") == 0 )
               {
                  AV27Existe = "S";
               }
               else if ( ( StringUtil.StrCmp(AV37TagName, "ACKCFE_Det") == 0 ) && ( AV40TagNodeType != 2 ) )
               {
                  AV27Existe = "S";
                  /* Execute user subroutine: 'READXML' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // The inner loop reads until the name is again ACKCFE_Det, the closing node, or
                  // until the input ends or the reader fails.
                  // Text nodes appear to carry the element's name through AV37TagName, which is
                  // how the values reach the branches below.
                  while ( ( StringUtil.StrCmp(AV37TagName, "ACKCFE_Det") != 0 ) && ! AV15XmlReader.EOF && ( AV15XmlReader.ErrCode == 0 ) )
                  {
                     if ( StringUtil.StrCmp(AV37TagName, "Nro_ordinal") == 0 )
                     {
                        /* Nothing to do... */
                     }
                     else if ( StringUtil.StrCmp(AV37TagName, "TipoCFE") == 0 )
                     {
                        // Parsed like IDReceptor; the short cast drops any fraction.
                        AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( AV38TagValue, "."), 18, MidpointRounding.ToEven));
                     }
                     else if ( StringUtil.StrCmp(AV37TagName, "Serie") == 0 )
                     {
                        AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Cfeserie = AV38TagValue;
                     }
                     else if ( StringUtil.StrCmp(AV37TagName, "NroCFE") == 0 )
                     {
                        AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Cfenumero = (int)(Math.Round(NumberUtil.Val( AV38TagValue, "."), 18, MidpointRounding.ToEven));
                     }
                     else if ( ( StringUtil.StrCmp(AV37TagName, "FechaCFE") == 0 ) || ( StringUtil.StrCmp(AV37TagName, "TmstCFE") == 0 ) )
                     {
                        /* Nothing to do... */
                     }
                     else if ( StringUtil.StrCmp(AV37TagName, "Estado") == 0 )
                     {
                        AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Statusretorno = AV38TagValue;
                     }
                     else if ( ( StringUtil.StrCmp(AV37TagName, "MotivosRechazoCF") == 0 ) && ( AV40TagNodeType != 2 ) )
                     {
                        // A fresh reason item is made for each MotivosRechazoCF block, so every
                        // block becomes its own list entry. Motivo, Glosa and Detalle inside it
                        // fill the item until the name MotivosRechazoCF comes back.
                        AV31SDTAceitacao_CFE_ACKCFE_Motivos = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem(context);
                        /* Execute user subroutine: 'READXML' */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        // If the closing tag never arrives, the read at end of input keeps
                        // returning the same name, so this loop also stops at end of input or on
                        // a reader error.
                        while ( ( StringUtil.StrCmp(AV37TagName, "MotivosRechazoCF") != 0 ) && ! AV15XmlReader.EOF && ( AV15XmlReader.ErrCode == 0 ) )
                        {
                           // Inside one block, a repeated child name overwrites the earlier value.
                           if ( StringUtil.StrCmp(AV37TagName, "Motivo") == 0 )
                           {
                              AV31SDTAceitacao_CFE_ACKCFE_Motivos.gxTpr_Motivo = AV38TagValue;
                           }
                           else if ( StringUtil.StrCmp(AV37TagName, "Glosa") == 0 )
                           {
                              AV31SDTAceitacao_CFE_ACKCFE_Motivos.gxTpr_Glosa = AV38TagValue;
                           }
                           else if ( StringUtil.StrCmp(AV37TagName, "Detalle") == 0 )
                           {
                              AV31SDTAceitacao_CFE_ACKCFE_Motivos.gxTpr_Detalle = AV38TagValue;
                           }
                           /* Execute user subroutine: 'READXML' */
                           S121 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                        AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Motivosrechazocf.Add(AV31SDTAceitacao_CFE_ACKCFE_Motivos, 0);
                     }
                     else if ( ( StringUtil.StrCmp(AV37TagName, "ObsCFC") == 0 ) && ( AV40TagNodeType != 2 ) )
                     {
                        // Follows the same pattern as the rejection reasons, but collects
                        // observation blocks into the Obscfc list.
                        AV33SDTAceitacao_CFE_ACKCFE_Observacao = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem(context);
                        /* Execute user subroutine: 'READXML' */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        while ( ( StringUtil.StrCmp(AV37TagName, "ObsCFC") != 0 ) && ! AV15XmlReader.EOF && ( AV15XmlReader.ErrCode == 0 ) )
                        {
                           if ( StringUtil.StrCmp(AV37TagName, "Motivo") == 0 )
                           {
                              AV33SDTAceitacao_CFE_ACKCFE_Observacao.gxTpr_Motivo = AV38TagValue;
                           }
                           else if ( StringUtil.StrCmp(AV37TagName, "Glosa") == 0 )
                           {
                              AV33SDTAceitacao_CFE_ACKCFE_Observacao.gxTpr_Glosa = AV38TagValue;
                           }
                           else if ( StringUtil.StrCmp(AV37TagName, "Detalle") == 0 )
                           {
                              AV33SDTAceitacao_CFE_ACKCFE_Observacao.gxTpr_Detalle = AV38TagValue;
                           }
                           /* Execute user subroutine: 'READXML' */
                           S121 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                        AV30SDTAceitacao_CFE_ACKCFE.gxTpr_Obscfc.Add(AV33SDTAceitacao_CFE_ACKCFE_Observacao, 0);
                     }
                     /* Execute user subroutine: 'READXML' */
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  AV29SDTAceitacao_CFE.gxTpr_Ackcfe_det.Add(AV30SDTAceitacao_CFE_ACKCFE, 0);
                  // A new item is created so the next ACKCFE_Det starts with empty fields instead
                  // of the values of the one just stored.
                  AV30SDTAceitacao_CFE_ACKCFE = new SdtSDTAceitacao_CFE_ACKCFE_DetItem(context);
               }
               // Counts top-level passes; together with the check below, nine passes without any
               // recognized name mark the input as not this kind of reply.
               AV28Contador = (short)(AV28Contador+1);
               /* Execute user subroutine: 'READXML' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The check comes after the read, so ErrCode reflects the node just read. Example:
               // a document whose first nine nodes all have unrelated names gets I, error 801 and
               // detail 5. The break ends parsing, and because the counter is then at least 9, the
               // test after the loop does not fire.
               if ( ( ( AV28Contador >= 9 ) && ( StringUtil.StrCmp(AV27Existe, "N") == 0 ) ) || ( AV15XmlReader.ErrCode != 0 ) )
               {
                  AV26Estrura = "I";
                  AV24ErrorCode = 801;
                  GXt_char1 = AV25ErrorDsc;
                  new pcfe025(context ).execute(  AV24ErrorCode,  5,  out GXt_char1) ;
                  AV25ErrorDsc = GXt_char1;
                  if ( AV15XmlReader.ErrCode != 0 )
                  {
                     // A reader error appends its code, formatted by Str with two decimals, and
                     // the reader's description in brackets to the pcfe025 text.
                     AV25ErrorDsc = AV25ErrorDsc + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15XmlReader.ErrCode), 10, 2)) + " - " + StringUtil.Trim( AV15XmlReader.ErrDescription) + "]";
                  }
                  // Type 1 is passed to the log; S111 would otherwise default to 3.
                  AV41TipoLog = 1;
                  /* Execute user subroutine: 'PROCESSLOG' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  if (true) break;
               }
            }
            // The reader is closed both after a normal end of input and after the break.
            AV15XmlReader.Close();
         }
         else
         {
            // Empty input is reported with error 801, pcfe025 detail 4 and log type 1.
            AV26Estrura = "I";
            AV24ErrorCode = 801;
            GXt_char1 = AV25ErrorDsc;
            new pcfe025(context ).execute(  AV24ErrorCode,  4,  out GXt_char1) ;
            AV25ErrorDsc = GXt_char1;
            AV41TipoLog = 1;
            /* Execute user subroutine: 'PROCESSLOG' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // This fires when reading stops before nine passes without any recognized name, for
         // example on a short unrelated document. It also runs after the empty-input branch,
         // because the counter is then 0, and it uses detail 5.
         if ( ( StringUtil.StrCmp(AV27Existe, "N") == 0 ) && ( AV28Contador < 9 ) )
         {
            AV26Estrura = "I";
            AV24ErrorCode = 801;
            GXt_char1 = AV25ErrorDsc;
            new pcfe025(context ).execute(  AV24ErrorCode,  5,  out GXt_char1) ;
            AV25ErrorDsc = GXt_char1;
            AV41TipoLog = 1;
            /* Execute user subroutine: 'PROCESSLOG' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes one log entry through plog002 with the company RUC, the fixed value 11, the error
      /// code and text, the program name and the log type. Type 0 means no type was chosen and
      /// becomes 3; resetting it to 0 afterwards makes each later call choose again.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESSLOG' Routine */
         returnInSub = false;
         if ( 0 == AV41TipoLog )
         {
            AV41TipoLog = 3;
         }
         new plog002(context ).execute(  AV42EmpRuc,  11,  AV24ErrorCode,  AV25ErrorDsc,  AV43Pgmname,  AV41TipoLog) ;
         AV41TipoLog = 0;
      }

      /// <summary>
      /// Advances the reader by one node and stores its type, local name and trimmed value for
      /// ExecutePrivate. The name is split on ":" and the last piece kept, since GetString(Count)
      /// returns the last item, so "ns0:TipoCFE" and "TipoCFE" compare the same.
      /// </summary>
      protected void S121( )
      {
         /* 'READXML' Routine */
         returnInSub = false;
         AV15XmlReader.Read();
         AV40TagNodeType = AV15XmlReader.NodeType;
         AV39auxCharacterCollection = GxRegex.Split(AV15XmlReader.Name,":");
         AV37TagName = StringUtil.Trim( AV39auxCharacterCollection.GetString(AV39auxCharacterCollection.Count));
         AV38TagValue = StringUtil.Trim( AV15XmlReader.Value);
      }

      /// <summary>
      /// Connections are closed only for a standalone run; ExitApp is called in every case.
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
      /// Resets every working field to an empty string or a fresh object before each run. The
      /// reader is created with the application's physical path, and AV43Pgmname gets "PCFE051",
      /// the program name passed to the log.
      /// </summary>
      public override void initialize( )
      {
         AV26Estrura = "";
         AV29SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context);
         AV27Existe = "";
         AV16XMLRetorno = "";
         AV35RegExMatchCollection = new GxUnknownObjectCollection();
         AV36RegExMatch = new GxRegexMatch();
         AV37TagName = "";
         AV34TagFinal = "";
         AV20Soap = "";
         AV15XmlReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV38TagValue = "";
         AV30SDTAceitacao_CFE_ACKCFE = new SdtSDTAceitacao_CFE_ACKCFE_DetItem(context);
         AV31SDTAceitacao_CFE_ACKCFE_Motivos = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem(context);
         AV33SDTAceitacao_CFE_ACKCFE_Observacao = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem(context);
         AV25ErrorDsc = "";
         GXt_char1 = "";
         AV43Pgmname = "";
         AV39auxCharacterCollection = new GxSimpleCollection<string>();
         AV43Pgmname = "PCFE051";
         /* GeneXus formulas. */
         AV43Pgmname = "PCFE051";
      }

      /// <summary>
      /// 1-based character position in AV16XMLRetorno, where 0 means not found.
      /// </summary>
      private int AV18Posicao ;
      /// <summary>
      /// Node type of the last node read; type 2 is excluded when deciding whether a name opens a
      /// detail, reason or observation block.
      /// </summary>
      private short AV40TagNodeType ;
      /// <summary>
      /// Number of top-level passes, compared against 9 to detect input that is not an ACKCFE
      /// reply.
      /// </summary>
      private short AV28Contador ;
      private short AV24ErrorCode ;
      private short AV41TipoLog ;
      private string AV42EmpRuc ;
      private string GXt_char1 ;
      private string AV43Pgmname ;
      private bool returnInSub ;
      private string AV17pXMLRetorno ;
      private string AV16XMLRetorno ;
      private string AV38TagValue ;
      private string AV26Estrura ;
      /// <summary>
      /// N until a recognized name is seen, then S.
      /// </summary>
      private string AV27Existe ;
      /// <summary>
      /// Local name of the current node without its prefix; for a moment it holds the regex match
      /// text instead.
      /// </summary>
      private string AV37TagName ;
      /// <summary>
      /// Closing text searched from the end, without the leading "&lt;/", for example "ACKCFE&gt;"
      /// or "ns0:ACKCFE&gt;".
      /// </summary>
      private string AV34TagFinal ;
      private string AV20Soap ;
      private string AV25ErrorDsc ;
      private GXXMLReader AV15XmlReader ;
      private GxRegexMatch AV36RegExMatch ;
      private GxUnknownObjectCollection AV35RegExMatchCollection ;
      private SdtSDTAceitacao_CFE AV29SDTAceitacao_CFE ;
      /// <summary>
      /// Detail currently being filled; it is replaced after each one is added to the result.
      /// </summary>
      private SdtSDTAceitacao_CFE_ACKCFE_DetItem AV30SDTAceitacao_CFE_ACKCFE ;
      private SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem AV31SDTAceitacao_CFE_ACKCFE_Motivos ;
      private SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem AV33SDTAceitacao_CFE_ACKCFE_Observacao ;
      private GxSimpleCollection<string> AV39auxCharacterCollection ;
      private string aP2_Estrura ;
      private SdtSDTAceitacao_CFE aP3_SDTAceitacao_CFE ;
   }

}
