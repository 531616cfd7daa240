/*
 * One entry of the SDTDatosAdenda list, carrying two strings, a numeric sequence, a list of string
 * values and a separate numeric count field. It is read and written through XML, SOAP and the
 * GeneXus JSON writer. The strings start as empty strings and the two shorts start at zero. The
 * value list starts null and is built on first read. Two public properties share the list field:
 * an XML-bound one whose setter records no dirty mark, and an XmlIgnore one for program code that
 * does.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDatosAdenda.CFEAdendaColItem")]
   [XmlType(TypeName="SDTDatosAdenda.CFEAdendaColItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDatosAdenda_CFEAdendaColItem : GxUserType
   {
      /// <summary>
      /// The XML serializer needs a parameterless constructor. This one sets only the two strings
      /// to empty; the short fields already default to 0.
      /// </summary>
      public SdtSDTDatosAdenda_CFEAdendaColItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolalin = "";
         gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacoldesc = "";
      }

      public SdtSDTDatosAdenda_CFEAdendaColItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and built on first call. This class never adds
      /// entries, so every lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes every scalar field regardless of value, so a zero sequence or count still appears.
      /// The value list is written only once it exists. For example, an item whose list was never
      /// touched produces four properties, while reading gxTpr_Cfeadendacol_valor first adds an
      /// empty fifth.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Cfeadendacolalin", gxTpr_Cfeadendacolalin, false);
         AddObjectProperty("Cfeadendacoldesc", gxTpr_Cfeadendacoldesc, false);
         AddObjectProperty("Cfeadendacolseq", gxTpr_Cfeadendacolseq, false);
         if ( gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolvalor != null )
         {
            AddObjectProperty("Cfeadendacolvalor", gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolvalor, false);
         }
         // The count is written from its own field. Nothing in this class keeps it equal to the
         // number of entries in the value list.
         AddObjectProperty("Qtdcfeadendacolvalor", gxTpr_Qtdcfeadendacolvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cfeadendacolalin" )]
      [XmlElement(ElementName="Cfeadendacolalin"  )]
      public string gxTpr_Cfeadendacolalin
      {
         get {
            return gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolalin ;
         }
         set {
            gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolalin = value;
            SetDirty("Cfeadendacolalin");
         }
      }

      [SoapElement(ElementName="Cfeadendacoldesc" )]
      [XmlElement(ElementName="Cfeadendacoldesc"  )]
      public string gxTpr_Cfeadendacoldesc
      {
         get {
            return gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacoldesc ;
         }
         set {
            gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacoldesc = value;
            SetDirty("Cfeadendacoldesc");
         }
      }

      [SoapElement(ElementName="Cfeadendacolseq" )]
      [XmlElement(ElementName="Cfeadendacolseq"  )]
      public short gxTpr_Cfeadendacolseq
      {
         get {
            return gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolseq ;
         }
         set {
            gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolseq = value;
            SetDirty("Cfeadendacolseq");
         }
      }

      /// <summary>
      /// Serializer-facing view of the value list, with each entry as an Item element. Its setter
      /// swaps the list without calling SetDirty, so only the XmlIgnore property below records
      /// changes.
      /// </summary>
      [SoapElement(ElementName="Cfeadendacolvalor" )]
      [XmlArray(ElementName="Cfeadendacolvalor"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Cfeadendacolvalor_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolvalor == null )
            {
               gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolvalor = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolvalor ;
         }
         set {
            gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolvalor = value;
         }
      }

      /// <summary>
      /// Same field as the serializer property above. Reading either getter creates the list, which
      /// makes ToJSON include it from then on.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Cfeadendacolvalor
      {
         get {
            if ( gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolvalor == null )
            {
               gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolvalor = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolvalor ;
         }
         set {
            gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolvalor = value;
            SetDirty("Cfeadendacolvalor");
         }
      }

      [SoapElement(ElementName="Qtdcfeadendacolvalor" )]
      [XmlElement(ElementName="Qtdcfeadendacolvalor"  )]
      public short gxTpr_Qtdcfeadendacolvalor
      {
         get {
            return gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Qtdcfeadendacolvalor ;
         }
         set {
            gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Qtdcfeadendacolvalor = value;
            SetDirty("Qtdcfeadendacolvalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Mirrors the parameterless constructor's defaults, so both construction paths leave the
      /// strings empty and the numbers at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolalin = "";
         gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacoldesc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolalin ;
      protected string gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacoldesc ;
      protected short gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolseq ;
      protected GxSimpleCollection<string> gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Cfeadendacolvalor=null ;
      protected short gxTv_SdtSDTDatosAdenda_CFEAdendaColItem_Qtdcfeadendacolvalor ;
      #endregion
   }
}
