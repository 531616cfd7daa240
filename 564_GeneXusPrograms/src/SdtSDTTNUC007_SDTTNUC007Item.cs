/*
 * Wide item record with sixteen values: five shorts, two longs, eight strings and two timestamps.
 * All are written to JSON in alphabetical key order and to XML under the same names. Each
 * timestamp has a DateTime property for code and a string twin for XML, because the DateTime
 * property carries XmlIgnore; in the twin, DateTime.MinValue becomes null and so a nil element.
 * The typed setters pass a lower-case name to SetDirty, while the string twins never call it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTNUC007Item")]
   [XmlType(TypeName="SDTTNUC007Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTNUC007_SDTTNUC007Item : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. It blanks all eight strings but leaves both
      /// timestamps at default(DateTime), which is DateTime.MinValue, matching what initialize
      /// sets.
      /// </summary>
      public SdtSDTTNUC007_SDTTNUC007Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empchaveparceiro = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empnomcomercial = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empnomsucursal = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Emprazsocial = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empruc = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empstatuslicenca = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Modcomnome = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Socrazaosocial = "";
      }

      /// <summary>
      /// initialize gives this instance the same starting values as the parameterless constructor,
      /// plus a stored context.
      /// </summary>
      public SdtSDTTNUC007_SDTTNUC007Item( IGxContext context )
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
         // Nothing in this class adds entries to the shared static mapper, so the lookup returns
         // null for any key.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Every field is emitted, including empty strings and zeros. Both timestamps go through
         // TToC2 with no MinValue check, so an unset timestamp still produces a JSON value while
         // XML shows nil.
         AddObjectProperty("EmpAmbiente", gxTpr_Empambiente, false);
         AddObjectProperty("EmpCerFchVencimiento", DateTimeUtil.TToC2( gxTpr_Empcerfchvencimiento), false);
         AddObjectProperty("EmpChaveParceiro", gxTpr_Empchaveparceiro, false);
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpDatSolLicenca", DateTimeUtil.TToC2( gxTpr_Empdatsollicenca), false);
         AddObjectProperty("EmpModComercial", gxTpr_Empmodcomercial, false);
         AddObjectProperty("EmpNomComercial", gxTpr_Empnomcomercial, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpStatusLicenca", gxTpr_Empstatuslicenca, false);
         AddObjectProperty("EmpSucStatus", gxTpr_Empsucstatus, false);
         AddObjectProperty("ModComNome", gxTpr_Modcomnome, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         AddObjectProperty("StatusSolLicenca", gxTpr_Statussollicenca, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpAmbiente" )]
      [XmlElement(ElementName="EmpAmbiente"  )]
      public short gxTpr_Empambiente
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empambiente ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empambiente = value;
            SetDirty("Empambiente");
         }
      }

      [SoapElement(ElementName="EmpCerFchVencimiento" )]
      [XmlElement(ElementName="EmpCerFchVencimiento" , IsNullable=true )]
      public string gxTpr_Empcerfchvencimiento_Nullable
      {
         get {
            // Example: if EmpCerFchVencimiento was never set it is MinValue, so this returns null
            // and XML writes nil. Once a real DateTime is assigned, GxDatetimeString supplies the
            // text.
            if ( gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcerfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcerfchvencimiento).value ;
         }
         set {
            // Parses with CToT2 and stores the result directly, without calling SetDirty.
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcerfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Empcerfchvencimiento
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcerfchvencimiento ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcerfchvencimiento = value;
            SetDirty("Empcerfchvencimiento");
         }
      }

      [SoapElement(ElementName="EmpChaveParceiro" )]
      [XmlElement(ElementName="EmpChaveParceiro"  )]
      public string gxTpr_Empchaveparceiro
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empchaveparceiro ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empchaveparceiro = value;
            SetDirty("Empchaveparceiro");
         }
      }

      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcodigo ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpDatSolLicenca" )]
      [XmlElement(ElementName="EmpDatSolLicenca" , IsNullable=true )]
      public string gxTpr_Empdatsollicenca_Nullable
      {
         get {
            // The same null-for-MinValue rule as the other timestamp applies, so a new item yields
            // null here.
            if ( gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empdatsollicenca == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empdatsollicenca).value ;
         }
         set {
            // Like the other string twin, this stores the parsed value without a SetDirty call.
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empdatsollicenca = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Empdatsollicenca
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empdatsollicenca ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empdatsollicenca = value;
            SetDirty("Empdatsollicenca");
         }
      }

      [SoapElement(ElementName="EmpModComercial" )]
      [XmlElement(ElementName="EmpModComercial"  )]
      public long gxTpr_Empmodcomercial
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empmodcomercial ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empmodcomercial = value;
            SetDirty("Empmodcomercial");
         }
      }

      [SoapElement(ElementName="EmpNomComercial" )]
      [XmlElement(ElementName="EmpNomComercial"  )]
      public string gxTpr_Empnomcomercial
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empnomcomercial ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empnomcomercial = value;
            SetDirty("Empnomcomercial");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Emprazsocial ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empruc ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpStatusLicenca" )]
      [XmlElement(ElementName="EmpStatusLicenca"  )]
      public string gxTpr_Empstatuslicenca
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empstatuslicenca ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empstatuslicenca = value;
            SetDirty("Empstatuslicenca");
         }
      }

      [SoapElement(ElementName="EmpSucStatus" )]
      [XmlElement(ElementName="EmpSucStatus"  )]
      public short gxTpr_Empsucstatus
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empsucstatus ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empsucstatus = value;
            SetDirty("Empsucstatus");
         }
      }

      [SoapElement(ElementName="ModComNome" )]
      [XmlElement(ElementName="ModComNome"  )]
      public string gxTpr_Modcomnome
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Modcomnome ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Modcomnome = value;
            SetDirty("Modcomnome");
         }
      }

      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      [SoapElement(ElementName="StatusSolLicenca" )]
      [XmlElement(ElementName="StatusSolLicenca"  )]
      public short gxTpr_Statussollicenca
      {
         get {
            return gxTv_SdtSDTTNUC007_SDTTNUC007Item_Statussollicenca ;
         }
         set {
            gxTv_SdtSDTTNUC007_SDTTNUC007Item_Statussollicenca = value;
            SetDirty("Statussollicenca");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets both timestamps to MinValue and all strings to empty. The shorts and longs are not
      /// touched, so a second call does not clear them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcerfchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empchaveparceiro = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empdatsollicenca = DateTime.MinValue;
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empnomcomercial = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empnomsucursal = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Emprazsocial = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empruc = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empstatuslicenca = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Modcomnome = "";
         gxTv_SdtSDTTNUC007_SDTTNUC007Item_Socrazaosocial = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empambiente ;
      protected DateTime gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcerfchvencimiento ;
      protected string gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empchaveparceiro ;
      protected short gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcoddgisucursal ;
      protected long gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empcodigo ;
      protected DateTime gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empdatsollicenca ;
      protected long gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empmodcomercial ;
      protected string gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empnomcomercial ;
      protected string gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empnomsucursal ;
      protected string gxTv_SdtSDTTNUC007_SDTTNUC007Item_Emprazsocial ;
      protected string gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empruc ;
      protected string gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empstatuslicenca ;
      protected short gxTv_SdtSDTTNUC007_SDTTNUC007Item_Empsucstatus ;
      protected string gxTv_SdtSDTTNUC007_SDTTNUC007Item_Modcomnome ;
      protected string gxTv_SdtSDTTNUC007_SDTTNUC007Item_Socrazaosocial ;
      protected short gxTv_SdtSDTTNUC007_SDTTNUC007Item_Statussollicenca ;
      #endregion
   }
}
