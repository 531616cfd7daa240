/*
 * Holds two short counters, qtdCFEs and StatusAcuse, in a GxUserType that XML and SOAP read
 * through the gxTpr_ properties and that JSON gets from ToJSON. The context constructor stores the
 * context and then calls initialize, which has nothing to set because both shorts already default
 * to zero. The parameterless constructor is for the XML serializer.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Acuses")]
   [XmlType(TypeName="Acuses" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Acuses_Dash_Acuses : GxUserType
   {
      public SdtSDT_Acuses_Dash_Acuses( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_Acuses_Dash_Acuses( IGxContext context )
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
         // Hashtable returns null for a key it does not hold, and this class only ever creates the
         // table empty, so every lookup here yields null.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The same two keys are written whether includeState is true or false, and each key
         // matches its XmlElement name.
         AddObjectProperty("qtdCFEs", gxTpr_Qtdcfes, false);
         AddObjectProperty("StatusAcuse", gxTpr_Statusacuse, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="qtdCFEs" )]
      [XmlElement(ElementName="qtdCFEs"  )]
      public short gxTpr_Qtdcfes
      {
         get {
            return gxTv_SdtSDT_Acuses_Dash_Acuses_Qtdcfes ;
         }
         set {
            gxTv_SdtSDT_Acuses_Dash_Acuses_Qtdcfes = value;
            // SetDirty receives the field-name suffix Qtdcfes, not the serialized name qtdCFEs.
            SetDirty("Qtdcfes");
         }
      }

      [SoapElement(ElementName="StatusAcuse" )]
      [XmlElement(ElementName="StatusAcuse"  )]
      public short gxTpr_Statusacuse
      {
         get {
            return gxTv_SdtSDT_Acuses_Dash_Acuses_Statusacuse ;
         }
         set {
            gxTv_SdtSDT_Acuses_Dash_Acuses_Statusacuse = value;
            SetDirty("Statusacuse");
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
      protected short gxTv_SdtSDT_Acuses_Dash_Acuses_Qtdcfes ;
      protected short gxTv_SdtSDT_Acuses_Dash_Acuses_Statusacuse ;
      #endregion
   }
}
