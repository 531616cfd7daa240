/*
 * One entry of the CFEAdendaCol list, holding three strings and a list of string values. It can be
 * read and written through XML, SOAP and the GeneXus JSON writer. The three strings start as empty
 * strings, so they are never null unless a caller assigns null. The value list starts null and is
 * built on first read. Two public properties share the one list field: the XML-bound one for
 * serializers and an XmlIgnore one for program code. Only the program-facing setter records a
 * dirty mark.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDatosAdendaEntrada.CFEAdendaColItem")]
   [XmlType(TypeName="SDTDatosAdendaEntrada.CFEAdendaColItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDatosAdendaEntrada_CFEAdendaColItem : GxUserType
   {
      /// <summary>
      /// The XML serializer builds items through this constructor, so it repeats the string
      /// defaults that initialize sets. Without them, an element missing from the XML would leave
      /// its property null instead of "".
      /// </summary>
      public SdtSDTDatosAdendaEntrada_CFEAdendaColItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolalin = "";
         gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacoldesc = "";
         gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolseq = "";
      }

      public SdtSDTDatosAdendaEntrada_CFEAdendaColItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first call and shared by every instance. Nothing in this
      /// class adds entries, so every lookup returns null.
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
      /// The three string properties are always written, even when empty. The value list is written
      /// only once it has been created, either by reading one of its two properties or by assigning
      /// it. For example, a new item with nothing set yields only the three empty strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Cfeadendacolalin", gxTpr_Cfeadendacolalin, false);
         AddObjectProperty("Cfeadendacoldesc", gxTpr_Cfeadendacoldesc, false);
         AddObjectProperty("Cfeadendacolseq", gxTpr_Cfeadendacolseq, false);
         // The test reads the field directly, because going through either property would create
         // the list and make it always present.
         if ( gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolvalor != null )
         {
            AddObjectProperty("Cfeadendacolvalor", gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolvalor, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cfeadendacolalin" )]
      [XmlElement(ElementName="Cfeadendacolalin"  )]
      public string gxTpr_Cfeadendacolalin
      {
         get {
            return gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolalin ;
         }
         set {
            gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolalin = value;
            SetDirty("Cfeadendacolalin");
         }
      }

      [SoapElement(ElementName="Cfeadendacoldesc" )]
      [XmlElement(ElementName="Cfeadendacoldesc"  )]
      public string gxTpr_Cfeadendacoldesc
      {
         get {
            return gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacoldesc ;
         }
         set {
            gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacoldesc = value;
            SetDirty("Cfeadendacoldesc");
         }
      }

      [SoapElement(ElementName="Cfeadendacolseq" )]
      [XmlElement(ElementName="Cfeadendacolseq"  )]
      public string gxTpr_Cfeadendacolseq
      {
         // In this item the sequence is a string, whereas the SDTDatosAdenda item holds the same
         // element as a short.
         get {
            return gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolseq ;
         }
         set {
            gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolseq = value;
            SetDirty("Cfeadendacolseq");
         }
      }

      /// <summary>
      /// Serializer-facing view of the value list, with each value written as an Item element. Its
      /// setter replaces the list without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="Cfeadendacolvalor" )]
      [XmlArray(ElementName="Cfeadendacolvalor"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Cfeadendacolvalor_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolvalor == null )
            {
               gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolvalor = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolvalor ;
         }
         set {
            gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolvalor = value;
         }
      }

      /// <summary>
      /// Program-facing view of the same field as the serializer property above. Both getters
      /// create the list on demand, so reading either one makes ToJSON include it from then on.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Cfeadendacolvalor
      {
         get {
            if ( gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolvalor == null )
            {
               gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolvalor = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolvalor ;
         }
         set {
            gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolvalor = value;
            SetDirty("Cfeadendacolvalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the same empty-string defaults as the parameterless constructor. The context
      /// constructor therefore yields an equivalent starting state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolalin = "";
         gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacoldesc = "";
         gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolseq = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolalin ;
      protected string gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacoldesc ;
      protected string gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolseq ;
      protected GxSimpleCollection<string> gxTv_SdtSDTDatosAdendaEntrada_CFEAdendaColItem_Cfeadendacolvalor=null ;
      #endregion
   }
}
