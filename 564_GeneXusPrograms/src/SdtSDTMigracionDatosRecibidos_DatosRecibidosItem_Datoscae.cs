/*
 * Holds four values of the Datoscae sub-object: the DateTime EntCAEFchVencimiento, the long
 * EntCAEId, and the two ints EntCAENroIni and EntCAENroFim. The date has two faces: a DateTime
 * property for program code, which XML and SOAP ignore, and a nullable string property that the
 * XML serializer uses, where DateTime.MinValue maps to null. ToJSON always writes all four values
 * and turns the date into text with DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Datoscae")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.Datoscae" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae : GxUserType
   {
      /// <summary>
      /// The date stays at default(DateTime), which is DateTime.MinValue, so this path reaches the
      /// same empty-date state that initialize sets.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae( IGxContext context )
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

      /// <summary>
      /// Every key is written whatever its value, and includeState is not read. An untouched
      /// instance gives EntCAEId 0, both Nro fields 0, and whatever text TToC2 produces for
      /// DateTime.MinValue.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EntCAEFchVencimiento", DateTimeUtil.TToC2( gxTpr_Entcaefchvencimiento), false);
         AddObjectProperty("EntCAEId", gxTpr_Entcaeid, false);
         AddObjectProperty("EntCAENroFim", gxTpr_Entcaenrofim, false);
         AddObjectProperty("EntCAENroIni", gxTpr_Entcaenroini, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Only this property carries the XmlElement for the date. With IsNullable true, a null value
      /// is written as a nil element rather than being left out.
      /// </summary>
      [SoapElement(ElementName="EntCAEFchVencimiento" )]
      [XmlElement(ElementName="EntCAEFchVencimiento" , IsNullable=true )]
      public string gxTpr_Entcaefchvencimiento_Nullable
      {
         get {
            // MinValue is the empty marker: a freshly built object serializes the date as nil,
            // while any other value is formatted through GxDatetimeString.
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaefchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaefchvencimiento).value ;
         }
         set {
            // Incoming XML text is converted by DateTimeUtil.CToT2 and stored straight into the
            // backing field, not through gxTpr_Entcaefchvencimiento.
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaefchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// The DateTime view of the same field for program code; SoapIgnore and XmlIgnore keep it out
      /// of serialization, so the date is written only once.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entcaefchvencimiento
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaefchvencimiento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaefchvencimiento = value;
            SetDirty("Entcaefchvencimiento");
         }
      }

      /// <summary>
      /// Stored as a long, while the two Nro fields below are int; the name is the same in JSON and
      /// XML.
      /// </summary>
      [SoapElement(ElementName="EntCAEId" )]
      [XmlElement(ElementName="EntCAEId"  )]
      public long gxTpr_Entcaeid
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaeid ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaeid = value;
            SetDirty("Entcaeid");
         }
      }

      /// <summary>
      /// Nothing ties this value to EntCAENroIni, so any pair of ints is accepted and serialized as
      /// given.
      /// </summary>
      [SoapElement(ElementName="EntCAENroFim" )]
      [XmlElement(ElementName="EntCAENroFim"  )]
      public int gxTpr_Entcaenrofim
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaenrofim ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaenrofim = value;
            SetDirty("Entcaenrofim");
         }
      }

      [SoapElement(ElementName="EntCAENroIni" )]
      [XmlElement(ElementName="EntCAENroIni"  )]
      public int gxTpr_Entcaenroini
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaenroini ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaenroini = value;
            SetDirty("Entcaenroini");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the date. The numeric fields keep their values, which are 0 right after
      /// construction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaefchvencimiento = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static map shared by every instance and used only by JsonMap, which never adds entries to
      /// it.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaefchvencimiento ;
      protected long gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaeid ;
      protected int gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaenrofim ;
      protected int gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_Datoscae_Entcaenroini ;
      #endregion
   }
}
