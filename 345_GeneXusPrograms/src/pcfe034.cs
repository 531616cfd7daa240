/*
 * Parses an XML reply text into an SdtSDT_Consulta_Retorno_DGI result and records the outcome
 * through log procedures. Callers use execute, executeUdp, or executeSubmit to run on a thread
 * pool worker; all three set the inputs, call initialize and then executePrivate. executePrivate
 * cuts the text down to its ACKCFE or Respuestas block and walks it node by node with a
 * GXXMLReader. It fills the Caratula header fields and one ACKCFE_Det item per detail block, and
 * sets the status output to "V" or "I". A Respuesta node instead drives the pcfe034__default
 * cursor: it reads the matching LOT rows under a row lock, passes each one to pcfe005, and
 * commits.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Every call's inputs, reader, counters and result live in instance fields rather than locals,
   /// so two calls running on the same instance at once would share them.
   /// </summary>
   public class pcfe034 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone use: builds its own context, loads its data stores and sets IsMain, which makes
      /// cleanup close the connections when the run ends.
      /// </summary>
      public pcfe034( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pcfe034( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: the status starts empty and the result starts as a new object;
      /// executePrivate sets the status to "V" first and fills the result, and both are handed back
      /// through the out parameters after the run.
      /// </summary>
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
         // initialize must run before executePrivate: it creates the XML reader, the cursor
         // buffers and the data store provider that executePrivate uses.
         initialize();
         executePrivate();
         aP3_Estrura=this.AV29Estrura;
         aP4_SDT_Consulta_Retorno_DGI=this.AV12SDT_Consulta_Retorno_DGI;
      }

      /// <summary>
      /// Same steps as execute, but the result object is the return value and only the status is an
      /// out parameter.
      /// </summary>
      public SdtSDT_Consulta_Retorno_DGI executeUdp( long aP0_EmpCodigo ,
                                                     long aP1_LotCodigo ,
                                                     string aP2_pXMLRetorno ,
                                                     out string aP3_Estrura )
      {
         this.AV25EmpCodigo = aP0_EmpCodigo;
         this.AV26LotCodigo = aP1_LotCodigo;
         this.AV20pXMLRetorno = aP2_pXMLRetorno;
         this.AV29Estrura = "" ;
         this.AV12SDT_Consulta_Retorno_DGI = new SdtSDT_Consulta_Retorno_DGI(context) ;
         initialize();
         executePrivate();
         aP3_Estrura=this.AV29Estrura;
         aP4_SDT_Consulta_Retorno_DGI=this.AV12SDT_Consulta_Retorno_DGI;
         return AV12SDT_Consulta_Retorno_DGI ;
      }

      /// <summary>
      /// Runs the procedure on a thread pool worker using a separate instance with its own new
      /// context, configured from this one's context through SetSubmitInitialConfig; the inputs are
      /// copied onto that instance's fields before it is queued.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_LotCodigo ,
                                 string aP2_pXMLRetorno ,
                                 out string aP3_Estrura ,
                                 out SdtSDT_Consulta_Retorno_DGI aP4_SDT_Consulta_Retorno_DGI )
      {
         pcfe034 objpcfe034;
         objpcfe034 = new pcfe034();
         objpcfe034.AV25EmpCodigo = aP0_EmpCodigo;
         objpcfe034.AV26LotCodigo = aP1_LotCodigo;
         objpcfe034.AV20pXMLRetorno = aP2_pXMLRetorno;
         objpcfe034.AV29Estrura = "" ;
         objpcfe034.AV12SDT_Consulta_Retorno_DGI = new SdtSDT_Consulta_Retorno_DGI(context) ;
         objpcfe034.context.SetSubmitInitialConfig(context);
         objpcfe034.initialize();
         // The callback is wrapped by PropagateCulture and queued with the new instance as its
         // state; this method returns without waiting for the worker to finish.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpcfe034);
         aP3_Estrura=this.AV29Estrura;
         aP4_SDT_Consulta_Retorno_DGI=this.AV12SDT_Consulta_Retorno_DGI;
      }

      /// <summary>
      /// Worker body for executeSubmit: an exception from executePrivate is written to the event
      /// log under "Design" and then rethrown on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe034)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The status starts as "V" and becomes "I" on any error path below or on a Respuesta
         // node. Existe records whether any recognized node was met, and RetornoForaDoLayout
         // whether a Respuesta node was met; together they decide which log entry is written at
         // the end.
         AV29Estrura = "V" ;
         AV30Existe = "N" ;
         AV39RetornoForaDoLayout = "N" ;
         AV8XMLRetorno = StringUtil.Trim( AV20pXMLRetorno) ;
         // Blank or whitespace-only input skips parsing and goes to the else branch, which logs
         // error 801 with the raw input appended in brackets.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8XMLRetorno)) )
         {
            // Locates the start of the payload. An ACKCFE element is searched for first, and
            // Respuestas only if none is found; the matching closing text is kept in TagFinal for
            // the cut below. StringSearch positions are 1-based, and 0 means not found.
            AV21Posicao = (long)(StringUtil.StringSearch( AV8XMLRetorno, "<ACKCFE", 1)) ;
            if ( AV21Posicao == 0 )
            {
               AV21Posicao = (long)(StringUtil.StringSearch( AV8XMLRetorno, "<Respuestas", 1)) ;
               AV32TagFinal = "/Respuestas>" ;
            }
            else
            {
               AV32TagFinal = "/ACKCFE>" ;
            }
            // Cutting happens only when the tag starts after the first character. A text that
            // already begins with the tag, or has neither tag, goes to the reader as it is, and
            // its CDATA markers are left in place.
            if ( AV21Posicao > 1 )
            {
               // Drops everything before the tag. Example: with the tag at position 40, the text
               // from character 40 to the end is kept, so the tag now sits at position 1.
               AV8XMLRetorno = StringUtil.Substring( AV8XMLRetorno, (int)(AV21Posicao), StringUtil.Len( AV8XMLRetorno)) ;
               // The search for the closing text starts at character 7, past the opening "<" and
               // the first letters of the start tag.
               AV21Posicao = (long)(StringUtil.StringSearch( AV8XMLRetorno, AV32TagFinal, 7)) ;
               // If the end tag is not found the search returns 0 and the position stays 0. The
               // check below then keeps the text untouched unless the end falls before the last
               // character.
               AV21Posicao = ((AV21Posicao == 0) ? 0 : AV21Posicao + StringUtil.Len( AV32TagFinal)) ;
               // Example: for "<ACKCFE></ACKCFE>xy" (19 characters), "/ACKCFE>" is found at 10,
               // and adding its length 8 gives 18. Since 18 is below 19, the text is cut to its
               // first 17 characters, "<ACKCFE></ACKCFE>".
               if ( ( AV21Posicao != 0 ) && ( AV21Posicao < StringUtil.Len( AV8XMLRetorno) ) )
               {
                  AV8XMLRetorno = StringUtil.Substring( AV8XMLRetorno, 1, (int)(AV21Posicao-1)) ;
               }
               // Removing the CDATA markers makes the wrapped content ordinary markup, which the
               // reader then parses as elements instead of one text node.
               AV8XMLRetorno = StringUtil.StringReplace( AV8XMLRetorno, "<![CDATA[", "") ;
               AV8XMLRetorno = StringUtil.StringReplace( AV8XMLRetorno, "]]>", "") ;
            }
            AV8XMLRetorno = StringUtil.Trim( AV8XMLRetorno) ;
            // The reader is opened on the cut text and moved to its first node before the loop;
            // each outer iteration inspects the current node by name and reads one more node at
            // its end.
            AV9XmlReader.OpenFromString(AV8XMLRetorno);
            AV9XmlReader.Read();
            while ( ! AV9XmlReader.EOF )
            {
               // Header fields go into Caratula, and each match also sets Existe to "S". Numeric
               // values go through NumberUtil.Val with "." as the decimal separator and are then
               // cast, so long and short fields keep only the whole part.
               if ( StringUtil.StrCmp(AV9XmlReader.Name, "RUCReceptor") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Rucreceptor = StringUtil.Trim( AV9XmlReader.Value) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "RUCEmisor") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Rucemisor = StringUtil.Trim( AV9XmlReader.Value) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDRespuesta") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Idrespuesta = (long)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "NomArch") == 0 )
               {
                  // NomArch is stored as read, without the trim applied to the two RUC values.
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Nomarch = AV9XmlReader.Value;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "FecHRecibido") == 0 )
               {
                  // An empty FecHRecibido leaves the field unchanged, but it still counts as a
                  // recognized node.
                  AV17DataStr = StringUtil.Trim( AV9XmlReader.Value) ;
                  AV30Existe = "S" ;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17DataStr)) )
                  {
                     // GXt_dtime1 carries the value into and out of pcfe028's out parameter, which
                     // is called with the argument 4. AV18DataHr keeps the last converted
                     // timestamp and is the starting value for the next conversion.
                     GXt_dtime1 = AV18DataHr;
                     new pcfe028(context ).execute(  AV17DataStr,  4, out  GXt_dtime1) ;
                     AV18DataHr = GXt_dtime1;
                     AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Fechrecibido = AV18DataHr;
                  }
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDEmisor") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Idemisor = (long)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDReceptor") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Idreceptor = (long)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantenSobre") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantensobre = (short)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantResponden") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantresponden = (short)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantCFEAceptados") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantcfeaceptados = (short)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantCFERechazados") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantcferechazados = (short)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantCFCAceptados") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantcfcaceptados = (short)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantCFCObservados") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantcfcobservados = (short)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "CantOtrosRechazados") == 0 )
               {
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Cantotrosrechazados = (short)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                  AV30Existe = "S" ;
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "Tmst") == 0 )
               {
                  // Tmst is converted the same way as FecHRecibido.
                  AV17DataStr = StringUtil.Trim( AV9XmlReader.Value) ;
                  AV30Existe = "S" ;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17DataStr)) )
                  {
                     GXt_dtime1 = AV18DataHr;
                     new pcfe028(context ).execute(  AV17DataStr,  4, out  GXt_dtime1) ;
                     AV18DataHr = GXt_dtime1;
                     AV12SDT_Consulta_Retorno_DGI.gxTpr_Caratula.gxTpr_Tmst = AV18DataHr;
                  }
               }
               else if ( ( StringUtil.StrCmp(AV9XmlReader.Name, "ACKCFE_Det") == 0 ) && ( AV9XmlReader.NodeType != 2 ) )
               {
                  AV30Existe = "S" ;
                  AV13SDT_Consulta_Retorno_DGI_ACKCFE = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem(context);
                  AV9XmlReader.Read();
                  // Every child element is handled inside this loop. If the reader reaches the end
                  // of input without finding a node named ACKCFE_Det, the loop stops there.
                  while ( ( StringUtil.StrCmp(AV9XmlReader.Name, "ACKCFE_Det") != 0 ) && ! AV9XmlReader.EOF )
                  {
                     if ( StringUtil.StrCmp(AV9XmlReader.Name, "Nro_ordinal") == 0 )
                     {
                        AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Nro_ordinal = (short)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                     }
                     else if ( StringUtil.StrCmp(AV9XmlReader.Name, "TipoCFE") == 0 )
                     {
                        AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Tipocfe = (short)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                     }
                     else if ( StringUtil.StrCmp(AV9XmlReader.Name, "Serie") == 0 )
                     {
                        AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Serie = AV9XmlReader.Value;
                     }
                     else if ( StringUtil.StrCmp(AV9XmlReader.Name, "NroCFE") == 0 )
                     {
                        AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Nrocfe = (int)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                     }
                     else if ( StringUtil.StrCmp(AV9XmlReader.Name, "FechaCFE") == 0 )
                     {
                        // FechaCFE is converted by pcfe028 with the argument 1, and ResetTime is
                        // applied on both sides, so only the date part is stored. An empty value
                        // leaves Fechacfe at its default.
                        AV17DataStr = StringUtil.Trim( AV9XmlReader.Value) ;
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
                        // TmstCFE keeps the full date and time, converted with the argument 4 like
                        // the header timestamps.
                        AV17DataStr = StringUtil.Trim( AV9XmlReader.Value) ;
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
                     else if ( ( StringUtil.StrCmp(AV9XmlReader.Name, "MotivosRechazoCF") == 0 ) && ( AV9XmlReader.NodeType != 2 ) )
                     {
                        AV14SDT_Consulta_Retorno_DGI_ACKCFE_Motivos = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem(context);
                        AV9XmlReader.Read();
                        while ( ( StringUtil.StrCmp(AV9XmlReader.Name, "MotivosRechazoCF") != 0 ) && ! AV9XmlReader.EOF )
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
                     else if ( ( StringUtil.StrCmp(AV9XmlReader.Name, "ObsCFC") == 0 ) && ( AV9XmlReader.NodeType != 2 ) )
                     {
                        AV16SDT_Consulta_Retorno_DGI_Motivos_Obs = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem(context);
                        AV9XmlReader.Read();
                        while ( ( StringUtil.StrCmp(AV9XmlReader.Name, "ObsCFC") != 0 ) && ! AV9XmlReader.EOF )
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
                     else if ( ( StringUtil.StrCmp(AV9XmlReader.Name, "InfoRespOri") == 0 ) && ( AV9XmlReader.NodeType != 2 ) )
                     {
                        AV9XmlReader.Read();
                        while ( ( StringUtil.StrCmp(AV9XmlReader.Name, "InfoRespOri") != 0 ) && ! AV9XmlReader.EOF )
                        {
                           if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDRespSobre") == 0 )
                           {
                              AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Inforespori.gxTpr_Idrespsobre = (long)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                           }
                           else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDEmisorSobre") == 0 )
                           {
                              AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Inforespori.gxTpr_Idemisorsobre = (long)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                           }
                           else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDReceptorSobre") == 0 )
                           {
                              AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Inforespori.gxTpr_Idreceptorsobre = (long)(NumberUtil.Val( AV9XmlReader.Value, ".")) ;
                           }
                           else if ( StringUtil.StrCmp(AV9XmlReader.Name, "IDTokenSobre") == 0 )
                           {
                              AV13SDT_Consulta_Retorno_DGI_ACKCFE.gxTpr_Inforespori.gxTpr_Idtokensobre = AV9XmlReader.Value;
                           }
                           AV9XmlReader.Read();
                        }
                     }
                     // Moves past the current node, including the closing node of a nested block,
                     // before the loop tests for the end of the detail block.
                     AV9XmlReader.Read();
                  }
                  // The item is added even when end of input came before the block closed, so a
                  // truncated detail is kept with whatever fields were read.
                  AV12SDT_Consulta_Retorno_DGI.gxTpr_Ackcfe_det.Add(AV13SDT_Consulta_Retorno_DGI_ACKCFE, 0);
               }
               else if ( StringUtil.StrCmp(AV9XmlReader.Name, "Respuesta") == 0 )
               {
                  AV30Existe = "S" ;
                  AV39RetornoForaDoLayout = "S" ;
                  AV29Estrura = "I" ;
                  AV9XmlReader.Read();
                  AV36LotRetCodigo = AV9XmlReader.Value;
                  AV9XmlReader.Read();
                  AV37LotRetDescricao = AV9XmlReader.Value;
                  AV9XmlReader.Read();
                  AV37LotRetDescricao = AV37LotRetDescricao + " - " + AV9XmlReader.Value;
                  /* Using cursor P002C2 */
                  pr_default.execute(0, new Object[] {AV25EmpCodigo, AV26LotCodigo});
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
                     // Each row's type, series and number go to pcfe005 together with the program
                     // name, the joined description, and the code text converted with
                     // NumberUtil.Val and cast to short.
                     new pcfe005(context ).execute(  AV25EmpCodigo,  AV43LotCFETipo,  AV42LotCFESerie,  AV41LotCFENumero,  "",  "",  "",  AV47Pgmname,  3,  2,  (short)(NumberUtil.Val( AV36LotRetCodigo, ".")),  AV37LotRetDescricao,  2) ;
                     pr_default.readNext(0);
                  }
                  // The cursor is closed, then the data stores are committed under the name
                  // pcfe034, which ends the transaction holding the row locks.
                  pr_default.close(0);
                  context.CommitDataStores( "pcfe034", pr_default);
                  // This read plus the one at the end of the loop skips two nodes after the
                  // description.
                  AV9XmlReader.Read();
               }
               // Contador counts outer-loop iterations, not recognized nodes. Example: if nine
               // iterations pass with no known name and no Respuesta, the ninth writes error 801
               // with the argument 5 to the log, closes the reader and leaves the loop.
               AV31Contador = (short)(AV31Contador+1);
               AV9XmlReader.Read();
               if ( ( AV31Contador >= 9 ) && ( StringUtil.StrCmp(AV30Existe, "N") == 0 ) && ( StringUtil.StrCmp(AV39RetornoForaDoLayout, "N") == 0 ) )
               {
                  AV29Estrura = "I" ;
                  AV27ErrorCode = 801;
                  GXt_char2 = AV28ErrorMessage;
                  new pcfe025(context ).execute(  AV27ErrorCode,  5L, out  GXt_char2) ;
                  AV28ErrorMessage = GXt_char2;
                  new plog001(context ).execute(  AV25EmpCodigo,  "",  0,  0,  "",  AV26LotCodigo,  0L,  3,  AV27ErrorCode,  AV28ErrorMessage,  AV47Pgmname,  1) ;
                  AV9XmlReader.Close();
                  break;
               }
            }
            // Reached after the loop ends; after the break above, the reader has already been
            // closed once.
            AV9XmlReader.Close();
         }
         else
         {
            AV29Estrura = "I" ;
            AV27ErrorCode = 801;
            GXt_char2 = AV28ErrorMessage;
            new pcfe025(context ).execute(  AV27ErrorCode,  4L, out  GXt_char2) ;
            AV28ErrorMessage = GXt_char2 + " [" + AV20pXMLRetorno + "]";
            new plog001(context ).execute(  AV25EmpCodigo,  "",  0,  0,  "",  AV26LotCodigo,  0L,  3,  AV27ErrorCode,  AV28ErrorMessage,  AV47Pgmname,  1) ;
         }
         // With nothing recognized and fewer than nine iterations, error 801 is logged here, so
         // short inputs are reported too. The Contador check keeps the nine-iteration case,
         // already logged inside the loop, from being logged again.
         if ( ( StringUtil.StrCmp(AV30Existe, "N") == 0 ) && ( AV31Contador < 9 ) && ( StringUtil.StrCmp(AV39RetornoForaDoLayout, "N") == 0 ) )
         {
            AV29Estrura = "I" ;
            AV27ErrorCode = 801;
            GXt_char2 = AV28ErrorMessage;
            new pcfe025(context ).execute(  AV27ErrorCode,  5L, out  GXt_char2) ;
            AV28ErrorMessage = GXt_char2 + " [" + AV20pXMLRetorno + "]";
            new plog001(context ).execute(  AV25EmpCodigo,  "",  0,  0,  "",  AV26LotCodigo,  0L,  3,  AV27ErrorCode,  AV28ErrorMessage,  AV47Pgmname,  1) ;
         }
         else if ( StringUtil.StrCmp(AV30Existe, "S") == 0 )
         {
            AV27ErrorCode = 2;
            GXt_char2 = AV28ErrorMessage;
            new pnuc020(context ).execute(  AV27ErrorCode, out  GXt_char2) ;
            AV28ErrorMessage = GXt_char2;
            new plog001(context ).execute(  AV25EmpCodigo,  "",  0,  0,  "",  AV26LotCodigo,  0L,  3,  AV27ErrorCode,  AV28ErrorMessage,  AV47Pgmname,  3) ;
         }
         // cleanup runs on every path that finishes normally; an exception thrown earlier skips
         // it.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes the connections only for a standalone instance that created its own
      /// context, and then calls exitApplication.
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
      /// Resets the per-run fields and builds the objects executePrivate needs; the cursor provider
      /// created here is bound to the buffer arrays allocated in this method.
      /// </summary>
      public override void initialize( )
      {
         AV30Existe = "" ;
         AV39RetornoForaDoLayout = "" ;
         AV8XMLRetorno = "" ;
         AV32TagFinal = "" ;
         AV9XmlReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath()) ;
         AV17DataStr = "" ;
         AV18DataHr = (DateTime)(DateTime.MinValue) ;
         AV13SDT_Consulta_Retorno_DGI_ACKCFE = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem(context);
         AV35Data = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
         AV14SDT_Consulta_Retorno_DGI_ACKCFE_Motivos = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem(context);
         AV16SDT_Consulta_Retorno_DGI_Motivos_Obs = new SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem(context);
         AV36LotRetCodigo = "" ;
         AV37LotRetDescricao = "" ;
         scmdbuf = "" ;
         // One-element buffers: getResults writes the current row of cursor 0 into index 0 of
         // each, in the order they are listed for the provider below.
         P002C2_A133LotCodigo = new long[1] ;
         P002C2_A1EmpCodigo = new long[1] ;
         P002C2_A143LotCFETipo = new short[1] ;
         P002C2_A142LotCFESerie = new string[] {""} ;
         P002C2_A141LotCFENumero = new int[1] ;
         A142LotCFESerie = "" ;
         AV42LotCFESerie = "" ;
         AV47Pgmname = "" ;
         AV28ErrorMessage = "" ;
         GXt_char2 = "" ;
         // Binds the definitions from pcfe034__default to the buffer arrays; cursor 0 here is the
         // one executePrivate opens with pr_default.execute(0, ...).
         pr_default = new DataStoreProvider(context, new pcfe034__default(),
            new Object[][] {
                new Object[] {
               P002C2_A133LotCodigo, P002C2_A1EmpCodigo, P002C2_A143LotCFETipo, P002C2_A142LotCFESerie, P002C2_A141LotCFENumero
               }
            }
         );
         /* GeneXus formulas. */
         AV47Pgmname = "PCFE034" ;
         // The program name is passed to every log call and to pcfe005.
         AV47Pgmname = "PCFE034" ;
         context.Gx_err = 0 ;
      }

      private short A143LotCFETipo ;
      private short AV43LotCFETipo ;
      /// <summary>
      /// Outer-loop iteration count checked against the nine-iteration limit.
      /// </summary>
      private short AV31Contador ;
      private short AV27ErrorCode ;
      private int A141LotCFENumero ;
      private int AV41LotCFENumero ;
      private long AV25EmpCodigo ;
      private long AV26LotCodigo ;
      private long AV21Posicao ;
      private long A133LotCodigo ;
      private long A1EmpCodigo ;
      private string scmdbuf ;
      private string AV47Pgmname ;
      private string GXt_char2 ;
      private DateTime AV18DataHr ;
      private DateTime GXt_dtime1 ;
      private DateTime AV35Data ;
      private string AV20pXMLRetorno ;
      private string AV8XMLRetorno ;
      /// <summary>
      /// Status output: "V" until an error path or a Respuesta node sets it to "I".
      /// </summary>
      private string AV29Estrura ;
      /// <summary>
      /// Holds "S" or "N" during a run, as does RetornoForaDoLayout.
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
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P002C2_A133LotCodigo ;
      private long[] P002C2_A1EmpCodigo ;
      private short[] P002C2_A143LotCFETipo ;
      private string[] P002C2_A142LotCFESerie ;
      private int[] P002C2_A141LotCFENumero ;
      private string aP3_Estrura ;
      private SdtSDT_Consulta_Retorno_DGI aP4_SDT_Consulta_Retorno_DGI ;
      private GeneXus.XML.GXXMLReader AV9XmlReader ;
      private SdtSDT_Consulta_Retorno_DGI AV12SDT_Consulta_Retorno_DGI ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem AV13SDT_Consulta_Retorno_DGI_ACKCFE ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_MotivosRechazoCFItem AV14SDT_Consulta_Retorno_DGI_ACKCFE_Motivos ;
      private SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_ObsCFCItem AV16SDT_Consulta_Retorno_DGI_Motivos_Obs ;
   }

   /// <summary>
   /// Cursor definitions for pcfe034: one locking SELECT on LOT and the mapping of its columns into
   /// the buffers.
   /// </summary>
   public class pcfe034__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed and wraps the single one as an UpdateCursor at index 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002C2;
            // The two parameters fill :AV25EmpCodigo and :AV26LotCodigo in that order, each with
            // length 12 and no decimals.
            prmP002C2 = new Object[] {
            new ParDef("AV25EmpCodigo",GXType.Int64,12,0) ,
            new ParDef("AV26LotCodigo",GXType.Int64,12,0)
            };
            // FOR UPDATE NOWAIT locks the selected rows, and the query fails at once instead of
            // waiting when another transaction already holds them.
            def= new CursorDef[] {
                new CursorDef("P002C2", "SELECT LotCodigo, EmpCodigo, LotCFETipo, LotCFESerie, LotCFENumero FROM LOT WHERE (EmpCodigo = :AV25EmpCodigo) AND (LotCodigo = :AV26LotCodigo) ORDER BY EmpCodigo, LotCodigo  FOR UPDATE NOWAIT ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C2,1, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row of cursor 0 into slot 0 of each buffer. Columns 1 to 5 map to
      /// LotCodigo, EmpCodigo, LotCFETipo, LotCFESerie (read with length 10) and LotCFENumero;
      /// other cursor numbers write nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
         }
      }

      /// <summary>
      /// No cursor has its own error handling, so false is returned for every cursor.
      /// </summary>
      public bool ErrorMessages( int cursor ,
                                 IFieldGetter rslt ,
                                 GxErrorCollection errors ,
                                 IGxDataStore store )
      {
         switch ( cursor )
         {
         }
         return false ;
      }

   }

}
