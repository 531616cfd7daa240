/*
 * Holds one TNUC007Certificados record as a serializable object. The public gxTpr_ properties are
 * its XML and SOAP elements, and the protected gxTv_ fields hold the data. When built with a
 * context, it links itself both ways with a tnuc007certificados_bc instance, and Load hands the
 * two-part key (EmpRuc, CerSequencial) to that transaction. Data setters clear the member's _N
 * flag where one exists and report the member through SetDirty, while the _Z and Mode setters only
 * store. ToJSON always writes the current values and adds Mode, the _Z copies and the _N flags
 * when state is requested; initialize gives every string and date a non-null starting value.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC007Certificados: tnuc007certificados_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC007Certificados")]
   [XmlType(TypeName="TNUC007Certificados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007Certificados : GxSilentTrnSdt
   {
      /// <summary>
      /// Used when a serializer creates the object. It only runs initialize and calls no
      /// setTransaction, unlike the context constructor below, so nothing in this class links an
      /// instance made this way to a tnuc007certificados_bc.
      /// </summary>
      public SdtTNUC007Certificados( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Builds a fully linked instance. Fields are initialized first. Then a
      /// tnuc007certificados_bc is created on the same context, initialized, registered with
      /// setTransaction and given this object through SetSDT, so each side holds a reference to the
      /// other.
      /// </summary>
      public SdtTNUC007Certificados( IGxContext context ) : base(context)
      {
         // Runs before the transaction is created, so every string and date member already has its
         // starting value when trn receives this object in SetSDT.
         initialize();
         // The transaction shares the context passed in here rather than creating its own, so both
         // objects work on the same IGxContext.
         tnuc007certificados_bc trn = new tnuc007certificados_bc(context);
         trn.initialize();
         // setTransaction gives this object its path to trn. Load later retrieves that same object
         // with getTransaction.
         setTransaction(trn);
         // Completes the two-way link: trn gets a reference back to this instance. The second
         // argument is passed as the literal 1 and is left as it is.
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Asks the linked transaction to load one record by its composite key. The record's values
      /// come back to this instance through the link made in the context constructor, so Load
      /// relies on an instance built with that constructor.
      /// </summary>
      public void Load( string AV156EmpRuc ,
                        long AV173CerSequencial )
      {
         IGxSilentTrn obj;
         // getTransaction returns whatever setTransaction stored. For an instance built by the
         // parameterless constructor, this class has stored nothing.
         obj = getTransaction();
         // The key goes positionally in an object array, EmpRuc first and CerSequencial second,
         // and each cast boxes its argument. For example, Load("X", 5) passes {"X", 5L}. Swapping
         // the two entries changes what LoadKey receives at each position.
         obj.LoadKey(new Object[] {(string)AV156EmpRuc,(long)AV173CerSequencial});
         return  ;
      }

      #region Json
      /// <summary>
      /// The parameterless overload always includes state. A plain ToJSON call therefore writes
      /// Mode, all _Z copies and all _N flags, as well as the current values.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the members as named properties in a fixed order. Only the two DateTime members are
      /// converted, through DateTimeUtil.TToC2; every other field is added as it is stored, and
      /// strings keep the empty-string default from initialize.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         // CerFchHorCambiado is a DateTime, so it is turned into text before being added. A field
         // still at DateTime.MinValue from initialize goes through the same conversion, so an
         // unset date is written too, not left out.
         AddObjectProperty("CerFchHorCambiado", DateTimeUtil.TToC2( gxTv_SdtTNUC007Certificados_Cerfchhorcambiado), false);
         AddObjectProperty("CerID", gxTv_SdtTNUC007Certificados_Cerid, false);
         AddObjectProperty("CerType", gxTv_SdtTNUC007Certificados_Certype, false);
         AddObjectProperty("CerRepCodigo", gxTv_SdtTNUC007Certificados_Cerrepcodigo, false);
         AddObjectProperty("CerRepTipo", gxTv_SdtTNUC007Certificados_Cerreptipo, false);
         AddObjectProperty("CerPath", gxTv_SdtTNUC007Certificados_Cerpath, false);
         // CerX509Certificate is written as the stored string, with no conversion or check on its
         // content.
         AddObjectProperty("CerX509Certificate", gxTv_SdtTNUC007Certificados_Cerx509certificate, false);
         AddObjectProperty("CerAtivoInativo", gxTv_SdtTNUC007Certificados_Cerativoinativo, false);
         AddObjectProperty("EmpSenhaCert", gxTv_SdtTNUC007Certificados_Empsenhacert, false);
         AddObjectProperty("CerUsaSistemaFirma", gxTv_SdtTNUC007Certificados_Cerusasistemafirma, false);
         AddObjectProperty("CerHost", gxTv_SdtTNUC007Certificados_Cerhost, false);
         // CerPort is an int and appears as a number. Like the other numeric members, it is 0
         // unless a setter or the transaction changed it.
         AddObjectProperty("CerPort", gxTv_SdtTNUC007Certificados_Cerport, false);
         // The second date member gets the same TToC2 conversion as CerFchHorCambiado.
         AddObjectProperty("CerFchVencimiento", DateTimeUtil.TToC2( gxTv_SdtTNUC007Certificados_Cerfchvencimiento), false);
         AddObjectProperty("CerIssuerName", gxTv_SdtTNUC007Certificados_Cerissuername, false);
         AddObjectProperty("CerSerialNumber", gxTv_SdtTNUC007Certificados_Cerserialnumber, false);
         AddObjectProperty("CerVerDados", gxTv_SdtTNUC007Certificados_Cerverdados, false);
         AddObjectProperty("CerRequerenteDoc", gxTv_SdtTNUC007Certificados_Cerrequerentedoc, false);
         AddObjectProperty("CerDiaNotLimite", gxTv_SdtTNUC007Certificados_Cerdianotlimite, false);
         // EmpRuc and CerSequencial, the two values Load uses as the key, are written last among
         // the data members.
         AddObjectProperty("EmpRuc", gxTv_SdtTNUC007Certificados_Empruc, false);
         AddObjectProperty("CerSequencial", gxTv_SdtTNUC007Certificados_Cersequencial, false);
         // When includeState is false, only the current values are written. A reader of that JSON
         // cannot see Mode, the _Z copies or which members are flagged through _N.
         if ( includeState )
         {
            // Mode is written before the _Z copies. Its setter does no dirty tracking, so the
            // value here is simply the last one stored.
            AddObjectProperty("Mode", gxTv_SdtTNUC007Certificados_Mode, false);
            // The _Z copies follow in the same member order as the current values, with the dates
            // again converted through TToC2.
            AddObjectProperty("CerFchHorCambiado_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007Certificados_Cerfchhorcambiado_Z), false);
            AddObjectProperty("CerID_Z", gxTv_SdtTNUC007Certificados_Cerid_Z, false);
            AddObjectProperty("CerType_Z", gxTv_SdtTNUC007Certificados_Certype_Z, false);
            AddObjectProperty("CerRepCodigo_Z", gxTv_SdtTNUC007Certificados_Cerrepcodigo_Z, false);
            AddObjectProperty("CerRepTipo_Z", gxTv_SdtTNUC007Certificados_Cerreptipo_Z, false);
            AddObjectProperty("CerPath_Z", gxTv_SdtTNUC007Certificados_Cerpath_Z, false);
            AddObjectProperty("CerX509Certificate_Z", gxTv_SdtTNUC007Certificados_Cerx509certificate_Z, false);
            AddObjectProperty("CerAtivoInativo_Z", gxTv_SdtTNUC007Certificados_Cerativoinativo_Z, false);
            AddObjectProperty("EmpSenhaCert_Z", gxTv_SdtTNUC007Certificados_Empsenhacert_Z, false);
            AddObjectProperty("CerUsaSistemaFirma_Z", gxTv_SdtTNUC007Certificados_Cerusasistemafirma_Z, false);
            AddObjectProperty("CerHost_Z", gxTv_SdtTNUC007Certificados_Cerhost_Z, false);
            AddObjectProperty("CerPort_Z", gxTv_SdtTNUC007Certificados_Cerport_Z, false);
            AddObjectProperty("CerFchVencimiento_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007Certificados_Cerfchvencimiento_Z), false);
            AddObjectProperty("CerIssuerName_Z", gxTv_SdtTNUC007Certificados_Cerissuername_Z, false);
            AddObjectProperty("CerSerialNumber_Z", gxTv_SdtTNUC007Certificados_Cerserialnumber_Z, false);
            AddObjectProperty("CerVerDados_Z", gxTv_SdtTNUC007Certificados_Cerverdados_Z, false);
            AddObjectProperty("CerRequerenteDoc_Z", gxTv_SdtTNUC007Certificados_Cerrequerentedoc_Z, false);
            AddObjectProperty("CerDiaNotLimite_Z", gxTv_SdtTNUC007Certificados_Cerdianotlimite_Z, false);
            AddObjectProperty("EmpRuc_Z", gxTv_SdtTNUC007Certificados_Empruc_Z, false);
            AddObjectProperty("CerSequencial_Z", gxTv_SdtTNUC007Certificados_Cersequencial_Z, false);
            // Only fifteen _N entries follow, against twenty _Z entries above. CerUsaSistemaFirma,
            // CerHost, CerPort, EmpRuc and CerSequencial have no null-flag field, so no _N entry
            // is written for them.
            AddObjectProperty("CerFchHorCambiado_N", gxTv_SdtTNUC007Certificados_Cerfchhorcambiado_N, false);
            AddObjectProperty("CerID_N", gxTv_SdtTNUC007Certificados_Cerid_N, false);
            AddObjectProperty("CerType_N", gxTv_SdtTNUC007Certificados_Certype_N, false);
            AddObjectProperty("CerRepCodigo_N", gxTv_SdtTNUC007Certificados_Cerrepcodigo_N, false);
            AddObjectProperty("CerRepTipo_N", gxTv_SdtTNUC007Certificados_Cerreptipo_N, false);
            AddObjectProperty("CerPath_N", gxTv_SdtTNUC007Certificados_Cerpath_N, false);
            AddObjectProperty("CerX509Certificate_N", gxTv_SdtTNUC007Certificados_Cerx509certificate_N, false);
            AddObjectProperty("CerAtivoInativo_N", gxTv_SdtTNUC007Certificados_Cerativoinativo_N, false);
            AddObjectProperty("EmpSenhaCert_N", gxTv_SdtTNUC007Certificados_Empsenhacert_N, false);
            AddObjectProperty("CerFchVencimiento_N", gxTv_SdtTNUC007Certificados_Cerfchvencimiento_N, false);
            AddObjectProperty("CerIssuerName_N", gxTv_SdtTNUC007Certificados_Cerissuername_N, false);
            AddObjectProperty("CerSerialNumber_N", gxTv_SdtTNUC007Certificados_Cerserialnumber_N, false);
            AddObjectProperty("CerVerDados_N", gxTv_SdtTNUC007Certificados_Cerverdados_N, false);
            AddObjectProperty("CerRequerenteDoc_N", gxTv_SdtTNUC007Certificados_Cerrequerentedoc_N, false);
            AddObjectProperty("CerDiaNotLimite_N", gxTv_SdtTNUC007Certificados_Cerdianotlimite_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// Each data property's getter returns its gxTv_ field directly, and its setter updates
      /// tracking as well as the value. The element names here are the names ToJSON uses.
      /// </summary>
      [SoapElement(ElementName="CerFchHorCambiado" )]
      [XmlElement(ElementName="CerFchHorCambiado"  )]
      public DateTime gxTpr_Cerfchhorcambiado
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerfchhorcambiado ;
         }
         // Every assignment, even of DateTime.MinValue, sets the _N flag to 0 and marks
         // "Cerfchhorcambiado" dirty. The only way to give the flag another value is to write
         // gxTpr_Cerfchhorcambiado_N after setting the value.
         set {
            gxTv_SdtTNUC007Certificados_Cerfchhorcambiado_N = 0;
            gxTv_SdtTNUC007Certificados_Cerfchhorcambiado = value;
            SetDirty("Cerfchhorcambiado");
         }
      }

      [SoapElement(ElementName="CerID" )]
      [XmlElement(ElementName="CerID"  )]
      public string gxTpr_Cerid
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerid ;
         }
         // For example, setting "A1" stores "A1", sets Cerid_N to 0 and marks "Cerid" dirty.
         // Assigning null stores null in place of the empty string that initialize set.
         set {
            gxTv_SdtTNUC007Certificados_Cerid_N = 0;
            gxTv_SdtTNUC007Certificados_Cerid = value;
            SetDirty("Cerid");
         }
      }

      /// <summary>
      /// CerType is a short that initialize leaves alone, so it starts at the runtime default 0,
      /// not at a set starting value.
      /// </summary>
      [SoapElement(ElementName="CerType" )]
      [XmlElement(ElementName="CerType"  )]
      public short gxTpr_Certype
      {
         get {
            return gxTv_SdtTNUC007Certificados_Certype ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Certype_N = 0;
            gxTv_SdtTNUC007Certificados_Certype = value;
            SetDirty("Certype");
         }
      }

      /// <summary>
      /// CerRepCodigo is a long that is also left out of initialize, so it too starts at 0.
      /// </summary>
      [SoapElement(ElementName="CerRepCodigo" )]
      [XmlElement(ElementName="CerRepCodigo"  )]
      public long gxTpr_Cerrepcodigo
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerrepcodigo ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerrepcodigo_N = 0;
            gxTv_SdtTNUC007Certificados_Cerrepcodigo = value;
            SetDirty("Cerrepcodigo");
         }
      }

      /// <summary>
      /// Same pattern as CerType: a short with its own _N flag, which this setter resets to 0.
      /// </summary>
      [SoapElement(ElementName="CerRepTipo" )]
      [XmlElement(ElementName="CerRepTipo"  )]
      public short gxTpr_Cerreptipo
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerreptipo ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerreptipo_N = 0;
            gxTv_SdtTNUC007Certificados_Cerreptipo = value;
            SetDirty("Cerreptipo");
         }
      }

      /// <summary>
      /// The name passed to SetDirty is the field suffix, "Cerpath", not the element name
      /// "CerPath". All setters here follow that spelling.
      /// </summary>
      [SoapElement(ElementName="CerPath" )]
      [XmlElement(ElementName="CerPath"  )]
      public string gxTpr_Cerpath
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerpath ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerpath_N = 0;
            gxTv_SdtTNUC007Certificados_Cerpath = value;
            SetDirty("Cerpath");
         }
      }

      [SoapElement(ElementName="CerX509Certificate" )]
      [XmlElement(ElementName="CerX509Certificate"  )]
      public string gxTpr_Cerx509certificate
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerx509certificate ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerx509certificate_N = 0;
            gxTv_SdtTNUC007Certificados_Cerx509certificate = value;
            SetDirty("Cerx509certificate");
         }
      }

      [SoapElement(ElementName="CerAtivoInativo" )]
      [XmlElement(ElementName="CerAtivoInativo"  )]
      public string gxTpr_Cerativoinativo
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerativoinativo ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerativoinativo_N = 0;
            gxTv_SdtTNUC007Certificados_Cerativoinativo = value;
            SetDirty("Cerativoinativo");
         }
      }

      [SoapElement(ElementName="EmpSenhaCert" )]
      [XmlElement(ElementName="EmpSenhaCert"  )]
      public string gxTpr_Empsenhacert
      {
         get {
            return gxTv_SdtTNUC007Certificados_Empsenhacert ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Empsenhacert_N = 0;
            gxTv_SdtTNUC007Certificados_Empsenhacert = value;
            SetDirty("Empsenhacert");
         }
      }

      /// <summary>
      /// CerUsaSistemaFirma has no _N field, so its setter only stores the value and marks it
      /// dirty. The same holds for CerHost, CerPort, EmpRuc and CerSequencial below.
      /// </summary>
      [SoapElement(ElementName="CerUsaSistemaFirma" )]
      [XmlElement(ElementName="CerUsaSistemaFirma"  )]
      public string gxTpr_Cerusasistemafirma
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerusasistemafirma ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerusasistemafirma = value;
            SetDirty("Cerusasistemafirma");
         }
      }

      [SoapElement(ElementName="CerHost" )]
      [XmlElement(ElementName="CerHost"  )]
      public string gxTpr_Cerhost
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerhost ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerhost = value;
            SetDirty("Cerhost");
         }
      }

      /// <summary>
      /// An int that starts at 0, because initialize sets only strings and dates. The setter has no
      /// null flag to reset.
      /// </summary>
      [SoapElement(ElementName="CerPort" )]
      [XmlElement(ElementName="CerPort"  )]
      public int gxTpr_Cerport
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerport ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerport = value;
            SetDirty("Cerport");
         }
      }

      /// <summary>
      /// The second DateTime member. It starts at DateTime.MinValue and has its own _N flag, which
      /// this setter resets.
      /// </summary>
      [SoapElement(ElementName="CerFchVencimiento" )]
      [XmlElement(ElementName="CerFchVencimiento"  )]
      public DateTime gxTpr_Cerfchvencimiento
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerfchvencimiento ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerfchvencimiento_N = 0;
            gxTv_SdtTNUC007Certificados_Cerfchvencimiento = value;
            SetDirty("Cerfchvencimiento");
         }
      }

      [SoapElement(ElementName="CerIssuerName" )]
      [XmlElement(ElementName="CerIssuerName"  )]
      public string gxTpr_Cerissuername
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerissuername ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerissuername_N = 0;
            gxTv_SdtTNUC007Certificados_Cerissuername = value;
            SetDirty("Cerissuername");
         }
      }

      [SoapElement(ElementName="CerSerialNumber" )]
      [XmlElement(ElementName="CerSerialNumber"  )]
      public string gxTpr_Cerserialnumber
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerserialnumber ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerserialnumber_N = 0;
            gxTv_SdtTNUC007Certificados_Cerserialnumber = value;
            SetDirty("Cerserialnumber");
         }
      }

      /// <summary>
      /// CerVerDados is a long that starts at 0 and, unlike CerPort, has an _N flag that the setter
      /// clears.
      /// </summary>
      [SoapElement(ElementName="CerVerDados" )]
      [XmlElement(ElementName="CerVerDados"  )]
      public long gxTpr_Cerverdados
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerverdados ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerverdados_N = 0;
            gxTv_SdtTNUC007Certificados_Cerverdados = value;
            SetDirty("Cerverdados");
         }
      }

      [SoapElement(ElementName="CerRequerenteDoc" )]
      [XmlElement(ElementName="CerRequerenteDoc"  )]
      public string gxTpr_Cerrequerentedoc
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerrequerentedoc ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerrequerentedoc_N = 0;
            gxTv_SdtTNUC007Certificados_Cerrequerentedoc = value;
            SetDirty("Cerrequerentedoc");
         }
      }

      /// <summary>
      /// A short that starts at 0 and has an _N flag, handled the same way as CerType.
      /// </summary>
      [SoapElement(ElementName="CerDiaNotLimite" )]
      [XmlElement(ElementName="CerDiaNotLimite"  )]
      public short gxTpr_Cerdianotlimite
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerdianotlimite ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerdianotlimite_N = 0;
            gxTv_SdtTNUC007Certificados_Cerdianotlimite = value;
            SetDirty("Cerdianotlimite");
         }
      }

      /// <summary>
      /// The first key member given to Load. Setting it only changes this object's field and dirty
      /// state, because Load takes its key as arguments and does not read these fields.
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtTNUC007Certificados_Empruc ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// The second key member, a long that starts at 0. Like EmpRuc, it has no _N flag.
      /// </summary>
      [SoapElement(ElementName="CerSequencial" )]
      [XmlElement(ElementName="CerSequencial"  )]
      public long gxTpr_Cersequencial
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cersequencial ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cersequencial = value;
            SetDirty("Cersequencial");
         }
      }

      /// <summary>
      /// Mode is stored without SetDirty, so changing it is never reported as a changed member. It
      /// starts as the empty string set in initialize.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007Certificados_Mode ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Mode = value;
         }
      }

      /// <summary>
      /// The _Z setters only store. They neither touch an _N flag nor call SetDirty, so writing a
      /// _Z value never marks the object as changed.
      /// </summary>
      [SoapElement(ElementName="CerFchHorCambiado_Z" )]
      [XmlElement(ElementName="CerFchHorCambiado_Z"  )]
      public DateTime gxTpr_Cerfchhorcambiado_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerfchhorcambiado_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerfchhorcambiado_Z = value;
         }
      }

      [SoapElement(ElementName="CerID_Z" )]
      [XmlElement(ElementName="CerID_Z"  )]
      public string gxTpr_Cerid_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerid_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerid_Z = value;
         }
      }

      [SoapElement(ElementName="CerType_Z" )]
      [XmlElement(ElementName="CerType_Z"  )]
      public short gxTpr_Certype_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Certype_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Certype_Z = value;
         }
      }

      [SoapElement(ElementName="CerRepCodigo_Z" )]
      [XmlElement(ElementName="CerRepCodigo_Z"  )]
      public long gxTpr_Cerrepcodigo_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerrepcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerrepcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="CerRepTipo_Z" )]
      [XmlElement(ElementName="CerRepTipo_Z"  )]
      public short gxTpr_Cerreptipo_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerreptipo_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerreptipo_Z = value;
         }
      }

      [SoapElement(ElementName="CerPath_Z" )]
      [XmlElement(ElementName="CerPath_Z"  )]
      public string gxTpr_Cerpath_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerpath_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerpath_Z = value;
         }
      }

      [SoapElement(ElementName="CerX509Certificate_Z" )]
      [XmlElement(ElementName="CerX509Certificate_Z"  )]
      public string gxTpr_Cerx509certificate_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerx509certificate_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerx509certificate_Z = value;
         }
      }

      [SoapElement(ElementName="CerAtivoInativo_Z" )]
      [XmlElement(ElementName="CerAtivoInativo_Z"  )]
      public string gxTpr_Cerativoinativo_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerativoinativo_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerativoinativo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpSenhaCert_Z" )]
      [XmlElement(ElementName="EmpSenhaCert_Z"  )]
      public string gxTpr_Empsenhacert_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Empsenhacert_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Empsenhacert_Z = value;
         }
      }

      /// <summary>
      /// Members without a null flag still have _Z copies, which is why ToJSON writes more _Z
      /// entries than _N entries.
      /// </summary>
      [SoapElement(ElementName="CerUsaSistemaFirma_Z" )]
      [XmlElement(ElementName="CerUsaSistemaFirma_Z"  )]
      public string gxTpr_Cerusasistemafirma_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerusasistemafirma_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerusasistemafirma_Z = value;
         }
      }

      [SoapElement(ElementName="CerHost_Z" )]
      [XmlElement(ElementName="CerHost_Z"  )]
      public string gxTpr_Cerhost_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerhost_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerhost_Z = value;
         }
      }

      [SoapElement(ElementName="CerPort_Z" )]
      [XmlElement(ElementName="CerPort_Z"  )]
      public int gxTpr_Cerport_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerport_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerport_Z = value;
         }
      }

      [SoapElement(ElementName="CerFchVencimiento_Z" )]
      [XmlElement(ElementName="CerFchVencimiento_Z"  )]
      public DateTime gxTpr_Cerfchvencimiento_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerfchvencimiento_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerfchvencimiento_Z = value;
         }
      }

      [SoapElement(ElementName="CerIssuerName_Z" )]
      [XmlElement(ElementName="CerIssuerName_Z"  )]
      public string gxTpr_Cerissuername_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerissuername_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerissuername_Z = value;
         }
      }

      [SoapElement(ElementName="CerSerialNumber_Z" )]
      [XmlElement(ElementName="CerSerialNumber_Z"  )]
      public string gxTpr_Cerserialnumber_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerserialnumber_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerserialnumber_Z = value;
         }
      }

      [SoapElement(ElementName="CerVerDados_Z" )]
      [XmlElement(ElementName="CerVerDados_Z"  )]
      public long gxTpr_Cerverdados_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerverdados_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerverdados_Z = value;
         }
      }

      [SoapElement(ElementName="CerRequerenteDoc_Z" )]
      [XmlElement(ElementName="CerRequerenteDoc_Z"  )]
      public string gxTpr_Cerrequerentedoc_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerrequerentedoc_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerrequerentedoc_Z = value;
         }
      }

      [SoapElement(ElementName="CerDiaNotLimite_Z" )]
      [XmlElement(ElementName="CerDiaNotLimite_Z"  )]
      public short gxTpr_Cerdianotlimite_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerdianotlimite_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerdianotlimite_Z = value;
         }
      }

      [SoapElement(ElementName="EmpRuc_Z" )]
      [XmlElement(ElementName="EmpRuc_Z"  )]
      public string gxTpr_Empruc_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Empruc_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Empruc_Z = value;
         }
      }

      /// <summary>
      /// The key members also have _Z copies, set only through these properties or by code holding
      /// the fields.
      /// </summary>
      [SoapElement(ElementName="CerSequencial_Z" )]
      [XmlElement(ElementName="CerSequencial_Z"  )]
      public long gxTpr_Cersequencial_Z
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cersequencial_Z ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cersequencial_Z = value;
         }
      }

      /// <summary>
      /// The _N setters, unlike the _Z ones, call SetDirty, using the member name plus "_N".
      /// Because the value setter always writes 0, the flag must be set after the value for a
      /// different flag to stick.
      /// </summary>
      [SoapElement(ElementName="CerFchHorCambiado_N" )]
      [XmlElement(ElementName="CerFchHorCambiado_N"  )]
      public short gxTpr_Cerfchhorcambiado_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerfchhorcambiado_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerfchhorcambiado_N = value;
            SetDirty("Cerfchhorcambiado_N");
         }
      }

      [SoapElement(ElementName="CerID_N" )]
      [XmlElement(ElementName="CerID_N"  )]
      public short gxTpr_Cerid_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerid_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerid_N = value;
            SetDirty("Cerid_N");
         }
      }

      [SoapElement(ElementName="CerType_N" )]
      [XmlElement(ElementName="CerType_N"  )]
      public short gxTpr_Certype_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Certype_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Certype_N = value;
            SetDirty("Certype_N");
         }
      }

      [SoapElement(ElementName="CerRepCodigo_N" )]
      [XmlElement(ElementName="CerRepCodigo_N"  )]
      public short gxTpr_Cerrepcodigo_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerrepcodigo_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerrepcodigo_N = value;
            SetDirty("Cerrepcodigo_N");
         }
      }

      [SoapElement(ElementName="CerRepTipo_N" )]
      [XmlElement(ElementName="CerRepTipo_N"  )]
      public short gxTpr_Cerreptipo_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerreptipo_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerreptipo_N = value;
            SetDirty("Cerreptipo_N");
         }
      }

      [SoapElement(ElementName="CerPath_N" )]
      [XmlElement(ElementName="CerPath_N"  )]
      public short gxTpr_Cerpath_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerpath_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerpath_N = value;
            SetDirty("Cerpath_N");
         }
      }

      [SoapElement(ElementName="CerX509Certificate_N" )]
      [XmlElement(ElementName="CerX509Certificate_N"  )]
      public short gxTpr_Cerx509certificate_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerx509certificate_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerx509certificate_N = value;
            SetDirty("Cerx509certificate_N");
         }
      }

      [SoapElement(ElementName="CerAtivoInativo_N" )]
      [XmlElement(ElementName="CerAtivoInativo_N"  )]
      public short gxTpr_Cerativoinativo_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerativoinativo_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerativoinativo_N = value;
            SetDirty("Cerativoinativo_N");
         }
      }

      [SoapElement(ElementName="EmpSenhaCert_N" )]
      [XmlElement(ElementName="EmpSenhaCert_N"  )]
      public short gxTpr_Empsenhacert_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Empsenhacert_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Empsenhacert_N = value;
            SetDirty("Empsenhacert_N");
         }
      }

      [SoapElement(ElementName="CerFchVencimiento_N" )]
      [XmlElement(ElementName="CerFchVencimiento_N"  )]
      public short gxTpr_Cerfchvencimiento_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerfchvencimiento_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerfchvencimiento_N = value;
            SetDirty("Cerfchvencimiento_N");
         }
      }

      [SoapElement(ElementName="CerIssuerName_N" )]
      [XmlElement(ElementName="CerIssuerName_N"  )]
      public short gxTpr_Cerissuername_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerissuername_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerissuername_N = value;
            SetDirty("Cerissuername_N");
         }
      }

      [SoapElement(ElementName="CerSerialNumber_N" )]
      [XmlElement(ElementName="CerSerialNumber_N"  )]
      public short gxTpr_Cerserialnumber_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerserialnumber_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerserialnumber_N = value;
            SetDirty("Cerserialnumber_N");
         }
      }

      /// <summary>
      /// The flag for CerVerDados, one of the numeric members that has a null flag.
      /// </summary>
      [SoapElement(ElementName="CerVerDados_N" )]
      [XmlElement(ElementName="CerVerDados_N"  )]
      public short gxTpr_Cerverdados_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerverdados_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerverdados_N = value;
            SetDirty("Cerverdados_N");
         }
      }

      [SoapElement(ElementName="CerRequerenteDoc_N" )]
      [XmlElement(ElementName="CerRequerenteDoc_N"  )]
      public short gxTpr_Cerrequerentedoc_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerrequerentedoc_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerrequerentedoc_N = value;
            SetDirty("Cerrequerentedoc_N");
         }
      }

      [SoapElement(ElementName="CerDiaNotLimite_N" )]
      [XmlElement(ElementName="CerDiaNotLimite_N"  )]
      public short gxTpr_Cerdianotlimite_N
      {
         get {
            return gxTv_SdtTNUC007Certificados_Cerdianotlimite_N ;
         }
         set {
            gxTv_SdtTNUC007Certificados_Cerdianotlimite_N = value;
            SetDirty("Cerdianotlimite_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Gives every string field, current and _Z, the empty string, and every DateTime
      /// DateTime.MinValue. Numeric fields and all _N flags are not touched and keep the runtime
      /// default 0. Both constructors call this first, before anything else reads the fields.
      /// </summary>
      public void initialize( )
      {
         // DateTime.MinValue is the starting value for both dates and their _Z copies. ToJSON
         // converts it like any other date.
         gxTv_SdtTNUC007Certificados_Cerfchhorcambiado = DateTime.MinValue;
         gxTv_SdtTNUC007Certificados_Cerid = "";
         gxTv_SdtTNUC007Certificados_Cerpath = "";
         gxTv_SdtTNUC007Certificados_Cerx509certificate = "";
         gxTv_SdtTNUC007Certificados_Cerativoinativo = "";
         gxTv_SdtTNUC007Certificados_Empsenhacert = "";
         gxTv_SdtTNUC007Certificados_Cerusasistemafirma = "";
         gxTv_SdtTNUC007Certificados_Cerhost = "";
         gxTv_SdtTNUC007Certificados_Cerfchvencimiento = DateTime.MinValue;
         gxTv_SdtTNUC007Certificados_Cerissuername = "";
         gxTv_SdtTNUC007Certificados_Cerserialnumber = "";
         gxTv_SdtTNUC007Certificados_Cerrequerentedoc = "";
         gxTv_SdtTNUC007Certificados_Empruc = "";
         // Mode starts empty and changes only through gxTpr_Mode.
         gxTv_SdtTNUC007Certificados_Mode = "";
         // The _Z strings and dates get the same starting values as the current fields, so an
         // untouched object has matching current and _Z values.
         gxTv_SdtTNUC007Certificados_Cerfchhorcambiado_Z = DateTime.MinValue;
         gxTv_SdtTNUC007Certificados_Cerid_Z = "";
         gxTv_SdtTNUC007Certificados_Cerpath_Z = "";
         gxTv_SdtTNUC007Certificados_Cerx509certificate_Z = "";
         gxTv_SdtTNUC007Certificados_Cerativoinativo_Z = "";
         gxTv_SdtTNUC007Certificados_Empsenhacert_Z = "";
         gxTv_SdtTNUC007Certificados_Cerusasistemafirma_Z = "";
         gxTv_SdtTNUC007Certificados_Cerhost_Z = "";
         gxTv_SdtTNUC007Certificados_Cerfchvencimiento_Z = DateTime.MinValue;
         gxTv_SdtTNUC007Certificados_Cerissuername_Z = "";
         gxTv_SdtTNUC007Certificados_Cerserialnumber_Z = "";
         gxTv_SdtTNUC007Certificados_Cerrequerentedoc_Z = "";
         gxTv_SdtTNUC007Certificados_Empruc_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Current values, one field per attribute. They are read and written by the gxTpr_
      /// properties and ToJSON.
      /// </summary>
      protected DateTime gxTv_SdtTNUC007Certificados_Cerfchhorcambiado ;
      protected string gxTv_SdtTNUC007Certificados_Cerid ;
      protected short gxTv_SdtTNUC007Certificados_Certype ;
      protected long gxTv_SdtTNUC007Certificados_Cerrepcodigo ;
      protected short gxTv_SdtTNUC007Certificados_Cerreptipo ;
      protected string gxTv_SdtTNUC007Certificados_Cerpath ;
      protected string gxTv_SdtTNUC007Certificados_Cerx509certificate ;
      protected string gxTv_SdtTNUC007Certificados_Cerativoinativo ;
      protected string gxTv_SdtTNUC007Certificados_Empsenhacert ;
      protected string gxTv_SdtTNUC007Certificados_Cerusasistemafirma ;
      protected string gxTv_SdtTNUC007Certificados_Cerhost ;
      /// <summary>
      /// The only int field. The other numbers are shorts or longs, and ToJSON passes each of them
      /// through unchanged.
      /// </summary>
      protected int gxTv_SdtTNUC007Certificados_Cerport ;
      protected DateTime gxTv_SdtTNUC007Certificados_Cerfchvencimiento ;
      protected string gxTv_SdtTNUC007Certificados_Cerissuername ;
      protected string gxTv_SdtTNUC007Certificados_Cerserialnumber ;
      protected long gxTv_SdtTNUC007Certificados_Cerverdados ;
      protected string gxTv_SdtTNUC007Certificados_Cerrequerentedoc ;
      protected short gxTv_SdtTNUC007Certificados_Cerdianotlimite ;
      protected string gxTv_SdtTNUC007Certificados_Empruc ;
      protected long gxTv_SdtTNUC007Certificados_Cersequencial ;
      /// <summary>
      /// Mode sits between the current values and the _Z copies, and it is the only string here
      /// without its own _Z copy.
      /// </summary>
      protected string gxTv_SdtTNUC007Certificados_Mode ;
      /// <summary>
      /// Copies with the _Z suffix exist for every data member, including the five without null
      /// flags. In this class, only their properties and ToJSON use them.
      /// </summary>
      protected DateTime gxTv_SdtTNUC007Certificados_Cerfchhorcambiado_Z ;
      protected string gxTv_SdtTNUC007Certificados_Cerid_Z ;
      protected short gxTv_SdtTNUC007Certificados_Certype_Z ;
      protected long gxTv_SdtTNUC007Certificados_Cerrepcodigo_Z ;
      protected short gxTv_SdtTNUC007Certificados_Cerreptipo_Z ;
      protected string gxTv_SdtTNUC007Certificados_Cerpath_Z ;
      protected string gxTv_SdtTNUC007Certificados_Cerx509certificate_Z ;
      protected string gxTv_SdtTNUC007Certificados_Cerativoinativo_Z ;
      protected string gxTv_SdtTNUC007Certificados_Empsenhacert_Z ;
      protected string gxTv_SdtTNUC007Certificados_Cerusasistemafirma_Z ;
      protected string gxTv_SdtTNUC007Certificados_Cerhost_Z ;
      protected int gxTv_SdtTNUC007Certificados_Cerport_Z ;
      protected DateTime gxTv_SdtTNUC007Certificados_Cerfchvencimiento_Z ;
      protected string gxTv_SdtTNUC007Certificados_Cerissuername_Z ;
      protected string gxTv_SdtTNUC007Certificados_Cerserialnumber_Z ;
      protected long gxTv_SdtTNUC007Certificados_Cerverdados_Z ;
      protected string gxTv_SdtTNUC007Certificados_Cerrequerentedoc_Z ;
      protected short gxTv_SdtTNUC007Certificados_Cerdianotlimite_Z ;
      protected string gxTv_SdtTNUC007Certificados_Empruc_Z ;
      protected long gxTv_SdtTNUC007Certificados_Cersequencial_Z ;
      /// <summary>
      /// Null flags: short fields that start at 0 and that the value setters set back to 0. No flag
      /// exists for CerUsaSistemaFirma, CerHost, CerPort, EmpRuc or CerSequencial.
      /// </summary>
      protected short gxTv_SdtTNUC007Certificados_Cerfchhorcambiado_N ;
      protected short gxTv_SdtTNUC007Certificados_Cerid_N ;
      protected short gxTv_SdtTNUC007Certificados_Certype_N ;
      protected short gxTv_SdtTNUC007Certificados_Cerrepcodigo_N ;
      protected short gxTv_SdtTNUC007Certificados_Cerreptipo_N ;
      protected short gxTv_SdtTNUC007Certificados_Cerpath_N ;
      protected short gxTv_SdtTNUC007Certificados_Cerx509certificate_N ;
      protected short gxTv_SdtTNUC007Certificados_Cerativoinativo_N ;
      protected short gxTv_SdtTNUC007Certificados_Empsenhacert_N ;
      protected short gxTv_SdtTNUC007Certificados_Cerfchvencimiento_N ;
      protected short gxTv_SdtTNUC007Certificados_Cerissuername_N ;
      protected short gxTv_SdtTNUC007Certificados_Cerserialnumber_N ;
      protected short gxTv_SdtTNUC007Certificados_Cerverdados_N ;
      protected short gxTv_SdtTNUC007Certificados_Cerrequerentedoc_N ;
      /// <summary>
      /// The last of the fifteen flags. It is paired with the CerDiaNotLimite value and _Z fields
      /// and written last in ToJSON.
      /// </summary>
      protected short gxTv_SdtTNUC007Certificados_Cerdianotlimite_N ;
      #endregion
   }
}
