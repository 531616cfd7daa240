/*
 * Holds the partner record returned in the reply: an active flag, an email, a business name and a
 * RUC value, all stored as strings. Both constructors set every field to an empty string, so a
 * record that has never been filled serializes as four empty values, not as missing ones. Each
 * setter assigns its value and then passes a name to SetDirty. ToJSON writes all four properties
 * unconditionally.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaSocioRetorno.Datos.Socio")]
   [XmlType(TypeName="SDTConsultaSocioRetorno.Datos.Socio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaSocioRetorno_Datos_Socio : GxUserType
   {
      /// <summary>
      /// Used by XML deserialization. It clears the four strings itself because it does not call
      /// initialize or set context.
      /// </summary>
      public SdtSDTConsultaSocioRetorno_Datos_Socio( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socativo = "";
         gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socemail = "";
         gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socrazaosocial = "";
         gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socruc = "";
      }

      /// <summary>
      /// Sets context and then calls initialize, which clears the same four strings as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTConsultaSocioRetorno_Datos_Socio( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The lazily created static mapper holds no entries in this class, so the lookup returns
      /// null.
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
      /// includeState has no effect. The four values are written in the order SocAtivo, SocEmail,
      /// SocRazaoSocial, SocRUC.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("SocAtivo", gxTpr_Socativo, false);
         AddObjectProperty("SocEmail", gxTpr_Socemail, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         AddObjectProperty("SocRUC", gxTpr_Socruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// SocAtivo is text, not a boolean, so whatever string is assigned is stored and serialized
      /// unchanged.
      /// </summary>
      [SoapElement(ElementName="SocAtivo" )]
      [XmlElement(ElementName="SocAtivo"  )]
      public string gxTpr_Socativo
      {
         get {
            return gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socativo ;
         }
         set {
            gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socativo = value;
            SetDirty("Socativo");
         }
      }

      [SoapElement(ElementName="SocEmail" )]
      [XmlElement(ElementName="SocEmail"  )]
      public string gxTpr_Socemail
      {
         get {
            return gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socemail ;
         }
         set {
            gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socemail = value;
            SetDirty("Socemail");
         }
      }

      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      /// <summary>
      /// RUC is stored and serialized as text exactly as assigned; no formatting or checking
      /// happens here.
      /// </summary>
      [SoapElement(ElementName="SocRUC" )]
      [XmlElement(ElementName="SocRUC"  )]
      public string gxTpr_Socruc
      {
         get {
            return gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socruc ;
         }
         set {
            gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socruc = value;
            SetDirty("Socruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all four values to "", the same state the parameterless constructor produces.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socativo = "";
         gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socemail = "";
         gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socrazaosocial = "";
         gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table is shared by every instance, and it stays empty here.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socativo ;
      protected string gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socemail ;
      protected string gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socrazaosocial ;
      protected string gxTv_SdtSDTConsultaSocioRetorno_Datos_Socio_Socruc ;
      #endregion
   }
}
