/*
 * Holds one row of the ResumenPorEstado collection of SdtSDTInformeCierreParcial_ResumenCFEItem:
 * seven decimal amounts and a short CFEStatus value, all value types that start at zero. Each
 * setter writes its protected field and then calls SetDirty with the property key. ToJSON reads
 * every value back through the getters in a fixed order. Because there are no strings or nested
 * objects, both constructors yield the same zeroed state and initialize has nothing to set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInformeCierreParcial.ResumenCFEItem.ResumenPorEstadoItem")]
   [XmlType(TypeName="SDTInformeCierreParcial.ResumenCFEItem.ResumenPorEstadoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem : GxUserType
   {
      /// <summary>
      /// Needed by the XML serializer; it sets nothing because every field is a value type that is
      /// already zero.
      /// </summary>
      public SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the given context and runs initialize, which does nothing for this type.
      /// </summary>
      public SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads a static table shared by all instances that nothing here fills, so every non-null
      /// key returns null; a null key makes Hashtable throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards to the overload with includeState true; that overload does not read the flag.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // All eight properties are always written, zeros included, since there is no default
         // test. The JSON keys are the names used here, for example CFEStatus, while the matching
         // dirty key is Cfestatus.
         AddObjectProperty("Acuserecibo", gxTpr_Acuserecibo, false);
         AddObjectProperty("Cfeconfirmado", gxTpr_Cfeconfirmado, false);
         AddObjectProperty("Cfenorespondido", gxTpr_Cfenorespondido, false);
         AddObjectProperty("Cferechazado", gxTpr_Cferechazado, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("Operacioncontado", gxTpr_Operacioncontado, false);
         AddObjectProperty("Operacioncredito", gxTpr_Operacioncredito, false);
         AddObjectProperty("TotalCFE", gxTpr_Totalcfe, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property in this type stores the value without validation, negative amounts
      /// included, and then marks its key dirty.
      /// </summary>
      [SoapElement(ElementName="Acuserecibo" )]
      [XmlElement(ElementName="Acuserecibo"  )]
      public decimal gxTpr_Acuserecibo
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Acuserecibo ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Acuserecibo = value;
            SetDirty("Acuserecibo");
         }
      }

      [SoapElement(ElementName="Cfeconfirmado" )]
      [XmlElement(ElementName="Cfeconfirmado"  )]
      public decimal gxTpr_Cfeconfirmado
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cfeconfirmado ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cfeconfirmado = value;
            SetDirty("Cfeconfirmado");
         }
      }

      [SoapElement(ElementName="Cfenorespondido" )]
      [XmlElement(ElementName="Cfenorespondido"  )]
      public decimal gxTpr_Cfenorespondido
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cfenorespondido ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cfenorespondido = value;
            SetDirty("Cfenorespondido");
         }
      }

      [SoapElement(ElementName="Cferechazado" )]
      [XmlElement(ElementName="Cferechazado"  )]
      public decimal gxTpr_Cferechazado
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cferechazado ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cferechazado = value;
            SetDirty("Cferechazado");
         }
      }

      /// <summary>
      /// Only the number is stored; the setter does not check it against any set of allowed values.
      /// </summary>
      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cfestatus ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="Operacioncontado" )]
      [XmlElement(ElementName="Operacioncontado"  )]
      public decimal gxTpr_Operacioncontado
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Operacioncontado ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Operacioncontado = value;
            SetDirty("Operacioncontado");
         }
      }

      [SoapElement(ElementName="Operacioncredito" )]
      [XmlElement(ElementName="Operacioncredito"  )]
      public decimal gxTpr_Operacioncredito
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Operacioncredito ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Operacioncredito = value;
            SetDirty("Operacioncredito");
         }
      }

      [SoapElement(ElementName="TotalCFE" )]
      [XmlElement(ElementName="TotalCFE"  )]
      public decimal gxTpr_Totalcfe
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Totalcfe ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Totalcfe = value;
            SetDirty("Totalcfe");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty because there are no reference-type fields to set to empty text; the context
      /// constructor still calls it.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Created on the first JsonMap call and shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Acuserecibo ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cfeconfirmado ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cfenorespondido ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cferechazado ;
      protected short gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Cfestatus ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Operacioncontado ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Operacioncredito ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorEstadoItem_Totalcfe ;
      #endregion
   }
}
