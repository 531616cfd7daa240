/*
 * Holds a single long Pagina as a GxUserType. XmlSerializer and SOAP expose it under the element
 * name Pagina, and ToJSON writes it to JSON under the same name. The setter stores the value and
 * passes Pagina to SetDirty. With no strings to default, both constructors leave Pagina at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root name makes the XML element SDTDescargaEmitidos.Encabezado rather than the C#
   /// class name.
   /// </summary>
   [XmlRoot(ElementName="SDTDescargaEmitidos.Encabezado")]
   [XmlType(TypeName="SDTDescargaEmitidos.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaEmitidos_Encabezado : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds instances through this constructor; there is no field to default, so
      /// it is empty.
      /// </summary>
      public SdtSDTDescargaEmitidos_Encabezado( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDescargaEmitidos_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use and holds no entries, so every non-null key maps
      /// to null.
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
         AddObjectProperty("Pagina", gxTpr_Pagina, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Pagina" )]
      [XmlElement(ElementName="Pagina"  )]
      public long gxTpr_Pagina
      {
         get {
            return gxTv_SdtSDTDescargaEmitidos_Encabezado_Pagina ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidos_Encabezado_Pagina = value;
            SetDirty("Pagina");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to do because Pagina already starts at 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDescargaEmitidos_Encabezado_Pagina ;
      #endregion
   }
}
