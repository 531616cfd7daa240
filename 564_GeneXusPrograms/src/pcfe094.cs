using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Reads one CFE in the tax office's layout (CFE, its document element eTck, eFact, ..., with
   /// TmstFirma, Encabezado's IdDoc, Emisor, Receptor and Totales, Detalle, SubTotInfo, DscRcgGlobal,
   /// MediosPago, Referencia, Compl_Fiscal) into SdtSDTEnvioCFE, as one CFE item: each layout name is
   /// the item's member of that name, or the member that ends with it (CFE+TipoCFE, Emi+RznSoc,
   /// Ite+NomItem, ...), or the member that the table below names; a name that no member takes is
   /// read through. The item keeps the original XML (or the CFE's own, where no original is given),
   /// the receipt's origin and the certificate's sequence; the header, the company and the issuer's
   /// RUC and branch. The XML's origin (0 the point of emission's, 1 an envelope between companies, 2
   /// the tax office's package, as pnuc617 tells them) is read the same way. XML that doesn't parse
   /// gives no item.
   /// </summary>
   public class pcfe094 : GXProcedure
   {
      public pcfe094( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe094( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           string aP1_XMLOriginal ,
                           string aP2_CFEXML ,
                           short aP3_CFEOrigem ,
                           short aP4_CFEXMLOrigem ,
                           long aP5_CFECerSequencial ,
                           out SdtSDTEnvioCFE aP6_SDTEnvioCFE )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9XMLOriginal = aP1_XMLOriginal;
         this.AV10CFEXML = aP2_CFEXML;
         this.AV11CFEOrigem = aP3_CFEOrigem;
         this.AV12CFEXMLOrigem = aP4_CFEXMLOrigem;
         this.AV13CFECerSequencial = aP5_CFECerSequencial;
         this.AV14SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
         initialize();
         ExecutePrivate();
         aP6_SDTEnvioCFE=this.AV14SDTEnvioCFE;
      }

      protected override void ExecutePrivate( )
      {
         XElement root = null;
         try
         {
            root = XElement.Parse(StringUtil.Trim( AV10CFEXML));
         }
         catch ( XmlException )
         {
         }
         if ( root != null )
         {
            XElement item = new XElement("SDTEnvioCFE.CFEItem");
            Fill(item, root, typeof(SdtSDTEnvioCFE_CFEItem));
            AV15SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
            if ( AV15SDTEnvioCFE_CFE.FromXml(item.ToString(SaveOptions.DisableFormatting), null, "SDTEnvioCFE.CFEItem", "") )
            {
               AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra = Value(root, "CompraID");
               AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfexml = (String.IsNullOrEmpty(StringUtil.RTrim( AV9XMLOriginal)) ? AV10CFEXML : AV9XMLOriginal);
               AV15SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeorigem = AV11CFEOrigem;
               AV15SDTEnvioCFE_CFE.gxTpr_Cfeorigem = AV11CFEOrigem;
               AV15SDTEnvioCFE_CFE.gxTpr_Cfecersequencial = AV13CFECerSequencial;
               AV14SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV8EmpCodigo;
               AV14SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc = Value(root, "RUCEmisor");
               AV14SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal = (short)(NumberUtil.Val( Value(root, "CdgDGISucur"), "."));
               AV14SDTEnvioCFE.gxTpr_Cfe.Add(AV15SDTEnvioCFE_CFE, 0);
            }
         }
         cleanup();
      }

      /// <summary>Layout names whose member's name doesn't end with them.</summary>
      static readonly Dictionary<string, string> Alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
         {"TmstFirma", "CFEDatHorAssinatura"}, {"ClauVenta", "CFEExpClaVenta"}, {"ViaTransp", "CFEExpViaTransporte"},
         {"IndCobPropia", "CFECobranzaPropia"}, {"InfoAdicionalDoc", "CFEInfAdicional"}, {"SecProf", "CFESecretoProfesional"},
         {"IndPagCta3ros", "CFEPagoCuentaTerceros"}, {"IndCompraMEReventa", "CFEIndCompraME"}, {"NomComercial", "EmiComercial"},
         {"InfoAdicionalEmisor", "EmiInfAdicional"}, {"DocRecepExt", "RcpDocRecep"}, {"PaisRecep", "RcpDirPaisRecep"},
         {"InfoAdicional", "RcpInfAdiRecep"}, {"LugarDestEnt", "RcpDstEntregaRecep"}, {"MntTotCredFisc", "TotMntCreditoFiscal"},
         {"RetencPercep", "RetencPercepTot"}, {"Compl_Fiscal", "Mandante"}, {"RUCEmisor", "Mndrutemi"}, {"TipoDocMdte", "MndTipDoc"},
         {"Pais", "MndCodPais"}, {"DocMdte", "MndNroDocumento"}, {"NombreMdte", "MndRazSocial"}};

      /// <summary>
      /// Each child named as a member (element or list) is taken, one that no member takes is read
      /// through. A list's element holds its items, or is itself one item where its own values are the
      /// item's and the layout repeats it (CodItem, SubDescuento, RetencPercep ...). A repeated element goes to its member's second
      /// (Telefono, then Telefono2).
      /// </summary>
      static void Fill( XElement dst ,
                        XElement src ,
                        Type sdtType )
      {
         foreach ( XElement child in src.Elements() )
         {
            PropertyInfo p = Member(sdtType, child.Name.LocalName);
            if ( p == null )
            {
               Fill(dst, child, sdtType);
               continue;
            }
            XmlArrayAttribute list = (XmlArrayAttribute)Attribute.GetCustomAttribute(p, typeof(XmlArrayAttribute));
            if ( list != null )
            {
               Type itemType = p.PropertyType.GetGenericArguments()[0];
               string itemName = ((XmlArrayItemAttribute)Attribute.GetCustomAttribute(p, typeof(XmlArrayItemAttribute))).ElementName;
               XElement items = dst.Element(list.ElementName);
               if ( items == null )
               {
                  items = new XElement(list.ElementName);
                  dst.Add(items);
               }
               bool isItem = false;
               foreach ( XElement e in child.Elements() )
               {
                  isItem = isItem || ( ! e.HasElements && Member(itemType, e.Name.LocalName) != null );
               }
               foreach ( XElement e in (isItem ? new XElement[] {child} : child.Elements()) )
               {
                  XElement one = new XElement(itemName);
                  Fill(one, e, itemType);
                  items.Add(one);
               }
            }
            else
            {
               string elementName = ((XmlElementAttribute)Attribute.GetCustomAttribute(p, typeof(XmlElementAttribute))).ElementName;
               if ( typeof(GxUserType).IsAssignableFrom(p.PropertyType) )
               {
                  XElement one = dst.Element(elementName);
                  if ( one == null )
                  {
                     one = new XElement(elementName);
                     dst.Add(one);
                  }
                  Fill(one, child, p.PropertyType);
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( child.Value)) )
               {
                  if ( dst.Element(elementName) != null && Member(sdtType, elementName+"2") != null )
                  {
                     elementName = elementName+"2";
                  }
                  dst.Add(new XElement(elementName, child.Value.Trim()));
               }
            }
         }
      }

      /// <summary>
      /// The member whose XML element or list is so named, any case; else the one the table names;
      /// else the shortest that ends with the name (none where two are as short).
      /// </summary>
      static PropertyInfo Member( Type sdtType ,
                                  string name )
      {
         string alias;
         Alias.TryGetValue(name, out alias);
         PropertyInfo exact = null, aliased = null, suffix = null;
         bool tie = false;
         foreach ( PropertyInfo p in sdtType.GetProperties(BindingFlags.Instance | BindingFlags.Public) )
         {
            XmlElementAttribute element = (XmlElementAttribute)Attribute.GetCustomAttribute(p, typeof(XmlElementAttribute));
            XmlArrayAttribute list = (XmlArrayAttribute)Attribute.GetCustomAttribute(p, typeof(XmlArrayAttribute));
            string memberName = (element != null) ? element.ElementName : ((list != null) ? list.ElementName : null);
            if ( memberName == null )
            {
               continue;
            }
            if ( String.Equals(memberName, name, StringComparison.OrdinalIgnoreCase) )
            {
               exact = p;
            }
            else if ( alias != null && String.Equals(memberName, alias, StringComparison.OrdinalIgnoreCase) )
            {
               aliased = p;
            }
            else if ( memberName.EndsWith(name, StringComparison.OrdinalIgnoreCase) )
            {
               string current = (suffix == null) ? null : MemberName(suffix);
               if ( current == null || memberName.Length < current.Length )
               {
                  suffix = p;
                  tie = false;
               }
               else if ( memberName.Length == current.Length )
               {
                  tie = true;
               }
            }
         }
         return exact ?? aliased ?? (tie ? null : suffix);
      }

      static string MemberName( PropertyInfo p )
      {
         XmlElementAttribute element = (XmlElementAttribute)Attribute.GetCustomAttribute(p, typeof(XmlElementAttribute));
         return (element != null) ? element.ElementName : ((XmlArrayAttribute)Attribute.GetCustomAttribute(p, typeof(XmlArrayAttribute))).ElementName;
      }

      /// <summary>The text of the first element so named, any case and namespace ("" where none).</summary>
      static string Value( XElement root ,
                           string name )
      {
         foreach ( XElement d in root.DescendantsAndSelf() )
         {
            if ( String.Equals(d.Name.LocalName, name, StringComparison.OrdinalIgnoreCase) )
            {
               return d.Value.Trim();
            }
         }
         return "";
      }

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
         AV15SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
      }

      private short AV11CFEOrigem ;
      private short AV12CFEXMLOrigem ;
      private long AV8EmpCodigo ;
      private long AV13CFECerSequencial ;
      private string AV9XMLOriginal ;
      private string AV10CFEXML ;
      private SdtSDTEnvioCFE AV14SDTEnvioCFE ;
      private SdtSDTEnvioCFE_CFEItem AV15SDTEnvioCFE_CFE ;
      private SdtSDTEnvioCFE aP6_SDTEnvioCFE ;
   }
}
