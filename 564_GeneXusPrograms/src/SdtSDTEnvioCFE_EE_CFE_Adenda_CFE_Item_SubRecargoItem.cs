/*
 * Holds a pair of values, a short type code and a decimal amount, as a record that the XML
 * serializer, SOAP and the JSON writer of the GxUserType base can all read. Each property setter
 * stores the value in its protected field and then reports the change through SetDirty, so the
 * base class can tell which members were assigned. ToJSON writes both values under their element
 * names. JsonMap looks names up in a table that is shared by every instance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.SubRecargoItem")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Item.SubRecargoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem : GxUserType
   {
      /// <summary>
      /// Left empty for the XML serializer, which needs a public parameterless constructor; no
      /// context is set here, so the context stays unset unless the other constructor is used.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on first use; nothing adds entries to it here, so every lookup
      /// returns null.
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
         AddObjectProperty("RecargoTipo", gxTpr_Recargotipo, false);
         AddObjectProperty("RecargoVal", gxTpr_Recargoval, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RecargoTipo" )]
      [XmlElement(ElementName="RecargoTipo"  )]
      public short gxTpr_Recargotipo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem_Recargotipo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem_Recargotipo = value;
            SetDirty("Recargotipo");
         }
      }

      [SoapElement(ElementName="RecargoVal" )]
      [XmlElement(ElementName="RecargoVal"  )]
      public decimal gxTpr_Recargoval
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem_Recargoval ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem_Recargoval = value;
            SetDirty("Recargoval");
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
      private static Hashtable mapper;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem_Recargotipo ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem_Recargoval ;
      #endregion
   }
}
