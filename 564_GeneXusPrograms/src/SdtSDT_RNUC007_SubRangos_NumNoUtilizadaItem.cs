/*
 * Holds a single 64-bit number, Numeronoutilizado, as one element of the NumNoUtilizada list in
 * SdtSDT_RNUC007_SubRangos. ToJSON writes it to JSON, and the XML/SOAP serializers handle it
 * through its attributed property. The value starts at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.RNUC007.SubRangos.NumNoUtilizadaItem")]
   [XmlType(TypeName="SDT.RNUC007.SubRangos.NumNoUtilizadaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem : GxUserType
   {
      public SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// Always emits the number, even while it is still 0, because a long has no unset state here.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Numeronoutilizado", gxTpr_Numeronoutilizado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Numeronoutilizado" )]
      [XmlElement(ElementName="Numeronoutilizado"  )]
      public long gxTpr_Numeronoutilizado
      {
         get {
            return gxTv_SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem_Numeronoutilizado ;
         }
         set {
            gxTv_SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem_Numeronoutilizado = value;
            SetDirty("Numeronoutilizado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to set: the long field already starts at 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDT_RNUC007_SubRangos_NumNoUtilizadaItem_Numeronoutilizado ;
      #endregion
   }
}
