/*
 * Groups an Encabezado part and a Filtros part into one object for XML, SOAP and JSON. Both parts
 * start null and are built with this object's context the first time their getters run, so reading
 * a property never yields null. ToJSON inspects the backing fields, so a part appears in the
 * output only after it has been read or assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresion")]
   [XmlType(TypeName="SDTImpresion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresion : GxUserType
   {
      public SdtSDTImpresion( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTImpresion( IGxContext context )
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
         // The property getter would create the part, so checking the field keeps untouched parts
         // out.
         if ( gxTv_SdtSDTImpresion_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTImpresion_Encabezado, false);
         }
         if ( gxTv_SdtSDTImpresion_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTImpresion_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTImpresion_Encabezado gxTpr_Encabezado
      {
         get {
            // Creation passes context, which in this class only the IGxContext constructor sets; a
            // part built after the parameterless constructor gets whatever context holds at that
            // time.
            if ( gxTv_SdtSDTImpresion_Encabezado == null )
            {
               gxTv_SdtSDTImpresion_Encabezado = new SdtSDTImpresion_Encabezado(context);
            }
            return gxTv_SdtSDTImpresion_Encabezado ;
         }
         set {
            // Setting null clears the part, and the next read recreates an empty one.
            gxTv_SdtSDTImpresion_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTImpresion_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTImpresion_Filtros == null )
            {
               gxTv_SdtSDTImpresion_Filtros = new SdtSDTImpresion_Filtros(context);
            }
            return gxTv_SdtSDTImpresion_Filtros ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros = value;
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
      protected SdtSDTImpresion_Encabezado gxTv_SdtSDTImpresion_Encabezado=null ;
      protected SdtSDTImpresion_Filtros gxTv_SdtSDTImpresion_Filtros=null ;
      #endregion
   }
}
