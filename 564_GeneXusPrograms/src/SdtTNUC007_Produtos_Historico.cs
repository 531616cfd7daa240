/*
 * Holds one history record of nine fields as an XML/SOAP-serializable object built on
 * GxSilentTrnSdt, and writes it out as JSON. Each data property setter stores its value, raises
 * the shared Modified flag to 1 and calls SetDirty with the field's name. A parallel set of _Z
 * fields, plus a null flag for the user code, is written only through its own setters and never by
 * the data setters. Both constructors call initialize, so the strings start empty and the dates
 * start at DateTime.MinValue instead of null. ToJSON emits the nine values and, when state is
 * requested, also Mode, Modified, the _Z copies and the null flag.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type name is the dotted record name with an empty namespace, not the C#
   /// class name, so serialized documents must use that element name.
   /// </summary>
   [XmlRoot(ElementName="TNUC007.Produtos.Historico")]
   [XmlType(TypeName="TNUC007.Produtos.Historico" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007_Produtos_Historico : GxSilentTrnSdt
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor; it still calls initialize so string
      /// fields are never null after construction.
      /// </summary>
      public SdtTNUC007_Produtos_Historico( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The context goes to the base class; initialize runs after the base constructor, so the
      /// base never sees the field defaults set there.
      /// </summary>
      public SdtTNUC007_Produtos_Historico( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      /// <summary>
      /// With no argument the full state is written, so callers get the _Z copies, Mode, Modified
      /// and the null flag unless they call ToJSON(false).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// The nine data values are always added first, and the state entries follow only when
      /// includeState is true; every call passes false as the third argument.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("EmpHistUsrCodigo", gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo, false);
         AddObjectProperty("EmpHistAcao", gxTv_SdtTNUC007_Produtos_Historico_Emphistacao, false);
         // The date goes through DateTimeUtil.TToC2 to become text, while every other field is
         // added as its raw value; an unset date is still DateTime.MinValue from initialize when
         // it is converted.
         AddObjectProperty("EmpHistDataHora", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Produtos_Historico_Emphistdatahora), false);
         AddObjectProperty("EmpHistChaveParceiro", gxTv_SdtTNUC007_Produtos_Historico_Emphistchaveparceiro, false);
         AddObjectProperty("EmpHistModComercial", gxTv_SdtTNUC007_Produtos_Historico_Emphistmodcomercial, false);
         AddObjectProperty("EmpHistAmbiente", gxTv_SdtTNUC007_Produtos_Historico_Emphistambiente, false);
         AddObjectProperty("EmpHistStatusLicenca", gxTv_SdtTNUC007_Produtos_Historico_Emphiststatuslicenca, false);
         AddObjectProperty("EmpHistSucStatus", gxTv_SdtTNUC007_Produtos_Historico_Emphistsucstatus, false);
         AddObjectProperty("EmpHistSeq", gxTv_SdtTNUC007_Produtos_Historico_Emphistseq, false);
         // With includeState false, a receiver sees only the data values and cannot tell which
         // fields changed or what the _Z copies hold.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC007_Produtos_Historico_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTNUC007_Produtos_Historico_Modified, false);
            AddObjectProperty("EmpHistUsrCodigo_Z", gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo_Z, false);
            AddObjectProperty("EmpHistAcao_Z", gxTv_SdtTNUC007_Produtos_Historico_Emphistacao_Z, false);
            AddObjectProperty("EmpHistDataHora_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Produtos_Historico_Emphistdatahora_Z), false);
            AddObjectProperty("EmpHistChaveParceiro_Z", gxTv_SdtTNUC007_Produtos_Historico_Emphistchaveparceiro_Z, false);
            AddObjectProperty("EmpHistModComercial_Z", gxTv_SdtTNUC007_Produtos_Historico_Emphistmodcomercial_Z, false);
            AddObjectProperty("EmpHistAmbiente_Z", gxTv_SdtTNUC007_Produtos_Historico_Emphistambiente_Z, false);
            AddObjectProperty("EmpHistStatusLicenca_Z", gxTv_SdtTNUC007_Produtos_Historico_Emphiststatuslicenca_Z, false);
            AddObjectProperty("EmpHistSucStatus_Z", gxTv_SdtTNUC007_Produtos_Historico_Emphistsucstatus_Z, false);
            AddObjectProperty("EmpHistSeq_Z", gxTv_SdtTNUC007_Produtos_Historico_Emphistseq_Z, false);
            // Only the user code has a null flag; no other field carries an _N companion in this
            // record.
            AddObjectProperty("EmpHistUsrCodigo_N", gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// The XmlElement and SoapElement names, not the C# property names, are what appear in
      /// serialized output, so renaming a property does not change the wire format.
      /// </summary>
      [SoapElement(ElementName="EmpHistUsrCodigo" )]
      [XmlElement(ElementName="EmpHistUsrCodigo"  )]
      public long gxTpr_Emphistusrcodigo
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo ;
         }
         set {
            // Assigning any value, including 0, clears the null flag first. For example, setting
            // 42 on a fresh object leaves the value at 42, _N at 0, Modified at 1, and
            // EmpHistUsrCodigo_Z still at 0.
            gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo_N = 0;
            // Modified only ever goes to 1 here; nothing in these setters lowers it again, so only
            // the gxTpr_Modified setter can reset it.
            gxTv_SdtTNUC007_Produtos_Historico_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo = value;
            // The string passed to SetDirty is the property suffix after gxTpr_, the same pattern
            // every data setter uses for its own field.
            SetDirty("Emphistusrcodigo");
         }
      }

      [SoapElement(ElementName="EmpHistAcao" )]
      [XmlElement(ElementName="EmpHistAcao"  )]
      public short gxTpr_Emphistacao
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistacao ;
         }
         // Unlike the user code setter, this one has no null flag to clear; it only raises
         // Modified and marks the field dirty.
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Historico_Emphistacao = value;
            SetDirty("Emphistacao");
         }
      }

      [SoapElement(ElementName="EmpHistDataHora" )]
      [XmlElement(ElementName="EmpHistDataHora"  )]
      public DateTime gxTpr_Emphistdatahora
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistdatahora ;
         }
         // The DateTime is stored as given, with no conversion; text formatting happens only in
         // ToJSON.
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Historico_Emphistdatahora = value;
            SetDirty("Emphistdatahora");
         }
      }

      [SoapElement(ElementName="EmpHistChaveParceiro" )]
      [XmlElement(ElementName="EmpHistChaveParceiro"  )]
      public string gxTpr_Emphistchaveparceiro
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistchaveparceiro ;
         }
         // A null assigned here replaces the empty string that initialize set, and ToJSON then
         // adds that null as it stands.
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Historico_Emphistchaveparceiro = value;
            SetDirty("Emphistchaveparceiro");
         }
      }

      [SoapElement(ElementName="EmpHistModComercial" )]
      [XmlElement(ElementName="EmpHistModComercial"  )]
      public long gxTpr_Emphistmodcomercial
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistmodcomercial ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Historico_Emphistmodcomercial = value;
            SetDirty("Emphistmodcomercial");
         }
      }

      [SoapElement(ElementName="EmpHistAmbiente" )]
      [XmlElement(ElementName="EmpHistAmbiente"  )]
      public short gxTpr_Emphistambiente
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistambiente ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Historico_Emphistambiente = value;
            SetDirty("Emphistambiente");
         }
      }

      [SoapElement(ElementName="EmpHistStatusLicenca" )]
      [XmlElement(ElementName="EmpHistStatusLicenca"  )]
      public short gxTpr_Emphiststatuslicenca
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphiststatuslicenca ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Historico_Emphiststatuslicenca = value;
            SetDirty("Emphiststatuslicenca");
         }
      }

      [SoapElement(ElementName="EmpHistSucStatus" )]
      [XmlElement(ElementName="EmpHistSucStatus"  )]
      public short gxTpr_Emphistsucstatus
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistsucstatus ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Historico_Emphistsucstatus = value;
            SetDirty("Emphistsucstatus");
         }
      }

      [SoapElement(ElementName="EmpHistSeq" )]
      [XmlElement(ElementName="EmpHistSeq"  )]
      public long gxTpr_Emphistseq
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistseq ;
         }
         // The sequence setter follows the same three steps as the other data setters: raise
         // Modified, store the value, then mark it dirty.
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Modified = 1;
            gxTv_SdtTNUC007_Produtos_Historico_Emphistseq = value;
            SetDirty("Emphistseq");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Mode ;
         }
         // Mode is stored without touching Modified or calling SetDirty, so changing it alone does
         // not mark the record as changed.
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Modified ;
         }
         // This is the only place Modified can be set to a value other than 1, for example reset
         // to 0 after the data setters have raised it.
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Modified = value;
         }
      }

      [SoapElement(ElementName="EmpHistUsrCodigo_Z" )]
      [XmlElement(ElementName="EmpHistUsrCodigo_Z"  )]
      public long gxTpr_Emphistusrcodigo_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo_Z ;
         }
         // The _Z setters change neither Modified nor the dirty state, so filling these copies
         // does not count as editing the record.
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpHistAcao_Z" )]
      [XmlElement(ElementName="EmpHistAcao_Z"  )]
      public short gxTpr_Emphistacao_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistacao_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Emphistacao_Z = value;
         }
      }

      [SoapElement(ElementName="EmpHistDataHora_Z" )]
      [XmlElement(ElementName="EmpHistDataHora_Z"  )]
      public DateTime gxTpr_Emphistdatahora_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistdatahora_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Emphistdatahora_Z = value;
         }
      }

      [SoapElement(ElementName="EmpHistChaveParceiro_Z" )]
      [XmlElement(ElementName="EmpHistChaveParceiro_Z"  )]
      public string gxTpr_Emphistchaveparceiro_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistchaveparceiro_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Emphistchaveparceiro_Z = value;
         }
      }

      [SoapElement(ElementName="EmpHistModComercial_Z" )]
      [XmlElement(ElementName="EmpHistModComercial_Z"  )]
      public long gxTpr_Emphistmodcomercial_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistmodcomercial_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Emphistmodcomercial_Z = value;
         }
      }

      [SoapElement(ElementName="EmpHistAmbiente_Z" )]
      [XmlElement(ElementName="EmpHistAmbiente_Z"  )]
      public short gxTpr_Emphistambiente_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistambiente_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Emphistambiente_Z = value;
         }
      }

      [SoapElement(ElementName="EmpHistStatusLicenca_Z" )]
      [XmlElement(ElementName="EmpHistStatusLicenca_Z"  )]
      public short gxTpr_Emphiststatuslicenca_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphiststatuslicenca_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Emphiststatuslicenca_Z = value;
         }
      }

      [SoapElement(ElementName="EmpHistSucStatus_Z" )]
      [XmlElement(ElementName="EmpHistSucStatus_Z"  )]
      public short gxTpr_Emphistsucstatus_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistsucstatus_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Emphistsucstatus_Z = value;
         }
      }

      [SoapElement(ElementName="EmpHistSeq_Z" )]
      [XmlElement(ElementName="EmpHistSeq_Z"  )]
      public long gxTpr_Emphistseq_Z
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistseq_Z ;
         }
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Emphistseq_Z = value;
         }
      }

      [SoapElement(ElementName="EmpHistUsrCodigo_N" )]
      [XmlElement(ElementName="EmpHistUsrCodigo_N"  )]
      public short gxTpr_Emphistusrcodigo_N
      {
         get {
            return gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo_N ;
         }
         // This setter marks the flag dirty but does not raise Modified, unlike the data setters;
         // assigning 1 after setting the user code overrides the 0 that the setter wrote.
         set {
            gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo_N = value;
            SetDirty("Emphistusrcodigo_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Both constructors call this method. Numeric and flag fields rely on the C# defaults of 0,
      /// so calling it again later resets only the five fields it lists and leaves the numbers and
      /// flags unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC007_Produtos_Historico_Emphistdatahora = DateTime.MinValue;
         gxTv_SdtTNUC007_Produtos_Historico_Emphistchaveparceiro = "";
         gxTv_SdtTNUC007_Produtos_Historico_Mode = "";
         gxTv_SdtTNUC007_Produtos_Historico_Emphistdatahora_Z = DateTime.MinValue;
         gxTv_SdtTNUC007_Produtos_Historico_Emphistchaveparceiro_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The fields are protected rather than private, so a derived class can read or write them
      /// without going through the setters and their Modified and SetDirty bookkeeping.
      /// </summary>
      protected long gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo ;
      protected short gxTv_SdtTNUC007_Produtos_Historico_Emphistacao ;
      protected DateTime gxTv_SdtTNUC007_Produtos_Historico_Emphistdatahora ;
      protected string gxTv_SdtTNUC007_Produtos_Historico_Emphistchaveparceiro ;
      protected long gxTv_SdtTNUC007_Produtos_Historico_Emphistmodcomercial ;
      protected short gxTv_SdtTNUC007_Produtos_Historico_Emphistambiente ;
      protected short gxTv_SdtTNUC007_Produtos_Historico_Emphiststatuslicenca ;
      protected short gxTv_SdtTNUC007_Produtos_Historico_Emphistsucstatus ;
      protected long gxTv_SdtTNUC007_Produtos_Historico_Emphistseq ;
      /// <summary>
      /// Mode is written only through gxTpr_Mode and starts as an empty string from initialize.
      /// </summary>
      protected string gxTv_SdtTNUC007_Produtos_Historico_Mode ;
      protected short gxTv_SdtTNUC007_Produtos_Historico_Modified ;
      /// <summary>
      /// Each _Z field mirrors the type of its data field and is written only through its own
      /// setter, never by the data setters.
      /// </summary>
      protected long gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo_Z ;
      protected short gxTv_SdtTNUC007_Produtos_Historico_Emphistacao_Z ;
      protected DateTime gxTv_SdtTNUC007_Produtos_Historico_Emphistdatahora_Z ;
      protected string gxTv_SdtTNUC007_Produtos_Historico_Emphistchaveparceiro_Z ;
      protected long gxTv_SdtTNUC007_Produtos_Historico_Emphistmodcomercial_Z ;
      protected short gxTv_SdtTNUC007_Produtos_Historico_Emphistambiente_Z ;
      protected short gxTv_SdtTNUC007_Produtos_Historico_Emphiststatuslicenca_Z ;
      protected short gxTv_SdtTNUC007_Produtos_Historico_Emphistsucstatus_Z ;
      protected long gxTv_SdtTNUC007_Produtos_Historico_Emphistseq_Z ;
      /// <summary>
      /// This null flag is a short; the user code setter writes 0 to it, and any other value must
      /// come from gxTpr_Emphistusrcodigo_N.
      /// </summary>
      protected short gxTv_SdtTNUC007_Produtos_Historico_Emphistusrcodigo_N ;
      #endregion
   }
}
