/*
 * Wraps a single string, ErrorDsc, as an element type with XML, SOAP and JSON names. Both
 * constructors start it as an empty string and ToJSON always writes it. A fresh item therefore
 * serializes with an empty ErrorDsc rather than leaving the key out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDetalhesCFEEmitido.ErrosItem")]
   [XmlType(TypeName="SDTDetalhesCFEEmitido.ErrosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDetalhesCFEEmitido_ErrosItem : GxUserType
   {
      public SdtSDTDetalhesCFEEmitido_ErrosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDetalhesCFEEmitido_ErrosItem_Errordsc = "";
      }

      public SdtSDTDetalhesCFEEmitido_ErrosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is never filled in this class, so the lookup yields null for any name.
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
         // Reads through the property with no null check, so a null assigned through the setter is
         // handed to AddObjectProperty unchanged.
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTDetalhesCFEEmitido_ErrosItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTDetalhesCFEEmitido_ErrosItem_Errordsc = value;
            // The dirty name is the property suffix Errordsc, not the serialized name ErrorDsc.
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDetalhesCFEEmitido_ErrosItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDetalhesCFEEmitido_ErrosItem_Errordsc ;
      #endregion
   }
}
