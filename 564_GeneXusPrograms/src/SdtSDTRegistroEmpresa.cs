/*
 * Groups two nested objects, Empresa and Encabezado, into one SDTRegistroEmpresa element for XML,
 * SOAP and JSON. Neither is created up front: each getter builds its object with this instance's
 * context on first read. ToJSON inspects the fields directly and omits any part that was never
 * read or assigned. Setters replace the object and call SetDirty, and assigning null makes the
 * next read create a fresh one.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresa")]
   [XmlType(TypeName="SDTRegistroEmpresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresa : GxUserType
   {
      public SdtSDTRegistroEmpresa( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRegistroEmpresa( IGxContext context )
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
      /// A nested object that exists is written even if all its values are defaults, so merely
      /// reading gxTpr_Empresa changes the JSON output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTRegistroEmpresa_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTRegistroEmpresa_Empresa, false);
         }
         if ( gxTv_SdtSDTRegistroEmpresa_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTRegistroEmpresa_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Empresa" )]
      [XmlElement(ElementName="Empresa"  )]
      public SdtSDTRegistroEmpresa_Empresa gxTpr_Empresa
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresa_Empresa == null )
            {
               // Built with this object's context, so parent and child share it. Creating the
               // child does not call SetDirty.
               gxTv_SdtSDTRegistroEmpresa_Empresa = new SdtSDTRegistroEmpresa_Empresa(context);
            }
            return gxTv_SdtSDTRegistroEmpresa_Empresa ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa = value;
            SetDirty("Empresa");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTRegistroEmpresa_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTRegistroEmpresa_Encabezado == null )
            {
               gxTv_SdtSDTRegistroEmpresa_Encabezado = new SdtSDTRegistroEmpresa_Encabezado(context);
            }
            return gxTv_SdtSDTRegistroEmpresa_Encabezado ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset: both nested fields start null and are created on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTRegistroEmpresa_Empresa gxTv_SdtSDTRegistroEmpresa_Empresa=null ;
      protected SdtSDTRegistroEmpresa_Encabezado gxTv_SdtSDTRegistroEmpresa_Encabezado=null ;
      #endregion
   }
}
