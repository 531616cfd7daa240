/*
 * Holds a single Filtros object so it can be serialized to XML, SOAP and JSON. The Filtros getter
 * builds that object on first read and passes it the context stored by the context constructor.
 * ToJSON checks the field directly, so a Filtros that was never read or set is left out of the
 * JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaCFE")]
   [XmlType(TypeName="SDTConsultaCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaCFE : GxUserType
   {
      public SdtSDTConsultaCFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaCFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks value up in a static table that is created on the first call and shared by all
      /// instances. A key with no entry comes back as null through the string cast, and a null key
      /// makes Hashtable throw.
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
         // The field is tested instead of gxTpr_Filtros because the getter would create an empty
         // Filtros and force it into the output.
         if ( gxTv_SdtSDTConsultaCFE_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTConsultaCFE_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTConsultaCFE_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTConsultaCFE_Filtros == null )
            {
               gxTv_SdtSDTConsultaCFE_Filtros = new SdtSDTConsultaCFE_Filtros(context);
            }
            return gxTv_SdtSDTConsultaCFE_Filtros ;
         }
         set {
            gxTv_SdtSDTConsultaCFE_Filtros = value;
            SetDirty("Filtros");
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
      protected SdtSDTConsultaCFE_Filtros gxTv_SdtSDTConsultaCFE_Filtros=null ;
      #endregion
   }
}
