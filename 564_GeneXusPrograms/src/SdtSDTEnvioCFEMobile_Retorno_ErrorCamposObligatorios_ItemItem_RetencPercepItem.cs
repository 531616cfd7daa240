/*
 * Holds one true or false flag for each of Codigo, Descricao, TASA and Valsujeito, plus the short
 * number Rpcseq, and writes them out as XML, SOAP or JSON. Each value sits in a protected field
 * behind a gxTpr_ property. The property's setter stores the value and then calls SetDirty. ToJSON
 * reads those same properties to build its object, and the XmlElement and SoapElement names fix
 * the element names for the other two forms. No value depends on another, and all of them start at
 * false or zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type name is the dotted path of the structure, not the CLR class name, so XML
   /// that already exists binds only while this exact string is kept.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.ItemItem.RetencPercepItem")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.ItemItem.RetencPercepItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It does not assign context and does not call initialize,
      /// so every flag starts false and Rpcseq starts at 0.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the caller's context, then runs initialize, which sets nothing here. The fields keep
      /// their default values.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks a JSON name up in the static mapper that all instances share, and creates the table
      /// the first time it is called.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // The table is created empty and nothing here adds to it, so this returns null for any
         // name, because a Hashtable gives null for a missing key.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Writes the five values in a fixed order under keys that match the XmlElement names,
         // keeping the upper-case TASA. For example, Codigo true and Rpcseq 3 come out as Codigo:
         // true and Rpcseq: 3, next to the other three flags.
         AddObjectProperty("Codigo", gxTpr_Codigo, false);
         AddObjectProperty("Descricao", gxTpr_Descricao, false);
         AddObjectProperty("Rpcseq", gxTpr_Rpcseq, false);
         AddObjectProperty("TASA", gxTpr_Tasa, false);
         AddObjectProperty("Valsujeito", gxTpr_Valsujeito, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Codigo" )]
      [XmlElement(ElementName="Codigo"  )]
      public bool gxTpr_Codigo
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Codigo ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Codigo = value;
            // Each setter first stores the value, then reports the change to SetDirty under the
            // property's own name. This happens even when the new value equals the old one.
            SetDirty("Codigo");
         }
      }

      [SoapElement(ElementName="Descricao" )]
      [XmlElement(ElementName="Descricao"  )]
      public bool gxTpr_Descricao
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Descricao ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Descricao = value;
            SetDirty("Descricao");
         }
      }

      [SoapElement(ElementName="Rpcseq" )]
      [XmlElement(ElementName="Rpcseq"  )]
      public short gxTpr_Rpcseq
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Rpcseq ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Rpcseq = value;
            SetDirty("Rpcseq");
         }
      }

      [SoapElement(ElementName="TASA" )]
      [XmlElement(ElementName="TASA"  )]
      public bool gxTpr_Tasa
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Tasa ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Tasa = value;
            // The dirty name here is Tasa, while the JSON and XML name is TASA, so any check on
            // changed fields must use this spelling.
            SetDirty("Tasa");
         }
      }

      [SoapElement(ElementName="Valsujeito" )]
      [XmlElement(ElementName="Valsujeito"  )]
      public bool gxTpr_Valsujeito
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Valsujeito ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Valsujeito = value;
            SetDirty("Valsujeito");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so a single table serves every instance of this class. It is read only through
      /// JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// A subclass that writes these fields directly skips SetDirty. Going through the properties
      /// is how changes get recorded.
      /// </summary>
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Codigo ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Descricao ;
      protected short gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Rpcseq ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Tasa ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem_Valsujeito ;
      #endregion
   }
}
