/*
 * Holds one item of a certificate query result: a string EmpRuc and a collection of
 * CertificadoItem objects, exposed for both XML/SOAP and JSON. XmlSerializer builds instances
 * through the parameterless constructor and the attributed gxTpr_ properties. Code that has a
 * context uses the context constructor, which runs initialize. The collection exists only once it
 * is read or assigned, and ToJSON leaves it out until then.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoConsultaCertificado.RetornoConsultaItem")]
   [XmlType(TypeName="SDTRetornoConsultaCertificado.RetornoConsultaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoConsultaCertificado_RetornoConsultaItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a parameterless constructor. Here context stays unassigned and
      /// initialize is not called, so only Empruc is preset to an empty string.
      /// </summary>
      public SdtSDTRetornoConsultaCertificado_RetornoConsultaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Empruc = "";
      }

      public SdtSDTRetornoConsultaCertificado_RetornoConsultaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the static, class-wide Hashtable and looks the key up. Nothing in this
      /// class adds entries, so the lookup yields null for every key, as Hashtable does for a
      /// missing key.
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

      public override void ToJSON( bool includeState)
      {
         // Tests the field rather than gxTpr_Certificado, because the getter would allocate an
         // empty collection and emit a Certificado entry that was never set.
         if ( gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Certificado != null )
         {
            AddObjectProperty("Certificado", gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Certificado, false);
         }
         // EmpRuc is always written; after either constructor it is at least an empty string,
         // never null.
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Certificado" )]
      [XmlArray(ElementName="Certificado"  )]
      [XmlArrayItemAttribute(ElementName="CertificadoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem> gxTpr_Certificado
      {
         get {
            // Created on first read with this object's context and the item type name. This lazy
            // creation does not call SetDirty; only the setter does. Assigning null makes the next
            // read build a fresh empty collection.
            if ( gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Certificado == null )
            {
               gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Certificado = new GXBaseCollection<SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem>( context, "SDTRetornoConsultaCertificado.RetornoConsultaItem.CertificadoItem", "");
            }
            return gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Certificado ;
         }
         set {
            gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Certificado = value;
            SetDirty("Certificado");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Empruc ;
         }
         set {
            gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem> gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Certificado=null ;
      protected string gxTv_SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_Empruc ;
      #endregion
   }
}
