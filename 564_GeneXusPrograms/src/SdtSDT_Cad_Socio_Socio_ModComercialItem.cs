/*
 * Represents one entry of the ModComercial list in SDT.Cad.Socio.Socio: a short origin code, a
 * long sequence number and a string. Values sit in protected fields behind gxTpr_ properties that
 * call SetDirty on every assignment, and ToJSON writes all three under fixed keys. Only the string
 * needs an explicit empty value, because both numbers default to 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Cad.Socio.Socio.ModComercialItem")]
   [XmlType(TypeName="SDT.Cad.Socio.Socio.ModComercialItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Cad_Socio_Socio_ModComercialItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It sets the string directly because initialize is not run here.
      /// </summary>
      public SdtSDT_Cad_Socio_Socio_ModComercialItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Cad_Socio_Socio_ModComercialItem_Modcomsigla = "";
      }

      public SdtSDT_Cad_Socio_Socio_ModComercialItem( IGxContext context )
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
         // Keys are literal and differ in casing, Modcomorigem against ModComSequencial. Each
         // matches the XmlElement name on its property below.
         AddObjectProperty("Modcomorigem", gxTpr_Modcomorigem, false);
         AddObjectProperty("ModComSequencial", gxTpr_Modcomsequencial, false);
         AddObjectProperty("ModComSigla", gxTpr_Modcomsigla, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as short, so the value is limited to -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="Modcomorigem" )]
      [XmlElement(ElementName="Modcomorigem"  )]
      public short gxTpr_Modcomorigem
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Socio_ModComercialItem_Modcomorigem ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Socio_ModComercialItem_Modcomorigem = value;
            SetDirty("Modcomorigem");
         }
      }

      /// <summary>
      /// Stored as long, so large sequence numbers fit. An item that was never assigned reports 0.
      /// </summary>
      [SoapElement(ElementName="ModComSequencial" )]
      [XmlElement(ElementName="ModComSequencial"  )]
      public long gxTpr_Modcomsequencial
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Socio_ModComercialItem_Modcomsequencial ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Socio_ModComercialItem_Modcomsequencial = value;
            SetDirty("Modcomsequencial");
         }
      }

      [SoapElement(ElementName="ModComSigla" )]
      [XmlElement(ElementName="ModComSigla"  )]
      public string gxTpr_Modcomsigla
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Socio_ModComercialItem_Modcomsigla ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Socio_ModComercialItem_Modcomsigla = value;
            SetDirty("Modcomsigla");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called from the context constructor after context has been stored, and resets only the
      /// string.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Cad_Socio_Socio_ModComercialItem_Modcomsigla = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDT_Cad_Socio_Socio_ModComercialItem_Modcomorigem ;
      protected long gxTv_SdtSDT_Cad_Socio_Socio_ModComercialItem_Modcomsequencial ;
      protected string gxTv_SdtSDT_Cad_Socio_Socio_ModComercialItem_Modcomsigla ;
      #endregion
   }
}
