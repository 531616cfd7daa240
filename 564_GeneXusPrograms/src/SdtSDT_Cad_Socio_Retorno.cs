/*
 * Holds a reply of type SDT.Cad.Socio.Retorno: a short code, a message string and a nested
 * Dadossocio object. The nested object is created on the first read of its getter and written to
 * JSON only when present, while the code and message are always written. Keys appear in the order
 * Codigoretorno, Dadossocio, Mensagemretorno.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Cad.Socio.Retorno")]
   [XmlType(TypeName="SDT.Cad.Socio.Retorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Cad_Socio_Retorno : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It sets the message to empty text, while the code stays 0 and the
      /// nested object stays null.
      /// </summary>
      public SdtSDT_Cad_Socio_Retorno( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Cad_Socio_Retorno_Mensagemretorno = "";
      }

      public SdtSDT_Cad_Socio_Retorno( IGxContext context )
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
         AddObjectProperty("Codigoretorno", gxTpr_Codigoretorno, false);
         // Reads the field rather than the getter, so a reply whose Dadossocio was never accessed
         // omits that key instead of writing an empty object.
         if ( gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio != null )
         {
            AddObjectProperty("Dadossocio", gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio, false);
         }
         AddObjectProperty("Mensagemretorno", gxTpr_Mensagemretorno, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as short, so the code is limited to -32768 to 32767. An instance built by either
      /// constructor reports 0.
      /// </summary>
      [SoapElement(ElementName="Codigoretorno" )]
      [XmlElement(ElementName="Codigoretorno"  )]
      public short gxTpr_Codigoretorno
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Retorno_Codigoretorno ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Retorno_Codigoretorno = value;
            SetDirty("Codigoretorno");
         }
      }

      [SoapElement(ElementName="Dadossocio" )]
      [XmlElement(ElementName="Dadossocio"  )]
      public SdtSDT_Cad_Socio_Retorno_Dadossocio gxTpr_Dadossocio
      {
         get {
            // Creates the nested object on demand with this context. From then on ToJSON includes
            // it, even if none of its fields were set.
            if ( gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio == null )
            {
               gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio = new SdtSDT_Cad_Socio_Retorno_Dadossocio(context);
            }
            return gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio = value;
            SetDirty("Dadossocio");
         }
      }

      [SoapElement(ElementName="Mensagemretorno" )]
      [XmlElement(ElementName="Mensagemretorno"  )]
      public string gxTpr_Mensagemretorno
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Retorno_Mensagemretorno ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Retorno_Mensagemretorno = value;
            SetDirty("Mensagemretorno");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the message needs a reset. The code keeps its default of 0, and Dadossocio stays null
      /// until it is read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Cad_Socio_Retorno_Mensagemretorno = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDT_Cad_Socio_Retorno_Codigoretorno ;
      protected SdtSDT_Cad_Socio_Retorno_Dadossocio gxTv_SdtSDT_Cad_Socio_Retorno_Dadossocio=null ;
      protected string gxTv_SdtSDT_Cad_Socio_Retorno_Mensagemretorno ;
      #endregion
   }
}
