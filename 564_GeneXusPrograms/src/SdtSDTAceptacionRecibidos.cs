/*
 * Top-level request object that groups an Encabezado part and a Filtros part, each a separate
 * object created lazily the first time its getter is read. ToJSON checks the backing fields rather
 * than the getters. A part that was never read or assigned is therefore left out of the JSON
 * instead of being created empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAceptacionRecibidos")]
   [XmlType(TypeName="SDTAceptacionRecibidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAceptacionRecibidos : GxUserType
   {
      /// <summary>
      /// No fields need defaults here, because both parts stay null until a getter or setter
      /// touches them.
      /// </summary>
      public SdtSDTAceptacionRecibidos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTAceptacionRecibidos( IGxContext context )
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
         // Checking the field directly keeps serialization from creating an empty part. Going
         // through gxTpr_Encabezado would always instantiate the part and always emit it.
         if ( gxTv_SdtSDTAceptacionRecibidos_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTAceptacionRecibidos_Encabezado, false);
         }
         if ( gxTv_SdtSDTAceptacionRecibidos_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTAceptacionRecibidos_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTAceptacionRecibidos_Encabezado gxTpr_Encabezado
      {
         get {
            // Lazy creation passes this object's context to the new part and does not call
            // SetDirty. Only an explicit assignment does.
            if ( gxTv_SdtSDTAceptacionRecibidos_Encabezado == null )
            {
               gxTv_SdtSDTAceptacionRecibidos_Encabezado = new SdtSDTAceptacionRecibidos_Encabezado(context);
            }
            return gxTv_SdtSDTAceptacionRecibidos_Encabezado ;
         }
         set {
            // Null is accepted, and the next read then creates a fresh empty part.
            gxTv_SdtSDTAceptacionRecibidos_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTAceptacionRecibidos_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTAceptacionRecibidos_Filtros == null )
            {
               gxTv_SdtSDTAceptacionRecibidos_Filtros = new SdtSDTAceptacionRecibidos_Filtros(context);
            }
            return gxTv_SdtSDTAceptacionRecibidos_Filtros ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros = value;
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
      /// <summary>
      /// Both fields are null after either constructor, since initialize does nothing.
      /// </summary>
      protected SdtSDTAceptacionRecibidos_Encabezado gxTv_SdtSDTAceptacionRecibidos_Encabezado=null ;
      protected SdtSDTAceptacionRecibidos_Filtros gxTv_SdtSDTAceptacionRecibidos_Filtros=null ;
      #endregion
   }
}
