/*
 * Holds one text value, four dates and five integer counts, and exposes them three ways: as
 * XML/SOAP elements through attributed properties, as JSON through ToJSON, and as a REST data
 * contract through a wrapper class. The typed setters record each change with SetDirty. The string
 * date properties and the REST wrapper convert between text and DateTime with DateTimeUtil.CToD2.
 * ToJSON builds every date as a zero-padded year-month-day string by hand. The REST wrapper stores
 * nothing itself: every property reads and writes the wrapped object, and one is created before
 * deserialization if none is set.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
using GxClasses.Helpers;

namespace GeneXus.Programs.extensoes
{
   /// <summary>
   /// Serialized under the root and type name SDTParametrosDeclaracionProv with an empty namespace.
   /// Only the attributed public properties reach XML: the DateTime properties are ignored there,
   /// and their string twins carry the dates.
   /// </summary>
   [XmlRoot(ElementName="SDTParametrosDeclaracionProv")]
   [XmlType(TypeName="SDTParametrosDeclaracionProv" , Namespace="")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSDTParametrosDeclaracionProv : GxUserType
   {
      /// <summary>
      /// One table is shared by every instance, and JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;

      /// <summary>
      /// Used by serializers. It sets only the text to empty, so the dates stay at
      /// DateTime.MinValue, the counts stay at 0, and no context is attached.
      /// </summary>
      public SdtSDTParametrosDeclaracionProv( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParametrosDeclaracionProv_Textodeclaracion = "";
      }

      /// <summary>
      /// The context is stored before initialize runs, and initialize also clears the scratch
      /// strings that ToJSON relies on.
      /// </summary>
      public SdtSDTParametrosDeclaracionProv(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Translates a property name through the shared table.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // The Hashtable indexer returns null for a missing key, so any name not in the table maps
         // to null.
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         // Delegates with includeState set to true. The overload below never reads the flag, so
         // both calls produce the same output.
         ToJSON(true);
         return  ;
      }

      /// <summary>
      /// Adds the ten properties in a fixed order: the text first, then the four dates as strings,
      /// then the five counts as plain integers.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("TextoDeclaracion", gxTpr_Textodeclaracion, false);
         // sDateCnv is a shared scratch field that the next lines append to, so it must be emptied
         // before each date or the previous date would stay at the front.
         sDateCnv = "";
         // The year is turned into trimmed digits, and the next line prefixes as many zeros as are
         // missing from four. For example, year 987 gives "987", length 3, so one "0" is added,
         // giving "0987".
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTpr_Fechaminimapermitida)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         // The month is padded to two digits the same way. For example, March gives "3", one zero
         // is added, and the text now reads "0987-03".
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTpr_Fechaminimapermitida)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         // The day is padded to two digits as well, completing a yyyy-mm-dd string such as
         // "0987-03-05".
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTpr_Fechaminimapermitida)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("FechaMinimaPermitida", sDateCnv, false);

         // The same padding steps are repeated for the second date, again starting from an empty
         // buffer.
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTpr_Fechaminimacliente)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTpr_Fechaminimacliente)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTpr_Fechaminimacliente)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("FechaMinimaCliente", sDateCnv, false);

         // The same padding steps are repeated for the third date.
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTpr_Fechaminimaclientesol)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTpr_Fechaminimaclientesol)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTpr_Fechaminimaclientesol)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("FechaMinimaClienteSol", sDateCnv, false);

         // The same padding steps are repeated for the fourth date.
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTpr_Fechaminimaclienteproc)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTpr_Fechaminimaclienteproc)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTpr_Fechaminimaclienteproc)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("FechaMinimaClienteProc", sDateCnv, false);

         // Counts are added as numbers, so unlike the dates they need no formatting.
         AddObjectProperty("CantidadMaxSoluciones", gxTpr_Cantidadmaxsoluciones, false);


         AddObjectProperty("CantidadMaxProcesos", gxTpr_Cantidadmaxprocesos, false);


         AddObjectProperty("CantidadMaxClientes", gxTpr_Cantidadmaxclientes, false);


         AddObjectProperty("CantidadMaxClientesSoluciones", gxTpr_Cantidadmaxclientessoluciones, false);


         AddObjectProperty("CantidadMaxClientesProcesos", gxTpr_Cantidadmaxclientesprocesos, false);


         return  ;
      }



      /// <summary>
      /// Serialized directly as a string element. The setter records the change with SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "TextoDeclaracion" )]
      [  XmlElement( ElementName = "TextoDeclaracion"   )]
      public string gxTpr_Textodeclaracion
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_Textodeclaracion ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Textodeclaracion = value;
            SetDirty("Textodeclaracion");
         }

      }

      /// <summary>
      /// The DateTime form is hidden from XML and SOAP, and the string property below carries this
      /// date on the wire. Assigning through this setter marks the field dirty.
      /// </summary>
      [ XmlIgnore]
      [SoapIgnore]

      public DateTime gxTpr_Fechaminimapermitida
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimapermitida ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimapermitida = value;
            SetDirty("Fechaminimapermitida");
         }

      }

      [  SoapElement( ElementName = "FechaMinimaPermitida" )]
      [  XmlElement( ElementName = "FechaMinimaPermitida" , IsNullable=true )]
      public string gxTpr_Fechaminimapermitida_Nullable
      {
         get {
            // DateTime.MinValue is treated as "no date" and returns null. Because the element is
            // declared IsNullable, XmlSerializer then writes it as a nil element instead of a date
            // string.
            if ( gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimapermitida == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimapermitida).value ;
         }

         // Writes the backing field directly after parsing with CToD2 and does not call SetDirty,
         // so dates set during XML deserialization are not recorded as changes.
         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimapermitida = DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Same pattern as the first date: typed access with SetDirty, kept out of XML.
      /// </summary>
      [ XmlIgnore]
      [SoapIgnore]

      public DateTime gxTpr_Fechaminimacliente
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimacliente ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimacliente = value;
            SetDirty("Fechaminimacliente");
         }

      }

      /// <summary>
      /// Returns null for DateTime.MinValue. Otherwise it gives the formatted date, and the setter
      /// parses without marking the field dirty.
      /// </summary>
      [  SoapElement( ElementName = "FechaMinimaCliente" )]
      [  XmlElement( ElementName = "FechaMinimaCliente" , IsNullable=true )]
      public string gxTpr_Fechaminimacliente_Nullable
      {
         get {
            if ( gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimacliente == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimacliente).value ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimacliente = DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Same typed-plus-string pattern for the third date.
      /// </summary>
      [ XmlIgnore]
      [SoapIgnore]

      public DateTime gxTpr_Fechaminimaclientesol
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclientesol ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclientesol = value;
            SetDirty("Fechaminimaclientesol");
         }

      }

      /// <summary>
      /// Returns null for DateTime.MinValue, and the setter stores the parsed value without calling
      /// SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "FechaMinimaClienteSol" )]
      [  XmlElement( ElementName = "FechaMinimaClienteSol" , IsNullable=true )]
      public string gxTpr_Fechaminimaclientesol_Nullable
      {
         get {
            if ( gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclientesol == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclientesol).value ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclientesol = DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Same typed-plus-string pattern for the fourth date.
      /// </summary>
      [ XmlIgnore]
      [SoapIgnore]

      public DateTime gxTpr_Fechaminimaclienteproc
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclienteproc ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclienteproc = value;
            SetDirty("Fechaminimaclienteproc");
         }

      }

      /// <summary>
      /// Returns null for DateTime.MinValue, and the setter stores the parsed value without calling
      /// SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "FechaMinimaClienteProc" )]
      [  XmlElement( ElementName = "FechaMinimaClienteProc" , IsNullable=true )]
      public string gxTpr_Fechaminimaclienteproc_Nullable
      {
         get {
            if ( gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclienteproc == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclienteproc).value ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclienteproc = DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Integer counts serialize as plain elements, and each setter records the change with
      /// SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "CantidadMaxSoluciones" )]
      [  XmlElement( ElementName = "CantidadMaxSoluciones"   )]
      public int gxTpr_Cantidadmaxsoluciones
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxsoluciones ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxsoluciones = value;
            SetDirty("Cantidadmaxsoluciones");
         }

      }

      [  SoapElement( ElementName = "CantidadMaxProcesos" )]
      [  XmlElement( ElementName = "CantidadMaxProcesos"   )]
      public int gxTpr_Cantidadmaxprocesos
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxprocesos ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxprocesos = value;
            SetDirty("Cantidadmaxprocesos");
         }

      }

      [  SoapElement( ElementName = "CantidadMaxClientes" )]
      [  XmlElement( ElementName = "CantidadMaxClientes"   )]
      public int gxTpr_Cantidadmaxclientes
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxclientes ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxclientes = value;
            SetDirty("Cantidadmaxclientes");
         }

      }

      [  SoapElement( ElementName = "CantidadMaxClientesSoluciones" )]
      [  XmlElement( ElementName = "CantidadMaxClientesSoluciones"   )]
      public int gxTpr_Cantidadmaxclientessoluciones
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxclientessoluciones ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxclientessoluciones = value;
            SetDirty("Cantidadmaxclientessoluciones");
         }

      }

      [  SoapElement( ElementName = "CantidadMaxClientesProcesos" )]
      [  XmlElement( ElementName = "CantidadMaxClientesProcesos"   )]
      public int gxTpr_Cantidadmaxclientesprocesos
      {
         get {
            return gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxclientesprocesos ;
         }

         set {
            gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxclientesprocesos = value;
            SetDirty("Cantidadmaxclientesprocesos");
         }

      }

      /// <summary>
      /// Called only from the context constructor. It resets the text and the two scratch strings,
      /// and leaves the dates and counts at their default values.
      /// </summary>
      public void initialize( )
      {
            gxTv_SdtSDTParametrosDeclaracionProv_Textodeclaracion = "";

            sDateCnv = "";
            sNumToPad = "";
            return  ;
      }



      #region Declaration Variables

      /// <summary>
      /// Working buffers for ToJSON only. They hold no data of the object, and they are rewritten
      /// on every call.
      /// </summary>
      protected String sDateCnv;
      protected String sNumToPad;

      /// <summary>
      /// Backing fields for the public properties. The dates start at DateTime.MinValue, which the
      /// string date getters report as null.
      /// </summary>
      protected string gxTv_SdtSDTParametrosDeclaracionProv_Textodeclaracion;
      protected DateTime gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimapermitida;
      protected DateTime gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimacliente;
      protected DateTime gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclientesol;
      protected DateTime gxTv_SdtSDTParametrosDeclaracionProv_Fechaminimaclienteproc;
      protected int gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxsoluciones;
      protected int gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxprocesos;
      protected int gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxclientes;
      protected int gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxclientessoluciones;
      protected int gxTv_SdtSDTParametrosDeclaracionProv_Cantidadmaxclientesprocesos;
      #endregion
   }

   /// <summary>
   /// The REST/DataContract view of the same data. Every member converts the value to or from a
   /// string and forwards it to the wrapped object, in the order given by Order 0 to 9.
   /// </summary>
   [DataContract(Name = @"SDTParametrosDeclaracionProv", Namespace = "")]
   public class SdtSDTParametrosDeclaracionProv_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosDeclaracionProv>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The base constructor decides whether an object is wrapped. If none is, checkSdt supplies
      /// one before deserialization.
      /// </summary>
      public SdtSDTParametrosDeclaracionProv_RESTInterface( ) : base()
      {
      }

      public SdtSDTParametrosDeclaracionProv_RESTInterface( SdtSDTParametrosDeclaracionProv psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "TextoDeclaracion" , Order = 0 )]
      public  String gxTpr_Textodeclaracion

      {
         get {
            return sdt.gxTpr_Textodeclaracion ;
         }

         set {
            sdt.gxTpr_Textodeclaracion = value;
         }

      }

      /// <summary>
      /// The REST properties go through the typed date properties, so unlike the XML string twins,
      /// a REST write does mark the field dirty.
      /// </summary>
      [DataMember( Name = "FechaMinimaPermitida" , Order = 1 )]
      public  String gxTpr_Fechaminimapermitida

      {
         get {
            // DToC2 formats the stored DateTime, and CToD2 parses incoming text back into a
            // DateTime.
            return DateTimeUtil.DToC2( sdt.gxTpr_Fechaminimapermitida) ;
         }

         set {
            sdt.gxTpr_Fechaminimapermitida = DateTimeUtil.CToD2( value);
         }

      }

      [DataMember( Name = "FechaMinimaCliente" , Order = 2 )]
      public  String gxTpr_Fechaminimacliente

      {
         get {
            return DateTimeUtil.DToC2( sdt.gxTpr_Fechaminimacliente) ;
         }

         set {
            sdt.gxTpr_Fechaminimacliente = DateTimeUtil.CToD2( value);
         }

      }

      [DataMember( Name = "FechaMinimaClienteSol" , Order = 3 )]
      public  String gxTpr_Fechaminimaclientesol

      {
         get {
            return DateTimeUtil.DToC2( sdt.gxTpr_Fechaminimaclientesol) ;
         }

         set {
            sdt.gxTpr_Fechaminimaclientesol = DateTimeUtil.CToD2( value);
         }

      }

      [DataMember( Name = "FechaMinimaClienteProc" , Order = 4 )]
      public  String gxTpr_Fechaminimaclienteproc

      {
         get {
            return DateTimeUtil.DToC2( sdt.gxTpr_Fechaminimaclienteproc) ;
         }

         set {
            sdt.gxTpr_Fechaminimaclienteproc = DateTimeUtil.CToD2( value);
         }

      }

      /// <summary>
      /// Counts travel as strings in the REST contract.
      /// </summary>
      [DataMember( Name = "CantidadMaxSoluciones" , Order = 5 )]
      public  String gxTpr_Cantidadmaxsoluciones

      {
         get {
            // Str right-aligns the number in a width of 8 with no decimals, and LTrim removes the
            // padding. For example, 42 becomes "      42" and then "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Cantidadmaxsoluciones), 8, 0)) ;
         }

         set {
            // Val parses the text using "." as the decimal separator, and the cast to int drops
            // any fraction. For example, "12.7" becomes 12.
            sdt.gxTpr_Cantidadmaxsoluciones =  (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "CantidadMaxProcesos" , Order = 6 )]
      public  String gxTpr_Cantidadmaxprocesos

      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Cantidadmaxprocesos), 8, 0)) ;
         }

         set {
            // Parsed the same way: "." is the decimal separator and any fraction is dropped.
            sdt.gxTpr_Cantidadmaxprocesos =  (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "CantidadMaxClientes" , Order = 7 )]
      public  String gxTpr_Cantidadmaxclientes

      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Cantidadmaxclientes), 8, 0)) ;
         }

         set {
            // Parsed the same way before being stored through the typed setter, which marks the
            // field dirty.
            sdt.gxTpr_Cantidadmaxclientes =  (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "CantidadMaxClientesSoluciones" , Order = 8 )]
      public  String gxTpr_Cantidadmaxclientessoluciones

      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Cantidadmaxclientessoluciones), 8, 0)) ;
         }

         set {
            // Parsed the same way: "." is the decimal separator and any fraction is dropped.
            sdt.gxTpr_Cantidadmaxclientessoluciones =  (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "CantidadMaxClientesProcesos" , Order = 9 )]
      public  String gxTpr_Cantidadmaxclientesprocesos

      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Cantidadmaxclientesprocesos), 8, 0)) ;
         }

         set {
            // Parsed the same way: "." is the decimal separator and any fraction is dropped.
            sdt.gxTpr_Cantidadmaxclientesprocesos =  (int)(NumberUtil.Val( value, "."));
         }

      }


      #endregion

      /// <summary>
      /// A typed view over the base class's Sdt, which all the REST properties above read and write
      /// through.
      /// </summary>
      public SdtSDTParametrosDeclaracionProv sdt
      {
         get {
            return (SdtSDTParametrosDeclaracionProv)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Runs before DataContract assigns any member. Creating an empty object here gives the
      /// property setters a target, so they do not write through a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTParametrosDeclaracionProv() ;
         }
      }

   }

}
