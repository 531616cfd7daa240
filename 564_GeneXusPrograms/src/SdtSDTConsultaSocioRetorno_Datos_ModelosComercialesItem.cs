/*
 * Describes one entry in the ModelosComerciales list: three text values, description, name and
 * abbreviation (ModComDescricao, ModComNome, ModComSigla), plus a short SocModComOrigem. Instances
 * serialize to XML, SOAP and JSON with those names. Both constructors leave the three strings
 * empty rather than null, and SocModComOrigem keeps its default of zero. Every setter stores its
 * value and then hands a name to SetDirty. These names use different casing from the element
 * names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaSocioRetorno.Datos.ModelosComercialesItem")]
   [XmlType(TypeName="SDTConsultaSocioRetorno.Datos.ModelosComercialesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem : GxUserType
   {
      /// <summary>
      /// The serializer needs this constructor. It sets the strings inline but, unlike the context
      /// constructor, neither sets context nor calls initialize.
      /// </summary>
      public SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomdescricao = "";
         gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomnome = "";
         gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomsigla = "";
      }

      /// <summary>
      /// Stores the context and calls initialize, which gives the same empty-string defaults as the
      /// serializer constructor.
      /// </summary>
      public SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every key, since the static table this method creates is never populated
      /// here.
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
      /// All four values are always written, whatever includeState is and even when they are empty
      /// or zero. An untouched item therefore gives three empty strings and a zero.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ModComDescricao", gxTpr_Modcomdescricao, false);
         AddObjectProperty("ModComNome", gxTpr_Modcomnome, false);
         AddObjectProperty("ModComSigla", gxTpr_Modcomsigla, false);
         AddObjectProperty("SocModComOrigem", gxTpr_Socmodcomorigem, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ModComDescricao" )]
      [XmlElement(ElementName="ModComDescricao"  )]
      public string gxTpr_Modcomdescricao
      {
         get {
            return gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomdescricao ;
         }
         set {
            gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomdescricao = value;
            SetDirty("Modcomdescricao");
         }
      }

      [SoapElement(ElementName="ModComNome" )]
      [XmlElement(ElementName="ModComNome"  )]
      public string gxTpr_Modcomnome
      {
         get {
            return gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomnome ;
         }
         set {
            gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomnome = value;
            SetDirty("Modcomnome");
         }
      }

      [SoapElement(ElementName="ModComSigla" )]
      [XmlElement(ElementName="ModComSigla"  )]
      public string gxTpr_Modcomsigla
      {
         get {
            return gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomsigla ;
         }
         set {
            gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomsigla = value;
            SetDirty("Modcomsigla");
         }
      }

      /// <summary>
      /// A short, so deserialized or assigned values outside the range -32768 to 32767 cannot be
      /// held. It starts at zero when unset.
      /// </summary>
      [SoapElement(ElementName="SocModComOrigem" )]
      [XmlElement(ElementName="SocModComOrigem"  )]
      public short gxTpr_Socmodcomorigem
      {
         get {
            return gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Socmodcomorigem ;
         }
         set {
            gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Socmodcomorigem = value;
            SetDirty("Socmodcomorigem");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings. SocModComOrigem is left as it is, which is zero on a new
      /// object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomdescricao = "";
         gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomnome = "";
         gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomsigla = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared across all instances of the item type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomdescricao ;
      protected string gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomnome ;
      protected string gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Modcomsigla ;
      /// <summary>
      /// Has no entry in initialize, because the default value of a short is already zero.
      /// </summary>
      protected short gxTv_SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem_Socmodcomorigem ;
      #endregion
   }
}
