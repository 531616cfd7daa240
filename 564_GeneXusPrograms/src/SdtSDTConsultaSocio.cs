/*
 * Groups a Datos part and an Encabezado part into one SDTConsultaSocio message for XML, SOAP and
 * JSON. Each getter creates its part lazily with this object's context, so reading gxTpr_Datos or
 * gxTpr_Encabezado always returns an object. ToJSON checks the backing fields instead, so a part
 * appears in JSON only after it has been read through its getter or assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaSocio")]
   [XmlType(TypeName="SDTConsultaSocio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaSocio : GxUserType
   {
      public SdtSDTConsultaSocio( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize does nothing here, so both child parts stay null until they are first accessed.
      /// </summary>
      public SdtSDTConsultaSocio( IGxContext context )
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

      /// <summary>
      /// Example: on a new instance, calling ToJSON before touching either property writes nothing.
      /// After gxTpr_Datos has been read once, Datos is written.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaSocio_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTConsultaSocio_Datos, false);
         }
         if ( gxTv_SdtSDTConsultaSocio_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaSocio_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTConsultaSocio_Datos gxTpr_Datos
      {
         get {
            if ( gxTv_SdtSDTConsultaSocio_Datos == null )
            {
               gxTv_SdtSDTConsultaSocio_Datos = new SdtSDTConsultaSocio_Datos(context);
            }
            return gxTv_SdtSDTConsultaSocio_Datos ;
         }
         // Assigning null is accepted. The next get then builds a new, empty instance in its
         // place.
         set {
            gxTv_SdtSDTConsultaSocio_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaSocio_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTConsultaSocio_Encabezado == null )
            {
               gxTv_SdtSDTConsultaSocio_Encabezado = new SdtSDTConsultaSocio_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaSocio_Encabezado ;
         }
         set {
            gxTv_SdtSDTConsultaSocio_Encabezado = value;
            SetDirty("Encabezado");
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
      /// <summary>
      /// Never filled within this class, so JsonMap returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTConsultaSocio_Datos gxTv_SdtSDTConsultaSocio_Datos=null ;
      protected SdtSDTConsultaSocio_Encabezado gxTv_SdtSDTConsultaSocio_Encabezado=null ;
      #endregion
   }
}
