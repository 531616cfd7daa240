/*
 * Holds a result with a short Codigo and two strings, descripcion and Detalle, for XML/SOAP and
 * JSON. Either constructor presets both strings to empty, so ToJSON never writes null for them.
 * Codigo is never assigned at construction and starts at 0. Each setter records its property name
 * through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoIntercambio")]
   [XmlType(TypeName="SDTRetornoIntercambio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoIntercambio : GxUserType
   {
      /// <summary>
      /// Serialization constructor used by XmlSerializer; context is left unassigned and initialize
      /// is not run.
      /// </summary>
      public SdtSDTRetornoIntercambio( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetornoIntercambio_Descripcion = "";
         gxTv_SdtSDTRetornoIntercambio_Detalle = "";
      }

      public SdtSDTRetornoIntercambio( IGxContext context )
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
         AddObjectProperty("Codigo", gxTpr_Codigo, false);
         // The JSON key and the XML element both use lower-case descripcion, unlike the other
         // members, so consumers must match that exact casing. SetDirty still receives
         // Descripcion.
         AddObjectProperty("descripcion", gxTpr_Descripcion, false);
         AddObjectProperty("Detalle", gxTpr_Detalle, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Codigo is a short: values outside -32768 through 32767 cannot be stored, and 0 is
      /// indistinguishable from never set.
      /// </summary>
      [SoapElement(ElementName="Codigo" )]
      [XmlElement(ElementName="Codigo"  )]
      public short gxTpr_Codigo
      {
         get {
            return gxTv_SdtSDTRetornoIntercambio_Codigo ;
         }
         set {
            gxTv_SdtSDTRetornoIntercambio_Codigo = value;
            SetDirty("Codigo");
         }
      }

      [SoapElement(ElementName="descripcion" )]
      [XmlElement(ElementName="descripcion"  )]
      public string gxTpr_Descripcion
      {
         get {
            return gxTv_SdtSDTRetornoIntercambio_Descripcion ;
         }
         set {
            gxTv_SdtSDTRetornoIntercambio_Descripcion = value;
            SetDirty("Descripcion");
         }
      }

      [SoapElement(ElementName="Detalle" )]
      [XmlElement(ElementName="Detalle"  )]
      public string gxTpr_Detalle
      {
         get {
            return gxTv_SdtSDTRetornoIntercambio_Detalle ;
         }
         set {
            gxTv_SdtSDTRetornoIntercambio_Detalle = value;
            SetDirty("Detalle");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Same empty presets as the parameterless constructor, reached only through the context
      /// constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRetornoIntercambio_Descripcion = "";
         gxTv_SdtSDTRetornoIntercambio_Detalle = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTRetornoIntercambio_Codigo ;
      protected string gxTv_SdtSDTRetornoIntercambio_Descripcion ;
      protected string gxTv_SdtSDTRetornoIntercambio_Detalle ;
      #endregion
   }
}
