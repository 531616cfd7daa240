/*
 * Holds the header of a returned report and moves it between GeneXus code, XML/SOAP and JSON. The
 * header has two timestamps, two long identifiers and three strings: NomArch, RUCEmisor and
 * RUCReceptor. Each timestamp has a DateTime property for code and JSON and a string twin for XML,
 * where DateTime.MinValue becomes an absent value. Every setter of the typed properties passes its
 * name to SetDirty. Both constructors end with the strings empty and the timestamps at MinValue:
 * one through explicit assignments plus default(DateTime), the other through initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.ReporteDiario.Retorno.Caratula")]
   [XmlType(TypeName="SDT.ReporteDiario.Retorno.Caratula" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_ReporteDiario_Retorno_Caratula : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer. No context is set and initialize is not run, so the three
      /// strings are cleared here, while both DateTime fields keep their default, which equals
      /// MinValue.
      /// </summary>
      public SdtSDT_ReporteDiario_Retorno_Caratula( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Nomarch = "";
         gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Rucemisor = "";
         gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Rucreceptor = "";
      }

      public SdtSDT_ReporteDiario_Retorno_Caratula( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // Dates go to JSON as text produced by TToC2. IDEmisor and IDReceptor go as numbers and
         // are written even when they are 0.
         AddObjectProperty("FecHRecibido", DateTimeUtil.TToC2( gxTpr_Fechrecibido), false);
         AddObjectProperty("IDEmisor", gxTpr_Idemisor, false);
         AddObjectProperty("IDReceptor", gxTpr_Idreceptor, false);
         AddObjectProperty("NomArch", gxTpr_Nomarch, false);
         AddObjectProperty("RUCEmisor", gxTpr_Rucemisor, false);
         AddObjectProperty("RUCReceptor", gxTpr_Rucreceptor, false);
         AddObjectProperty("Tmst", DateTimeUtil.TToC2( gxTpr_Tmst), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="FecHRecibido" )]
      [XmlElement(ElementName="FecHRecibido" , IsNullable=true )]
      public string gxTpr_Fechrecibido_Nullable
      {
         get {
            if ( gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Fechrecibido == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Fechrecibido).value ;
         }
         // Parsing goes through CToT2 and stores the result straight into the field, so a value
         // read from XML is not passed to SetDirty.
         set {
            gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Fechrecibido = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechrecibido
      {
         get {
            return gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Fechrecibido ;
         }
         set {
            gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Fechrecibido = value;
            SetDirty("Fechrecibido");
         }
      }

      [SoapElement(ElementName="IDEmisor" )]
      [XmlElement(ElementName="IDEmisor"  )]
      public long gxTpr_Idemisor
      {
         get {
            return gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Idemisor ;
         }
         set {
            gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Idemisor = value;
            SetDirty("Idemisor");
         }
      }

      [SoapElement(ElementName="IDReceptor" )]
      [XmlElement(ElementName="IDReceptor"  )]
      public long gxTpr_Idreceptor
      {
         get {
            return gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Idreceptor ;
         }
         set {
            gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Idreceptor = value;
            SetDirty("Idreceptor");
         }
      }

      [SoapElement(ElementName="NomArch" )]
      [XmlElement(ElementName="NomArch"  )]
      public string gxTpr_Nomarch
      {
         get {
            return gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Nomarch ;
         }
         set {
            gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Nomarch = value;
            SetDirty("Nomarch");
         }
      }

      [SoapElement(ElementName="RUCEmisor" )]
      [XmlElement(ElementName="RUCEmisor"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Rucemisor ;
         }
         set {
            gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      [SoapElement(ElementName="RUCReceptor" )]
      [XmlElement(ElementName="RUCReceptor"  )]
      public string gxTpr_Rucreceptor
      {
         get {
            return gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Rucreceptor ;
         }
         set {
            gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Rucreceptor = value;
            SetDirty("Rucreceptor");
         }
      }

      [SoapElement(ElementName="Tmst" )]
      [XmlElement(ElementName="Tmst" , IsNullable=true )]
      public string gxTpr_Tmst_Nullable
      {
         get {
            if ( gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Tmst == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Tmst).value ;
         }
         set {
            gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Tmst = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Tmst
      {
         get {
            return gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Tmst ;
         }
         set {
            gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Tmst = value;
            SetDirty("Tmst");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings and the timestamps. The two long fields keep their current values,
      /// which are 0 on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Fechrecibido = DateTime.MinValue;
         gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Nomarch = "";
         gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Rucemisor = "";
         gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Rucreceptor = "";
         gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Tmst = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Fechrecibido ;
      protected long gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Idemisor ;
      protected long gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Idreceptor ;
      protected string gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Nomarch ;
      protected string gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Rucemisor ;
      protected string gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Rucreceptor ;
      protected DateTime gxTv_SdtSDT_ReporteDiario_Retorno_Caratula_Tmst ;
      #endregion
   }
}
