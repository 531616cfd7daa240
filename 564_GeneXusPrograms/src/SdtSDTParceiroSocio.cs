/*
 * Holds one socio record: two strings (SocClaveSocio and SocRazaoSocial) and a long SocSequencial.
 * Each is exposed through a gxTpr property that the XML and SOAP serializers and ToJSON use under
 * the same names. Setters call SetDirty after storing, while the constructors and initialize
 * assign fields directly and flag nothing.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParceiroSocio")]
   [XmlType(TypeName="SDTParceiroSocio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParceiroSocio : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. It sets both strings to empty instead of null, leaves
      /// SocSequencial at zero, and sets no context.
      /// </summary>
      public SdtSDTParceiroSocio( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParceiroSocio_Socclavesocio = "";
         gxTv_SdtSDTParceiroSocio_Socrazaosocial = "";
      }

      /// <summary>
      /// Stores the context before initialize, which sets the same two strings to empty.
      /// </summary>
      public SdtSDTParceiroSocio( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static and built on first call. A missing name returns null, because the
      /// Hashtable indexer returns null for absent keys.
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
      /// Emits the three fields in a fixed order. The includeState argument is never read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("SocClaveSocio", gxTpr_Socclavesocio, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         AddObjectProperty("SocSequencial", gxTpr_Socsequencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SocClaveSocio" )]
      [XmlElement(ElementName="SocClaveSocio"  )]
      public string gxTpr_Socclavesocio
      {
         get {
            return gxTv_SdtSDTParceiroSocio_Socclavesocio ;
         }
         set {
            gxTv_SdtSDTParceiroSocio_Socclavesocio = value;
            SetDirty("Socclavesocio");
         }
      }

      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDTParceiroSocio_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDTParceiroSocio_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      /// <summary>
      /// SocSequencial is a long with no range check. Its default zero cannot be told apart from an
      /// assigned zero.
      /// </summary>
      [SoapElement(ElementName="SocSequencial" )]
      [XmlElement(ElementName="SocSequencial"  )]
      public long gxTpr_Socsequencial
      {
         get {
            return gxTv_SdtSDTParceiroSocio_Socsequencial ;
         }
         set {
            gxTv_SdtSDTParceiroSocio_Socsequencial = value;
            SetDirty("Socsequencial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the two strings are reset. SocSequencial keeps its value on a reused instance, and
      /// nothing is marked dirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTParceiroSocio_Socclavesocio = "";
         gxTv_SdtSDTParceiroSocio_Socrazaosocial = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The mapper field is static, so it is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTParceiroSocio_Socclavesocio ;
      protected string gxTv_SdtSDTParceiroSocio_Socrazaosocial ;
      protected long gxTv_SdtSDTParceiroSocio_Socsequencial ;
      #endregion
   }
}
