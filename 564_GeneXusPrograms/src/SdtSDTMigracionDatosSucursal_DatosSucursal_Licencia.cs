/*
 * Holds the Licencia group as a GxUserType: five strings, a short, a long and three timestamps.
 * Each timestamp is kept as a DateTime and exposed twice. A DateTime property serves program code
 * and is ignored by XML, and a string _Nullable property is what the XmlSerializer actually reads
 * and writes. DateTime.MinValue marks "no date": initialize sets it, the _Nullable getters turn it
 * into null, and the XML then carries an explicit nil element. ToJSON writes the timestamps as
 * text via DateTimeUtil.TToC2 and writes all nine values every time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal.Licencia")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal.Licencia" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia : GxUserType
   {
      /// <summary>
      /// Leaves the three DateTime fields at default(DateTime), which equals DateTime.MinValue, so
      /// the result matches what initialize would set. Empambiente and Procodigo start at 0 in both
      /// constructors.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empchaveparceiro = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empchvcript = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empsiglamodcomercial = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empstatuslicenca = "";
      }

      /// <summary>
      /// Stores the context and calls initialize. That sets the four strings empty and the three
      /// dates to MinValue.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the static Hashtable shared by all instances. Nothing is added, so every
      /// lookup returns null.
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
      /// Dates are converted to text by DateTimeUtil.TToC2 before being added, so JSON never
      /// carries a raw DateTime. A date left at MinValue is passed to that conversion like any
      /// other value. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpAmbiente", gxTpr_Empambiente, false);
         AddObjectProperty("EmpChaveParceiro", gxTpr_Empchaveparceiro, false);
         AddObjectProperty("EmpChvCript", gxTpr_Empchvcript, false);
         AddObjectProperty("EmpDatAtivacaoLic", DateTimeUtil.TToC2( gxTpr_Empdatativacaolic), false);
         AddObjectProperty("EmpDatInativacaoLic", DateTimeUtil.TToC2( gxTpr_Empdatinativacaolic), false);
         AddObjectProperty("EmpDatSolLicenca", DateTimeUtil.TToC2( gxTpr_Empdatsollicenca), false);
         // This JSON key is the lower-case Empsiglamodcomercial, matching the XML element name,
         // unlike the camel-cased keys around it.
         AddObjectProperty("Empsiglamodcomercial", gxTpr_Empsiglamodcomercial, false);
         AddObjectProperty("EmpStatusLicenca", gxTpr_Empstatuslicenca, false);
         AddObjectProperty("ProCodigo", gxTpr_Procodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A plain short with no range check. Its default of 0 cannot be told apart from an explicit
      /// 0.
      /// </summary>
      [SoapElement(ElementName="EmpAmbiente" )]
      [XmlElement(ElementName="EmpAmbiente"  )]
      public short gxTpr_Empambiente
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empambiente ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empambiente = value;
            SetDirty("Empambiente");
         }
      }

      [SoapElement(ElementName="EmpChaveParceiro" )]
      [XmlElement(ElementName="EmpChaveParceiro"  )]
      public string gxTpr_Empchaveparceiro
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empchaveparceiro ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empchaveparceiro = value;
            SetDirty("Empchaveparceiro");
         }
      }

      [SoapElement(ElementName="EmpChvCript" )]
      [XmlElement(ElementName="EmpChvCript"  )]
      public string gxTpr_Empchvcript
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empchvcript ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empchvcript = value;
            SetDirty("Empchvcript");
         }
      }

      /// <summary>
      /// The XmlSerializer reads and writes this string form because the DateTime property below is
      /// XmlIgnore. With IsNullable, a null result becomes an element marked xsi:nil instead of
      /// being omitted.
      /// </summary>
      [SoapElement(ElementName="EmpDatAtivacaoLic" )]
      [XmlElement(ElementName="EmpDatAtivacaoLic" , IsNullable=true )]
      public string gxTpr_Empdatativacaolic_Nullable
      {
         get {
            // For example, a new object never given an activation date holds DateTime.MinValue. It
            // serializes as nil rather than as a year-one timestamp.
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatativacaolic == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatativacaolic).value ;
         }
         set {
            // Parses the incoming text through DateTimeUtil.CToT2 and writes the field directly.
            // This path therefore makes no SetDirty call, unlike the DateTime setter.
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatativacaolic = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP, so the EmpDatAtivacaoLic element is handled only by the string
      /// property above. Program code reads and writes the DateTime here.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Empdatativacaolic
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatativacaolic ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatativacaolic = value;
            SetDirty("Empdatativacaolic");
         }
      }

      [SoapElement(ElementName="EmpDatInativacaoLic" )]
      [XmlElement(ElementName="EmpDatInativacaoLic" , IsNullable=true )]
      public string gxTpr_Empdatinativacaolic_Nullable
      {
         get {
            // Applies the same rule as the activation date: MinValue becomes null and is written
            // as a nil element.
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatinativacaolic == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatinativacaolic).value ;
         }
         set {
            // Takes the same CToT2 path, assigning the field without a SetDirty call.
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatinativacaolic = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Empdatinativacaolic
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatinativacaolic ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatinativacaolic = value;
            SetDirty("Empdatinativacaolic");
         }
      }

      [SoapElement(ElementName="EmpDatSolLicenca" )]
      [XmlElement(ElementName="EmpDatSolLicenca" , IsNullable=true )]
      public string gxTpr_Empdatsollicenca_Nullable
      {
         get {
            // Again MinValue means no date and yields null for the XML writer.
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatsollicenca == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatsollicenca).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatsollicenca = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Empdatsollicenca
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatsollicenca ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatsollicenca = value;
            SetDirty("Empdatsollicenca");
         }
      }

      [SoapElement(ElementName="Empsiglamodcomercial" )]
      [XmlElement(ElementName="Empsiglamodcomercial"  )]
      public string gxTpr_Empsiglamodcomercial
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empsiglamodcomercial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empsiglamodcomercial = value;
            SetDirty("Empsiglamodcomercial");
         }
      }

      [SoapElement(ElementName="EmpStatusLicenca" )]
      [XmlElement(ElementName="EmpStatusLicenca"  )]
      public string gxTpr_Empstatuslicenca
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empstatuslicenca ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empstatuslicenca = value;
            SetDirty("Empstatuslicenca");
         }
      }

      /// <summary>
      /// A 64-bit value with no validation. It is not reset by initialize, so it keeps whatever
      /// value was last assigned.
      /// </summary>
      [SoapElement(ElementName="ProCodigo" )]
      [XmlElement(ElementName="ProCodigo"  )]
      public long gxTpr_Procodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Procodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Procodigo = value;
            SetDirty("Procodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the three dates to DateTime.MinValue so the _Nullable getters return null until a
      /// real date is stored. Empambiente and Procodigo are not touched and keep their current
      /// values, 0 on a new object. No SetDirty call is made for any reset field.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empchaveparceiro = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empchvcript = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatativacaolic = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatinativacaolic = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatsollicenca = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empsiglamodcomercial = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empstatuslicenca = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared static lookup table used only by JsonMap, and never filled here.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empambiente ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empchaveparceiro ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empchvcript ;
      protected DateTime gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatativacaolic ;
      protected DateTime gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatinativacaolic ;
      protected DateTime gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empdatsollicenca ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empsiglamodcomercial ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Empstatuslicenca ;
      protected long gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia_Procodigo ;
      #endregion
   }
}
