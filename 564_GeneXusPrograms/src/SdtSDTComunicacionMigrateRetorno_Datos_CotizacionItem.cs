/*
 * A two-value record, a short CotUIAno and a decimal CotUIValor, serialized to XML by element name
 * and to JSON by ToJSON. Setters mark each change with SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTComunicacionMigrateRetorno.Datos.CotizacionItem")]
   [XmlType(TypeName="SDTComunicacionMigrateRetorno.Datos.CotizacionItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem : GxUserType
   {
      /// <summary>
      /// Nothing is assigned here, because both fields are value types that already start at 0 and
      /// 0m.
      /// </summary>
      public SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The same lazily built static table as the sibling types. It is never filled, so the result
      /// is null for any non-null key.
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

      /// <summary>
      /// The decimal goes out as is, with no text conversion, in the same order as the XmlElement
      /// declarations.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CotUIAno", gxTpr_Cotuiano, false);
         AddObjectProperty("CotUIValor", gxTpr_Cotuivalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CotUIAno" )]
      [XmlElement(ElementName="CotUIAno"  )]
      public short gxTpr_Cotuiano
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem_Cotuiano ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem_Cotuiano = value;
            SetDirty("Cotuiano");
         }
      }

      [SoapElement(ElementName="CotUIValor" )]
      [XmlElement(ElementName="CotUIValor"  )]
      public decimal gxTpr_Cotuivalor
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem_Cotuivalor ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem_Cotuivalor = value;
            SetDirty("Cotuivalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty because the short and the decimal need no reset on a new instance; the context
      /// constructor calls it only to keep the shared construction pattern.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem_Cotuiano ;
      protected decimal gxTv_SdtSDTComunicacionMigrateRetorno_Datos_CotizacionItem_Cotuivalor ;
      #endregion
   }
}
