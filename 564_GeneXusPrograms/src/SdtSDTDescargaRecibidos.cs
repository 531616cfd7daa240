/*
 * Holds a request object with two child objects, an SdtSDTDescargaRecibidos_Encabezado and an
 * SdtSDTDescargaRecibidos_Filtros, that serializes to XML and SOAP under SDTDescargaRecibidos and
 * to JSON through ToJSON. The getters create both children lazily with this object's context, so
 * reading a property never returns null. ToJSON reads the backing fields directly, so a child that
 * was never read or assigned is left out. Setters store the given reference as is and report the
 * field name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDescargaRecibidos")]
   [XmlType(TypeName="SDTDescargaRecibidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaRecibidos : GxUserType
   {
      public SdtSDTDescargaRecibidos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize so that children created later by the getters receive
      /// it; the parameterless constructor above does not assign context.
      /// </summary>
      public SdtSDTDescargaRecibidos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table shared by all instances on the first call, then returns the entry
      /// for value; a key with no entry gives null.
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
         // Checks the fields rather than the getters, because a getter would create an empty child
         // and make it appear in the JSON.
         if ( gxTv_SdtSDTDescargaRecibidos_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTDescargaRecibidos_Encabezado, false);
         }
         if ( gxTv_SdtSDTDescargaRecibidos_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTDescargaRecibidos_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTDescargaRecibidos_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTDescargaRecibidos_Encabezado == null )
            {
               gxTv_SdtSDTDescargaRecibidos_Encabezado = new SdtSDTDescargaRecibidos_Encabezado(context);
            }
            return gxTv_SdtSDTDescargaRecibidos_Encabezado ;
         }
         // Null is accepted here; the next get then replaces it with a new, empty child.
         set {
            gxTv_SdtSDTDescargaRecibidos_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTDescargaRecibidos_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTDescargaRecibidos_Filtros == null )
            {
               gxTv_SdtSDTDescargaRecibidos_Filtros = new SdtSDTDescargaRecibidos_Filtros(context);
            }
            return gxTv_SdtSDTDescargaRecibidos_Filtros ;
         }
         set {
            gxTv_SdtSDTDescargaRecibidos_Filtros = value;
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
      protected SdtSDTDescargaRecibidos_Encabezado gxTv_SdtSDTDescargaRecibidos_Encabezado=null ;
      protected SdtSDTDescargaRecibidos_Filtros gxTv_SdtSDTDescargaRecibidos_Filtros=null ;
      #endregion
   }
}
