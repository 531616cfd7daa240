/*
 * Turns an XML string into a list of SdtSDTCFE001 records with a single forward pass of a
 * GXXMLReader. S111 moves to the next node and records its type and local name. The main loop
 * opens a new record at each CFE start tag and stores the Adenda text. It hands every other start
 * tag to S121, which keeps the current section in a field and writes each element into the record
 * or line item opened last. The section name, the phone counter, the current record and the
 * current item are the state shared between the loop and S121.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Reads an inter-company envelope (EnvioCFE_entreEmpresas) into one SdtSDTCFE001 per CFE, node by
   /// node as pent006 reads the annulment notice: the IdDoc, Emisor, Receptor and Totales headers,
   /// the detail lines, the CAE data, the signature time and digest (the receipt's hash) and the
   /// Adenda that follows the CFE. Each element is taken in the section it belongs to, so the
   /// Caratula and the references (which repeat Serie and RUCEmisor) change nothing. The status of a
   /// receipt is not in the XML and stays 0. Reading stops at the first reader error, keeping what
   /// was read.
   /// </summary>
   public class pnuc122 : GXProcedure
   {
      /// <summary>
      /// Creates its own context; IsMain lets cleanup close the connections.
      /// </summary>
      public pnuc122( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pnuc122( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The collection is created anew on every call, so no records from a previous call are
      /// carried over.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_XML ,
                           out GXBaseCollection<SdtSDTCFE001> aP2_SDTCFE001Collection )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9pXML = aP1_XML;
         this.AV15SDTCFE001Collection = new GXBaseCollection<SdtSDTCFE001>( context, "SDTCFE001", "") ;
         initialize();
         ExecutePrivate();
         aP2_SDTCFE001Collection=this.AV15SDTCFE001Collection;
      }

      /// <summary>
      /// Returns the collection directly; the aP2 field only receives the out value.
      /// </summary>
      public GXBaseCollection<SdtSDTCFE001> executeUdp( long aP0_EmpCodigo ,
                                                        string aP1_XML )
      {
         execute(aP0_EmpCodigo, aP1_XML, out aP2_SDTCFE001Collection);
         return AV15SDTCFE001Collection ;
      }

      /// <summary>
      /// Same inputs as execute, run through SubmitImpl; the collection handed back is the one
      /// created here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_XML ,
                                 out GXBaseCollection<SdtSDTCFE001> aP2_SDTCFE001Collection )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9pXML = aP1_XML;
         this.AV15SDTCFE001Collection = new GXBaseCollection<SdtSDTCFE001>( context, "SDTCFE001", "") ;
         SubmitImpl();
         aP2_SDTCFE001Collection=this.AV15SDTCFE001Collection;
      }

      protected override void ExecutePrivate( )
      {
         // Surrounding blanks are trimmed before the reader opens the string.
         AV10XML = StringUtil.Trim( AV9pXML);
         AV11XMLReader.OpenFromString(AV10XML);
         // The first node is read before the loop and the next one at the end of each pass, so
         // AV16TagNodeType and AV17TagName always describe the node being tested.
         S111 ();
         // A reader error or the end of input ends the loop; the records built so far stay in the
         // collection.
         while ( ( AV11XMLReader.ErrCode == 0 ) && ( ! AV11XMLReader.EOF ) )
         {
            // Only start tags carry work; a simple element's start carries its text.
            if ( AV16TagNodeType == 1 )
            {
               if ( StringUtil.StrCmp(AV17TagName, "CFE") == 0 )
               {
                  // AV12SDTCFE001 becomes the record every later field is written to, until the
                  // next CFE start tag.
                  AV12SDTCFE001 = new SdtSDTCFE001(context);
                  AV12SDTCFE001.gxTpr_Empcodigo = AV8EmpCodigo;
                  AV15SDTCFE001Collection.Add(AV12SDTCFE001, 0);
                  // The section and phone counter are reset so nothing from the previous CFE leaks
                  // in, and the first Telefono of this CFE counts as the main one.
                  AV13Secao = "";
                  AV14QtdTelefone = 0;
               }
               else if ( StringUtil.StrCmp(AV17TagName, "Adenda") == 0 )
               {
                  // The Adenda follows its CFE inside CFE_Adenda.
                  if ( AV15SDTCFE001Collection.Count > 0 )
                  {
                     AV12SDTCFE001.gxTpr_Cfeadenda = AV11XMLReader.Value;
                  }
               }
               else if ( AV15SDTCFE001Collection.Count > 0 )
               {
                  S121 ();
               }
            }
            S111 ();
         }
         // The reader is closed whether the loop ended at the end of input or on an error.
         AV11XMLReader.Close();
         cleanup();
      }

      /// <summary>
      /// Moves to the next node and keeps its type and local name.
      /// </summary>
      protected void S111( )
      {
         // Read moves one node forward; every node type, end tags and text included, passes
         // through here, and only the main loop filters on the type.
         AV11XMLReader.Read();
         AV16TagNodeType = AV11XMLReader.NodeType;
         AV17TagName = AV11XMLReader.LocalName;
      }

      /// <summary>
      /// Puts one element of the current CFE into its record, by the section it is in.
      /// </summary>
      protected void S121( )
      {
         // Every element's text is also parsed as a number with "." as the decimal separator, so
         // "1234.50" gives 1234.50; the text branches just ignore AV19ValorNum.
         AV18Valor = AV11XMLReader.Value;
         AV19ValorNum = NumberUtil.Val( AV18Valor, ".");
         // A section tag only switches AV13Secao; its children are then routed by it. Sections
         // with no branch below (SubTotInfo, DscRcgGlobal, MediosPago, Referencia, Compl_Fiscal)
         // are named here so that their children, such as a repeated Serie, fall through and
         // change nothing.
         if ( ( StringUtil.StrCmp(AV17TagName, "IdDoc") == 0 ) || ( StringUtil.StrCmp(AV17TagName, "Emisor") == 0 ) || ( StringUtil.StrCmp(AV17TagName, "Receptor") == 0 ) || ( StringUtil.StrCmp(AV17TagName, "Totales") == 0 ) || ( StringUtil.StrCmp(AV17TagName, "Detalle") == 0 ) || ( StringUtil.StrCmp(AV17TagName, "SubTotInfo") == 0 ) || ( StringUtil.StrCmp(AV17TagName, "DscRcgGlobal") == 0 ) || ( StringUtil.StrCmp(AV17TagName, "MediosPago") == 0 ) || ( StringUtil.StrCmp(AV17TagName, "Referencia") == 0 ) || ( StringUtil.StrCmp(AV17TagName, "CAEData") == 0 ) || ( StringUtil.StrCmp(AV17TagName, "Compl_Fiscal") == 0 ) )
         {
            AV13Secao = AV17TagName;
         }
         else if ( StringUtil.StrCmp(AV17TagName, "TmstFirma") == 0 )
         {
            // TmstFirma is tested before the sections, so it is taken wherever it appears. pcfe028
            // with mode 4 gives the full date-time, and ResetTime stores a date-only copy
            // alongside it.
            GXt_dtime1 = DateTime.MinValue;
            new pcfe028(context ).execute(  AV18Valor,  4, out  GXt_dtime1) ;
            AV12SDTCFE001.gxTpr_Cfedathorassinatura = GXt_dtime1;
            AV12SDTCFE001.gxTpr_Cfedatassinatura = DateTimeUtil.ResetTime( GXt_dtime1);
         }
         else if ( StringUtil.StrCmp(AV17TagName, "DigestValue") == 0 )
         {
            // DigestValue is also read in any section; if a CFE holds several, the last one read
            // is kept.
            AV12SDTCFE001.gxTpr_Cfehash = StringUtil.Trim( AV18Valor);
         }
         else if ( StringUtil.StrCmp(AV13Secao, "IdDoc") == 0 )
         {
            if ( StringUtil.StrCmp(AV17TagName, "TipoCFE") == 0 )
            {
               // The decimal is cast to short, so a fractional value loses its fraction: "101"
               // gives 101.
               AV12SDTCFE001.gxTpr_Cfetipo = (short)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "Serie") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeserie = StringUtil.Trim( AV18Valor);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "Nro") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfenumero = (int)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "FchEmis") == 0 )
            {
               GXt_dtime1 = DateTime.MinValue;
               // FchEmis, FchVenc and FecVenc are all converted by pcfe028 with mode 1, unlike the
               // mode 4 used for the signature time.
               new pcfe028(context ).execute(  AV18Valor,  1, out  GXt_dtime1) ;
               AV12SDTCFE001.gxTpr_Cfedatemiss = GXt_dtime1;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "FmaPago") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfefmapagamento = (short)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "FchVenc") == 0 )
            {
               GXt_dtime1 = DateTime.MinValue;
               new pcfe028(context ).execute(  AV18Valor,  1, out  GXt_dtime1) ;
               AV12SDTCFE001.gxTpr_Cfedtavencimento = GXt_dtime1;
            }
         }
         else if ( StringUtil.StrCmp(AV13Secao, "Emisor") == 0 )
         {
            if ( StringUtil.StrCmp(AV17TagName, "RUCEmisor") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeempruc = StringUtil.Trim( AV18Valor);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "RznSoc") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeemirazsocial = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "NomComercial") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeeminomcomercial = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "GiroEmis") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeemigiroemis = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "Telefono") == 0 )
            {
               // The first phone is the main one, the second the other one.
               AV14QtdTelefone = (short)(AV14QtdTelefone+1);
               if ( AV14QtdTelefone == 1 )
               {
                  AV12SDTCFE001.gxTpr_Cfeemitelefone = AV18Valor;
               }
               else
               {
                  AV12SDTCFE001.gxTpr_Cfeemitelefone2 = AV18Valor;
               }
            }
            else if ( StringUtil.StrCmp(AV17TagName, "CorreoEmisor") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeemiemail = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "EmiSucursal") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeeminomsucursal = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "CdgDGISucur") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeempcoddgisucursal = (short)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "DomFiscal") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeemidomfiscal = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "Ciudad") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeemicidade = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "Departamento") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeemidepartamento = AV18Valor;
            }
         }
         else if ( StringUtil.StrCmp(AV13Secao, "Receptor") == 0 )
         {
            if ( StringUtil.StrCmp(AV17TagName, "TipoDocRecep") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfercptipdoc = (short)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "CodPaisRecep") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfercpcodpais = StringUtil.Trim( AV18Valor);
            }
            else if ( ( StringUtil.StrCmp(AV17TagName, "DocRecep") == 0 ) || ( StringUtil.StrCmp(AV17TagName, "DocRecepExt") == 0 ) )
            {
               // Both document tags fill the same field; if both appear, the one read later is
               // kept.
               AV12SDTCFE001.gxTpr_Cfercpnrodocumento = StringUtil.Trim( AV18Valor);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "RznSocRecep") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfercprazsocial = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "DirRecep") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfercpendereco = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "CiudadRecep") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfercpcidade = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "DeptoRecep") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfercpdepartamento = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "PaisRecep") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfercpendpais = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "CP") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfercpcodpostal = (int)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "CompraID") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfeidcompra = AV18Valor;
            }
         }
         else if ( StringUtil.StrCmp(AV13Secao, "Totales") == 0 )
         {
            if ( StringUtil.StrCmp(AV17TagName, "TpoMoneda") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetottipmoeda = StringUtil.Trim( AV18Valor);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "TpoCambio") == 0 )
            {
               // Amounts and the exchange rate keep the parsed decimal as it is, with no rounding
               // here.
               AV12SDTCFE001.gxTpr_Cfetottipcambio = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntNoGrv") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmntnaogravado = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntExpoyAsim") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmntexportacao = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntImpuestoPerc") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmntimppercebido = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntIVaenSusp") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmntivasuspenso = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntNetoIvaTasaMin") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmntivaminima = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntNetoIVATasaBasica") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmntivabasica = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntNetoIVAOtra") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmntivaoutra = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "IVATasaMin") == 0 )
            {
               // The tax rates are cast to short, so a rate such as "22.5" is stored as 22.
               AV12SDTCFE001.gxTpr_Cfetotivataxminima = (short)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "IVATasaBasica") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotivataxbasica = (short)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntIVATasaMin") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotivaminima = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntIVATasaBasica") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotivabasica = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntIVAOtra") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotivaoutra = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntTotal") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmnttotal = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntTotRetenido") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmnttotretido = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntTotCredFisc") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmntcreditofiscal = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MontoNF") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmntnaofaturavel = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MntPagar") == 0 )
            {
               AV12SDTCFE001.gxTpr_Cfetotmntpagar = AV19ValorNum;
            }
         }
         else if ( StringUtil.StrCmp(AV13Secao, "Detalle") == 0 )
         {
            if ( StringUtil.StrCmp(AV17TagName, "Item") == 0 )
            {
               // Each Item start opens a new line and adds it to the record's Itens; the detail
               // tags after it fill that line until the next Item.
               AV20SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
               AV12SDTCFE001.gxTpr_Itens.Add(AV20SDTCFE001_Itens, 0);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "NroLinDet") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeiteseq = (short)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "IndFact") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao = (short)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "NomItem") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeitenome = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "DscItem") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeitedescricao = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "Cantidad") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeitequantidade = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "UniMed") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeiteunimedida = AV18Valor;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "PrecioUnitario") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeitevalunitario = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "DescuentoPct") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeitepercdesconto = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "DescuentoMonto") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeitevaldesconto = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "RecargoPct") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeitepercadicional = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "RecargoMnt") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeitevaladicional = AV19ValorNum;
            }
            else if ( StringUtil.StrCmp(AV17TagName, "MontoItem") == 0 )
            {
               AV20SDTCFE001_Itens.gxTpr_Cfeitevalitem = AV19ValorNum;
            }
         }
         else if ( StringUtil.StrCmp(AV13Secao, "CAEData") == 0 )
         {
            if ( StringUtil.StrCmp(AV17TagName, "CAE_ID") == 0 )
            {
               // CAE_ID is cast to long, the range bounds DNro and HNro to int.
               AV12SDTCFE001.gxTpr_Caeid = (long)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "DNro") == 0 )
            {
               AV12SDTCFE001.gxTpr_Caenroini = (int)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "HNro") == 0 )
            {
               AV12SDTCFE001.gxTpr_Caenrofim = (int)(AV19ValorNum);
            }
            else if ( StringUtil.StrCmp(AV17TagName, "FecVenc") == 0 )
            {
               GXt_dtime1 = DateTime.MinValue;
               new pcfe028(context ).execute(  AV18Valor,  1, out  GXt_dtime1) ;
               AV12SDTCFE001.gxTpr_Caedtavencimento = GXt_dtime1;
            }
         }
      }

      /// <summary>
      /// Closes cursors and, only for the main program, the connections, then exits the procedure.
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
      /// Gives every working field a fresh object or an empty value; ExecutePrivate needs the
      /// reader created here.
      /// </summary>
      public override void initialize( )
      {
         AV10XML = "";
         AV11XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV12SDTCFE001 = new SdtSDTCFE001(context);
         AV13Secao = "";
         AV17TagName = "";
         AV18Valor = "";
         AV20SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private short AV14QtdTelefone ;
      private short AV16TagNodeType ;
      private long AV8EmpCodigo ;
      private decimal AV19ValorNum ;
      private string AV9pXML ;
      private string AV10XML ;
      /// <summary>
      /// Name of the last section tag seen inside the current CFE; emptied at each CFE start tag.
      /// </summary>
      private string AV13Secao ;
      private string AV17TagName ;
      private string AV18Valor ;
      private DateTime GXt_dtime1 ;
      private GXXMLReader AV11XMLReader ;
      private SdtSDTCFE001 AV12SDTCFE001 ;
      private SdtSDTCFE001_ItensItem AV20SDTCFE001_Itens ;
      private GXBaseCollection<SdtSDTCFE001> AV15SDTCFE001Collection ;
      private GXBaseCollection<SdtSDTCFE001> aP2_SDTCFE001Collection ;
   }

}
