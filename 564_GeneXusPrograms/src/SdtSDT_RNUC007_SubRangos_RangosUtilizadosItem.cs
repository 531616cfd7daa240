/*
 * Holds one pair of int bounds, Ru_numinicial and Ru_numfim. It is shaped like the
 * RangosNoUtilizados item but has its own element names, and it moves the bounds between GeneXus
 * code, XML/SOAP and JSON. Setters store the value and pass the property name to SetDirty. The
 * context constructor runs initialize, which has nothing to reset, and the parameterless one is
 * left for the XML serializer.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.RNUC007.SubRangos.RangosUtilizadosItem")]
   [XmlType(TypeName="SDT.RNUC007.SubRangos.RangosUtilizadosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem : GxUserType
   {
      public SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem( IGxContext context )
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
      /// Both bounds are added unconditionally, so an item that was never assigned still shows
      /// Ru_numfim 0 and Ru_numinicial 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Ru_numfim", gxTpr_Ru_numfim, false);
         AddObjectProperty("Ru_numinicial", gxTpr_Ru_numinicial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Ru_numfim" )]
      [XmlElement(ElementName="Ru_numfim"  )]
      public int gxTpr_Ru_numfim
      {
         get {
            return gxTv_SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem_Ru_numfim ;
         }
         set {
            // An int bound covers −2,147,483,648 to 2,147,483,647. A long value needs an explicit
            // cast before C# lets it reach this setter.
            gxTv_SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem_Ru_numfim = value;
            SetDirty("Ru_numfim");
         }
      }

      [SoapElement(ElementName="Ru_numinicial" )]
      [XmlElement(ElementName="Ru_numinicial"  )]
      public int gxTpr_Ru_numinicial
      {
         get {
            return gxTv_SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem_Ru_numinicial ;
         }
         set {
            gxTv_SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem_Ru_numinicial = value;
            SetDirty("Ru_numinicial");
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
      protected int gxTv_SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem_Ru_numfim ;
      protected int gxTv_SdtSDT_RNUC007_SubRangos_RangosUtilizadosItem_Ru_numinicial ;
      #endregion
   }
}
