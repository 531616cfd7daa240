/*
 * Holds one reference entry of an emitted item: a date-time, a short global indicator, a reason
 * text, an int number, a short sequence, a series text and a short document type. Each public
 * property wraps a protected field, and its setter passes the member name to SetDirty from
 * GxUserType. The date has two properties over one field. A DateTime property is hidden from XML,
 * while a string wrapper is serialized instead, so that an unset date, DateTime.MinValue, is
 * written as nil. ToJSON formats the date through DateTimeUtil.TToC2 and adds the other members as
 * they are.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlSerializer writes this dotted name, with no namespace, in place of the C# class name.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ReferenciasItem")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ReferenciasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem : GxUserType
   {
      /// <summary>
      /// Only the two strings are set here. The date field keeps its default, which equals
      /// DateTime.MinValue, so it matches the value initialize assigns.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefmotivo = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefserie = "";
      }

      /// <summary>
      /// The context is stored, then initialize sets the date to DateTime.MinValue and the strings
      /// to empty.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the static table. Nothing in this class fills it, so every key returns
      /// null.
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
         // Delegates with true, so both overloads write the same properties.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The date goes through DateTimeUtil.TToC2 instead of being added as a DateTime. The
         // other six members are added directly, all with false as the third argument.
         AddObjectProperty("CFERefData", DateTimeUtil.TToC2( gxTpr_Cferefdata), false);
         AddObjectProperty("CFERefIndGlobal", gxTpr_Cferefindglobal, false);
         AddObjectProperty("CFERefMotivo", gxTpr_Cferefmotivo, false);
         AddObjectProperty("CFERefNro", gxTpr_Cferefnro, false);
         AddObjectProperty("CFERefSeq", gxTpr_Cferefseq, false);
         AddObjectProperty("CFERefSerie", gxTpr_Cferefserie, false);
         AddObjectProperty("CFERefTipDoc", gxTpr_Cfereftipdoc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This string wrapper is what XmlSerializer and SOAP see as CFERefData. IsNullable=true
      /// makes XmlSerializer write a null value as an element marked xsi:nil.
      /// </summary>
      [SoapElement(ElementName="CFERefData" )]
      [XmlElement(ElementName="CFERefData" , IsNullable=true )]
      public string gxTpr_Cferefdata_Nullable
      {
         get {
            // DateTime.MinValue stands for no date. A new object returns null here, so its
            // CFERefData is written as nil rather than as a formatted date.
            if ( gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefdata == DateTime.MinValue)
               return null;
            // Any other date is wrapped in GxDatetimeString, and its value text becomes the
            // element content.
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefdata).value ;
         }
         set {
            // On deserialization, the text is parsed by DateTimeUtil.CToT2 and stored straight
            // into the backing field that gxTpr_Cferefdata also reads.
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefdata = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP, so the date is serialized only through gxTpr_Cferefdata_Nullable
      /// and never twice.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cferefdata
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefdata ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefdata = value;
            SetDirty("Cferefdata");
         }
      }

      [SoapElement(ElementName="CFERefIndGlobal" )]
      [XmlElement(ElementName="CFERefIndGlobal"  )]
      public short gxTpr_Cferefindglobal
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefindglobal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefindglobal = value;
            SetDirty("Cferefindglobal");
         }
      }

      [SoapElement(ElementName="CFERefMotivo" )]
      [XmlElement(ElementName="CFERefMotivo"  )]
      public string gxTpr_Cferefmotivo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefmotivo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefmotivo = value;
            SetDirty("Cferefmotivo");
         }
      }

      /// <summary>
      /// An int, unlike the short members, so numbers above 32767 fit.
      /// </summary>
      [SoapElement(ElementName="CFERefNro" )]
      [XmlElement(ElementName="CFERefNro"  )]
      public int gxTpr_Cferefnro
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefnro ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefnro = value;
            SetDirty("Cferefnro");
         }
      }

      [SoapElement(ElementName="CFERefSeq" )]
      [XmlElement(ElementName="CFERefSeq"  )]
      public short gxTpr_Cferefseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefseq = value;
            SetDirty("Cferefseq");
         }
      }

      [SoapElement(ElementName="CFERefSerie" )]
      [XmlElement(ElementName="CFERefSerie"  )]
      public string gxTpr_Cferefserie
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefserie ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefserie = value;
            SetDirty("Cferefserie");
         }
      }

      [SoapElement(ElementName="CFERefTipDoc" )]
      [XmlElement(ElementName="CFERefTipDoc"  )]
      public short gxTpr_Cfereftipdoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cfereftipdoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cfereftipdoc = value;
            SetDirty("Cfereftipdoc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the date to DateTime.MinValue and the two strings to empty. The short and int
      /// members keep their current values.
      /// </summary>
      public void initialize( )
      {
         // Setting DateTime.MinValue makes gxTpr_Cferefdata_Nullable return null, so a reset date
         // is serialized as nil.
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefdata = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefmotivo = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance uses the same table.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefdata ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefindglobal ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefmotivo ;
      protected int gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefnro ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefseq ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cferefserie ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem_Cfereftipdoc ;
      #endregion
   }
}
