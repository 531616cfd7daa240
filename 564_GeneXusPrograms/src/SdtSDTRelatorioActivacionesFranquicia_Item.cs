/*
 * Carries one row of twelve values (six strings, four decimals, a short and a DateTime) for XML,
 * SOAP and JSON exchange. Each value lives in a protected field behind a gxTpr_ property whose
 * setter also calls SetDirty with the field's name. ToJSON reads those properties and emits every
 * value. Ultimasincronizacao is the only value with two views: XmlSerializer sees it as a nullable
 * string, while code and JSON use the DateTime property. Both constructors set the strings to
 * empty, and the numeric fields start at zero because neither constructor touches them.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRelatorioActivacionesFranquicia_Item : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It blanks the six strings but
      /// neither sets context nor calls initialize(). The DateTime field still starts at
      /// DateTime.MinValue, because that is its default value, so a fresh instance serializes
      /// Ultimasincronizacao as nil either way.
      /// </summary>
      public SdtSDTRelatorioActivacionesFranquicia_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Datosintegros = "";
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Estado = "";
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Estadorut = "";
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Razaosocial = "";
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Rut = "";
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Socio = "";
      }

      /// <summary>
      /// Stores the context on the instance and then calls initialize(), which gives the same
      /// string defaults as the parameterless constructor and sets the date explicitly to
      /// DateTime.MinValue.
      /// </summary>
      public SdtSDTRelatorioActivacionesFranquicia_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private, static and only ever replaced by an empty Hashtable, so the cast always
      /// yields null for any non-null key.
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
      /// Keys are written in case-insensitive alphabetical order, each with false as the third
      /// argument. Every value is included even when it is an empty string or zero.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Datosintegros", gxTpr_Datosintegros, false);
         AddObjectProperty("Estado", gxTpr_Estado, false);
         AddObjectProperty("Estadorut", gxTpr_Estadorut, false);
         AddObjectProperty("Qtdcfeemitidos", gxTpr_Qtdcfeemitidos, false);
         AddObjectProperty("Qtdcferecebidos", gxTpr_Qtdcferecebidos, false);
         AddObjectProperty("Qtdreportediarios", gxTpr_Qtdreportediarios, false);
         AddObjectProperty("RazaoSocial", gxTpr_Razaosocial, false);
         AddObjectProperty("RUT", gxTpr_Rut, false);
         AddObjectProperty("SOCIO", gxTpr_Socio, false);
         AddObjectProperty("TipoDorraVia", gxTpr_Tipodorravia, false);
         AddObjectProperty("TOTAL", gxTpr_Total, false);
         // Here the DateTime is turned into text by DateTimeUtil.TToC2, not by the
         // GxDatetimeString used for XML, so the JSON and XML text of the same instant come from
         // different converters.
         AddObjectProperty("Ultimasincronizacao", DateTimeUtil.TToC2( gxTpr_Ultimasincronizacao), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datosintegros" )]
      [XmlElement(ElementName="Datosintegros"  )]
      public string gxTpr_Datosintegros
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Datosintegros ;
         }
         set {
            // Setters store the value as given, null included. A null makes XmlSerializer leave
            // the Datosintegros element out, whereas the constructors' empty string produces an
            // empty element.
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Datosintegros = value;
            SetDirty("Datosintegros");
         }
      }

      [SoapElement(ElementName="Estado" )]
      [XmlElement(ElementName="Estado"  )]
      public string gxTpr_Estado
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Estado ;
         }
         set {
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Estado = value;
            SetDirty("Estado");
         }
      }

      [SoapElement(ElementName="Estadorut" )]
      [XmlElement(ElementName="Estadorut"  )]
      public string gxTpr_Estadorut
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Estadorut ;
         }
         set {
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Estadorut = value;
            SetDirty("Estadorut");
         }
      }

      /// <summary>
      /// The decimal type keeps exact base-10 values, so a count such as 3 or 2.5 is written back
      /// to XML as the same digits, with no binary rounding.
      /// </summary>
      [SoapElement(ElementName="Qtdcfeemitidos" )]
      [XmlElement(ElementName="Qtdcfeemitidos"  )]
      public decimal gxTpr_Qtdcfeemitidos
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Qtdcfeemitidos ;
         }
         set {
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Qtdcfeemitidos = value;
            SetDirty("Qtdcfeemitidos");
         }
      }

      [SoapElement(ElementName="Qtdcferecebidos" )]
      [XmlElement(ElementName="Qtdcferecebidos"  )]
      public decimal gxTpr_Qtdcferecebidos
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Qtdcferecebidos ;
         }
         set {
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Qtdcferecebidos = value;
            SetDirty("Qtdcferecebidos");
         }
      }

      [SoapElement(ElementName="Qtdreportediarios" )]
      [XmlElement(ElementName="Qtdreportediarios"  )]
      public decimal gxTpr_Qtdreportediarios
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Qtdreportediarios ;
         }
         set {
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Qtdreportediarios = value;
            SetDirty("Qtdreportediarios");
         }
      }

      [SoapElement(ElementName="RazaoSocial" )]
      [XmlElement(ElementName="RazaoSocial"  )]
      public string gxTpr_Razaosocial
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Razaosocial ;
         }
         set {
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Razaosocial = value;
            // The SetDirty name and the element name differ in case for RazaoSocial (Razaosocial),
            // RUT (Rut) and SOCIO (Socio). Renaming one does not rename the other.
            SetDirty("Razaosocial");
         }
      }

      [SoapElement(ElementName="RUT" )]
      [XmlElement(ElementName="RUT"  )]
      public string gxTpr_Rut
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Rut ;
         }
         set {
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Rut = value;
            SetDirty("Rut");
         }
      }

      [SoapElement(ElementName="SOCIO" )]
      [XmlElement(ElementName="SOCIO"  )]
      public string gxTpr_Socio
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Socio ;
         }
         set {
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Socio = value;
            SetDirty("Socio");
         }
      }

      [SoapElement(ElementName="TipoDorraVia" )]
      [XmlElement(ElementName="TipoDorraVia"  )]
      public short gxTpr_Tipodorravia
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Tipodorravia ;
         }
         set {
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Tipodorravia = value;
            SetDirty("Tipodorravia");
         }
      }

      [SoapElement(ElementName="TOTAL" )]
      [XmlElement(ElementName="TOTAL"  )]
      public decimal gxTpr_Total
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Total ;
         }
         set {
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Total = value;
            SetDirty("Total");
         }
      }

      /// <summary>
      /// XmlSerializer reads and writes this string form instead of the DateTime, because the
      /// DateTime property is marked XmlIgnore. IsNullable=true lets an unset date travel as an
      /// explicit nil element.
      /// </summary>
      [SoapElement(ElementName="Ultimasincronizacao" )]
      [XmlElement(ElementName="Ultimasincronizacao" , IsNullable=true )]
      public string gxTpr_Ultimasincronizacao_Nullable
      {
         get {
            // DateTime.MinValue stands for an unset date here, so it maps to null rather than to a
            // formatted minimum date.
            if ( gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Ultimasincronizacao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Ultimasincronizacao).value ;
         }
         set {
            // Incoming text is parsed by DateTimeUtil.CToT2. Unlike the DateTime property's
            // setter, this setter does not call SetDirty.
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Ultimasincronizacao = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Ultimasincronizacao
      {
         get {
            return gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Ultimasincronizacao ;
         }
         set {
            gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Ultimasincronizacao = value;
            SetDirty("Ultimasincronizacao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the six strings to empty and the date to DateTime.MinValue. The decimals and the
      /// short keep their values, so calling this on a used item does not zero them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Datosintegros = "";
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Estado = "";
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Estadorut = "";
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Razaosocial = "";
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Rut = "";
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Socio = "";
         gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Ultimasincronizacao = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table shared by all instances of this class, created by the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Datosintegros ;
      protected string gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Estado ;
      protected string gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Estadorut ;
      protected decimal gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Qtdcfeemitidos ;
      protected decimal gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Qtdcferecebidos ;
      protected decimal gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Qtdreportediarios ;
      protected string gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Razaosocial ;
      protected string gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Rut ;
      protected string gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Socio ;
      protected short gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Tipodorravia ;
      protected decimal gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Total ;
      protected DateTime gxTv_SdtSDTRelatorioActivacionesFranquicia_Item_Ultimasincronizacao ;
      #endregion
   }
}
