/*
 * Carries three bool flags for a reply header: isErrorCamposObligatorios, Iserroremision and
 * isErrorValidaciones. Each setter stores its flag and passes the name to SetDirty. ToJSON always
 * writes all three, so a flag that was never set shows as false rather than being omitted.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno.Encabezado")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno_Encabezado : GxUserType
   {
      public SdtSDTEnvioCFEMobile_Retorno_Encabezado( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEnvioCFEMobile_Retorno_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use and shared by all instances; it is never filled
      /// here, so the lookup returns null for any name.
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
         // JSON keys use the element names, whose casing differs from the property and SetDirty
         // names: isErrorCamposObligatorios here against Iserrorcamposobligatorios at SetDirty.
         AddObjectProperty("isErrorCamposObligatorios", gxTpr_Iserrorcamposobligatorios, false);
         AddObjectProperty("Iserroremision", gxTpr_Iserroremision, false);
         AddObjectProperty("isErrorValidaciones", gxTpr_Iserrorvalidaciones, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="isErrorCamposObligatorios" )]
      [XmlElement(ElementName="isErrorCamposObligatorios"  )]
      public bool gxTpr_Iserrorcamposobligatorios
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado_Iserrorcamposobligatorios ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado_Iserrorcamposobligatorios = value;
            SetDirty("Iserrorcamposobligatorios");
         }
      }

      /// <summary>
      /// Unlike its two neighbours, this element name starts with a capital letter, in JSON and in
      /// XML alike.
      /// </summary>
      [SoapElement(ElementName="Iserroremision" )]
      [XmlElement(ElementName="Iserroremision"  )]
      public bool gxTpr_Iserroremision
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado_Iserroremision ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado_Iserroremision = value;
            SetDirty("Iserroremision");
         }
      }

      [SoapElement(ElementName="isErrorValidaciones" )]
      [XmlElement(ElementName="isErrorValidaciones"  )]
      public bool gxTpr_Iserrorvalidaciones
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado_Iserrorvalidaciones ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado_Iserrorvalidaciones = value;
            SetDirty("Iserrorvalidaciones");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing needs resetting, because the bool fields already default to false.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The fields are protected, so subclasses can change a flag without going through the setter
      /// and SetDirty.
      /// </summary>
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado_Iserrorcamposobligatorios ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado_Iserroremision ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado_Iserrorvalidaciones ;
      #endregion
   }
}
