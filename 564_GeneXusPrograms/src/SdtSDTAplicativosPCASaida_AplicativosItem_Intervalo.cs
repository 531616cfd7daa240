/*
 * Holds the Intervalo of an AplicativosItem: two texts, Diassemanasmes and Horadodia, and two
 * shorts, Segundosminutos and Tipointervalo. AplicativosItem creates this object on demand and
 * passes its own context to it. The attributed properties serve XML and SOAP, and ToJSON serves
 * JSON. Each setter stores its value and then calls SetDirty, and both texts start empty in either
 * constructor.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAplicativosPCASaida.AplicativosItem.Intervalo")]
   [XmlType(TypeName="SDTAplicativosPCASaida.AplicativosItem.Intervalo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it sets no context and does not call initialize, so it empties the
      /// two texts itself; the shorts stay 0.
      /// </summary>
      public SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Diassemanasmes = "";
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Horadodia = "";
      }

      /// <summary>
      /// AplicativosItem calls this constructor from its getter. It keeps the context that was
      /// passed in and then calls initialize.
      /// </summary>
      public SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table the first time; a name not present maps to null.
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
         // Writes the four values in alphabetical key order, spelled as their XmlElement names.
         AddObjectProperty("Diassemanasmes", gxTpr_Diassemanasmes, false);
         AddObjectProperty("Horadodia", gxTpr_Horadodia, false);
         AddObjectProperty("Segundosminutos", gxTpr_Segundosminutos, false);
         AddObjectProperty("Tipointervalo", gxTpr_Tipointervalo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Diassemanasmes" )]
      [XmlElement(ElementName="Diassemanasmes"  )]
      public string gxTpr_Diassemanasmes
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Diassemanasmes ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Diassemanasmes = value;
            SetDirty("Diassemanasmes");
         }
      }

      [SoapElement(ElementName="Horadodia" )]
      [XmlElement(ElementName="Horadodia"  )]
      public string gxTpr_Horadodia
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Horadodia ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Horadodia = value;
            SetDirty("Horadodia");
         }
      }

      [SoapElement(ElementName="Segundosminutos" )]
      [XmlElement(ElementName="Segundosminutos"  )]
      public short gxTpr_Segundosminutos
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Segundosminutos ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Segundosminutos = value;
            SetDirty("Segundosminutos");
         }
      }

      [SoapElement(ElementName="Tipointervalo" )]
      [XmlElement(ElementName="Tipointervalo"  )]
      public short gxTpr_Tipointervalo
      {
         get {
            return gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Tipointervalo ;
         }
         set {
            gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Tipointervalo = value;
            SetDirty("Tipointervalo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties the two texts; the shorts keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Diassemanasmes = "";
         gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Horadodia = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Diassemanasmes ;
      protected string gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Horadodia ;
      protected short gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Segundosminutos ;
      protected short gxTv_SdtSDTAplicativosPCASaida_AplicativosItem_Intervalo_Tipointervalo ;
      #endregion
   }
}
