/*
 * Holds one item as a flag, a short code and that code's description, laid out for XML and SOAP by
 * attributes and written to JSON by ToJSON. Each setter stores its value and passes the field name
 * to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_TiposCfeItem")]
   [XmlType(TypeName="SDT_TiposCfeItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_TiposCfe_SDT_TiposCfeItem : GxUserType
   {
      /// <summary>
      /// Sets the description to empty; the flag and the code keep their defaults, false and 0.
      /// </summary>
      public SdtSDT_TiposCfe_SDT_TiposCfeItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_TiposCfe_SDT_TiposCfeItem_Tpcomprovantedsc = "";
      }

      public SdtSDT_TiposCfe_SDT_TiposCfeItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses a shared Hashtable created on the first call; names without an entry map to null.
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
         // The JSON keys match the XML element names exactly, including the lower-case isRemito
         // and the different casing of TpComprovante and Tpcomprovantedsc, so consumers must use
         // these spellings.
         AddObjectProperty("isRemito", gxTpr_Isremito, false);
         AddObjectProperty("TpComprovante", gxTpr_Tpcomprovante, false);
         AddObjectProperty("Tpcomprovantedsc", gxTpr_Tpcomprovantedsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="isRemito" )]
      [XmlElement(ElementName="isRemito"  )]
      public bool gxTpr_Isremito
      {
         get {
            return gxTv_SdtSDT_TiposCfe_SDT_TiposCfeItem_Isremito ;
         }
         set {
            gxTv_SdtSDT_TiposCfe_SDT_TiposCfeItem_Isremito = value;
            SetDirty("Isremito");
         }
      }

      /// <summary>
      /// The code and its description are separate fields, and nothing here keeps them consistent,
      /// so a caller that changes one has to set the other as well.
      /// </summary>
      [SoapElement(ElementName="TpComprovante" )]
      [XmlElement(ElementName="TpComprovante"  )]
      public short gxTpr_Tpcomprovante
      {
         get {
            return gxTv_SdtSDT_TiposCfe_SDT_TiposCfeItem_Tpcomprovante ;
         }
         set {
            gxTv_SdtSDT_TiposCfe_SDT_TiposCfeItem_Tpcomprovante = value;
            SetDirty("Tpcomprovante");
         }
      }

      [SoapElement(ElementName="Tpcomprovantedsc" )]
      [XmlElement(ElementName="Tpcomprovantedsc"  )]
      public string gxTpr_Tpcomprovantedsc
      {
         get {
            return gxTv_SdtSDT_TiposCfe_SDT_TiposCfeItem_Tpcomprovantedsc ;
         }
         set {
            gxTv_SdtSDT_TiposCfe_SDT_TiposCfeItem_Tpcomprovantedsc = value;
            SetDirty("Tpcomprovantedsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears only the description; if the object is reused, the flag and the code keep their
      /// values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_TiposCfe_SDT_TiposCfeItem_Tpcomprovantedsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDT_TiposCfe_SDT_TiposCfeItem_Isremito ;
      protected short gxTv_SdtSDT_TiposCfe_SDT_TiposCfeItem_Tpcomprovante ;
      protected string gxTv_SdtSDT_TiposCfe_SDT_TiposCfeItem_Tpcomprovantedsc ;
      #endregion
   }
}
