/*
 * Holds one pair of int bounds, Rnu_numinicial and Rnu_numfim, and maps them to XML/SOAP elements
 * and JSON keys of the same names. Each setter stores the value and then passes the property name
 * to SetDirty, so changes made through the properties are recorded one field at a time. Program
 * code builds it with the context constructor, and the parameterless constructor serves the XML
 * serializer.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.RNUC007.SubRangos.RangosNoUtilizadosItem")]
   [XmlType(TypeName="SDT.RNUC007.SubRangos.RangosNoUtilizadosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem : GxUserType
   {
      public SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates on first use the static table shared by every instance of this type. A missing key
      /// yields null, not an exception.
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
         // Both bounds are written every time, even when left at 0. Nothing here checks that the
         // start is not above the end, so a pair such as 50 and 10 is emitted as given.
         AddObjectProperty("Rnu_numfim", gxTpr_Rnu_numfim, false);
         AddObjectProperty("Rnu_numinicial", gxTpr_Rnu_numinicial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Rnu_numfim" )]
      [XmlElement(ElementName="Rnu_numfim"  )]
      public int gxTpr_Rnu_numfim
      {
         get {
            return gxTv_SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem_Rnu_numfim ;
         }
         set {
            gxTv_SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem_Rnu_numfim = value;
            SetDirty("Rnu_numfim");
         }
      }

      [SoapElement(ElementName="Rnu_numinicial" )]
      [XmlElement(ElementName="Rnu_numinicial"  )]
      public int gxTpr_Rnu_numinicial
      {
         get {
            return gxTv_SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem_Rnu_numinicial ;
         }
         set {
            gxTv_SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem_Rnu_numinicial = value;
            SetDirty("Rnu_numinicial");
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
      protected int gxTv_SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem_Rnu_numfim ;
      protected int gxTv_SdtSDT_RNUC007_SubRangos_RangosNoUtilizadosItem_Rnu_numinicial ;
      #endregion
   }
}
