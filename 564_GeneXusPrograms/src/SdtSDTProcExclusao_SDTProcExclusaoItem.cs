/*
 * Describes one item of a process record: two timestamps, an error message, two short codes, a
 * long company code, a name, a long Tempo and its string form. Each DateTime has a twin string
 * property. The DateTime one is hidden from XmlSerializer and SOAP; the string one carries the
 * same element name and maps DateTime.MinValue to null, so an unset time serializes as a nil
 * element. Typed setters call SetDirty, while the string twins write the field directly. Nothing
 * here derives Tempo or Tempostring from the timestamps; all values are stored independently.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTProcExclusaoItem")]
   [XmlType(TypeName="SDTProcExclusaoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTProcExclusao_SDTProcExclusaoItem : GxUserType
   {
      /// <summary>
      /// The dates are not assigned here, but default(DateTime) equals DateTime.MinValue. A
      /// deserialized instance therefore starts in the same unset state that initialize produces.
      /// </summary>
      public SdtSDTProcExclusao_SDTProcExclusaoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexmsgerro = "";
         gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Empnomsucursal = "";
         gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Tempostring = "";
      }

      public SdtSDTProcExclusao_SDTProcExclusaoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use and shared across instances. This class never
      /// adds entries, so each lookup yields null.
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
      /// All nine values are written every time. Both timestamps go through TToC2 even while they
      /// still hold DateTime.MinValue, unlike the XML path, which turns that value into null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CExDtaHraFim", DateTimeUtil.TToC2( gxTpr_Cexdtahrafim), false);
         AddObjectProperty("CExDtaHraInicio", DateTimeUtil.TToC2( gxTpr_Cexdtahrainicio), false);
         AddObjectProperty("CExMsgErro", gxTpr_Cexmsgerro, false);
         AddObjectProperty("CExStatus", gxTpr_Cexstatus, false);
         AddObjectProperty("CExTpoProcesso", gxTpr_Cextpoprocesso, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         AddObjectProperty("Tempo", gxTpr_Tempo, false);
         AddObjectProperty("Tempostring", gxTpr_Tempostring, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XML carrier for CExDtaHraFim. Example: after initialize the field holds DateTime.MinValue,
      /// so the getter returns null and, with IsNullable true, XmlSerializer writes a nil element.
      /// Any other value is formatted through GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="CExDtaHraFim" )]
      [XmlElement(ElementName="CExDtaHraFim" , IsNullable=true )]
      public string gxTpr_Cexdtahrafim_Nullable
      {
         get {
            if ( gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrafim == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrafim).value ;
         }
         // Deserialized text lands here and is parsed by CToT2 straight into the field. Unlike the
         // DateTime setter below, this makes no SetDirty call.
         set {
            gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrafim = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cexdtahrafim
      {
         get {
            return gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrafim ;
         }
         set {
            gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrafim = value;
            SetDirty("Cexdtahrafim");
         }
      }

      /// <summary>
      /// Same MinValue-to-null rule as the end time, applied to CExDtaHraInicio.
      /// </summary>
      [SoapElement(ElementName="CExDtaHraInicio" )]
      [XmlElement(ElementName="CExDtaHraInicio" , IsNullable=true )]
      public string gxTpr_Cexdtahrainicio_Nullable
      {
         get {
            if ( gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrainicio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrainicio).value ;
         }
         set {
            gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrainicio = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cexdtahrainicio
      {
         get {
            return gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrainicio ;
         }
         set {
            gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrainicio = value;
            SetDirty("Cexdtahrainicio");
         }
      }

      [SoapElement(ElementName="CExMsgErro" )]
      [XmlElement(ElementName="CExMsgErro"  )]
      public string gxTpr_Cexmsgerro
      {
         get {
            return gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexmsgerro ;
         }
         set {
            gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexmsgerro = value;
            SetDirty("Cexmsgerro");
         }
      }

      /// <summary>
      /// Cexstatus and Cextpoprocesso are plain shorts that start at 0. The shown code gives them
      /// no range and checks no value.
      /// </summary>
      [SoapElement(ElementName="CExStatus" )]
      [XmlElement(ElementName="CExStatus"  )]
      public short gxTpr_Cexstatus
      {
         get {
            return gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexstatus ;
         }
         set {
            gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexstatus = value;
            SetDirty("Cexstatus");
         }
      }

      [SoapElement(ElementName="CExTpoProcesso" )]
      [XmlElement(ElementName="CExTpoProcesso"  )]
      public short gxTpr_Cextpoprocesso
      {
         get {
            return gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cextpoprocesso ;
         }
         set {
            gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cextpoprocesso = value;
            SetDirty("Cextpoprocesso");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      /// <summary>
      /// Tempo is a long stored exactly as given. Tempostring is a separate field, so setting one
      /// never updates the other.
      /// </summary>
      [SoapElement(ElementName="Tempo" )]
      [XmlElement(ElementName="Tempo"  )]
      public long gxTpr_Tempo
      {
         get {
            return gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Tempo ;
         }
         set {
            gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Tempo = value;
            SetDirty("Tempo");
         }
      }

      [SoapElement(ElementName="Tempostring" )]
      [XmlElement(ElementName="Tempostring"  )]
      public string gxTpr_Tempostring
      {
         get {
            return gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Tempostring ;
         }
         set {
            gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Tempostring = value;
            SetDirty("Tempostring");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the timestamps to DateTime.MinValue and the strings to empty, and makes no SetDirty
      /// calls. The shorts and longs are left as they are, so calling it on a used instance keeps
      /// Cexstatus, EmpCodigo and Tempo.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrafim = DateTime.MinValue;
         gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrainicio = DateTime.MinValue;
         gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexmsgerro = "";
         gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Empnomsucursal = "";
         gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Tempostring = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table for the whole class, created by JsonMap on its first call.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrafim ;
      protected DateTime gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexdtahrainicio ;
      protected string gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexmsgerro ;
      protected short gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cexstatus ;
      protected short gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Cextpoprocesso ;
      protected long gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Empcodigo ;
      protected string gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Empnomsucursal ;
      protected long gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Tempo ;
      protected string gxTv_SdtSDTProcExclusao_SDTProcExclusaoItem_Tempostring ;
      #endregion
   }
}
