/*
 * Holds a notification target: a type code and a list of device entries. In XML the list becomes a
 * Devices array of Device elements, and ToJSON writes it to JSON. The device list is created only
 * when its getter is first read. ToJSON tests the field, so a list never touched is left out of
 * the JSON, while Targettype is always written.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.common.notifications
{
   [XmlRoot(ElementName="Target")]
   [XmlType(TypeName="Target" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTarget : GxUserType
   {
      public SdtTarget( )
      {
         /* Constructor for serialization */
      }

      public SdtTarget( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static, shared by every instance, and created on first use. Nothing in this
         // class adds entries, and a Hashtable returns null for a key it does not hold.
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
         // Checks the field rather than the property so that serializing does not create an empty
         // list.
         if ( gxTv_SdtTarget_Devices != null )
         {
            AddObjectProperty("Devices", gxTv_SdtTarget_Devices, false);
         }
         AddObjectProperty("Targettype", gxTpr_Targettype, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Devices" )]
      [XmlArray(ElementName="Devices"  )]
      [XmlArrayItemAttribute(ElementName="Device" , IsNullable=false )]
      public GXBaseCollection<SdtTarget_Device> gxTpr_Devices
      {
         get {
            // The first read creates an empty collection tagged with the item type name
            // Target.Device. It uses this instance's context, which is null when the parameterless
            // constructor was used.
            if ( gxTv_SdtTarget_Devices == null )
            {
               gxTv_SdtTarget_Devices = new GXBaseCollection<SdtTarget_Device>( context, "Target.Device", "");
            }
            return gxTv_SdtTarget_Devices ;
         }
         set {
            // Assigning null makes the next read create a new empty list.
            gxTv_SdtTarget_Devices = value;
            SetDirty("Devices");
         }
      }

      [SoapElement(ElementName="Targettype" )]
      [XmlElement(ElementName="Targettype"  )]
      public short gxTpr_Targettype
      {
         get {
            return gxTv_SdtTarget_Targettype ;
         }
         set {
            gxTv_SdtTarget_Targettype = value;
            SetDirty("Targettype");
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
      protected GXBaseCollection<SdtTarget_Device> gxTv_SdtTarget_Devices=null ;
      protected short gxTv_SdtTarget_Targettype ;
      #endregion
   }
}
