/*
 * Holds two short values, CFEImpCantidad and CFEImpFormato, and one string, CFEImpresora, as a
 * serializable GxUserType with the same names in XML, SOAP and JSON. Both constructors leave
 * CFEImpresora as an empty string rather than null: the parameterless one sets it directly and the
 * context one goes through initialize. So ToJSON writes null for it only if a caller assigns null.
 * The shorts are stored as given, with no range check, and start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresion.Filtros.Confimpresion")]
   [XmlType(TypeName="SDTImpresion.Filtros.Confimpresion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresion_Filtros_Confimpresion : GxUserType
   {
      /// <summary>
      /// Used where no context is available, such as by XmlSerializer. Here context stays unset and
      /// initialize is not called, so the string default is repeated in this constructor.
      /// </summary>
      public SdtSDTImpresion_Filtros_Confimpresion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTImpresion_Filtros_Confimpresion_Cfeimpresora = "";
      }

      public SdtSDTImpresion_Filtros_Confimpresion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is never filled, so this returns null for every key.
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
         // includeState is not read, so all three properties are always written, in this order.
         AddObjectProperty("CFEImpCantidad", gxTpr_Cfeimpcantidad, false);
         AddObjectProperty("CFEImpFormato", gxTpr_Cfeimpformato, false);
         AddObjectProperty("CFEImpresora", gxTpr_Cfeimpresora, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public short gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTImpresion_Filtros_Confimpresion_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Confimpresion_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
         }
      }

      [SoapElement(ElementName="CFEImpFormato" )]
      [XmlElement(ElementName="CFEImpFormato"  )]
      public short gxTpr_Cfeimpformato
      {
         get {
            return gxTv_SdtSDTImpresion_Filtros_Confimpresion_Cfeimpformato ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Confimpresion_Cfeimpformato = value;
            SetDirty("Cfeimpformato");
         }
      }

      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTImpresion_Filtros_Confimpresion_Cfeimpresora ;
         }
         set {
            // Any string, including null, is stored as given. SetDirty runs on every assignment,
            // even when the value is unchanged.
            gxTv_SdtSDTImpresion_Filtros_Confimpresion_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTImpresion_Filtros_Confimpresion_Cfeimpresora = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTImpresion_Filtros_Confimpresion_Cfeimpcantidad ;
      protected short gxTv_SdtSDTImpresion_Filtros_Confimpresion_Cfeimpformato ;
      protected string gxTv_SdtSDTImpresion_Filtros_Confimpresion_Cfeimpresora ;
      #endregion
   }
}
