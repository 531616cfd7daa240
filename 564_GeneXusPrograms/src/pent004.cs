using System;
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
   /// Parses a received envelope (the tax office's EnvioCFE_entreEmpresas layout: Caratula, then one
   /// CFE_Adenda per document, each a CFE holding the document's own element (eFact, eTck, ...) and its
   /// signature, and an Adenda) into SdtSDTEnvioCFE_EE. Names are matched without their namespace and
   /// case; a document element that the SDT doesn't name is read through. Every document gets the
   /// envelope's origin. The RUC is the receiving company's, which callers pass with the XML.
   /// XML that doesn't parse leaves the envelope empty, so pent002 rejects it.
   /// </summary>
   public class pent004 : GXProcedure
   {
      public pent004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pent004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_EmpRuc ,
                           string aP1_XML ,
                           short aP2_EntOrigem ,
                           out SdtSDTEnvioCFE_EE aP3_SDTEnvioCFE_EE )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9XML = aP1_XML;
         this.AV10EntOrigem = aP2_EntOrigem;
         this.AV11SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context) ;
         initialize();
         ExecutePrivate();
         aP3_SDTEnvioCFE_EE=this.AV11SDTEnvioCFE_EE;
      }

      public SdtSDTEnvioCFE_EE executeUdp( string aP0_EmpRuc ,
                                           string aP1_XML ,
                                           short aP2_EntOrigem )
      {
         execute(aP0_EmpRuc, aP1_XML, aP2_EntOrigem, out aP3_SDTEnvioCFE_EE);
         return AV11SDTEnvioCFE_EE ;
      }

      protected override void ExecutePrivate( )
      {
         XElement root = null;
         try
         {
            root = XElement.Parse(AV9XML ?? "");
         }
         catch ( XmlException )
         {
         }
         if ( root != null )
         {
            XElement envelope = Rewrite(root, typeof(SdtSDTEnvioCFE_EE), "SDTEnvioCFE.EE");
            XAttribute version = root.Attribute("version");
            if ( version != null )
            {
               envelope.Add(new XElement("version", version.Value));
            }
            AV11SDTEnvioCFE_EE.FromXml(envelope.ToString(SaveOptions.DisableFormatting), null, "SDTEnvioCFE.EE", "");
            AV12GXV1 = 1;
            while ( AV12GXV1 <= AV11SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
            {
               ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV11SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV12GXV1)).gxTpr_Cfe.gxTpr_Entorigem = AV10EntOrigem;
               AV12GXV1 = (int)(AV12GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// The element in the SDT's own XML names: each child named as a member (element or list) is
      /// taken, one the SDT doesn't name is read through. A list's element holds its items, or is
      /// itself one item where the layout repeats it (CodItem, SubDescuento, ... in an Item).
      /// </summary>
      static XElement Rewrite( XElement src ,
                               Type sdtType ,
                               string name )
      {
         XElement dst = new XElement(name);
         Fill(dst, src, sdtType);
         return dst;
      }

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
                  isItem = isItem || Member(itemType, e.Name.LocalName) != null;
               }
               if ( isItem )
               {
                  items.Add(Rewrite(child, itemType, itemName));
               }
               else
               {
                  foreach ( XElement e in child.Elements() )
                  {
                     items.Add(Rewrite(e, itemType, itemName));
                  }
               }
            }
            else
            {
               string elementName = ((XmlElementAttribute)Attribute.GetCustomAttribute(p, typeof(XmlElementAttribute))).ElementName;
               if ( typeof(GxUserType).IsAssignableFrom(p.PropertyType) )
               {
                  dst.Add(Rewrite(child, p.PropertyType, elementName));
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( child.Value)) )
               {
                  dst.Add(new XElement(elementName, child.Value.Trim()));
               }
            }
         }
      }

      /// <summary>The SDT's member whose XML element or list is so named, any case.</summary>
      static PropertyInfo Member( Type sdtType ,
                                  string name )
      {
         foreach ( PropertyInfo p in sdtType.GetProperties(BindingFlags.Instance | BindingFlags.Public) )
         {
            XmlElementAttribute element = (XmlElementAttribute)Attribute.GetCustomAttribute(p, typeof(XmlElementAttribute));
            XmlArrayAttribute list = (XmlArrayAttribute)Attribute.GetCustomAttribute(p, typeof(XmlArrayAttribute));
            string memberName = (element != null) ? element.ElementName : ((list != null) ? list.ElementName : null);
            if ( memberName != null && String.Equals(memberName, name, StringComparison.OrdinalIgnoreCase) )
            {
               return p;
            }
         }
         return null;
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
      }

      private short AV10EntOrigem ;
      private int AV12GXV1 ;
      private string AV8EmpRuc ;
      private string AV9XML ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTEnvioCFE_EE AV11SDTEnvioCFE_EE ;
      private SdtSDTEnvioCFE_EE aP3_SDTEnvioCFE_EE ;
   }

}
