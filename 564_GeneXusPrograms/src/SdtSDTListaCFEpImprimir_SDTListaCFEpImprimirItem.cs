/*
 * Holds one entry of a print list: three strings and four numbers, each kept in a protected field
 * behind a property that XML and SOAP serialization bind by element name. Every property setter
 * stores the value and then passes the property's name to SetDirty. Writes made straight to the
 * fields inside the class skip that call. ToJSON reads the same properties and emits them under
 * their element names, while JsonMap consults a lazily created static table. Both constructors
 * leave the string fields as empty strings rather than null, and the numeric fields start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTListaCFEpImprimirItem")]
   [XmlType(TypeName="SDTListaCFEpImprimirItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem : GxUserType
   {
      /// <summary>
      /// Used by serializers, which need a parameterless constructor. It sets no context and
      /// repeats initialize's string defaults by hand, so a new string field must be added in both
      /// places.
      /// </summary>
      public SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimp = "";
         gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimpresora = "";
         gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeserie = "";
      }

      /// <summary>
      /// Stores the context before initialize runs, so anything that runs during or after
      /// initialization and reads the context finds it already set.
      /// </summary>
      public SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static, shared by every instance of this class, and created on the first
      /// call. Nothing in this class adds entries, so a lookup here returns null for any key;
      /// casting a missing Hashtable entry to string yields null rather than throwing.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Delegates to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits the seven properties in alphabetical order of their JSON names, reading through the
      /// getters. Renaming a key here changes only the JSON output, not the XML element name set on
      /// the property.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEImp", gxTpr_Cfeimp, false);
         AddObjectProperty("CFEImpCantidad", gxTpr_Cfeimpcantidad, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFEImpresora", gxTpr_Cfeimpresora, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The XML and SOAP element name matches the JSON key written in ToJSON, so keep all three in
      /// step when renaming.
      /// </summary>
      [SoapElement(ElementName="CFEImp" )]
      [XmlElement(ElementName="CFEImp"  )]
      public string gxTpr_Cfeimp
      {
         get {
            return gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimp ;
         }
         set {
            gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimp = value;
            SetDirty("Cfeimp");
         }
      }

      /// <summary>
      /// Short fields default to 0 when never set, so a zero here cannot be told apart from a value
      /// that was never assigned.
      /// </summary>
      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public short gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
         }
      }

      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public short gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimpresora ;
         }
         set {
            gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      /// <summary>
      /// CFENumero is an int, while the other three numbers in this entry are short and so stop at
      /// 32767.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string fields and leaves the numeric fields as they are, so calling it on
      /// a used object does not zero them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimp = "";
         gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimpresora = "";
         gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The backing fields are protected, so subclasses can write them directly without going
      /// through the setters and SetDirty.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimp ;
      protected short gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimpcantidad ;
      protected short gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimpformato ;
      protected string gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeimpresora ;
      protected int gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfenumero ;
      protected string gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfeserie ;
      protected short gxTv_SdtSDTListaCFEpImprimir_SDTListaCFEpImprimirItem_Cfetipo ;
      #endregion
   }
}
