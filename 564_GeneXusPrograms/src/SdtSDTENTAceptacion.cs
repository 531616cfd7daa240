/*
 * Carries an acceptance reply: a CK text, an EmpCodigo number, a processing message, a message
 * type and a list of ACKCFEItem entries. The list is created lazily by its getter, so a new object
 * holds no collection until something reads gxTpr_Ackcfe or assigns one. XML, SOAP and JSON all
 * use the element names given in the attributes. ToJSON writes the same values and skips the list
 * only when it was never created. Every setter passes its property name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTENTAceptacion")]
   [XmlType(TypeName="SDTENTAceptacion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTENTAceptacion : GxUserType
   {
      /// <summary>
      /// Only the two strings are blanked here. EmpCodigo and Mensagemtipo keep the C# default of
      /// zero, and the list stays null.
      /// </summary>
      public SdtSDTENTAceptacion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTENTAceptacion_Ck = "";
         gxTv_SdtSDTENTAceptacion_Mensagemprocessamento = "";
      }

      public SdtSDTENTAceptacion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // This is a shared static table, created empty on first use. Nothing here fills it, so
         // every key maps to null.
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

      public override void ToJSON( bool includeState)
      {
         // The check reads the field, not gxTpr_Ackcfe, so serializing never creates an empty list
         // as a side effect. Once a list exists it is written even when it holds no items.
         if ( gxTv_SdtSDTENTAceptacion_Ackcfe != null )
         {
            AddObjectProperty("ACKCFE", gxTv_SdtSDTENTAceptacion_Ackcfe, false);
         }
         AddObjectProperty("CK", gxTpr_Ck, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("Mensagemprocessamento", gxTpr_Mensagemprocessamento, false);
         AddObjectProperty("Mensagemtipo", gxTpr_Mensagemtipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML the list appears as an ACKCFE element that wraps ACKCFEItem children. Items are
      /// never written as nil elements.
      /// </summary>
      [SoapElement(ElementName="ACKCFE" )]
      [XmlArray(ElementName="ACKCFE"  )]
      [XmlArrayItemAttribute(ElementName="ACKCFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem> gxTpr_Ackcfe
      {
         get {
            if ( gxTv_SdtSDTENTAceptacion_Ackcfe == null )
            {
               // This type name string matches the XmlType of SdtSDTENTAceptacion_ACKCFEItem, and
               // the new collection receives this object's context.
               gxTv_SdtSDTENTAceptacion_Ackcfe = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem>( context, "SDTENTAceptacion.ACKCFEItem", "");
            }
            return gxTv_SdtSDTENTAceptacion_Ackcfe ;
         }
         set {
            // Assigning null is accepted. The next read through the getter replaces it with a new
            // empty list.
            gxTv_SdtSDTENTAceptacion_Ackcfe = value;
            SetDirty("Ackcfe");
         }
      }

      [SoapElement(ElementName="CK" )]
      [XmlElement(ElementName="CK"  )]
      public string gxTpr_Ck
      {
         get {
            return gxTv_SdtSDTENTAceptacion_Ck ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_Ck = value;
            SetDirty("Ck");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         // This is a long, so an unset code reads as 0 and cannot be told apart from a code that
         // was set to 0.
         get {
            return gxTv_SdtSDTENTAceptacion_Empcodigo ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Mensagemprocessamento" )]
      [XmlElement(ElementName="Mensagemprocessamento"  )]
      public string gxTpr_Mensagemprocessamento
      {
         get {
            return gxTv_SdtSDTENTAceptacion_Mensagemprocessamento ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_Mensagemprocessamento = value;
            SetDirty("Mensagemprocessamento");
         }
      }

      [SoapElement(ElementName="Mensagemtipo" )]
      [XmlElement(ElementName="Mensagemtipo"  )]
      public short gxTpr_Mensagemtipo
      {
         get {
            return gxTv_SdtSDTENTAceptacion_Mensagemtipo ;
         }
         set {
            gxTv_SdtSDTENTAceptacion_Mensagemtipo = value;
            SetDirty("Mensagemtipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings are reset here. The numeric fields keep the zero they had at
      /// construction, because this method runs only from the context constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTENTAceptacion_Ck = "";
         gxTv_SdtSDTENTAceptacion_Mensagemprocessamento = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem> gxTv_SdtSDTENTAceptacion_Ackcfe=null ;
      protected string gxTv_SdtSDTENTAceptacion_Ck ;
      protected long gxTv_SdtSDTENTAceptacion_Empcodigo ;
      protected string gxTv_SdtSDTENTAceptacion_Mensagemprocessamento ;
      protected short gxTv_SdtSDTENTAceptacion_Mensagemtipo ;
      #endregion
   }
}
