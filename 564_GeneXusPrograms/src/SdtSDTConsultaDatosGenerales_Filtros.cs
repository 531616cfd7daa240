/*
 * Groups two nested records, Datoscae and Datoscertificado, under one element for XML/SOAP and
 * JSON. Both children are created lazily: each getter builds an instance on its first read, using
 * this object's context. ToJSON looks only at the backing fields and skips any child that is still
 * null. Setters replace the child reference and pass the member name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaDatosGenerales.Filtros")]
   [XmlType(TypeName="SDTConsultaDatosGenerales.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaDatosGenerales_Filtros : GxUserType
   {
      /// <summary>
      /// context stays null here, so children built later by the lazy getters also receive a null
      /// context.
      /// </summary>
      public SdtSDTConsultaDatosGenerales_Filtros( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaDatosGenerales_Filtros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// No entries are ever added to the private static mapper in this class, so lookups return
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
      /// This checks the backing fields, not the properties, so a child never read or assigned is
      /// left out of the JSON. Reading gxTpr_Datoscae or gxTpr_Datoscertificado even once before
      /// this call makes that child appear with its default values. includeState is not used.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae != null )
         {
            AddObjectProperty("Datoscae", gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae, false);
         }
         if ( gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado != null )
         {
            AddObjectProperty("Datoscertificado", gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datoscae" )]
      [XmlElement(ElementName="Datoscae"  )]
      public SdtSDTConsultaDatosGenerales_Filtros_Datoscae gxTpr_Datoscae
      {
         // Because of lazy creation this getter never returns null, and its first read allocates a
         // child. Creating that child does not call SetDirty.
         get {
            if ( gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae == null )
            {
               gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae = new SdtSDTConsultaDatosGenerales_Filtros_Datoscae(context);
            }
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae ;
         }
         // Assigning null clears the child, and the next read builds a fresh one.
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae = value;
            SetDirty("Datoscae");
         }
      }

      [SoapElement(ElementName="Datoscertificado" )]
      [XmlElement(ElementName="Datoscertificado"  )]
      public SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado gxTpr_Datoscertificado
      {
         get {
            if ( gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado == null )
            {
               gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado = new SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado(context);
            }
            return gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado = value;
            SetDirty("Datoscertificado");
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
      /// <summary>
      /// Stays null until the first read or assignment; see ToJSON.
      /// </summary>
      protected SdtSDTConsultaDatosGenerales_Filtros_Datoscae gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscae=null ;
      protected SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado gxTv_SdtSDTConsultaDatosGenerales_Filtros_Datoscertificado=null ;
      #endregion
   }
}
