/*
 * Wraps one list of SdtSDTCBD001_CBDItem entries, named CBDItem in XML, SOAP and JSON. The getter
 * creates the list on first read, using the stored context and the item type name
 * SDTCBD001.CBDItem. A fresh instance therefore holds null, and ToJSON skips the list until
 * something reads or assigns it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCBD001")]
   [XmlType(TypeName="SDTCBD001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCBD001 : GxUserType
   {
      public SdtSDTCBD001( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTCBD001( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // Tests the field, not the property. One read of gxTpr_Cbditem is enough to make an empty
         // list appear in the JSON.
         if ( gxTv_SdtSDTCBD001_Cbditem != null )
         {
            AddObjectProperty("CBDItem", gxTv_SdtSDTCBD001_Cbditem, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CBDItem" )]
      [XmlArray(ElementName="CBDItem"  )]
      [XmlArrayItemAttribute(ElementName="CBDItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCBD001_CBDItem> gxTpr_Cbditem
      {
         get {
            if ( gxTv_SdtSDTCBD001_Cbditem == null )
            {
               // Built with whatever context holds. The parameterless constructor does not assign
               // it.
               gxTv_SdtSDTCBD001_Cbditem = new GXBaseCollection<SdtSDTCBD001_CBDItem>( context, "SDTCBD001.CBDItem", "");
            }
            return gxTv_SdtSDTCBD001_Cbditem ;
         }
         set {
            gxTv_SdtSDTCBD001_Cbditem = value;
            SetDirty("Cbditem");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset. The list keeps its current contents or stays null.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTCBD001_CBDItem> gxTv_SdtSDTCBD001_Cbditem=null ;
      #endregion
   }
}
