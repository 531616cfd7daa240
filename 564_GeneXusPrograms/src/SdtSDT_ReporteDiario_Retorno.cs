/*
 * Wraps a Caratula object and a Detalle object into one return structure for XML/SOAP and JSON.
 * Both children are created on demand: reading a property builds an empty child with this object's
 * context. ToJSON looks at the backing fields instead, so a child that was never read or assigned
 * is left out of the JSON. Assigning a child stores that instance and passes the property name to
 * SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.ReporteDiario.Retorno")]
   [XmlType(TypeName="SDT.ReporteDiario.Retorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_ReporteDiario_Retorno : GxUserType
   {
      public SdtSDT_ReporteDiario_Retorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_ReporteDiario_Retorno( IGxContext context )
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
         // Checks the field rather than gxTpr_Caratula, because reading the property would create
         // an empty Caratula and cause it to be emitted every time.
         if ( gxTv_SdtSDT_ReporteDiario_Retorno_Caratula != null )
         {
            AddObjectProperty("Caratula", gxTv_SdtSDT_ReporteDiario_Retorno_Caratula, false);
         }
         if ( gxTv_SdtSDT_ReporteDiario_Retorno_Detalle != null )
         {
            AddObjectProperty("Detalle", gxTv_SdtSDT_ReporteDiario_Retorno_Detalle, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caratula" )]
      [XmlElement(ElementName="Caratula"  )]
      public SdtSDT_ReporteDiario_Retorno_Caratula gxTpr_Caratula
      {
         get {
            // The first read creates the child. This creation does not call SetDirty, so merely
            // reading the property does not mark Caratula as changed.
            if ( gxTv_SdtSDT_ReporteDiario_Retorno_Caratula == null )
            {
               gxTv_SdtSDT_ReporteDiario_Retorno_Caratula = new SdtSDT_ReporteDiario_Retorno_Caratula(context);
            }
            return gxTv_SdtSDT_ReporteDiario_Retorno_Caratula ;
         }
         set {
            gxTv_SdtSDT_ReporteDiario_Retorno_Caratula = value;
            SetDirty("Caratula");
         }
      }

      [SoapElement(ElementName="Detalle" )]
      [XmlElement(ElementName="Detalle"  )]
      public SdtSDT_ReporteDiario_Retorno_Detalle gxTpr_Detalle
      {
         get {
            if ( gxTv_SdtSDT_ReporteDiario_Retorno_Detalle == null )
            {
               gxTv_SdtSDT_ReporteDiario_Retorno_Detalle = new SdtSDT_ReporteDiario_Retorno_Detalle(context);
            }
            return gxTv_SdtSDT_ReporteDiario_Retorno_Detalle ;
         }
         set {
            // Assigning null is accepted, and the next read then builds a fresh empty Detalle.
            gxTv_SdtSDT_ReporteDiario_Retorno_Detalle = value;
            SetDirty("Detalle");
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
      /// The field starts null so that an unused child is skipped by ToJSON.
      /// </summary>
      protected SdtSDT_ReporteDiario_Retorno_Caratula gxTv_SdtSDT_ReporteDiario_Retorno_Caratula=null ;
      protected SdtSDT_ReporteDiario_Retorno_Detalle gxTv_SdtSDT_ReporteDiario_Retorno_Detalle=null ;
      #endregion
   }
}
