/*
 * Groups two nested parts, Filtros and Outros, into one object for XML, SOAP and JSON. Each part
 * is created only when its property getter is first read, with this object's context, so a fresh
 * instance holds two nulls. ToJSON checks the backing fields rather than the properties, so output
 * creates no parts and leaves parts that were never read out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltrosTelaWebServices")]
   [XmlType(TypeName="SDTFiltrosTelaWebServices" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltrosTelaWebServices : GxUserType
   {
      public SdtSDTFiltrosTelaWebServices( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTFiltrosTelaWebServices( IGxContext context )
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
         // Tests the field, not gxTpr_Filtros, because the getter would allocate a new Filtros and
         // it would then always be added.
         if ( gxTv_SdtSDTFiltrosTelaWebServices_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTFiltrosTelaWebServices_Filtros, false);
         }
         if ( gxTv_SdtSDTFiltrosTelaWebServices_Outros != null )
         {
            AddObjectProperty("Outros", gxTv_SdtSDTFiltrosTelaWebServices_Outros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTFiltrosTelaWebServices_Filtros gxTpr_Filtros
      {
         get {
            // Because creation is lazy, reading this property never returns null, and afterward
            // the part counts for ToJSON. The new part gets context, which only the IGxContext
            // constructor assigns in this class.
            if ( gxTv_SdtSDTFiltrosTelaWebServices_Filtros == null )
            {
               gxTv_SdtSDTFiltrosTelaWebServices_Filtros = new SdtSDTFiltrosTelaWebServices_Filtros(context);
            }
            return gxTv_SdtSDTFiltrosTelaWebServices_Filtros ;
         }
         set {
            // Assigning null is accepted and clears the part until the next read recreates an
            // empty one.
            gxTv_SdtSDTFiltrosTelaWebServices_Filtros = value;
            SetDirty("Filtros");
         }
      }

      [SoapElement(ElementName="Outros" )]
      [XmlElement(ElementName="Outros"  )]
      public SdtSDTFiltrosTelaWebServices_Outros gxTpr_Outros
      {
         get {
            if ( gxTv_SdtSDTFiltrosTelaWebServices_Outros == null )
            {
               gxTv_SdtSDTFiltrosTelaWebServices_Outros = new SdtSDTFiltrosTelaWebServices_Outros(context);
            }
            return gxTv_SdtSDTFiltrosTelaWebServices_Outros ;
         }
         set {
            gxTv_SdtSDTFiltrosTelaWebServices_Outros = value;
            SetDirty("Outros");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset, since both parts start null from their field initializers.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTFiltrosTelaWebServices_Filtros gxTv_SdtSDTFiltrosTelaWebServices_Filtros=null ;
      protected SdtSDTFiltrosTelaWebServices_Outros gxTv_SdtSDTFiltrosTelaWebServices_Outros=null ;
      #endregion
   }
}
