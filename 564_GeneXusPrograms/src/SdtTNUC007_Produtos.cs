/*
 * Holds one Produtos row together with a child collection of SdtTNUC007_Produtos_Historico items,
 * in a form that XmlSerializer and ToJSON can write out. The fourteen scalar setters set Modified
 * to 1, store the value and call SetDirty with the lower-case name. Six of them also clear a
 * matching _N flag to 0: the licence key, the three dates, EmpModComercial and EmpWLAtivo. The
 * collection is created lazily by its getter, and ToJSON writes it only once it exists, passing
 * includeState down to it. Mode, Modified, the _Z copies and the _N flags have their own setters
 * that never raise Modified.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Serialized under the element name TNUC007.Produtos with an empty namespace.
   /// </summary>
   [XmlRoot(ElementName="TNUC007.Produtos")]
   [XmlType(TypeName="TNUC007.Produtos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007_Produtos : GxSilentTrnSdt
   {
      public SdtTNUC007_Produtos( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Hands the context to the base before initialize runs. The Historico getter later passes
      /// context to the collection it creates.
      /// </summary>
      public SdtTNUC007_Produtos( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      /// <summary>
      /// The parameterless overload passes true, which also means the Historico collection receives
      /// true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // Because of this null check, a Historico that was never read or assigned is left out of
         // the JSON. Reading gxTpr_Historico even once creates an empty collection, and that
         // collection is then written.
         if ( gxTv_SdtTNUC007_Produtos_Historico != null )
         {
            // Unlike the scalars, which all pass false, the collection receives the caller's
            // includeState.
            AddObjectProperty("Historico", gxTv_SdtTNUC007_Produtos_Historico, includeState);
         }
         AddObjectProperty("EmpChvCript", gxTv_SdtTNUC007_Produtos_Empchvcript, false);
         AddObjectProperty("EmpChvLicenca", gxTv_SdtTNUC007_Produtos_Empchvlicenca, false);
         AddObjectProperty("EmpDadRelevantes", gxTv_SdtTNUC007_Produtos_Empdadrelevantes, false);
         AddObjectProperty("EmpLic", gxTv_SdtTNUC007_Produtos_Emplic, false);
         AddObjectProperty("EmpAmbiente", gxTv_SdtTNUC007_Produtos_Empambiente, false);
         AddObjectProperty("EmpChaveParceiro", gxTv_SdtTNUC007_Produtos_Empchaveparceiro, false);
         AddObjectProperty("EmpStatusLicenca", gxTv_SdtTNUC007_Produtos_Empstatuslicenca, false);
         // The three dates are converted with DateTimeUtil.TToC2 even when their _N flags are 1,
         // so a date value is always written.
         AddObjectProperty("EmpDatSolLicenca", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Produtos_Empdatsollicenca), false);
         AddObjectProperty("EmpDatAtivacaoLic", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Produtos_Empdatativacaolic), false);
         AddObjectProperty("EmpDatInativacaoLic", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Produtos_Empdatinativacaolic), false);
         AddObjectProperty("EmpLicMigradaInHouse", gxTv_SdtTNUC007_Produtos_Emplicmigradainhouse, false);
         AddObjectProperty("EmpModComercial", gxTv_SdtTNUC007_Produtos_Empmodcomercial, false);
         AddObjectProperty("EmpWLAtivo", gxTv_SdtTNUC007_Produtos_Empwlativo, false);
         AddObjectProperty("ProCodigo", gxTv_SdtTNUC007_Produtos_Procodigo, false);
         // The state block writes Mode and Modified, then the fourteen _Z copies in the same order
         // as the data values, then the six _N flags.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC007_Produtos_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTNUC007_Produtos_Modified, false);
            AddObjectProperty("EmpChvCript_Z", gxTv_SdtTNUC007_Produtos_Empchvcript_Z, false);
            AddObjectProperty("EmpChvLicenca_Z", gxTv_SdtTNUC007_Produtos_Empchvlicenca_Z, false);
            AddObjectProperty("EmpDadRelevantes_Z", gxTv_SdtTNUC007_Produtos_Empdadrelevantes_Z, false);
            AddObjectProperty("EmpLic_Z", gxTv_SdtTNUC007_Produtos_Emplic_Z, false);
            AddObjectProperty("EmpAmbiente_Z", gxTv_SdtTNUC007_Produtos_Empambiente_Z, false);
            AddObjectProperty("EmpChaveParceiro_Z", gxTv_SdtTNUC007_Produtos_Empchaveparceiro_Z, false);
            AddObjectProperty("EmpStatusLicenca_Z", gxTv_SdtTNUC007_Produtos_Empstatuslicenca_Z, false);
            AddObjectProperty("EmpDatSolLicenca_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Produtos_Empdatsollicenca_Z), false);
            AddObjectProperty("EmpDatAtivacaoLic_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Produtos_Empdatativacaolic_Z), false);
            AddObjectProperty("EmpDatInativacaoLic_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Produtos_Empdatinativacaolic_Z), false);
            AddObjectProperty("EmpLicMigradaInHouse_Z", gxTv_SdtTNUC007_Produtos_Emplicmigradainhouse_Z, false);
            AddObjectProperty("EmpModComercial_Z", gxTv_SdtTNUC007_Produtos_Empmodcomercial_Z, false);
            AddObjectProperty("EmpWLAtivo_Z", gxTv_SdtTNUC007_Produtos_Empwlativo_Z, false);
            AddObjectProperty("ProCodigo_Z", gxTv_SdtTNUC007_Produtos_Procodigo_Z, false);
            // _N flags exist only for the six fields whose setters clear one. The other scalars
            // have no flag to write.
            AddObjectProperty("EmpChvLicenca_N", gxTv_SdtTNUC007_Produtos_Empchvlicenca_N, false);
            AddObjectProperty("EmpDatSolLicenca_N", gxTv_SdtTNUC007_Produtos_Empdatsollicenca_N, false);
            AddObjectProperty("EmpDatAtivacaoLic_N", gxTv_SdtTNUC007_Produtos_Empdatativacaolic_N, false);
            AddObjectProperty("EmpDatInativacaoLic_N", gxTv_SdtTNUC007_Produtos_Empdatinativacaolic_N, false);
            AddObjectProperty("EmpModComercial_N", gxTv_SdtTNUC007_Produtos_Empmodcomercial_N, false);
            AddObjectProperty("EmpWLAtivo_N", gxTv_SdtTNUC007_Produtos_Empwlativo_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// XmlArray wraps the items in a Historico element and names each item
      /// TNUC007.Produtos.Historico. IsNullable=false stops XmlSerializer from writing null entries
      /// with xsi:nil.
      /// </summary>
      [SoapElement(ElementName="Historico" )]
      [XmlArray(ElementName="Historico"  )]
      [XmlArrayItemAttribute(ElementName="TNUC007.Produtos.Historico" , IsNullable=false )]
      public GXBaseCollection<SdtTNUC007_Produtos_Historico> gxTpr_Historico
      {
         get {
            // Creating the collection on first read lets callers add items without a null check.
            // If null is assigned through the setter, the next read builds a new empty collection.
            if ( gxTv_SdtTNUC007_Produtos_Historico == null )
            {
               gxTv_SdtTNUC007_Produtos_Historico = new GXBaseCollection<SdtTNUC007_Produtos_Historico>( context, "TNUC007.Produtos.Historico", "");
            }
            return gxTv_SdtTNUC007_Produtos_Historico ;
         }
         set {
            // The collection setter records Historico as dirty but, unlike the scalar setters,
            // leaves Modified untouched.
            gxTv_SdtTNUC007_Produtos_Historico = value;
            SetDirty("Historico");
         }
      }

      [SoapElement(ElementName="EmpChvCript" )]
      [XmlElement(ElementName="EmpChvCript"  )]
      public string gxTpr_Empchvcript
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empchvcript ;
         }
         set {
            // Modified goes to 1 on any scalar assignment, even when the value is unchanged. Only
            // the gxTpr_Modified setter resets it.
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Empchvcript = value;
            SetDirty("Empchvcript");
         }
      }

      [SoapElement(ElementName="EmpChvLicenca" )]
      [XmlElement(ElementName="EmpChvLicenca"  )]
      public string gxTpr_Empchvlicenca
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empchvlicenca ;
         }
         set {
            // Assigning any key, the empty string included, clears EmpChvLicenca_N to 0. Only the
            // _N setter can set it back to 1.
            gxTv_SdtTNUC007_Produtos_Empchvlicenca_N = 0;
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Empchvlicenca = value;
            SetDirty("Empchvlicenca");
         }
      }

      [SoapElement(ElementName="EmpDadRelevantes" )]
      [XmlElement(ElementName="EmpDadRelevantes"  )]
      public string gxTpr_Empdadrelevantes
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empdadrelevantes ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Empdadrelevantes = value;
            SetDirty("Empdadrelevantes");
         }
      }

      [SoapElement(ElementName="EmpLic" )]
      [XmlElement(ElementName="EmpLic"  )]
      public string gxTpr_Emplic
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Emplic ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Emplic = value;
            SetDirty("Emplic");
         }
      }

      [SoapElement(ElementName="EmpAmbiente" )]
      [XmlElement(ElementName="EmpAmbiente"  )]
      public short gxTpr_Empambiente
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empambiente ;
         }
         set {
            // The short has no _N flag and starts at 0, so an assigned 0 cannot be told apart from
            // the default.
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Empambiente = value;
            SetDirty("Empambiente");
         }
      }

      [SoapElement(ElementName="EmpChaveParceiro" )]
      [XmlElement(ElementName="EmpChaveParceiro"  )]
      public string gxTpr_Empchaveparceiro
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empchaveparceiro ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Empchaveparceiro = value;
            SetDirty("Empchaveparceiro");
         }
      }

      [SoapElement(ElementName="EmpStatusLicenca" )]
      [XmlElement(ElementName="EmpStatusLicenca"  )]
      public string gxTpr_Empstatuslicenca
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empstatuslicenca ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Empstatuslicenca = value;
            SetDirty("Empstatuslicenca");
         }
      }

      [SoapElement(ElementName="EmpDatSolLicenca" )]
      [XmlElement(ElementName="EmpDatSolLicenca"  )]
      public DateTime gxTpr_Empdatsollicenca
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empdatsollicenca ;
         }
         set {
            // For example, assigning DateTime.MinValue here still moves EmpDatSolLicenca_N from 1
            // to 0. The flag and the value are tracked separately and are not derived from each
            // other.
            gxTv_SdtTNUC007_Produtos_Empdatsollicenca_N = 0;
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Empdatsollicenca = value;
            SetDirty("Empdatsollicenca");
         }
      }

      [SoapElement(ElementName="EmpDatAtivacaoLic" )]
      [XmlElement(ElementName="EmpDatAtivacaoLic"  )]
      public DateTime gxTpr_Empdatativacaolic
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empdatativacaolic ;
         }
         set {
            // Same pattern as the request date: the flag is cleared before Modified is raised and
            // the value stored.
            gxTv_SdtTNUC007_Produtos_Empdatativacaolic_N = 0;
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Empdatativacaolic = value;
            SetDirty("Empdatativacaolic");
         }
      }

      [SoapElement(ElementName="EmpDatInativacaoLic" )]
      [XmlElement(ElementName="EmpDatInativacaoLic"  )]
      public DateTime gxTpr_Empdatinativacaolic
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empdatinativacaolic ;
         }
         set {
            // Same pattern again, with its own flag, so each of the three dates can be flagged
            // independently.
            gxTv_SdtTNUC007_Produtos_Empdatinativacaolic_N = 0;
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Empdatinativacaolic = value;
            SetDirty("Empdatinativacaolic");
         }
      }

      [SoapElement(ElementName="EmpLicMigradaInHouse" )]
      [XmlElement(ElementName="EmpLicMigradaInHouse"  )]
      public bool gxTpr_Emplicmigradainhouse
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Emplicmigradainhouse ;
         }
         set {
            // The bool has no _N flag and starts false from the field default.
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Emplicmigradainhouse = value;
            SetDirty("Emplicmigradainhouse");
         }
      }

      [SoapElement(ElementName="EmpModComercial" )]
      [XmlElement(ElementName="EmpModComercial"  )]
      public long gxTpr_Empmodcomercial
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empmodcomercial ;
         }
         set {
            // The only long with an _N flag; Procodigo has none.
            gxTv_SdtTNUC007_Produtos_Empmodcomercial_N = 0;
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Empmodcomercial = value;
            SetDirty("Empmodcomercial");
         }
      }

      [SoapElement(ElementName="EmpWLAtivo" )]
      [XmlElement(ElementName="EmpWLAtivo"  )]
      public string gxTpr_Empwlativo
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empwlativo ;
         }
         set {
            // Apart from the licence key, this is the only string whose setter clears an _N flag.
            gxTv_SdtTNUC007_Produtos_Empwlativo_N = 0;
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Empwlativo = value;
            SetDirty("Empwlativo");
         }
      }

      [SoapElement(ElementName="ProCodigo" )]
      [XmlElement(ElementName="ProCodigo"  )]
      public long gxTpr_Procodigo
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Procodigo ;
         }
         set {
            // The product code has no _N flag and starts at 0 from the field default.
            gxTv_SdtTNUC007_Produtos_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Procodigo = value;
            SetDirty("Procodigo");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Mode ;
         }
         set {
            // Mode is plain state: assigning it changes neither Modified nor the dirty names.
            gxTv_SdtTNUC007_Produtos_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Modified ;
         }
         set {
            // Assigning 0 here is the only way to clear Modified after a scalar setter has run.
            gxTv_SdtTNUC007_Produtos_Modified = value;
         }
      }

      [SoapElement(ElementName="EmpChvCript_Z" )]
      [XmlElement(ElementName="EmpChvCript_Z"  )]
      public string gxTpr_Empchvcript_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empchvcript_Z ;
         }
         set {
            // The _Z setters only assign. They never raise Modified or record a dirty name.
            gxTv_SdtTNUC007_Produtos_Empchvcript_Z = value;
         }
      }

      [SoapElement(ElementName="EmpChvLicenca_Z" )]
      [XmlElement(ElementName="EmpChvLicenca_Z"  )]
      public string gxTpr_Empchvlicenca_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empchvlicenca_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empchvlicenca_Z = value;
         }
      }

      [SoapElement(ElementName="EmpDadRelevantes_Z" )]
      [XmlElement(ElementName="EmpDadRelevantes_Z"  )]
      public string gxTpr_Empdadrelevantes_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empdadrelevantes_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empdadrelevantes_Z = value;
         }
      }

      [SoapElement(ElementName="EmpLic_Z" )]
      [XmlElement(ElementName="EmpLic_Z"  )]
      public string gxTpr_Emplic_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Emplic_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Emplic_Z = value;
         }
      }

      [SoapElement(ElementName="EmpAmbiente_Z" )]
      [XmlElement(ElementName="EmpAmbiente_Z"  )]
      public short gxTpr_Empambiente_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empambiente_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empambiente_Z = value;
         }
      }

      [SoapElement(ElementName="EmpChaveParceiro_Z" )]
      [XmlElement(ElementName="EmpChaveParceiro_Z"  )]
      public string gxTpr_Empchaveparceiro_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empchaveparceiro_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empchaveparceiro_Z = value;
         }
      }

      [SoapElement(ElementName="EmpStatusLicenca_Z" )]
      [XmlElement(ElementName="EmpStatusLicenca_Z"  )]
      public string gxTpr_Empstatuslicenca_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empstatuslicenca_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empstatuslicenca_Z = value;
         }
      }

      [SoapElement(ElementName="EmpDatSolLicenca_Z" )]
      [XmlElement(ElementName="EmpDatSolLicenca_Z"  )]
      public DateTime gxTpr_Empdatsollicenca_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empdatsollicenca_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empdatsollicenca_Z = value;
         }
      }

      [SoapElement(ElementName="EmpDatAtivacaoLic_Z" )]
      [XmlElement(ElementName="EmpDatAtivacaoLic_Z"  )]
      public DateTime gxTpr_Empdatativacaolic_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empdatativacaolic_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empdatativacaolic_Z = value;
         }
      }

      [SoapElement(ElementName="EmpDatInativacaoLic_Z" )]
      [XmlElement(ElementName="EmpDatInativacaoLic_Z"  )]
      public DateTime gxTpr_Empdatinativacaolic_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empdatinativacaolic_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empdatinativacaolic_Z = value;
         }
      }

      [SoapElement(ElementName="EmpLicMigradaInHouse_Z" )]
      [XmlElement(ElementName="EmpLicMigradaInHouse_Z"  )]
      public bool gxTpr_Emplicmigradainhouse_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Emplicmigradainhouse_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Emplicmigradainhouse_Z = value;
         }
      }

      [SoapElement(ElementName="EmpModComercial_Z" )]
      [XmlElement(ElementName="EmpModComercial_Z"  )]
      public long gxTpr_Empmodcomercial_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empmodcomercial_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empmodcomercial_Z = value;
         }
      }

      [SoapElement(ElementName="EmpWLAtivo_Z" )]
      [XmlElement(ElementName="EmpWLAtivo_Z"  )]
      public string gxTpr_Empwlativo_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empwlativo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empwlativo_Z = value;
         }
      }

      [SoapElement(ElementName="ProCodigo_Z" )]
      [XmlElement(ElementName="ProCodigo_Z"  )]
      public long gxTpr_Procodigo_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Procodigo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Procodigo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpChvLicenca_N" )]
      [XmlElement(ElementName="EmpChvLicenca_N"  )]
      public short gxTpr_Empchvlicenca_N
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empchvlicenca_N ;
         }
         set {
            // An _N setter records a dirty name without changing Modified. For example, setting 1
            // on a new object leaves Modified at 0 while Empchvlicenca_N is recorded as dirty.
            gxTv_SdtTNUC007_Produtos_Empchvlicenca_N = value;
            SetDirty("Empchvlicenca_N");
         }
      }

      [SoapElement(ElementName="EmpDatSolLicenca_N" )]
      [XmlElement(ElementName="EmpDatSolLicenca_N"  )]
      public short gxTpr_Empdatsollicenca_N
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empdatsollicenca_N ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empdatsollicenca_N = value;
            SetDirty("Empdatsollicenca_N");
         }
      }

      [SoapElement(ElementName="EmpDatAtivacaoLic_N" )]
      [XmlElement(ElementName="EmpDatAtivacaoLic_N"  )]
      public short gxTpr_Empdatativacaolic_N
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empdatativacaolic_N ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empdatativacaolic_N = value;
            SetDirty("Empdatativacaolic_N");
         }
      }

      [SoapElement(ElementName="EmpDatInativacaoLic_N" )]
      [XmlElement(ElementName="EmpDatInativacaoLic_N"  )]
      public short gxTpr_Empdatinativacaolic_N
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empdatinativacaolic_N ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empdatinativacaolic_N = value;
            SetDirty("Empdatinativacaolic_N");
         }
      }

      [SoapElement(ElementName="EmpModComercial_N" )]
      [XmlElement(ElementName="EmpModComercial_N"  )]
      public short gxTpr_Empmodcomercial_N
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empmodcomercial_N ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empmodcomercial_N = value;
            SetDirty("Empmodcomercial_N");
         }
      }

      [SoapElement(ElementName="EmpWLAtivo_N" )]
      [XmlElement(ElementName="EmpWLAtivo_N"  )]
      public short gxTpr_Empwlativo_N
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Empwlativo_N ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Empwlativo_N = value;
            SetDirty("Empwlativo_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Every string and DateTime field, _Z copies included, gets a value here. Empambiente,
      /// Empmodcomercial, Procodigo, the bool, their _Z copies, Modified and all six _N flags stay
      /// at 0 or false. Historico stays null, so ToJSON skips it until the getter or setter runs.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC007_Produtos_Empchvcript = "";
         gxTv_SdtTNUC007_Produtos_Empchvlicenca = "";
         gxTv_SdtTNUC007_Produtos_Empdadrelevantes = "";
         gxTv_SdtTNUC007_Produtos_Emplic = "";
         gxTv_SdtTNUC007_Produtos_Empchaveparceiro = "";
         gxTv_SdtTNUC007_Produtos_Empstatuslicenca = "";
         gxTv_SdtTNUC007_Produtos_Empdatsollicenca = DateTime.MinValue;
         gxTv_SdtTNUC007_Produtos_Empdatativacaolic = DateTime.MinValue;
         gxTv_SdtTNUC007_Produtos_Empdatinativacaolic = DateTime.MinValue;
         gxTv_SdtTNUC007_Produtos_Empwlativo = "";
         gxTv_SdtTNUC007_Produtos_Mode = "";
         gxTv_SdtTNUC007_Produtos_Empchvcript_Z = "";
         gxTv_SdtTNUC007_Produtos_Empchvlicenca_Z = "";
         gxTv_SdtTNUC007_Produtos_Empdadrelevantes_Z = "";
         gxTv_SdtTNUC007_Produtos_Emplic_Z = "";
         gxTv_SdtTNUC007_Produtos_Empchaveparceiro_Z = "";
         gxTv_SdtTNUC007_Produtos_Empstatuslicenca_Z = "";
         gxTv_SdtTNUC007_Produtos_Empdatsollicenca_Z = DateTime.MinValue;
         gxTv_SdtTNUC007_Produtos_Empdatativacaolic_Z = DateTime.MinValue;
         gxTv_SdtTNUC007_Produtos_Empdatinativacaolic_Z = DateTime.MinValue;
         gxTv_SdtTNUC007_Produtos_Empwlativo_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Historico starts as null on purpose: both the lazy getter and the ToJSON null check rely
      /// on that.
      /// </summary>
      protected GXBaseCollection<SdtTNUC007_Produtos_Historico> gxTv_SdtTNUC007_Produtos_Historico=null ;
      /// <summary>
      /// All fields are protected, so derived code can change them directly without raising
      /// Modified, clearing an _N flag or recording a dirty name.
      /// </summary>
      protected string gxTv_SdtTNUC007_Produtos_Empchvcript ;
      protected string gxTv_SdtTNUC007_Produtos_Empchvlicenca ;
      protected string gxTv_SdtTNUC007_Produtos_Empdadrelevantes ;
      protected string gxTv_SdtTNUC007_Produtos_Emplic ;
      protected short gxTv_SdtTNUC007_Produtos_Empambiente ;
      protected string gxTv_SdtTNUC007_Produtos_Empchaveparceiro ;
      protected string gxTv_SdtTNUC007_Produtos_Empstatuslicenca ;
      protected DateTime gxTv_SdtTNUC007_Produtos_Empdatsollicenca ;
      protected DateTime gxTv_SdtTNUC007_Produtos_Empdatativacaolic ;
      protected DateTime gxTv_SdtTNUC007_Produtos_Empdatinativacaolic ;
      protected bool gxTv_SdtTNUC007_Produtos_Emplicmigradainhouse ;
      protected long gxTv_SdtTNUC007_Produtos_Empmodcomercial ;
      protected string gxTv_SdtTNUC007_Produtos_Empwlativo ;
      protected long gxTv_SdtTNUC007_Produtos_Procodigo ;
      protected string gxTv_SdtTNUC007_Produtos_Mode ;
      protected short gxTv_SdtTNUC007_Produtos_Modified ;
      protected string gxTv_SdtTNUC007_Produtos_Empchvcript_Z ;
      protected string gxTv_SdtTNUC007_Produtos_Empchvlicenca_Z ;
      protected string gxTv_SdtTNUC007_Produtos_Empdadrelevantes_Z ;
      protected string gxTv_SdtTNUC007_Produtos_Emplic_Z ;
      protected short gxTv_SdtTNUC007_Produtos_Empambiente_Z ;
      protected string gxTv_SdtTNUC007_Produtos_Empchaveparceiro_Z ;
      protected string gxTv_SdtTNUC007_Produtos_Empstatuslicenca_Z ;
      protected DateTime gxTv_SdtTNUC007_Produtos_Empdatsollicenca_Z ;
      protected DateTime gxTv_SdtTNUC007_Produtos_Empdatativacaolic_Z ;
      protected DateTime gxTv_SdtTNUC007_Produtos_Empdatinativacaolic_Z ;
      protected bool gxTv_SdtTNUC007_Produtos_Emplicmigradainhouse_Z ;
      protected long gxTv_SdtTNUC007_Produtos_Empmodcomercial_Z ;
      protected string gxTv_SdtTNUC007_Produtos_Empwlativo_Z ;
      protected long gxTv_SdtTNUC007_Produtos_Procodigo_Z ;
      protected short gxTv_SdtTNUC007_Produtos_Empchvlicenca_N ;
      protected short gxTv_SdtTNUC007_Produtos_Empdatsollicenca_N ;
      protected short gxTv_SdtTNUC007_Produtos_Empdatativacaolic_N ;
      protected short gxTv_SdtTNUC007_Produtos_Empdatinativacaolic_N ;
      protected short gxTv_SdtTNUC007_Produtos_Empmodcomercial_N ;
      protected short gxTv_SdtTNUC007_Produtos_Empwlativo_N ;
      #endregion
   }
}
