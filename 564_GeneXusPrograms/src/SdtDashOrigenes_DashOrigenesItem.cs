/*
 * Represents one item with two decimal values, CANTIDAD and Origen, which the XmlSerializer reads
 * and writes as DashOrigenesItem and ToJSON emits under the same two keys. Both setters store the
 * value and then call SetDirty with the property name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashOrigenesItem")]
   [XmlType(TypeName="DashOrigenesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashOrigenes_DashOrigenesItem : GxUserType
   {
      public SdtDashOrigenes_DashOrigenesItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context. initialize does nothing here, so both decimals stay at zero, the same
      /// as after the serializer constructor.
      /// </summary>
      public SdtDashOrigenes_DashOrigenesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared across instances and built empty on first call; since no entries are ever added,
      /// the cast returns null for every key.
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
      /// includeState is ignored and both keys are always written, so an unset item appears as
      /// CANTIDAD 0 and Origen 0 rather than being left out.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CANTIDAD", gxTpr_Cantidad, false);
         AddObjectProperty("Origen", gxTpr_Origen, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CANTIDAD" )]
      [XmlElement(ElementName="CANTIDAD"  )]
      public decimal gxTpr_Cantidad
      {
         get {
            return gxTv_SdtDashOrigenes_DashOrigenesItem_Cantidad ;
         }
         set {
            gxTv_SdtDashOrigenes_DashOrigenesItem_Cantidad = value;
            SetDirty("Cantidad");
         }
      }

      [SoapElement(ElementName="Origen" )]
      [XmlElement(ElementName="Origen"  )]
      public decimal gxTpr_Origen
      {
         get {
            return gxTv_SdtDashOrigenes_DashOrigenesItem_Origen ;
         }
         set {
            gxTv_SdtDashOrigenes_DashOrigenesItem_Origen = value;
            SetDirty("Origen");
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
      protected decimal gxTv_SdtDashOrigenes_DashOrigenesItem_Cantidad ;
      protected decimal gxTv_SdtDashOrigenes_DashOrigenesItem_Origen ;
      #endregion
   }
}
