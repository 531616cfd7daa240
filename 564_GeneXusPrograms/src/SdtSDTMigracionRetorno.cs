/*
 * Wraps a single SdtSDTMigracionRetorno_Encabezado under the root element SDTMigracionRetorno and
 * serializes it to XML through the attributed property or to JSON through ToJSON. The header is
 * created lazily: the field starts null and the getter builds one with this object's context on
 * first read, so code that only reads the property still gets a usable header.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionRetorno")]
   [XmlType(TypeName="SDTMigracionRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionRetorno : GxUserType
   {
      public SdtSDTMigracionRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionRetorno( IGxContext context )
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
         // The field is tested rather than gxTpr_Encabezado because the getter would create an
         // empty header; this way a header that was never read or set is left out of the JSON
         // entirely.
         if ( gxTv_SdtSDTMigracionRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTMigracionRetorno_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTMigracionRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTMigracionRetorno_Encabezado == null )
            {
               // The new header gets the context held here, which in this class only the context
               // constructor assigns.
               gxTv_SdtSDTMigracionRetorno_Encabezado = new SdtSDTMigracionRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTMigracionRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTMigracionRetorno_Encabezado = value;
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
      private static Hashtable mapper;
      protected SdtSDTMigracionRetorno_Encabezado gxTv_SdtSDTMigracionRetorno_Encabezado=null ;
      #endregion
   }
}
