/*
 * Holds a flag, sender text and two datetimes for isEnvio, plus a flag and two datetimes for
 * isRecepcion, and exposes them to XML, JSON and REST. The main class keeps each value in a
 * protected field behind a typed property that records the change through SetDirty. Each date also
 * has a string twin that turns DateTime.MinValue into a null XML element. ToJSON writes every
 * field and formats the dates through FormatDatetimeSTZ into padded text. The REST wrapper reads
 * and writes through one wrapped instance and converts dates with TToC2 and CToT2.
 * DateTime.MinValue stands for an empty date in all four date fields.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GeneXus.Programs.extensoes {
   /// <summary>
   /// XmlSerializer uses the bool and string properties and the *_Nullable string forms of the
   /// dates. The DateTime properties carry XmlIgnore, so each date appears in XML only once.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="SDTParametrosDorraViaMailPopUp")]
   [XmlType(TypeName="SDTParametrosDorraViaMailPopUp" , Namespace="" )]
   [Serializable]
   public class SdtSDTParametrosDorraViaMailPopUp : GxUserType
   {
      /// <summary>
      /// Used when no context is at hand, for example by serializers. It sets the string to empty
      /// and the four dates to DateTime.MinValue, but it leaves context unset and does not touch
      /// the scratch fields that initialize clears.
      /// </summary>
      public SdtSDTParametrosDorraViaMailPopUp( )
      {
         gxTv_SdtSDTParametrosDorraViaMailPopUp_Remetente = "";
         gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionenvio = DateTime.MinValue;
         gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionenvio = DateTime.MinValue;
         gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionrecepcion = DateTime.MinValue;
         gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionrecepcion = DateTime.MinValue;
      }

      /// <summary>
      /// The context is stored before initialize runs. initialize resets the same fields as the
      /// parameterless constructor and also clears the formatting scratch fields.
      /// </summary>
      public SdtSDTParametrosDorraViaMailPopUp( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call. JsonMap returns the string
      /// stored under the given key, or null when the key is absent.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Delegates with includeState set to true; the overload below writes the same properties
      /// whatever that flag holds.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Properties are added in a fixed order. For each date the value is copied into
      /// datetime_STZ, formatted into sDateCnv, then added. These three steps must stay together,
      /// because formatting the next date overwrites both scratch fields.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("isEnvio", gxTpr_Isenvio, false);


         AddObjectProperty("Remetente", gxTpr_Remetente, false);


         datetime_STZ = gxTpr_Fechaactivacionenvio;
         FormatDatetimeSTZ();
         AddObjectProperty("FechaActivacionEnvio", sDateCnv, false);


         datetime_STZ = gxTpr_Fechainactivacionenvio;
         FormatDatetimeSTZ();
         AddObjectProperty("FechaInactivacionEnvio", sDateCnv, false);


         AddObjectProperty("isRecepcion", gxTpr_Isrecepcion, false);


         datetime_STZ = gxTpr_Fechaactivacionrecepcion;
         FormatDatetimeSTZ();
         AddObjectProperty("FechaActivacionRecepcion", sDateCnv, false);


         datetime_STZ = gxTpr_Fechainactivacionrecepcion;
         FormatDatetimeSTZ();
         AddObjectProperty("FechaInactivacionRecepcion", sDateCnv, false);

         return;
      }

      private void FormatDatetimeSTZ( )
      {
         sDateCnv = "";
         // Str with width 10 followed by Trim leaves only the digits. The year is then left-filled
         // with zeros to four characters. For year 1, sNumToPad is "1", Substring("0000",1,3)
         // gives "000", and the text so far is "0001".
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         // Each later part adds its separator and a two-digit number, so the finished text has the
         // form YYYY-MM-DDTHH:MM:SS with no fraction or zone suffix.
         AppendPaddedPart( "-", DateTimeUtil.Month( datetime_STZ));
         AppendPaddedPart( "-", DateTimeUtil.Day( datetime_STZ));
         AppendPaddedPart( "T", DateTimeUtil.Hour( datetime_STZ));
         AppendPaddedPart( ":", DateTimeUtil.Minute( datetime_STZ));
         AppendPaddedPart( ":", DateTimeUtil.Second( datetime_STZ));
      }

      /// <summary>
      /// Prepends 2 minus length zeros taken from "00". Minute 7 gives Substring("00",1,1) and
      /// becomes "07". Minute 45 takes a zero-length substring and stays "45".
      /// </summary>
      private void AppendPaddedPart( string separator ,
                                     long part )
      {
         sDateCnv = sDateCnv + separator;
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(part), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
      }
      #endregion

      #region Properties

      /// <summary>
      /// The typed setters store the value and then pass the member name to SetDirty, which is
      /// inherited from GxUserType.
      /// </summary>
      [SoapElement(ElementName="isEnvio" )]
      [XmlElement(ElementName="isEnvio"   )]
      public bool gxTpr_Isenvio
      {
         get {
            return gxTv_SdtSDTParametrosDorraViaMailPopUp_Isenvio ;
         }

         set {
            gxTv_SdtSDTParametrosDorraViaMailPopUp_Isenvio = value;
            SetDirty("Isenvio");
         }

      }

      [SoapElement(ElementName="Remetente" )]
      [XmlElement(ElementName="Remetente"   )]
      public string gxTpr_Remetente
      {
         get {
            return gxTv_SdtSDTParametrosDorraViaMailPopUp_Remetente ;
         }

         set {
            gxTv_SdtSDTParametrosDorraViaMailPopUp_Remetente = value;
            SetDirty("Remetente");
         }

      }

      /// <summary>
      /// String form used for XML. The getter returns null when the field holds DateTime.MinValue,
      /// so the nullable element is written as nil; otherwise it returns the GxDatetimeString text.
      /// The setter parses with CToD2 and assigns the field directly rather than going through the
      /// typed property.
      /// </summary>
      [SoapElement(ElementName="FechaActivacionEnvio" )]
      [XmlElement(ElementName="FechaActivacionEnvio" , IsNullable=true )]
      public string gxTpr_Fechaactivacionenvio_Nullable
      {
         get {
            if ( gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionenvio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionenvio).value ;
         }

         set {
            gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionenvio = DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Typed date read by code and by ToJSON. XML gets this value only through the _Nullable twin
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaactivacionenvio
      {
         get {
            return gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionenvio ;
         }

         set {
            gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionenvio = value;
            SetDirty("Fechaactivacionenvio");
         }

      }

      /// <summary>
      /// Same null-for-MinValue getter and CToD2 setter as FechaActivacionEnvio, applied to the
      /// inactivation date for envio.
      /// </summary>
      [SoapElement(ElementName="FechaInactivacionEnvio" )]
      [XmlElement(ElementName="FechaInactivacionEnvio" , IsNullable=true )]
      public string gxTpr_Fechainactivacionenvio_Nullable
      {
         get {
            if ( gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionenvio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionenvio).value ;
         }

         set {
            gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionenvio = DateTimeUtil.CToD2(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechainactivacionenvio
      {
         get {
            return gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionenvio ;
         }

         set {
            gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionenvio = value;
            SetDirty("Fechainactivacionenvio");
         }

      }

      [SoapElement(ElementName="isRecepcion" )]
      [XmlElement(ElementName="isRecepcion"   )]
      public bool gxTpr_Isrecepcion
      {
         get {
            return gxTv_SdtSDTParametrosDorraViaMailPopUp_Isrecepcion ;
         }

         set {
            gxTv_SdtSDTParametrosDorraViaMailPopUp_Isrecepcion = value;
            SetDirty("Isrecepcion");
         }

      }

      /// <summary>
      /// Same string mapping as the envio dates, applied to the activation date for recepcion.
      /// </summary>
      [SoapElement(ElementName="FechaActivacionRecepcion" )]
      [XmlElement(ElementName="FechaActivacionRecepcion" , IsNullable=true )]
      public string gxTpr_Fechaactivacionrecepcion_Nullable
      {
         get {
            if ( gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionrecepcion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionrecepcion).value ;
         }

         set {
            gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionrecepcion = DateTimeUtil.CToD2(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaactivacionrecepcion
      {
         get {
            return gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionrecepcion ;
         }

         set {
            gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionrecepcion = value;
            SetDirty("Fechaactivacionrecepcion");
         }

      }

      /// <summary>
      /// Same string mapping, applied to the inactivation date for recepcion.
      /// </summary>
      [SoapElement(ElementName="FechaInactivacionRecepcion" )]
      [XmlElement(ElementName="FechaInactivacionRecepcion" , IsNullable=true )]
      public string gxTpr_Fechainactivacionrecepcion_Nullable
      {
         get {
            if ( gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionrecepcion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionrecepcion).value ;
         }

         set {
            gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionrecepcion = DateTimeUtil.CToD2(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechainactivacionrecepcion
      {
         get {
            return gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionrecepcion ;
         }

         set {
            gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionrecepcion = value;
            SetDirty("Fechainactivacionrecepcion");
         }

      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the string to empty and the four dates plus datetime_STZ to DateTime.MinValue, and
      /// empties both text buffers. The two bool fields keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTParametrosDorraViaMailPopUp_Remetente = "";
         gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionenvio = DateTime.MinValue;
         gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionenvio = DateTime.MinValue;
         gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionrecepcion = DateTime.MinValue;
         gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionrecepcion = DateTime.MinValue;
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
      }

      #endregion

      #region Declaration

      /// <summary>
      /// Scratch state shared by ToJSON, FormatDatetimeSTZ and AppendPaddedPart. It holds the text
      /// being built, the latest unpadded number and the datetime being formatted.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;

      /// <summary>
      /// Backing fields. A date field equal to DateTime.MinValue means no value, and the _Nullable
      /// getters report it as null.
      /// </summary>
      protected bool gxTv_SdtSDTParametrosDorraViaMailPopUp_Isenvio ;
      protected string gxTv_SdtSDTParametrosDorraViaMailPopUp_Remetente ;
      protected DateTime gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionenvio ;
      protected DateTime gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionenvio ;
      protected bool gxTv_SdtSDTParametrosDorraViaMailPopUp_Isrecepcion ;
      protected DateTime gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechaactivacionrecepcion ;
      protected DateTime gxTv_SdtSDTParametrosDorraViaMailPopUp_Fechainactivacionrecepcion ;
      #endregion
   }
   /// <summary>
   /// REST/WCF wrapper around an SdtSDTParametrosDorraViaMailPopUp. Every property reads and writes
   /// through to the wrapped instance, so there is no separate copy of the data.
   /// </summary>
   [DataContract(Name = @"SDTParametrosDorraViaMailPopUp", Namespace = "")]
   public class SdtSDTParametrosDorraViaMailPopUp_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosDorraViaMailPopUp>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTParametrosDorraViaMailPopUp_RESTInterface( ) : base()
      {	
      }

      public SdtSDTParametrosDorraViaMailPopUp_RESTInterface( SdtSDTParametrosDorraViaMailPopUp psdt ) : base(psdt)
      {	
      }

      #region Rest Properties

      /// <summary>
      /// DataMember Order puts isEnvio and Remetente first, then the envio dates, then the
      /// recepcion fields, the same sequence ToJSON uses.
      /// </summary>
      [DataMember( Name = "isEnvio", Order = 0 )]
      public bool gxTpr_Isenvio
      {
         get {
            return sdt.gxTpr_Isenvio ;
         }

         set {
            sdt.gxTpr_Isenvio = value;
         }

      }

      [DataMember( Name = "Remetente", Order = 1 )]
      public  string gxTpr_Remetente
      {
         get {
            return sdt.gxTpr_Remetente ;
         }

         set {
            sdt.gxTpr_Remetente = value;
         }

      }

      /// <summary>
      /// Dates cross the REST boundary as text. TToC2 formats the stored DateTime, and CToT2 parses
      /// incoming text before the typed setter stores it and marks the member dirty.
      /// </summary>
      [DataMember( Name = "FechaActivacionEnvio", Order = 2 )]
      public  String gxTpr_Fechaactivacionenvio
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Fechaactivacionenvio) ;
         }

         set {
            sdt.gxTpr_Fechaactivacionenvio = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "FechaInactivacionEnvio", Order = 3 )]
      public  String gxTpr_Fechainactivacionenvio
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Fechainactivacionenvio) ;
         }

         set {
            sdt.gxTpr_Fechainactivacionenvio = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "isRecepcion", Order = 4 )]
      public bool gxTpr_Isrecepcion
      {
         get {
            return sdt.gxTpr_Isrecepcion ;
         }

         set {
            sdt.gxTpr_Isrecepcion = value;
         }

      }

      [DataMember( Name = "FechaActivacionRecepcion", Order = 5 )]
      public  String gxTpr_Fechaactivacionrecepcion
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Fechaactivacionrecepcion) ;
         }

         set {
            sdt.gxTpr_Fechaactivacionrecepcion = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "FechaInactivacionRecepcion", Order = 6 )]
      public  String gxTpr_Fechainactivacionrecepcion
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Fechainactivacionrecepcion) ;
         }

         set {
            sdt.gxTpr_Fechainactivacionrecepcion = DateTimeUtil.CToT2( value);
         }

      }


      #endregion

      /// <summary>
      /// Typed view of the base Sdt member. The cast assumes the stored object is this SDT type.
      /// </summary>
      public SdtSDTParametrosDorraViaMailPopUp sdt
      {
         get {
            return (SdtSDTParametrosDorraViaMailPopUp)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before DataContract deserialization fills the members. If no instance is wrapped it
      /// creates an empty one, so the property setters have a target rather than a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTParametrosDorraViaMailPopUp() ;
         }
      }
   }
}
