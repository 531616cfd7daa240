/*
 * Models a summary record of seven short counters, three long identifiers, three strings and two
 * timestamps, exchanged as XML, SOAP or JSON. Each value sits in a protected gxTv_ field behind a
 * gxTpr_ property whose setter reports the member name to SetDirty. Each timestamp has two faces:
 * a DateTime property that XML ignores and is used by code and by ToJSON, and a _Nullable string
 * property that XmlSerializer reads and writes. DateTime.MinValue stands for "no date", so an
 * unset timestamp is written to XML as a nil element rather than as a date string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Wire names come from these attributes with an empty namespace, not from the class name.
   /// </summary>
   [XmlRoot(ElementName="SDT.Consulta.Retorno.DGI.Caratula")]
   [XmlType(TypeName="SDT.Consulta.Retorno.DGI.Caratula" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Consulta_Retorno_DGI_Caratula : GxUserType
   {
      /// <summary>
      /// Only the strings need setting here: default(DateTime) is already DateTime.MinValue, so
      /// this path matches what initialize sets for the two timestamps.
      /// </summary>
      public SdtSDT_Consulta_Retorno_DGI_Caratula( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Nomarch = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Rucemisor = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Rucreceptor = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which sets the strings to empty and both
      /// timestamps to MinValue.
      /// </summary>
      public SdtSDT_Consulta_Retorno_DGI_Caratula( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static map starts empty and this class never adds to it, so every non-null key returns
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
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes all fifteen members in a fixed order; includeState is not consulted. The timestamps
      /// go out as text through DateTimeUtil.TToC2, while the XML path uses GxDatetimeString in the
      /// _Nullable getters, so any change to date text must be made in both places.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CantCFCAceptados", gxTpr_Cantcfcaceptados, false);
         AddObjectProperty("CantCFCObservados", gxTpr_Cantcfcobservados, false);
         AddObjectProperty("CantCFEAceptados", gxTpr_Cantcfeaceptados, false);
         AddObjectProperty("CantCFERechazados", gxTpr_Cantcferechazados, false);
         AddObjectProperty("CantenSobre", gxTpr_Cantensobre, false);
         AddObjectProperty("CantOtrosRechazados", gxTpr_Cantotrosrechazados, false);
         AddObjectProperty("CantResponden", gxTpr_Cantresponden, false);
         AddObjectProperty("FecHRecibido", DateTimeUtil.TToC2( gxTpr_Fechrecibido), false);
         AddObjectProperty("IDEmisor", gxTpr_Idemisor, false);
         AddObjectProperty("IDReceptor", gxTpr_Idreceptor, false);
         AddObjectProperty("IDRespuesta", gxTpr_Idrespuesta, false);
         AddObjectProperty("NomArch", gxTpr_Nomarch, false);
         AddObjectProperty("RUCEmisor", gxTpr_Rucemisor, false);
         AddObjectProperty("RUCReceptor", gxTpr_Rucreceptor, false);
         AddObjectProperty("Tmst", DateTimeUtil.TToC2( gxTpr_Tmst), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The counters are 16-bit, so each holds only -32768 to 32767 and starts at zero until it is
      /// set.
      /// </summary>
      [SoapElement(ElementName="CantCFCAceptados" )]
      [XmlElement(ElementName="CantCFCAceptados"  )]
      public short gxTpr_Cantcfcaceptados
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcfcaceptados ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcfcaceptados = value;
            SetDirty("Cantcfcaceptados");
         }
      }

      [SoapElement(ElementName="CantCFCObservados" )]
      [XmlElement(ElementName="CantCFCObservados"  )]
      public short gxTpr_Cantcfcobservados
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcfcobservados ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcfcobservados = value;
            SetDirty("Cantcfcobservados");
         }
      }

      [SoapElement(ElementName="CantCFEAceptados" )]
      [XmlElement(ElementName="CantCFEAceptados"  )]
      public short gxTpr_Cantcfeaceptados
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcfeaceptados ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcfeaceptados = value;
            SetDirty("Cantcfeaceptados");
         }
      }

      [SoapElement(ElementName="CantCFERechazados" )]
      [XmlElement(ElementName="CantCFERechazados"  )]
      public short gxTpr_Cantcferechazados
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcferechazados ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcferechazados = value;
            SetDirty("Cantcferechazados");
         }
      }

      [SoapElement(ElementName="CantenSobre" )]
      [XmlElement(ElementName="CantenSobre"  )]
      public short gxTpr_Cantensobre
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantensobre ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantensobre = value;
            SetDirty("Cantensobre");
         }
      }

      [SoapElement(ElementName="CantOtrosRechazados" )]
      [XmlElement(ElementName="CantOtrosRechazados"  )]
      public short gxTpr_Cantotrosrechazados
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantotrosrechazados ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantotrosrechazados = value;
            SetDirty("Cantotrosrechazados");
         }
      }

      [SoapElement(ElementName="CantResponden" )]
      [XmlElement(ElementName="CantResponden"  )]
      public short gxTpr_Cantresponden
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantresponden ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantresponden = value;
            SetDirty("Cantresponden");
         }
      }

      /// <summary>
      /// This is the XML face of FecHRecibido. IsNullable=true lets a null from the getter appear
      /// as a nil element instead of the element being left out.
      /// </summary>
      [SoapElement(ElementName="FecHRecibido" )]
      [XmlElement(ElementName="FecHRecibido" , IsNullable=true )]
      public string gxTpr_Fechrecibido_Nullable
      {
         get {
            // Example: a record built with either constructor and never given a date keeps
            // MinValue, so the getter returns null and the XML carries FecHRecibido as nil.
            if ( gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Fechrecibido == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Fechrecibido).value ;
         }
         // Deserialization lands here. The text is converted through DateTimeUtil.CToT2, and
         // unlike the DateTime property this setter does not call SetDirty.
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Fechrecibido = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is serialized only once, through the _Nullable string
      /// property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechrecibido
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Fechrecibido ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Fechrecibido = value;
            SetDirty("Fechrecibido");
         }
      }

      /// <summary>
      /// The three identifiers are 64-bit and default to zero; ToJSON passes them on unconverted.
      /// </summary>
      [SoapElement(ElementName="IDEmisor" )]
      [XmlElement(ElementName="IDEmisor"  )]
      public long gxTpr_Idemisor
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Idemisor ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Idemisor = value;
            SetDirty("Idemisor");
         }
      }

      [SoapElement(ElementName="IDReceptor" )]
      [XmlElement(ElementName="IDReceptor"  )]
      public long gxTpr_Idreceptor
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Idreceptor ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Idreceptor = value;
            SetDirty("Idreceptor");
         }
      }

      [SoapElement(ElementName="IDRespuesta" )]
      [XmlElement(ElementName="IDRespuesta"  )]
      public long gxTpr_Idrespuesta
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Idrespuesta ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Idrespuesta = value;
            SetDirty("Idrespuesta");
         }
      }

      /// <summary>
      /// NomArch, RUCEmisor and RUCReceptor start as empty strings, but a setter can still store
      /// null.
      /// </summary>
      [SoapElement(ElementName="NomArch" )]
      [XmlElement(ElementName="NomArch"  )]
      public string gxTpr_Nomarch
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Nomarch ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Nomarch = value;
            SetDirty("Nomarch");
         }
      }

      [SoapElement(ElementName="RUCEmisor" )]
      [XmlElement(ElementName="RUCEmisor"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Rucemisor ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      [SoapElement(ElementName="RUCReceptor" )]
      [XmlElement(ElementName="RUCReceptor"  )]
      public string gxTpr_Rucreceptor
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Rucreceptor ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Rucreceptor = value;
            SetDirty("Rucreceptor");
         }
      }

      /// <summary>
      /// Works like the FecHRecibido pair: MinValue reads as null, which the XML shows as nil, and
      /// incoming text is converted by CToT2 without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="Tmst" )]
      [XmlElement(ElementName="Tmst" , IsNullable=true )]
      public string gxTpr_Tmst_Nullable
      {
         get {
            if ( gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Tmst == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Tmst).value ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Tmst = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Code and ToJSON use this property; assigning DateTime.MinValue here makes the XML side
      /// report the timestamp as absent.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Tmst
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Tmst ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Tmst = value;
            SetDirty("Tmst");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets both timestamps to the MinValue sentinel explicitly, so the "absent" reading holds
      /// even after earlier assignments.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Fechrecibido = DateTime.MinValue;
         gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Nomarch = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Rucemisor = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Rucreceptor = "";
         gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Tmst = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcfcaceptados ;
      protected short gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcfcobservados ;
      protected short gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcfeaceptados ;
      protected short gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantcferechazados ;
      protected short gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantensobre ;
      protected short gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantotrosrechazados ;
      protected short gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Cantresponden ;
      protected DateTime gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Fechrecibido ;
      protected long gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Idemisor ;
      protected long gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Idreceptor ;
      protected long gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Idrespuesta ;
      protected string gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Nomarch ;
      protected string gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Rucemisor ;
      protected string gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Rucreceptor ;
      protected DateTime gxTv_SdtSDT_Consulta_Retorno_DGI_Caratula_Tmst ;
      #endregion
   }
}
