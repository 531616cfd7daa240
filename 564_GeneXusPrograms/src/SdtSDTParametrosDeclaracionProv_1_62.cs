/*
 * Holds limits and minimum dates for a declaration, serialized under the dotted type name
 * SDTParametrosDeclaracionProv.1.62. It carries five count fields (one int, four shorts), four
 * DateTime fields and one text string. Each date has two properties. A DateTime one is hidden from
 * XML and is the one code and ToJSON use. A string _Nullable one is what XML and SOAP read and
 * write, mapping DateTime.MinValue to an absent (nil) value. Only the DateTime setters call
 * SetDirty, so dates arriving through XML are stored without being flagged.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes
{
   [XmlRoot(ElementName="SDTParametrosDeclaracionProv.1.62")]
   [XmlType(TypeName="SDTParametrosDeclaracionProv.1.62" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParametrosDeclaracionProv_1_62 : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer. It sets only the text field. The dates keep default(DateTime),
      /// which equals DateTime.MinValue, so they still serialize as nil, and the counts stay at
      /// zero.
      /// </summary>
      public SdtSDTParametrosDeclaracionProv_1_62( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParametrosDeclaracionProv_1_62_Textodeclaracion = "";
      }

      /// <summary>
      /// Stores the context and runs initialize, which sets each date to DateTime.MinValue and the
      /// text to empty. The counts are left at zero.
      /// </summary>
      public SdtSDTParametrosDeclaracionProv_1_62( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// This static table is shared by all instances and created on first call. Unknown names
      /// return null from the Hashtable indexer without throwing.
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
      /// Dates go out through DateTimeUtil.TToC2 applied to the DateTime properties. This is a
      /// different path from the XML wrapper, which tests for DateTime.MinValue and returns null.
      /// The includeState argument is unused.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CantidadMaxClientes", gxTpr_Cantidadmaxclientes, false);
         AddObjectProperty("CantidadMaxClientesProcesos", gxTpr_Cantidadmaxclientesprocesos, false);
         AddObjectProperty("CantidadMaxClientesSoluciones", gxTpr_Cantidadmaxclientessoluciones, false);
         AddObjectProperty("CantidadMaxProcesos", gxTpr_Cantidadmaxprocesos, false);
         AddObjectProperty("CantidadMaxSoluciones", gxTpr_Cantidadmaxsoluciones, false);
         AddObjectProperty("FechaMinimaCliente", DateTimeUtil.TToC2( gxTpr_Fechaminimacliente), false);
         AddObjectProperty("FechaMinimaClienteProc", DateTimeUtil.TToC2( gxTpr_Fechaminimaclienteproc), false);
         AddObjectProperty("FechaMinimaClienteSol", DateTimeUtil.TToC2( gxTpr_Fechaminimaclientesol), false);
         AddObjectProperty("FechaMinimaPermitida", DateTimeUtil.TToC2( gxTpr_Fechaminimapermitida), false);
         AddObjectProperty("TextoDeclaracion", gxTpr_Textodeclaracion, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// CantidadMaxClientes is the only int count. The other four counts are shorts, limited to
      /// 32767.
      /// </summary>
      [SoapElement(ElementName="CantidadMaxClientes" )]
      [XmlElement(ElementName="CantidadMaxClientes"  )]
      public int gxTpr_Cantidadmaxclientes
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxclientes ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxclientes = value;
            SetDirty("Cantidadmaxclientes");
         }
      }

      [SoapElement(ElementName="CantidadMaxClientesProcesos" )]
      [XmlElement(ElementName="CantidadMaxClientesProcesos"  )]
      public short gxTpr_Cantidadmaxclientesprocesos
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxclientesprocesos ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxclientesprocesos = value;
            SetDirty("Cantidadmaxclientesprocesos");
         }
      }

      [SoapElement(ElementName="CantidadMaxClientesSoluciones" )]
      [XmlElement(ElementName="CantidadMaxClientesSoluciones"  )]
      public short gxTpr_Cantidadmaxclientessoluciones
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxclientessoluciones ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxclientessoluciones = value;
            SetDirty("Cantidadmaxclientessoluciones");
         }
      }

      [SoapElement(ElementName="CantidadMaxProcesos" )]
      [XmlElement(ElementName="CantidadMaxProcesos"  )]
      public short gxTpr_Cantidadmaxprocesos
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxprocesos ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxprocesos = value;
            SetDirty("Cantidadmaxprocesos");
         }
      }

      [SoapElement(ElementName="CantidadMaxSoluciones" )]
      [XmlElement(ElementName="CantidadMaxSoluciones"  )]
      public short gxTpr_Cantidadmaxsoluciones
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxsoluciones ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxsoluciones = value;
            SetDirty("Cantidadmaxsoluciones");
         }
      }

      /// <summary>
      /// XML and SOAP use this string view instead of the DateTime property, which is marked to be
      /// ignored. IsNullable=true lets a null getter result be written as a nil element.
      /// </summary>
      [SoapElement(ElementName="FechaMinimaCliente" )]
      [XmlElement(ElementName="FechaMinimaCliente" , IsNullable=true )]
      public string gxTpr_Fechaminimacliente_Nullable
      {
         get {
            // DateTime.MinValue stands for no date. For example, after initialize the field equals
            // DateTime.MinValue, so this returns null and the element is written as nil. Any other
            // value is formatted by GxDatetimeString.
            if ( gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimacliente == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimacliente).value ;
         }
         set {
            // Incoming text is converted by DateTimeUtil.CToT2 and written straight to the field,
            // bypassing SetDirty. A date loaded from XML is therefore not marked dirty.
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimacliente = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code and ToJSON work with this typed property. Its setter, unlike the string one above,
      /// records the change through SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaminimacliente
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimacliente ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimacliente = value;
            SetDirty("Fechaminimacliente");
         }
      }

      /// <summary>
      /// Same pattern as FechaMinimaCliente: DateTime.MinValue maps to null on read, and the setter
      /// parses through CToT2 without SetDirty.
      /// </summary>
      [SoapElement(ElementName="FechaMinimaClienteProc" )]
      [XmlElement(ElementName="FechaMinimaClienteProc" , IsNullable=true )]
      public string gxTpr_Fechaminimaclienteproc_Nullable
      {
         get {
            if ( gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclienteproc == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclienteproc).value ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclienteproc = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// The DateTime-typed side of FechaMinimaClienteProc, ignored by XML and flagged dirty on
      /// every assignment.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaminimaclienteproc
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclienteproc ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclienteproc = value;
            SetDirty("Fechaminimaclienteproc");
         }
      }

      /// <summary>
      /// Follows the same null mapping for FechaMinimaClienteSol. A stored DateTime.MinValue is
      /// emitted as nil rather than as a formatted string.
      /// </summary>
      [SoapElement(ElementName="FechaMinimaClienteSol" )]
      [XmlElement(ElementName="FechaMinimaClienteSol" , IsNullable=true )]
      public string gxTpr_Fechaminimaclientesol_Nullable
      {
         get {
            if ( gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclientesol == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclientesol).value ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclientesol = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// The typed accessor for FechaMinimaClienteSol. Assigning DateTime.MinValue here makes the
      /// XML view above report null.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaminimaclientesol
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclientesol ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclientesol = value;
            SetDirty("Fechaminimaclientesol");
         }
      }

      /// <summary>
      /// FechaMinimaPermitida uses the identical scheme: null when the field is DateTime.MinValue,
      /// CToT2 parsing on write, and no dirty flag.
      /// </summary>
      [SoapElement(ElementName="FechaMinimaPermitida" )]
      [XmlElement(ElementName="FechaMinimaPermitida" , IsNullable=true )]
      public string gxTpr_Fechaminimapermitida_Nullable
      {
         get {
            if ( gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimapermitida == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimapermitida).value ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimapermitida = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// The typed accessor for FechaMinimaPermitida, which calls SetDirty on each assignment, even
      /// for an unchanged value.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaminimapermitida
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimapermitida ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimapermitida = value;
            SetDirty("Fechaminimapermitida");
         }
      }

      /// <summary>
      /// The only plain string element. The setter accepts null and marks the field dirty.
      /// </summary>
      [SoapElement(ElementName="TextoDeclaracion" )]
      [XmlElement(ElementName="TextoDeclaracion"  )]
      public string gxTpr_Textodeclaracion
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_1_62_Textodeclaracion ;
         }
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_1_62_Textodeclaracion = value;
            SetDirty("Textodeclaracion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Setting each date to DateTime.MinValue is what makes the four _Nullable getters return
      /// null until a real date is assigned. The five counts are not reset, and no SetDirty call is
      /// made.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimacliente = DateTime.MinValue;
         gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclienteproc = DateTime.MinValue;
         gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclientesol = DateTime.MinValue;
         gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimapermitida = DateTime.MinValue;
         gxTv_SdtSDTParametrosDeclaracionProv_1_62_Textodeclaracion = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The mapper field is static, so one lookup table is shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxclientes ;
      protected short gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxclientesprocesos ;
      protected short gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxclientessoluciones ;
      protected short gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxprocesos ;
      protected short gxTv_SdtSDTParametrosDeclaracionProv_1_62_Cantidadmaxsoluciones ;
      protected DateTime gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimacliente ;
      protected DateTime gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclienteproc ;
      protected DateTime gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimaclientesol ;
      protected DateTime gxTv_SdtSDTParametrosDeclaracionProv_1_62_Fechaminimapermitida ;
      protected string gxTv_SdtSDTParametrosDeclaracionProv_1_62_Textodeclaracion ;
      #endregion
   }
}
