/*
 * Holds three flags and one short sequence number for an STI item and writes them as XML, SOAP or
 * JSON. Each value is reached through a gxTpr_ property whose setter calls SetDirty after it
 * stores the value. ToJSON emits the four values in a fixed order. None of them is checked or
 * derived from another, so a new instance has false flags and a zero sequence.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted name binds XML to this type. Changing it breaks reading any payload that already
   /// exists.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.STIItem")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.STIItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem : GxUserType
   {
      /// <summary>
      /// This is the serializer's constructor. It leaves the flags false and Subtotseqsti at 0, and
      /// it skips initialize.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context and runs initialize, which has nothing to set.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Gives null for every name, because the shared static table starts empty and nothing here
      /// fills it.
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
         // The JSON keys copy the XmlElement names, so their casing is mixed: SubTotGlosaSTI,
         // SubTotNroSTI and SubTotValSubtotSTI keep their capitals, while Subtotseqsti does not.
         AddObjectProperty("SubTotGlosaSTI", gxTpr_Subtotglosasti, false);
         AddObjectProperty("SubTotNroSTI", gxTpr_Subtotnrosti, false);
         AddObjectProperty("Subtotseqsti", gxTpr_Subtotseqsti, false);
         AddObjectProperty("SubTotValSubtotSTI", gxTpr_Subtotvalsubtotsti, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SubTotGlosaSTI" )]
      [XmlElement(ElementName="SubTotGlosaSTI"  )]
      public bool gxTpr_Subtotglosasti
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotglosasti ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotglosasti = value;
            // SetDirty gets the lower-case name Subtotglosasti, not the JSON key SubTotGlosaSTI,
            // so a check on changed fields has to use this form.
            SetDirty("Subtotglosasti");
         }
      }

      [SoapElement(ElementName="SubTotNroSTI" )]
      [XmlElement(ElementName="SubTotNroSTI"  )]
      public bool gxTpr_Subtotnrosti
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotnrosti ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotnrosti = value;
            SetDirty("Subtotnrosti");
         }
      }

      [SoapElement(ElementName="Subtotseqsti" )]
      [XmlElement(ElementName="Subtotseqsti"  )]
      public short gxTpr_Subtotseqsti
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotseqsti ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotseqsti = value;
            SetDirty("Subtotseqsti");
         }
      }

      [SoapElement(ElementName="SubTotValSubtotSTI" )]
      [XmlElement(ElementName="SubTotValSubtotSTI"  )]
      public bool gxTpr_Subtotvalsubtotsti
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotvalsubtotsti ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotvalsubtotsti = value;
            SetDirty("Subtotvalsubtotsti");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// An empty body. It is kept so that the context constructor has a single place to set up
      /// defaults.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table is shared across all instances and is created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotglosasti ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotnrosti ;
      protected short gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotseqsti ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem_Subtotvalsubtotsti ;
      #endregion
   }
}
