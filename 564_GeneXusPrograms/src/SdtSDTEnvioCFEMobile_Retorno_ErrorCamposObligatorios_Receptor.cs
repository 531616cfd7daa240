/*
 * Holds one flag for each of six receptor fields: Ciudad, Direccion, Numerodoc, Pais, Razsocial
 * and Tipodoc. It serializes them as XML, SOAP or JSON. Every flag has a protected backing field
 * and a gxTpr_ property, and the property's setter passes the field's name to SetDirty after it
 * stores the value. ToJSON reads the properties in alphabetical order to build its object. Because
 * bool fields default to false, any flag that was never set is written as false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XML binds through this dotted type name, not through the class name, so renaming the class
   /// does not change the wire format, but editing this string does.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.Receptor")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.Receptor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor : GxUserType
   {
      /// <summary>
      /// Serializers call this constructor. It neither sets context nor calls initialize, so all
      /// six flags start false.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context first and then runs initialize. Because initialize is empty, the flags
      /// stay false.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper table is created the first time this runs and is shared by every instance.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // Nothing here puts entries in the table, so every lookup returns null, which is what a
         // Hashtable indexer gives for a missing key.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Emits all six flags on every call, whatever their value. A flag that was never set
         // therefore shows up as false rather than being left out of the object.
         AddObjectProperty("Ciudad", gxTpr_Ciudad, false);
         AddObjectProperty("Direccion", gxTpr_Direccion, false);
         AddObjectProperty("Numerodoc", gxTpr_Numerodoc, false);
         AddObjectProperty("Pais", gxTpr_Pais, false);
         AddObjectProperty("Razsocial", gxTpr_Razsocial, false);
         AddObjectProperty("Tipodoc", gxTpr_Tipodoc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Ciudad" )]
      [XmlElement(ElementName="Ciudad"  )]
      public bool gxTpr_Ciudad
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Ciudad ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Ciudad = value;
            // The value is stored before SetDirty is called, so the dirty mark always sits next to
            // the new value. The name passed is the same as the JSON key.
            SetDirty("Ciudad");
         }
      }

      [SoapElement(ElementName="Direccion" )]
      [XmlElement(ElementName="Direccion"  )]
      public bool gxTpr_Direccion
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Direccion ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Direccion = value;
            SetDirty("Direccion");
         }
      }

      [SoapElement(ElementName="Numerodoc" )]
      [XmlElement(ElementName="Numerodoc"  )]
      public bool gxTpr_Numerodoc
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Numerodoc ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Numerodoc = value;
            SetDirty("Numerodoc");
         }
      }

      [SoapElement(ElementName="Pais" )]
      [XmlElement(ElementName="Pais"  )]
      public bool gxTpr_Pais
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Pais ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Pais = value;
            SetDirty("Pais");
         }
      }

      [SoapElement(ElementName="Razsocial" )]
      [XmlElement(ElementName="Razsocial"  )]
      public bool gxTpr_Razsocial
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Razsocial ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Razsocial = value;
            SetDirty("Razsocial");
         }
      }

      /// <summary>
      /// Like the other five, this member is a plain bool and keeps no state beyond its backing
      /// field.
      /// </summary>
      [SoapElement(ElementName="Tipodoc" )]
      [XmlElement(ElementName="Tipodoc"  )]
      public bool gxTpr_Tipodoc
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Tipodoc ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Tipodoc = value;
            SetDirty("Tipodoc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called only by the context constructor. A new string or object field would need a default
      /// set here, and also in the parameterless constructor, to stay non-null after
      /// deserialization.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// This static table belongs to the class itself and not to any single instance.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// These six protected fields are the only per-instance state. Their order here has no effect
      /// on JSON, whose order is set by ToJSON.
      /// </summary>
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Ciudad ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Direccion ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Numerodoc ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Pais ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Razsocial ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Receptor_Tipodoc ;
      #endregion
   }
}
