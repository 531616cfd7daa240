using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFE001.ReferItem")]
   [XmlType(TypeName="SDTCFE001.ReferItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001_ReferItem : GxUserType
   {
      public SdtSDTCFE001_ReferItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTCFE001_ReferItem( IGxContext context )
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
         AddObjectProperty("CFERefIndGlobal", gxTpr_Cferefindglobal, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFERefIndGlobal" )]
      [XmlElement(ElementName="CFERefIndGlobal"  )]
      public short gxTpr_Cferefindglobal
      {
         get {
            return gxTv_SdtSDTCFE001_ReferItem_Cferefindglobal ;
         }
         set {
            gxTv_SdtSDTCFE001_ReferItem_Cferefindglobal = value;
            SetDirty("Cferefindglobal");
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
      protected short gxTv_SdtSDTCFE001_ReferItem_Cferefindglobal ;
      #endregion
   }
}
