/*
 * Holds the Caratula header of the parent message: CantCFEAnulados as a short count,
 * IDComunicacion as a long, RUCEmisor and RUCReceptor as text, and a Tmst timestamp. It is created
 * lazily by the parent's getter, or by the XML serializer through the parameterless constructor.
 * As in the item type, Tmst has a string face that the XML serializer uses and a DateTime face for
 * code, sharing one field, with DateTime.MinValue standing for "no value". ToJSON writes all five
 * values every time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEsAnuladosRechazoDGI.Caratula")]
   [XmlType(TypeName="SDTCFEsAnuladosRechazoDGI.Caratula" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEsAnuladosRechazoDGI_Caratula : GxUserType
   {
      /// <summary>
      /// Sets the two strings to empty so they are not null after deserialization; context is not
      /// set and Tmst keeps its default, which equals DateTime.MinValue.
      /// </summary>
      public SdtSDTCFEsAnuladosRechazoDGI_Caratula( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Rucemisor = "";
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Rucreceptor = "";
      }

      public SdtSDTCFEsAnuladosRechazoDGI_Caratula( IGxContext context )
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
      /// Every value is scalar, so each is written each time; Tmst is turned into text through
      /// DateTimeUtil.TToC2 before it is added.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CantCFEAnulados", gxTpr_Cantcfeanulados, false);
         AddObjectProperty("IDComunicacion", gxTpr_Idcomunicacion, false);
         AddObjectProperty("RUCEmisor", gxTpr_Rucemisor, false);
         AddObjectProperty("RUCReceptor", gxTpr_Rucreceptor, false);
         AddObjectProperty("Tmst", DateTimeUtil.TToC2( gxTpr_Tmst), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Held as a short, so a count above 32767 cannot be stored; nothing here checks it against
      /// the number of CFEAnulado items in the parent.
      /// </summary>
      [SoapElement(ElementName="CantCFEAnulados" )]
      [XmlElement(ElementName="CantCFEAnulados"  )]
      public short gxTpr_Cantcfeanulados
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Cantcfeanulados ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Cantcfeanulados = value;
            SetDirty("Cantcfeanulados");
         }
      }

      /// <summary>
      /// A long, so identifiers up to 9223372036854775807 fit; the default is 0.
      /// </summary>
      [SoapElement(ElementName="IDComunicacion" )]
      [XmlElement(ElementName="IDComunicacion"  )]
      public long gxTpr_Idcomunicacion
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Idcomunicacion ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Idcomunicacion = value;
            SetDirty("Idcomunicacion");
         }
      }

      [SoapElement(ElementName="RUCEmisor" )]
      [XmlElement(ElementName="RUCEmisor"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Rucemisor ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      [SoapElement(ElementName="RUCReceptor" )]
      [XmlElement(ElementName="RUCReceptor"  )]
      public string gxTpr_Rucreceptor
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Rucreceptor ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Rucreceptor = value;
            SetDirty("Rucreceptor");
         }
      }

      /// <summary>
      /// The XML face of Tmst, nullable so an unset timestamp is written as a nil element instead
      /// of a date.
      /// </summary>
      [SoapElement(ElementName="Tmst" )]
      [XmlElement(ElementName="Tmst" , IsNullable=true )]
      public string gxTpr_Tmst_Nullable
      {
         get {
            // DateTime.MinValue is the unset marker and yields null; any real timestamp is
            // formatted through GxDatetimeString.
            if ( gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Tmst == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Tmst).value ;
         }
         set {
            // Incoming text is parsed by DateTimeUtil.CToT2; this path does not call SetDirty,
            // while the DateTime setter below does.
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Tmst = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Tmst
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Tmst ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Tmst = value;
            SetDirty("Tmst");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Used by the context constructor to reset both strings to empty and Tmst to the MinValue
      /// marker; the two numbers keep their zero defaults.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Rucemisor = "";
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Rucreceptor = "";
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Tmst = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances because it is static; JsonMap only reads it and never adds
      /// entries.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Cantcfeanulados ;
      protected long gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Idcomunicacion ;
      protected string gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Rucemisor ;
      protected string gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Rucreceptor ;
      protected DateTime gxTv_SdtSDTCFEsAnuladosRechazoDGI_Caratula_Tmst ;
      #endregion
   }
}
