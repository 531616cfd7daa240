/*
 * Holds the data block nested in SDT.Cad.Socio.Retorno: five strings and one long sequence number,
 * each stored in a protected field behind a gxTpr_ property. Setters store the value and then call
 * SetDirty with the field name. The context constructor empties the five strings through
 * initialize, the parameterless one empties them directly, and the sequence number stays 0 either
 * way. ToJSON writes all six values under fixed keys, whether or not they were set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Cad.Socio.Retorno.Dadossocio")]
   [XmlType(TypeName="SDT.Cad.Socio.Retorno.Dadossocio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Cad_Socio_Retorno_Dadossocio : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It sets the same five strings as initialize, so both construction
      /// paths start with the same empty text.
      /// </summary>
      public SdtSDT_Cad_Socio_Retorno_Dadossocio( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socativo = "";
         gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socclavesocio = "";
         gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socclavewl = "";
         gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socrazaosocial = "";
         gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socrut = "";
      }

      public SdtSDT_Cad_Socio_Retorno_Dadossocio( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns the mapped name from a static table that is created on the first call and shared
      /// across instances. A key that is absent gives null.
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
      /// Keys are written as literal strings in this order. Socrut uses the same spelling here and
      /// in its XmlElement, so the JSON and XML names match.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("SocAtivo", gxTpr_Socativo, false);
         AddObjectProperty("SocClaveSocio", gxTpr_Socclavesocio, false);
         AddObjectProperty("SocClaveWL", gxTpr_Socclavewl, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         AddObjectProperty("Socrut", gxTpr_Socrut, false);
         // SocSequencial is written as a long, so a record where it was never set gives 0.
         AddObjectProperty("SocSequencial", gxTpr_Socsequencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SocAtivo" )]
      [XmlElement(ElementName="SocAtivo"  )]
      public string gxTpr_Socativo
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socativo ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socativo = value;
            SetDirty("Socativo");
         }
      }

      [SoapElement(ElementName="SocClaveSocio" )]
      [XmlElement(ElementName="SocClaveSocio"  )]
      public string gxTpr_Socclavesocio
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socclavesocio ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socclavesocio = value;
            SetDirty("Socclavesocio");
         }
      }

      [SoapElement(ElementName="SocClaveWL" )]
      [XmlElement(ElementName="SocClaveWL"  )]
      public string gxTpr_Socclavewl
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socclavewl ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socclavewl = value;
            SetDirty("Socclavewl");
         }
      }

      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      /// <summary>
      /// The element name Socrut is the wire name; renaming the C# property does not change the
      /// XML, SOAP or JSON output.
      /// </summary>
      [SoapElement(ElementName="Socrut" )]
      [XmlElement(ElementName="Socrut"  )]
      public string gxTpr_Socrut
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socrut ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socrut = value;
            SetDirty("Socrut");
         }
      }

      /// <summary>
      /// Stored as a 64-bit long, so values up to 9,223,372,036,854,775,807 fit. initialize does
      /// not reset it.
      /// </summary>
      [SoapElement(ElementName="SocSequencial" )]
      [XmlElement(ElementName="SocSequencial"  )]
      public long gxTpr_Socsequencial
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socsequencial ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socsequencial = value;
            SetDirty("Socsequencial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the five strings to empty text and leaves SocSequencial untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socativo = "";
         gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socclavesocio = "";
         gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socclavewl = "";
         gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socrazaosocial = "";
         gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socrut = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance and created lazily in JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socativo ;
      protected string gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socclavesocio ;
      protected string gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socclavewl ;
      protected string gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socrazaosocial ;
      protected string gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socrut ;
      protected long gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio_Socsequencial ;
      #endregion
   }
}
